/*
 * Reads fixed-size 80-byte step records from a binary file and turns them into Step objects. Any
 * read method opens the file on first use, shared for reading, and it stays open until Close.
 * Read, Read(int) and ReadToEnd move through the file in order. ReadLast and ReadStep seek to one
 * record and then restore the previous stream position, so they can be mixed with the sequential
 * reads. CreateStep decodes one record in the field order that StepWriter writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Move
{
    public class StepReader
    {
        string myFile = "";
        FileInfo myInfo;
        /// <summary>
        /// Record size; every offset and byte count in this class is a multiple of it.
        /// </summary>
        int myStepLenght = Step.Length;
        BinaryReader myBinaryReader;
        const int C_Buffer = 32000;

        public StepReader(string aFile)
        {
            myFile = aFile;
            myInfo = new FileInfo(myFile);
        }

        public void Open()
        {
            // FileShare.Read lets other readers open the same file while it is read here.
            FileStream fileStream = new FileStream(myFile, FileMode.Open, FileAccess.Read, FileShare.Read, C_Buffer);
            myBinaryReader = new BinaryReader(fileStream);
        }

        public Step Read()
        {
            if (myBinaryReader == null)
                Open();
            if (myBinaryReader != null)
            {
                byte[] data = myBinaryReader.ReadBytes(myStepLenght);
                // A short read at the end of the file yields null rather than a partial step.
                if (data.Length == myStepLenght)
                    return CreateStep(data, 0);
            }
            return null;
        }

        public Step ReadLast()
        {
            // positioniere auf das letzte Objekt
            if (myBinaryReader == null)
                Open();
            // A file smaller than one record has no last step.
            if (Info.Length < myStepLenght)
                return null;
            var data = new byte[myStepLenght];
            if (myBinaryReader != null)
            {
                var lTempPos = myBinaryReader.BaseStream.Position;
                // For a 240-byte file the last record starts at offset 160.
                myBinaryReader.BaseStream.Position = Info.Length - myStepLenght;
                data = myBinaryReader.ReadBytes(myStepLenght);
                myBinaryReader.BaseStream.Position = lTempPos;
            }
            if (data.Length == myStepLenght)
                return CreateStep(data, 0);
            else
                return null;
        }

        public Step ReadStep(int aIndex)
        {
            if (myBinaryReader == null)
                Open();
            // The record must start before the end of the file. With 160 bytes, index 1 reads
            // offset 80, index 2 gives null, and negative indexes are rejected.
            if (Info.Length > myStepLenght * aIndex && myStepLenght * aIndex >= 0)
            {
                var data = new byte[myStepLenght];
                if (myBinaryReader != null)
                {
                    var lTempPos = myBinaryReader.BaseStream.Position;
                    myBinaryReader.BaseStream.Position = (myStepLenght * aIndex);
                    data = myBinaryReader.ReadBytes(myStepLenght);
                    myBinaryReader.BaseStream.Position = lTempPos;
                }
                if (data.Length == myStepLenght)
                    return CreateStep(data, 0);
            }
            return null;
        }

        public List<Step> Read(int aSteps)
        {
            if (myBinaryReader == null)
                Open();
            if (myBinaryReader != null)
            {
                // Reads up to aSteps records, so fewer come back near the end of the file, and
                // less than one whole record gives an empty list.
                byte[] data = myBinaryReader.ReadBytes(myStepLenght * aSteps);
                if (data.Length >= myStepLenght)
                    return CreateSteps(data);
            }
            return new List<Step>();
        }

        public List<Step> ReadToEnd()
        {
            if (myBinaryReader == null)
                Open();
            if (myBinaryReader != null)
            {
                // Reads everything from the current position to the file length.
                byte[] data = myBinaryReader.ReadBytes((int)(Info.Length - myBinaryReader.BaseStream.Position));
                if (data.Length >= myStepLenght)
                    return CreateSteps(data);
            }
            return new List<Step>();
        }

        public void Close()
        {
            if (myBinaryReader != null)
            {
                myBinaryReader.Close();
                myBinaryReader = null;
            }
        }

        public bool IsOpened
        {
            get
            {
                if (myBinaryReader != null)
                    return true;
                else
                    return false;
            }
        }

        public FileInfo Info
        {
            get { return myInfo; }
        }

        public long Count
        {
            get
            {
                // Only whole records count, by integer division: 8050 bytes count as 100 steps.
                return myInfo.Length / Step.Length;
            }
        }

        #region private functions

        Step CreateStep(byte[] aBytes, int aStartIndex)
        {
            int si = aStartIndex;
            // Offsets traced from 0: Down 0 (one byte), X 1, Y 9, Z 17, A 25, B 33, Speed 41,
            // SpindleSpeed 49, Wait 57 (two bytes), Out 59, Repeat 63, Index 67, LineIndex 71, ID
            // 75, Commands 79, ending at byte 80.
            var dataSet = new Step()
            {
                Down = BitConverter.ToBoolean(aBytes, si++),
                X = BitConverter.ToDouble(aBytes, si),
                Y = BitConverter.ToDouble(aBytes, si += 8),
                Z = BitConverter.ToDouble(aBytes, si += 8),
                A = BitConverter.ToDouble(aBytes, si += 8),
                B = BitConverter.ToDouble(aBytes, si += 8),
                Speed = BitConverter.ToDouble(aBytes, si += 8),
                SpindleSpeed = BitConverter.ToDouble(aBytes, si += 8),
                Wait = BitConverter.ToInt16(aBytes, si += 8),
                Out = (Output)BitConverter.ToUInt32(aBytes, si += 2),
                Repeat = BitConverter.ToInt32(aBytes, si += 4),
                Index = BitConverter.ToInt32(aBytes, si += 4),
                LineIndex = BitConverter.ToInt32(aBytes, si += 4),
                ID = BitConverter.ToInt32(aBytes, si += 4),
                Commands = aBytes[si += 4],
            };
            return dataSet;
        }

        List<Step> CreateSteps(byte[] aBytes)
        {
            var steps = new List<Step>(aBytes.Length / myStepLenght);
            // Decodes one step per 80-byte stride, starting at offset 0.
            for (int x = 0; x < aBytes.Length; x += myStepLenght)
            {
                steps.Add(CreateStep(aBytes, x));
            }
            return steps;
        }

        #endregion
    }
}
