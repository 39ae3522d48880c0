/*
 * Stores four plain copy settings, three flags and one decimal height, each as a property over its
 * own field with no checks or side effects.
 */
namespace De.Selmerex.Editor.Edit
{
    public class CopierProperties
    {
        #region Waitingtimes

        bool myWhenCopyingDelWaitTime;
        public bool WhenCopyingDelWaitTime
        {
            get { return myWhenCopyingDelWaitTime; }
            set { myWhenCopyingDelWaitTime = value; }
        }

        #endregion

        #region SpindelOFF


        bool myWhenCopingDelSpindleOff;	
        public bool WhenCopingDelSpindleOff
        {
            get { return myWhenCopingDelSpindleOff; }
            set { myWhenCopingDelSpindleOff = value; }
        }

        #endregion

        #region AddZAtEnd
        bool myWhenCopingAddZ;	
        decimal myWhenCopingAddZHeight;
        public bool WhenCopingAddZ
        {
            get { return myWhenCopingAddZ; }
            set
            {
                myWhenCopingAddZ= value;
            }
        }
        /// <summary>
        /// The height is stored whether or not WhenCopingAddZ is set; nothing here links the two
        /// values.
        /// </summary>
        public decimal WhenCopingAddZHeight
        {
            get { return myWhenCopingAddZHeight; }
            set
            {
                myWhenCopingAddZHeight = value; 
            }
        }

        #endregion
    }
}
