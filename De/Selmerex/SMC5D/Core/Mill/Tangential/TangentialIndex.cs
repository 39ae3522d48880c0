using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
    /// <summary>
    /// List positions of the last pen-down and the last pen-up step the tangential creator has
    /// looked at. LastPDIndex - 1 == LastPUIndex means the tool just went down after a lift.
    /// </summary>
    class TangentialIndex
    {
        public int LastPDIndex { get; private set; }

        public int LastPUIndex { get; private set; }

        public void SetIndex(Step aStep, int aIndex)
        {
            if (aStep.Down)
            {
                LastPDIndex = aIndex;
            }
            else
            {
                LastPUIndex = aIndex;
            }
        }
    }
}
