using System.Linq;
using System.Windows.Forms;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Edit;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace De.Selmerex.Tests
{
    /// <summary>
    /// The edit commands of the main window's Bar, through the editor's CncEdit as the window
    /// calls them, on a 10 x 10 square at 0,0.
    /// </summary>
    public class EditCommandTests
    {
        static CncEditor Editor()
        {
            CncEditor editor = new CncEditor("en", new EditorSettings { Unit = 1 }, "test");
            editor.InitializeEditor();
            editor.SetVectors(JobFileTests.Square(0, 0));
            return editor;
        }

        static Polygon[] Points(CncEditor aEditor)
        {
            return aEditor.GetVectors().List.Select(b => new Polygon(b)).ToArray();
        }

        [Fact]
        public void RotateRight90TurnsTheSquareAboutItsCentre()
        {
            CncEditor editor = Editor();
            PolygonList drills = new PolygonList(Dimension.Level2D);
            drills.List.Add(new Polygon(2f, 2f, 0f, 2).ToByteArray());
            drills.UpdateMinMax();
            editor.SetDrills(drills);
            editor.Edit.Rotate.RotateAll(90, true);

            // Clockwise: the corner at 10,0 goes to 0,0 and the one at 10,10 to 10,0.
            Assert.Equal(0f, Points(editor)[1].X, 3);
            Assert.Equal(0f, Points(editor)[1].Y, 3);
            Assert.Equal(10f, Points(editor)[2].X, 3);
            Assert.Equal(0f, Points(editor)[2].Y, 3);
            // the drill turns with the square, from 2,2 to 2,8
            Assert.Equal(8f, Polygon.GetY(editor.GetDrills().List[0]), 3);
        }

        [Fact]
        public void MirrorXAndUndoRedo()
        {
            CncEditor editor = Editor();
            editor.Edit.Mirror.MirrorAll(true);
            Assert.Equal(10f, Points(editor)[1].Y, 3);

            editor.Edit.Undo.Back();
            Assert.Equal(0f, Points(editor)[1].Y, 3);
            editor.Edit.Undo.Redo();
            Assert.Equal(10f, Points(editor)[1].Y, 3);
            // back at the newest state, the step that Back saved for Redo is gone again
            Assert.Equal(1, editor.Edit.Undo.GetUndoNumbers());
        }

        [Fact]
        public void CentreOnTheZeroPointWithoutOneCentresOnTheOrigin()
        {
            CncEditor editor = Editor();
            editor.Edit.Move.SetVectorsToCentreOfZeroPoint(false);
            Assert.Equal(-5f, editor.GetVectors().Min.X, 3);
            Assert.Equal(5f, editor.GetVectors().Max.Y, 3);
        }

        [Fact]
        public void CopyTwoByTwoGivesFourSquaresAtTheDistance()
        {
            CncEditor editor = Editor();
            editor.Edit.Copier.CopyAll(new System.Drawing.PointF(5, 5), new System.Drawing.Point(2, 2), false, new CopierProperties(), 0);

            Polygon[] points = Points(editor);
            Assert.Equal(20, points.Length);
            Assert.Contains(points, p => p.X == 15 && p.Y == 15);
            Assert.Contains(points, p => p.X == 25 && p.Y == 25);
        }

        [Fact]
        public void DeleteSelectedKeepsTheOtherPaths()
        {
            CncEditor editor = Editor();
            editor.GetVectors().List.AddRange(JobFileTests.Square(50, 0).List);
            editor.GetVectors().UpdateMinMax();
            editor.Edit.SelectorRectPreparer.SetOn(De.Selmerex.Editor.Selector.SelectorMode.Polygons);
            editor.Edit.SelectorRectPreparer.Select(new Utility.Formulary.PointD(-1, -1), new Utility.Formulary.PointD(11, 11));
            editor.Edit.Del.DelAllSelected(false);

            Assert.Equal(5, Points(editor).Length);
            Assert.All(Points(editor), p => Assert.True(p.X >= 50));
        }

        [Fact]
        public void DeleteToolAndUndoBringTheToolsPathsBack()
        {
            CncEditor editor = Editor();
            PolygonList other = JobFileTests.Square(50, 0);
            other.ChangeToolNumber(1, 2);
            editor.GetVectors().List.AddRange(other.List);
            // a bridge's cut before saves no step of its own, and leaves the delete's step saved
            editor.Edit.Del.DelSelected(false, editor.GetRadius(), false);
            editor.Edit.Del.DelToolOfVectors(2);
            Assert.Equal(5, Points(editor).Length);

            editor.Edit.Undo.Back();
            Assert.Equal(10, Points(editor).Length);
            // a delete after the undo leaves the stored steps whole: undoing back to the start
            // gives the whole job
            editor.Edit.Del.DelToolOfVectors(2);
            for (int i = 0; i < 3; i++)
            {
                editor.Edit.Undo.Back();
            }
            Assert.Equal(10, Points(editor).Length);
        }

        [Fact]
        public void SplitUndoSplitCutsTheSidesOnce()
        {
            CncEditor editor = Editor();
            editor.Edit.SplitVector.Split();
            // sides of 10 in steps of 3: 3, 6, 9, 10
            Assert.Equal(17, Points(editor).Length);

            editor.Edit.Undo.Back();
            editor.Edit.SplitVector.Split();
            Assert.Equal(17, Points(editor).Length);
        }
    }
}
