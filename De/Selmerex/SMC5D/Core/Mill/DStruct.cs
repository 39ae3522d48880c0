using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill
{
    /// <summary>
    /// Path data.
    /// </summary>
    struct DStruct
    {
        /// <summary>
        /// Line number.
        /// </summary>
        public int Nr;

        /// <summary>
        /// Path difference in x.
        /// </summary>
        public long DeltaX;

        /// <summary>
        /// Path difference in y.
        /// </summary>
        public long DeltaY;

        /// <summary>
        /// Path difference in z.
        /// </summary>
        public long DeltaZ;

        /// <summary>
        /// Path difference in a.
        /// </summary>
        public long DeltaA;

        /// <summary>
        /// Path difference in b.
        /// </summary>
        public long DeltaB;

        /// <summary>
        /// Maximum speed.
        /// </summary>
        public UInt32 MaxSpeed;
        /// <summary>
        /// Starting speed.
        /// </summary>
        public UInt32 StartSpeed;

        /// <summary>
        /// Output.
        /// </summary>
        public Output Output;

        /// <summary>
        /// PWM-Value.
        /// </summary>
        public Byte PWM;

        /// <summary>
        /// Wait.
        /// </summary>
        public Int16 Wait;

        /// <summary>
        /// Down-Event.
        /// </summary>
        public Boolean Down;

        /// <summary>
        /// Original line index in program.
        /// </summary>
        public int LineIndex;

        /// <summary>
        /// Time of step.
        /// </summary>
        public float Time;

        /// <summary>
        /// Step of program.
        /// </summary>
        public Step Step;

        /// <summary>
        /// Angle.
        /// </summary>
        public double Alpha;

        /// <summary>
        /// Radius of connection between lines.
        /// Bbut we have to subdivide move of lines.
        /// So we can get only the resulting radis.
        /// </summary>
        public double Radius;


        /// <summary>
        /// A field-by-field copy. Step is copied through its own GetCopy rather than assigned, and
        /// a null Step stays null.
        /// </summary>
        public DStruct GetCopy()
        {
            DStruct aDStruct = new DStruct();
            aDStruct.Nr = Nr;
            aDStruct.DeltaX = DeltaX;
            aDStruct.DeltaY = DeltaY;
            aDStruct.DeltaZ = DeltaZ;
            aDStruct.DeltaA = DeltaA;
            aDStruct.DeltaB = DeltaB;
            aDStruct.MaxSpeed = MaxSpeed;
            aDStruct.StartSpeed = StartSpeed;
            aDStruct.Output = Output;
            aDStruct.PWM = PWM;
            aDStruct.Wait = Wait;
            aDStruct.Down = Down;
            aDStruct.LineIndex = LineIndex;
            aDStruct.Time = Time;
            aDStruct.Alpha = Alpha;
            aDStruct.Radius = Radius;
            if (Step != null)
                aDStruct.Step = Step.GetCopy();
            return aDStruct;
        }

        /// <summary>
        /// True if at least one axis moves.
        /// </summary>
        public bool IsDeltaValue()
        {
            if (DeltaX != 0 || DeltaY != 0 || DeltaZ != 0 || DeltaA != 0 || DeltaB != 0)
                return true;

            return false;
        }

        /// <summary>
        /// A header row whose column starts match the widths used in ToString, so the rows line up
        /// under it.
        /// </summary>
        public string GetTitle()
        {
            System.Text.StringBuilder buffer = new System.Text.StringBuilder("Nr ---------------------------");
            // Remove(n, Length-n) cuts the buffer to n characters. Each append then starts at a
            // fixed column: 7, 22, 37 and so on up to 327.
            buffer.Remove(7, buffer.Length - 7); // Sets the first 7 chars from the buffer, the rest will be removed.
            buffer.Append("DeltaX ----------------------------");
            buffer.Remove(22, buffer.Length - 22);
            buffer.Append("DeltaY ----------------------------");
            buffer.Remove(37, buffer.Length - 37);
            buffer.Append("DeltaZ ----------------------------");
            buffer.Remove(52, buffer.Length - 52);
            buffer.Append("DeltaA ----------------------------");
            buffer.Remove(67, buffer.Length - 67);
            buffer.Append("DeltaB ----------------------------");
            buffer.Remove(82, buffer.Length - 82);
            buffer.Append("MaxSpeed(user)---------------------");
            buffer.Remove(97, buffer.Length - 97);
            buffer.Append("StartSpeed(for pic32) -------------");
            // The StartSpeed column is wider (97 to 124), and the Output column runs from 124 to
            // 247.
            buffer.Remove(124, buffer.Length - 124);
            buffer.Append("Output -------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            buffer.Remove(247, buffer.Length - 247);
            buffer.Append("PWM ----------------------------");
            buffer.Remove(267, buffer.Length - 267);
            buffer.Append("Wait -----------------------------");
            buffer.Remove(287, buffer.Length - 287);
            buffer.Append("Down -----------------------------");
            buffer.Remove(307, buffer.Length - 307);
            buffer.Append("Index ----------------------------");
            buffer.Remove(327, buffer.Length - 327);

            return buffer.ToString();
        }

		/// <summary>
		/// Output part as string.
		/// </summary>
		public override string ToString()
		{
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(Nr + "                         ");
            // Padding and then cutting to the same fixed widths as GetTitle. A value longer than
            // its column is cut off.
            buffer.Remove(7, buffer.Length - 7); // Sets the first 7 chars from the buffer, the rest will be removed.
            buffer.Append(DeltaX + "                                                ");
            buffer.Remove(22, buffer.Length - 22);
            buffer.Append(DeltaY + "                                                ");
            buffer.Remove(37, buffer.Length - 37);
            buffer.Append(DeltaZ + "                                                ");
            buffer.Remove(52, buffer.Length - 52);
            buffer.Append(DeltaA + "                                                ");
            buffer.Remove(67, buffer.Length - 67);
            buffer.Append(DeltaB + "                                                ");
            buffer.Remove(82, buffer.Length - 82);
            buffer.Append(MaxSpeed + "                                                 ");
            buffer.Remove(97, buffer.Length - 97);
            buffer.Append(StartSpeed + "                                         ");
            buffer.Remove(124, buffer.Length - 124);
            buffer.Append(Output + "                                                                                                                                                                                      ");
            buffer.Remove(247, buffer.Length - 247);
            buffer.Append(PWM + "                                  ");
            buffer.Remove(267, buffer.Length - 267);
            buffer.Append(Wait + "                                  ");
            buffer.Remove(287, buffer.Length - 287);
            buffer.Append(Down + "                                  ");
            buffer.Remove(307, buffer.Length - 307);
            buffer.Append(LineIndex + "                                  ");
            buffer.Remove(327, buffer.Length - 327);

            return buffer.ToString();
		}
    }
}
