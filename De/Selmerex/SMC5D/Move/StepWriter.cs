/*
 * Writes Step objects as binary records, one 80-byte record per step, in the same field order that
 * StepReader decodes. The first Write opens the file, so any earlier content is replaced. IsWrited
 * reports whether at least one step has been written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace De.Selmerex.SMC5D.Move
{
    public class StepWriter
    {
        string myFile = "";
        BinaryWriter myBinaryWriter;
        bool myOpen;
        bool myWrited;

        public StepWriter(string aFile)
        {
            myFile = aFile;
        }

        public void Write(List<Step> aStepList)
        {
            foreach (Step item in aStepList)
                Write(item);
        }

        public void Write(Step aStep)
        {
            // The file is opened on the first write only; later writes add to the same stream.
            if (!myOpen)
                Open();
            myBinaryWriter.Write(aStep.Down);
            myBinaryWriter.Write(aStep.X);
            myBinaryWriter.Write(aStep.Y);
            myBinaryWriter.Write(aStep.Z);
            myBinaryWriter.Write(aStep.A);
            myBinaryWriter.Write(aStep.B);
            myBinaryWriter.Write(aStep.Speed);
            myBinaryWriter.Write(aStep.SpindleSpeed);
            // Wait is written as a short (two bytes) and Out as a UInt32 (four bytes). Changing
            // either size shifts every later offset in StepReader.CreateStep.
            myBinaryWriter.Write(aStep.Wait);
            myBinaryWriter.Write((UInt32)aStep.Out);
            myBinaryWriter.Write(aStep.Repeat);
            myBinaryWriter.Write(aStep.Index);
            myBinaryWriter.Write(aStep.LineIndex);
            myBinaryWriter.Write(aStep.ID);
            myBinaryWriter.Write(aStep.Commands);
            myWrited = true;
        }

        public bool IsWrited
        {
            get { return myWrited; }
        }

        private void Open()
        {
            // one more delete (maybe not save rights)
            File.Delete(myFile);
            // create new file
            FileStream fileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);
            myBinaryWriter = new BinaryWriter(fileStream);
            // Hidden is added to the existing attributes rather than replacing them.
            File.SetAttributes(myFile, File.GetAttributes(myFile) | FileAttributes.Hidden);
            myOpen = true;
        }

        public void Close()
        {
            if (myBinaryWriter != null)
            {
                myBinaryWriter.Close();
                myBinaryWriter = null;
            }
        }
    }
}
