using System;
using System.Collections.Generic;
using System.Linq;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
  /// <summary>
  /// Prepares motion for a followers to mimic line movement created by the master axis
  /// </summary>
  class Deflector
  {
    /// <summary>
    /// Reference step whose X and Y become the fixed coordinate of the axis whose motion is moved
    /// onto A; it is read on every call, so one instance fits one starting position.
    /// </summary>
    private Step myBegin;

    public Deflector(Step aBegin)
    {
      myBegin = aBegin;
    }

    public List<Step> GetXtoA(List<Step> aStepList)
    {
      /*
       * Generating a new list by copying the steps and situation parameters
       * from the master list.
       * The status is taken over, too.
       */
      List<Step> NewSteps = new List<Step>(aStepList.Count); //list with the new steps

      // An empty input yields an empty, non-null list; a null list throws on Count.
      if (aStepList.Count > 0)
      {
        for (int i = 0; i < aStepList.Count; i++)
        {
          Step s = aStepList[i].GetCopy(); //create a copy of the step
          // Order matters: A must take the X value before X is overwritten, otherwise A would
          // receive the begin position.
          s.A = s.X; //change the target axis
          s.X = myBegin.X; //set the other axis to no Move
          NewSteps.Add(s); //add the step to the list to produce
        } // END -- for (i = 0, i < aStepList.Count, i++)
      } // END -- if (aStepList.Count > 0)

      return NewSteps;
    } // END - public List<Step> GetXtoA(List<Step> aStepList)

    /// <summary>
    /// Single step variant of the list conversion; null is passed back unchanged instead of
    /// throwing.
    /// </summary>
    public Step GetXtoA(Step aStep)
    {
      if (aStep != null)
      {
        // The copy keeps the caller's step unmodified.
        Step step = aStep.GetCopy();
        step.A = step.X;
        step.X = myBegin.X;
        return step;
      }
      else
        return aStep;
    }// END - public Step GetXtoA(Step aStep)

    public List<Step> GetYtoA(List<Step> aStepList)
    {
      /*
       * Generating a new list by copying the steps and situation parameters
       * from the master list.
       * The status is taken over, too.
       */
      List<Step> NewSteps = new List<Step>(aStepList.Count); //list with the new steps

      if (aStepList.Count > 0)
      {
        for (int i = 0; i < aStepList.Count; i++)
        {
          Step s = aStepList[i].GetCopy(); //create a copy of the step
          // Y is read into A before Y is pinned to the begin position.
          s.A = s.Y; //change the target axis
          s.Y = myBegin.Y; //set the other axis to no Move
          NewSteps.Add(s); //add the step to the list to produce
        } // END -- for (i = 0, i < aStepList.Count, i++)
      } // END -- if (aStepList.Count > 0)

      return NewSteps;
    } // END - public List<Step> GetYtoA(List<Step> aStepList)

    public Step GetYtoA(Step aStep)
    {
      if (aStep != null)
      {
        Step step = aStep.GetCopy();
        step.A = step.Y;
        step.Y = myBegin.Y;
        return step;
      }
      else
        return aStep;
    }

  } // END -- class Deflector
} // END -- namespace De.Selmerex.SMC5D.Core.Mill
