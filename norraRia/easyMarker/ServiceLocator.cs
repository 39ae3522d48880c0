using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

namespace norraRia.easyMarker
{
    /// <summary>
    /// Hands out the parts of the host's MEF container. The host creates the container and sets
    /// Instance once. A part that cannot be created (its constructor throws, e.g. a missing native
    /// library) is left out of GetInstances and comes back as null from GetInstance.
    /// </summary>
    public class ServiceLocator
    {
        private CompositionContainer _container;

        public static ServiceLocator Instance { get; set; }

        public ServiceLocator(CompositionContainer container)
        {
            _container = container;
        }

        public IEnumerable<T> GetInstances<T>()
        {
            var instances = new List<T>();
            foreach (var export in _container.GetExports<T>())
            {
                try
                {
                    instances.Add(export.Value);
                }
                catch (CompositionException)
                {
                }
            }
            return instances;
        }

        public object GetInstance(Type type)
        {
            var export = _container.GetExports(type, null, null).FirstOrDefault();
            if (export == null)
                return null;
            try
            {
                return export.Value;
            }
            catch (CompositionException)
            {
                return null;
            }
        }
    }
}
