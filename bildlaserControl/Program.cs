/*
 * Keeps adjustable settings with their defaults and stores them as XML. Save writes the current
 * instance to a file, and Load hands the caller a new instance read from that file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace bildlaserControl
{
    [Serializable()]
    public class Config
    {
        public int Helligkeitsschwelle = 254;
        public decimal Resolution = 100m;
        public int VorNachlauf = 0;
        public int Rahmen = 0;
        public bool RahmenFlag = false;
        public int RedTool = 3;
        public int GreenTool = 3;
        public int BlueTool = 3;
        public double PointRange = 0.3;
        public bool vonObenOderUnten = false;

        public void Save(string filename)
        {
            FileInfo fi = new FileInfo(filename);
            if (fi.Exists)
                fi.Delete();

            using (StreamWriter streamWriter =
            new StreamWriter(filename))
            {
                XmlSerializer xSer = new XmlSerializer(this.GetType());

                xSer.Serialize(streamWriter, this);
            }
        }

        public void Load(string filename, ref Config config)
        {
            FileInfo fi = new FileInfo(filename);
            // If the file is missing, the caller's reference is left as it was, so its existing
            // values stay in use.
            if (!fi.Exists)
                return;

            using (StreamReader streamReader =
               new StreamReader(filename))
            {
                XmlSerializer xSer = new XmlSerializer(this.GetType());

                // The new object replaces the ref argument, not this instance. Fields missing from
                // the XML keep their initializer defaults.
                config = (Config)xSer.Deserialize(streamReader);
            }
        }

    }
}
