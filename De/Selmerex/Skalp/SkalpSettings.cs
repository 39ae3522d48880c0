/*
 * Serializable set of offset-path parameters with default values; SkalpCorrection creates its own
 * instance and reads Scale, StartAngle and Offset from it.
 */
using System;

namespace De.Selmerex.Skalp
{
    [Serializable]
    public class SkalpSettings 
    {
        private String myHpglHead = "IN;SP1;SV10;";
        /// <summary>
        /// Multiplier applied to input coordinates before they are truncated to whole numbers;
        /// SkalpCorrection keeps this default of 1 when it is given a zero scale.
        /// </summary>
        private Single myScale = 1f;
        /// <summary>
        /// SkalpCorrection replaces this with its MathEx.Radian result and uses it both as the arc
        /// step and as the smallest turn that gets a full arc.
        /// </summary>
        private Single myStartAngle = 8f;
        /// <summary>
        /// Radius of the circle around each vertex on which the corrected points lie, applied after
        /// scaling.
        /// </summary>
        private Single myOffset = 0.3f;
        private Single myDistance = 0f;
        private Single myLength = 5f;
        private Boolean myAlign = false;

        public SkalpSettings()
        { }
        public String Head
        {
            get
            {
                return myHpglHead;
            }
            set
            {
                myHpglHead = value;
            }
        }
        public Single Scale
        {
           get
              {
                  return myScale;
              }
           set
              {
                  myScale = value;
              }
        }
        public Single StartAngle
        {
           get
              {
                  return myStartAngle;
              }
            set
              {
                  myStartAngle = value;
              }
        }
        public Single Offset
        {
           get
              {
                  return myOffset;
              }
           set
              {
                  myOffset = value;
              }
        }
        public Single Distance
        {
            get
            {
                return myDistance;
            }
            set
            {
                myDistance = value;
            }
        }
        public Single Length
        {
            get
            {
                return myLength;
            }
            set
            {
                myLength = value;
            }
        }
        public Boolean Align
        {
            get
            {
                return myAlign;
            }
            set
            {
                myAlign = value;
            }
        }

    }
}
