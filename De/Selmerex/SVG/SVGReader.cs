/*
 * Loads an SVG file, turns its paths into point groups through SvgHelper, and stores every point
 * as a byte-array record in a PolygonList, with one tool number per group. Create runs the steps
 * in order: load the file, clear the old data, convert, write the points, then mirror all Y values
 * about the drawing's centre. The SVGProperties object is shared with ImportSVG, so the dialog can
 * change the arc setting and tool colours that this reader uses.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;


using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

using SVGLib;
using SvgForCncLib;


namespace De.Selmerex.SVG {
    public class SVGReader : I_FileReader, I_CncData {
        private PolygonList myPolygonList;
        private SvgDoc myDocument=new SvgDoc();
        private PathGroups myGroups=new PathGroups();
        private SVGProperties mySVGProperties;
        private string myMessage="";

        //---------------------------------------------------------------------
        // 						Constructor
        //---------------------------------------------------------------------

        public SVGReader(SVGProperties aSVGProperties,string aTempFile) {
            mySVGProperties=aSVGProperties;

            myPolygonList=new PolygonList(aTempFile, 
                                          Dimension.XYZ,
                                          false);
            myPolygonList.LoadExactly=false;
        }

        //---------------------------------------------------------------------
        // 						I_File = 
        //---------------------------------------------------------------------
        public string FileType {
            get {return "*.svg";}
        }
        public string Name {
            get {return "SVG - Scalable Vector Graphics";}
        }
        // Message from the Converter
        public string Message {
            get {return myMessage;}
        }

        //---------------------------------------------------------------------
        // 						Methods
        //---------------------------------------------------------------------

        public void ShowProperties(Object aFormObject, HelpSettings aHelpSettings) {
            if(mySVGProperties.ViewPropertiesDialog) {
                ImportSVG importSVG=new ImportSVG(mySVGProperties,aHelpSettings);
                importSVG.Show(aFormObject);
            }
        }

        public void Create(string aFile) {
            // If loading fails, the previous groups and polygon list are kept unchanged.
            if(myDocument.LoadFromFile(aFile)) {
                myGroups.clear();
                myPolygonList.List.Clear();
                SvgElement root=myDocument.GetSvgRoot();
                myGroups=SvgHelper.convertSVGDocument(root,50,0.02,0.02);
                SetToPolylist();
            }
        }

        private void SetToPolylist() {
            // Convert Paths to Polylist

            for(int i=0;i<myGroups.getPathGroupsCount(); i++) {
                // Group i gets tool i+1 while that is below 255, and every later group shares tool
                // 255. For example, i=0 gives 1, i=253 gives 254, and i=254 or i=300 both give
                // 255.
                byte linie=255;
                if(i+1<255) linie=(byte)(i+1);

                ((ToolProperty)mySVGProperties.Tools.List[linie]).Argb=myGroups[i].getColor().ToArgb();
                Polygon polygon=new Polygon(linie);
                for(int j=0;j<myGroups[i].getPathsCount();j++) {
                    // The first point of each path is recorded after SetUp, and each later point
                    // after the SetDown that follows the previous point.
                    polygon.SetUp();
                    for(int k=0;k<myGroups[i][j].getPointsCount();k++) {
                        polygon.X=(float)myGroups[i][j][k].X;
                        polygon.Y=(float)myGroups[i][j][k].Y;

                        myPolygonList.List.Add(polygon.ToByteArray());
                        polygon.SetDown();
                    }
                }
            }

            Create(myPolygonList,true);
            myPolygonList.UpdateActiveToolNumbers();
        }

        // Spiegelt die PolygonListe an ihrer Mitte
        private void Create(PolygonList aList, bool aXAxis) {
            // Spiegelachse bestimmen
            aList.UpdateMinMax();
            PointF centerDraw=MathEx.GetCentre(aList.Max.X,aList.Max.Y,aList.Min.X,aList.Min.Y);

            for(int i=0;i<aList.List.Count;i++) MirrorPolygon(aList.List[i],centerDraw,aXAxis);

            aList.UpdateMinMax();
        }

        private void MirrorPolygon(byte[] aBytes, PointF aDrawCentre, bool aXAxis) {
            float cx;
            if(aXAxis){
                float y=Polygon.GetY(aBytes);
                // -1e+30f marks a record with no coordinate, and such records are skipped. For
                // example, centre Y 50 and y 20 give cx=60, so y becomes 80.
                if(y!=-1e+30f){
                    cx=(aDrawCentre.Y-y)*2;
                    y+=cx;
                    Polygon.SetY(aBytes,y);
                }
            } else {
                float x=Polygon.GetX(aBytes);
                if(x!=-1e+30f){
                    cx=(aDrawCentre.X-x)*2;
                    x+=cx;
                    Polygon.SetX(aBytes,x);
                }
            }
        }

        #region Properties

        /// <summary>
        /// Loads the file into the reader's own document as a side effect, replacing whatever it
        /// held before.
        /// </summary>
        public bool IsThis(string aFile) {
            return myDocument.LoadFromFile(aFile);
        }

        /// <summary>
        /// No progress counts are reported, so both counts are always 0.
        /// </summary>
        public long MaxCount { get{return 0;}}

        public long CurrentCount { get {return 0;}}
        #endregion
        #region I_CncData Members

        public PolygonList GetVectors() {
            return myPolygonList;
        }

        /// <summary>
        /// SVG import produces no drill data, so this always returns null.
        /// </summary>
        public PolygonList GetDrills() {
            return null;
        }

        #endregion
    }
}
