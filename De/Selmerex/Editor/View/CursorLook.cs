/*
 * Picks the picture box cursor from a look value (default, select or selected) and manages a wait
 * cursor over it. EnableWait and DisableWait only record a pending status, and the next
 * SetCursorLook applies it and resets the status to 0. While the wait cursor is shown and nothing
 * is pending, SetCursorLook changes nothing. Cursor writes are sent through BeginInvoke when
 * called from a thread other than the editor's.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.Selector;

namespace De.Selmerex.Editor.View
{
   public class CursorLook
   {
      /// <summary>
      /// Values accepted by Look; any other value makes SetCursor leave the cursor unchanged.
      /// </summary>
      public const byte C_DefaultCursorLook = 0;
      public const byte C_SelectCursorLook = 1;
      public const byte C_SelectedCursorLook = 2;
      #region Construct
      public CursorLook(CncEditor aCncEditor)
      {
         myCncEditor = aCncEditor;
      }
      #endregion

      #region Public
      public void SetCursorLook()
      {
         // With the wait cursor active (myWait true) and status 0, the switch below matches no
         // case. The look cursor therefore returns only after DisableWait is followed by another
         // SetCursorLook.
         if (!myWait && myWaitStatus == 0)
         {
            if (myCncEditor.InvokeRequired)
            {
               myCncEditor.BeginInvoke
               (
                  new Action(() => { SetCursor(); })
               );
            }
            else
            {
               SetCursor();
            }
         }
         else
         {
            switch (myWaitStatus)
            {
               case 1:
                  EnableWaitCursor();
                  myWaitStatus = 0;
                  break;

               case 2:
                  DisableWaitCursor();
                  myWaitStatus = 0;
                  break;
            }
         }
      }

      /// <summary>
      /// In the selected look, Hand is shown over the centre of the selection and SizeAll over the
      /// rest of it or in move mode. Default is shown when radius vectors are selected, in point
      /// mode, or away from the selection.
      /// </summary>
      private void SetCursor()
      {
         switch (myLook)
         {
            case C_DefaultCursorLook:
               myCncEditor.PictureBox.Cursor = Cursors.Default;
               break;

            case C_SelectCursorLook:
               myCncEditor.PictureBox.Cursor = Cursors.Cross;
               break;

            case C_SelectedCursorLook:
               if (myCncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count == 0 &&
                  myCncEditor.Edit.SelectorRectPreparer.SelectedMode != SelectorMode.Point)
               {
                  // IsAtSelection runs first and sets myCentre. When it is false and MoveModus is
                  // true, myCentre keeps its value from an earlier call.
                  if (IsAtSelection() || myCncEditor.Edit.SelectorRectPreparer.MoveModus)
                  {
                     if (myCentre == true)
                     {
                        myCncEditor.PictureBox.Cursor = Cursors.Hand;
                     }
                     else
                     {
                        myCncEditor.PictureBox.Cursor = Cursors.SizeAll;
                     }
                  }
                  else
                  {
                     myCncEditor.PictureBox.Cursor = Cursors.Default;
                  }
               }
               else
               {
                  myCncEditor.PictureBox.Cursor = Cursors.Default;
               }
               break;
         }
      }

      public byte Look
      {
         get
         {
            return myLook;
         }
         set
         {
            myLook = value;
         }
      }

      /// <summary>
      /// Builds a fresh SelectorRect and computes its bounds on each call. As a side effect, it
      /// records in myCentre whether the centre part was hit.
      /// </summary>
      private bool IsAtSelection()
      {
         SelectorRect tSelectorRect = new SelectorRect(myCncEditor);
         tSelectorRect.SetMinMaxRect();

         if (tSelectorRect.IsInSelector())
         {
            if (tSelectorRect.IsInCentreSelector())
            {
               myCentre = true;
            }
            else
            {
               myCentre = false;
            }

            return true;
         }
         else
         {
            return false;
         }
      }

      public void EnableWait()
      {
         myWaitStatus = 1;
      }

      public void DisableWait()
      {
         myWaitStatus = 2;
      }

      #endregion Public

      #region Private


      /// <summary>
      /// Saves the editor's own cursor, not the picture box cursor, for later restoring. A saved
      /// wait cursor is replaced by Default so restoring never leaves the wait cursor behind. The
      /// myWait guard keeps a second call from overwriting the saved cursor.
      /// </summary>
      private void EnableWaitCursor()
      {
         if (!myWait)
         {
            myWait = true;

            myLastCursor = myCncEditor.Cursor;
            if (myLastCursor == Cursors.WaitCursor)
            {
               myLastCursor = Cursors.Default;
            }

            if (myCncEditor.InvokeRequired)
            {
               myCncEditor.BeginInvoke
               (
                  new Action(() => { myCncEditor.PictureBox.Cursor = Cursors.WaitCursor; })
               );
            }
            else
            {
               myCncEditor.PictureBox.Cursor = Cursors.WaitCursor;
            }

         }
      }

      /// <summary>
      /// Restores the saved cursor only when a wait cursor is active, so a second call does
      /// nothing.
      /// </summary>
      private void DisableWaitCursor()
      {
         if (myWait)
         {
            myWait = false;

            if (myCncEditor.InvokeRequired)
            {
               myCncEditor.BeginInvoke
               (
                  new Action(() => { myCncEditor.PictureBox.Cursor = myLastCursor; })
               );
            }
            else
            {
               myCncEditor.PictureBox.Cursor = myLastCursor;
            }
         }
      }

      private CncEditor myCncEditor;

      private bool myCentre;

      private bool myWait;

      private Cursor myLastCursor;

      /// <summary>
      /// 0 means nothing pending, 1 means enable wait, and 2 means disable wait.
      /// </summary>
      private byte myWaitStatus;

      private byte myLook;

      #endregion
   }
}
