/*
 * Reads a .grf file through the Grf reader and turns its vector and drill lists into the editor's
 * polygon lists. Create must run before GetVectors or GetDrills, which return null until it has.
 * The other members pass on the reader's name, message, unit and file check.
 */
using System;
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Program
{
    /// <summary>
    /// Offers the old .grf reader (De.Selmerex.Grf) in the Open list: its 26-byte polygons and tool records
    /// are turned into the editor's polygons and tools.
    /// </summary>
    public class GrfFileReader : I_FileReader, I_CncData
    {
        private readonly Grf.GrfReader myReader = new Grf.GrfReader();
        private PolygonList myVectors;
        private PolygonList myDrills;

        public string FileType
        {
            get { return "*.grf"; }
        }

        public string Name
        {
            get { return myReader.Name; }
        }

        public string Message
        {
            get { return myReader.Message; }
        }

        /// <summary>
        /// The file's unit in mm.
        /// </summary>
        public double Unit
        {
            get { return myReader.Unit; }
        }

        /// <summary>
        /// Both counts are always 0, so reading reports no progress.
        /// </summary>
        public long MaxCount
        {
            get { return 0; }
        }

        public long CurrentCount
        {
            get { return 0; }
        }

        public bool IsThis(string aFile)
        {
            return myReader.IsThis(aFile);
        }

        public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        {
        }

        /// <summary>
        /// The one reader is reused for each file, and each run replaces both lists.
        /// </summary>
        public void Create(string aFile)
        {
            myReader.SetFile(aFile);
            myReader.Create();
            myVectors = Convert(myReader.GetVectors());
            myDrills = Convert(myReader.GetDrills());
        }

        public PolygonList GetVectors()
        {
            return myVectors;
        }

        public PolygonList GetDrills()
        {
            return myDrills;
        }

        /// <summary>
        /// Builds a new 2D list record by record; the Grf list is changed only by whatever its
        /// Init(0) call does.
        /// </summary>
        private static PolygonList Convert(Grf.PolygonList aList)
        {
            aList.Init(0);
            PolygonList list = new PolygonList(Dimension.Level2D);
            foreach (byte[] bytes in aList.List)
            {
                Grf.Polygon old = new Grf.Polygon(bytes);
                Polygon polygon = new Polygon(old.X, old.Y, old.Z, old.T);
                polygon.A = old.A;
                polygon.Speed = old.Speed;
                polygon.Wait = old.Wait;
                // Of the pen state, only "up" gets a call: a record that is not down is set up,
                // and a down record gets no call.
                if (!old.IsDown())
                {
                    polygon.SetUp();
                }
                list.List.Add(polygon.ToByteArray());
            }
            // Tools are copied by index only as far as both lists reach. With 3 old tools and 10
            // new ones, tools 0 to 2 are set and 3 to 9 keep their values from the new list.
            for (int i = 0; i < aList.Tools.List.Count && i < list.Tools.List.Count; i++)
            {
                Grf.ToolProperty old = (Grf.ToolProperty)aList.Tools.List[i];
                ToolProperty tool = list.Tools.GetTool(i);
                tool.Activ = old.Activ;
                tool.Argb = old.Argb;
                tool.Name = old.Name;
                tool.WorkingSpeedXY = old.WorkingSpeedXY;
                tool.WorkingSpeedZ = old.WorkingSpeedZ;
                tool.Depth = old.Depth;
                tool.Diameter = old.Diameter;
            }
            // Both updates come after all records and tools are in, so they work on the converted
            // data.
            list.UpdateActiveToolNumbers();
            list.UpdateMinMax();
            return list;
        }
    }
}
