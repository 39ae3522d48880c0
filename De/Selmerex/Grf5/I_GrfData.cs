/*
 * Lets a type expose its Grf5Data through one read-only property.
 */
using System.Xml.Serialization;

using De.Selmerex.Utility;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf5
{
    public interface I_GrfData
    {
        Grf5Data Grf5Data { get; }
    }
}
