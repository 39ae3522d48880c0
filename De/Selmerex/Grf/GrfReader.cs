/*
 * Offers one entry point for GRF files, handled either by GrfBinaryReader or by V100.GrfXmlReader.
 * Both candidates are built around this object's single GrfData, so whichever one reads the file
 * fills the data that GetVectors, GetRadius, GetDrills and the other getters return. FindType
 * tries the binary reader first and the V100 reader only if that check fails. Create repeats the
 * choice for the path given to SetFile and runs the chosen reader. Progress events from the binary
 * reader are re-raised with this object as the source.
 */
using System;
using System.Reflection;

using V100 = De.Selmerex.Grf.V100;

namespace De.Selmerex.Grf
{
	public class GrfReader : A_CncFile
	{
        private string myFullPath = "";
        private Actual.GrfData myGrfData = new Actual.GrfData();
        private string myMessage = "";
        public event FileEventHandler OnFileEventHandler;

		public GrfReader()
		{
		}
		
        public override PolygonList GetVectors()
		{
			return myGrfData.Vectors;
		}

        public PolygonList GetRadius()
        {
            return myGrfData.RadiusCorrection;
        }

        public override PolygonList GetDrills()
		{
			return myGrfData.Drills;
		}

		public override string Type
		{
			get
			{
				return "*.grf";
			}
		}

		public override string Name
		{
			get
			{
				return "GRF";
			}
		}

		public override void SetFile(string aFile)
        {
            myFullPath = aFile;
        }

        public override bool IsThis(string aFile)
        {
            if (FindType(aFile) != null)
                return true;
            
            return false;
        }

        /// <summary>
        /// A new reader is built on every call, and only the binary one gets the progress
        /// subscription.
        /// </summary>
        private object FindType(string aFile)
        {
            Actual.GrfBinaryReader grfBinaryReader = new Actual.GrfBinaryReader(myGrfData);

            if (grfBinaryReader.IsThis(aFile))
            {
                grfBinaryReader.OnFileEventHandler += new Actual.GrfBinaryReader.FileEventHandler(Sub_OnFileEventHandler); 

                return grfBinaryReader;
            }


            V100.GrfXmlReader grfXmlReader = new V100.GrfXmlReader(myGrfData);

            if (grfXmlReader.IsThis(aFile))
                return grfXmlReader;
            
            return null;
        }

        public override void Create()
        {
            try
            {
                // If no reader recognizes the file, nothing is read and Message stays as it was.
                object myBase = FindType(myFullPath);

                if (myBase != null)
                {
                    Type type = myBase.GetType();
                    // Both methods are looked up by name, so renaming SetFile or Create on a
                    // reader breaks this only at run time.
                    MethodInfo method = type.GetMethod("SetFile");

                    method.Invoke(myBase, new object[] {myFullPath });

                    method = type.GetMethod("Create");

                    method.Invoke(myBase, null);
                    
                }
            }
            catch (Exception ex)
            {
                // Invoke wraps an exception from the reader in TargetInvocationException, so the
                // stored text is the wrapper's message; GrfBinaryReader keeps its own reading
                // errors in its own Message.
                myMessage = ex.Message;

                throw ex;
            }
        }

        public override string Message
        {
            get
            {
                return myMessage;
            }
        }

        public PointF4D Factor
        {
            get
            {
                return myGrfData.Factor;
            }
        }

        public PointF3D Offset
        {
            get
            {
                return myGrfData.Offset;
            }
        }

        public float Unit
        {
            get
            {
                return myGrfData.Unit;
            }
        }

        public PointF4D Zero
        {
            get
            {
                return myGrfData.Zero;
            }
        }

        /// <summary>
        /// Passes on a copy of the reader's progress with this object as the source, so subscribers
        /// never see the inner reader.
        /// </summary>
        private void Sub_OnFileEventHandler(object source, FileEventArgs e)
        {
            if (OnFileEventHandler != null)
            {
                FileEventArgs fileEventArgs = new FileEventArgs(e.Text, e.Count, e.Current);
                OnFileEventHandler(this, fileEventArgs);
            }
        }

        public delegate void FileEventHandler(object source, FileEventArgs e);
    }
}
