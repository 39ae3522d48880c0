using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Program
{
    /// <summary>
    /// Turns the editor's job into the machine's steps: each point in mm from the zero point, the
    /// tool lowered to its depth while the pen is down and raised before each move with the pen up,
    /// at the tool's speeds, with the spindle and pump as the points' command bits say.
    /// </summary>
    public static class JobSteps
    {
        public static List<Step> Create(PolygonList aVectors, double aUnit, SMCSettings aSettings, GlobPosition aPosition)
        {
            StepList steps = new StepList(aPosition, aSettings);
            bool down = false;
            uint outputs = 0;
            foreach (byte[] bytes in aVectors.List)
            {
                Polygon point = new Polygon(bytes);
                if (point.X == Polygon.C_NotUsedValue || point.Y == Polygon.C_NotUsedValue)
                {
                    continue;
                }
                ToolProperty tool = aVectors.Tools.GetTool(point.T) ?? new ToolProperty();
                double z = point.Z == Polygon.C_NotUsedValue ? 0 : point.Z * aUnit;
                uint newOutputs = point.Commands & ((uint)Command.SPINDEL_ON | 2u);
                if (newOutputs != outputs)
                {
                    steps.SetOut(aSettings.Spindle, (newOutputs & (uint)Command.SPINDEL_ON) != 0);
                    steps.SetOut(aSettings.Pump, (newOutputs & 2u) != 0);
                    outputs = newOutputs;
                }
                if (point.IsDown())
                {
                    if (!down)
                    {
                        steps.AddZ(z - tool.Depth, tool.WorkingSpeedZ);
                    }
                    steps.Last.Down = true;
                    steps.AddXYZ(point.X * aUnit, point.Y * aUnit, z - tool.Depth, tool.WorkingSpeedXY);
                    steps.Last.Down = false;
                }
                else
                {
                    if (down)
                    {
                        steps.AddZ(z, aSettings.MaximumSpeedXY);
                    }
                    steps.AddXY(point.X * aUnit, point.Y * aUnit, aSettings.MaximumSpeedXY);
                }
                down = point.IsDown();
                if (point.Wait > 0)
                {
                    steps.AddWait((short)point.Wait);
                }
            }
            steps.AddZ(0, aSettings.MaximumSpeedXY);
            return steps.List;
        }
    }
}
