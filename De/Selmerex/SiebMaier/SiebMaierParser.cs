/*
 * Loads a text file into memory as a list of lines, each with all spaces removed and upper-cased.
 * Each Read clears the previous result first, and GetArrayList returns the live list rather than a
 * copy.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.File.Txt;

namespace De.Selmerex.SiebMaier
{
    public class SiebMaierParser
    {
        private ArrayList myElements = new ArrayList();
        public SiebMaierParser()
        {}

        public void Read(string aFile)
        {
            myElements.Clear();
            TxtFile f = new TxtFile(aFile);
            while (f.ReadLine())
            {
                string Line = f.Current;
                Line = Line.Replace(" ","");
                myElements.Add(Line.ToUpper());
            }
        }

        public ArrayList GetArrayList()
        {
            return myElements;
        }
    }
}
