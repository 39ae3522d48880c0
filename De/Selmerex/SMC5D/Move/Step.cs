using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// Steps in this mode:
    /// <code></code>
    /// </summary>
    public class Step
    {
        /// <summary>
        /// Size of class
        /// </summary>
        public static int Length { get { return 80; } }

        /// <summary>
        /// Tool in material or not
        /// </summary>
        public bool Down { get; set; }
        
        /// <summary>
        /// X position in coordinate system of machine
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Y position in coordinate system of machine
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Z position in coordinate system of machine
        /// </summary>
        public double Z { get; set; }

        /// <summary>
        /// A position of rotary axle in coordinate system of machine 
        /// </summary>
        public double A { get; set; }

        /// <summary>
        /// B position of swivel table in coordinate system of machine
        /// </summary>
        public double B { get; set; }

        /// <summary>
        /// Speed of tool in material
        /// </summary>
        public double Speed { get; set; }

        /// <summary>
        /// Speed of spindle
        /// </summary>
        public double SpindleSpeed { get; set; }

        /// <summary>
        /// Wait time in ms after performing this step.
        /// </summary>
        public short Wait { get; set; }

        /// <summary>
        /// All output signals
        /// </summary>
        public Output Out { get; set; }

        /// <summary>
        /// Repeat this step, to gennerate intermediate steps
        /// </summary>
        public int Repeat { get; set; }

        /// <summary>
        /// Current index of this step in list
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Index in the programm list
        /// </summary>
        public int LineIndex { get; set; }

        /// <summary>
        /// ID of this step for performing user commands from outside
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// All commands
        /// </summary>
        public byte Commands { get; set; }
 
        /// <summary>
        /// Creates new instance of Step object
        /// </summary>
        public Step()
        { }

        /// <summary>
        /// Creates new instance of Step object
        /// </summary>
        /// <param name="aX">X position</param>
        /// <param name="aY">Y position</param>
        /// <param name="aZ">Z position</param>
        /// <param name="aA">A position</param>
        public Step(float aX, float aY, float aZ, float aA)
        {
            X = aX;
            Y = aY;
            Z = aZ;
            A = aA;
        }

        /// <summary>
        /// Set an output signal by using bit operations
        /// </summary>
        /// <param name="aOutput"></param>
        public void SetOut(Output aOutput, bool aOn)
        {
            if (aOn)
            {
                // The bit is added only if it is not already set. Adding a set bit a second time
                // would carry into the next higher bit instead of leaving it unchanged.
                if ((ControlByte.IsOne((uint)aOutput, (uint)Out) == false))
                {
                    Out = (Output)((uint)Out + (uint)aOutput);
                }
            }
            else
            {
                // The bit is subtracted only if it is set. Subtracting a clear bit would borrow
                // from higher bits and corrupt other outputs.
                if (ControlByte.IsOne((uint)aOutput, (uint)Out))
                {
                    Out = (Output)((uint)Out - (uint)aOutput);
                }
            }
        }

        /// <summary>
        /// Is output on or off
        /// </summary>
        /// <param name="aOutput"></param>
        /// <returns></returns>
        public bool IsOutOn(Output aOutput)
        {
            return ControlByte.IsOne(aOutput, Out);
        }

        /// <summary>
        /// Returns a deep copy of this instance
        /// </summary>
        /// <returns></returns>
        public Step GetCopy()
        {
            // Every field is a value type, so these assignments give an independent copy.
            return new Step()
                {
                    Down = Down,
                    X = X,
                    Y = Y,
                    Z = Z,
                    A = A,
                    B = B,
                    Wait = Wait,
                    Speed = Speed,
                    SpindleSpeed = SpindleSpeed,
                    Out = Out,
                    Repeat = Repeat,
                    Index = Index,
                    LineIndex = LineIndex,
                    ID = ID,
                    Commands = Commands,
                };
        }

        /// <summary>
        /// Is this instance xyzabWOut equal another instance?
        /// </summary>
        /// <param name="aStep"></param>
        /// <returns></returns>
        public bool IsEqual_XYZAB_Wait_Out(Step aStep)
        {
            // Speed, SpindleSpeed, Down, Repeat, the indices, ID and Commands are not compared.
            // Steps that differ only in those fields count as equal.
            if (
                X == aStep.X &&
                Y == aStep.Y &&
                Z == aStep.Z &&
                A == aStep.A &&
                B == aStep.B &&
                Wait == aStep.Wait &&
                Out == aStep.Out
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Is not zero at xyzab or wait
        /// </summary>
        public bool IsValue_XYZAB_Wait()
        {
            // Returns false only when all five axes and Wait are exactly zero. Outputs and speeds
            // are not considered.
            if (
                X == 0 &&
                Y == 0 &&
                Z == 0 &&
                A == 0 &&
                B == 0 &&
                Wait == 0
                )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Title of class
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Each column is padded and then cut to a fixed width. Columns are 15 characters wide
            // and Out is 45, for 180 characters in total. The widths must match ToString so that
            // the rows line up under this title.
            StringBuilder line = new StringBuilder("X ---------------------------");
            line.Remove(15, line.Length - 15);
            line.Append("Y ------------------------------");
            line.Remove(30, line.Length - 30);
            line.Append("Z ------------------------------");
            line.Remove(45, line.Length - 45);
            line.Append("A ------------------------------");
            line.Remove(60, line.Length - 60);
            line.Append("B ------------------------------");
            line.Remove(75, line.Length - 75);
            line.Append("Wait ---------------------------");
            line.Remove(90, line.Length - 90);
            line.Append("Working Speed ------------------");
            line.Remove(105, line.Length - 105);
            line.Append("Spindle Speed ------------------");
            line.Remove(120, line.Length - 120);
            line.Append("Out -------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            line.Remove(165, line.Length - 165);
            line.Append("Down ---------------------------");
            line.Remove(180, line.Length - 180);          
            return line.ToString();
        }

        /// <summary>
        /// String of simple data type members
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each value is rounded to 9 decimals and cut at its column boundary. A longer text,
            // such as a long Out name, is truncated silently rather than shifting later columns.
            StringBuilder line = new StringBuilder(Math.Round(X,9) + "                     ");
            line.Remove(15, line.Length - 15);
            line.Append(Math.Round(Y, 9) + "                              ");
            line.Remove(30, line.Length - 30);
            line.Append(Math.Round(Z, 9) + "                              ");
            line.Remove(45, line.Length - 45);
            line.Append(Math.Round(A, 9) + "                              ");
            line.Remove(60, line.Length - 60);
            line.Append(Math.Round(B, 9) + "                              ");
            line.Remove(75, line.Length - 75);
            line.Append(Wait + "                                          ");
            line.Remove(90, line.Length - 90);
            line.Append(Speed + "                                         ");
            line.Remove(105, line.Length - 105);
            line.Append(SpindleSpeed + "                                  ");
            line.Remove(120, line.Length - 120);
            line.Append(Out + "                                                                                                                                                                     ");
            line.Remove(165, line.Length - 165);
            line.Append(Down + "                                          ");
            line.Remove(180, line.Length - 180);
            return line.ToString();
        }
    }
}
