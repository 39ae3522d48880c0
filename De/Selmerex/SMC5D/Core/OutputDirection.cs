/*
 * Turns the settings object into the output words for connectors CON2, CON3 and CON4, and reads
 * and writes the per-output invert flags. GetCon2 builds its word from axis direction flags, the
 * tact flag, the motor current flag and, through GetRelCon2, four pin bits taken from
 * OutputsInvert.OutputsOfCon2; GetCon3 and GetCon4 pass the INIT words through unchanged.
 * IsOutputInvertInInit, IsOutputInvertInSettings and SetOutputsInvertToSettings share one
 * pin-to-bit map: CON2 pins 1, 2, 8 (motor current), 3 and 4 use bits 11 to 15 of the CON2 word,
 * and pins 5 to 14 and 15 to 24 use bits 0 to 9 of the CON3 and CON4 words. The class keeps no
 * state of its own, and every result is read from or written to the SMCSettings passed in.
 */
using System;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// The bit masks are written out again in each method rather than kept in one table, so a
    /// change to one pin's bit must be made in GetRelCon2, IsOutputInvertInInit,
    /// IsOutputInvertInSettings and SetOutputsInvertToSettings alike, or reads and writes will
    /// disagree.
    /// </summary>
    class OutputDirection
    {
        /// <summary>
        /// Berechnet den Wert für CON2 aus den Werten der Einstellungen aus SMCSettings
        /// </summary>
        /// <param name="aSettings"></param>
        /// <returns></returns>
        public UInt16 GetCon2(SMCSettings aSettings)
        {
            // Every flag below adds a different power of two exactly once, so the additions act
            // like a bitwise OR. The largest possible sum is 2047 for bits 0 to 10 plus 2048,
            // 4096, 8192, 16384 and 32768, which is 65535 and still fits in UInt16.
            UInt16 output = 0;
            //Richtung invertieren

            if(aSettings.AxisX.DriveDirectionInvert)
            {
                // Bits 0 to 4 carry the drive direction invert of axes X, Y, Z, A and B with the
                // values 1, 2, 4, 8 and 16.
                output = (UInt16)(output +1);
            }
            if (aSettings.AxisY.DriveDirectionInvert)
            {
                output= (UInt16)(output + 2);
            }
            if (aSettings.AxisZ.DriveDirectionInvert)
            {
                output = (UInt16)(output + 4);
            }
            if (aSettings.AxisA.DriveDirectionInvert)
            {
                output = (UInt16)(output +8);
            }
            if (aSettings.AxisB.DriveDirectionInvert)
            {
                output = (UInt16)(output +16);
            }

            // Bits 5 to 9 carry the reference drive direction invert of the same five axes in the
            // same order, with the values 32, 64, 128, 256 and 512.
            if(aSettings.AxisX.ReferenceDriveDirectionInvert)
            {
               output = (UInt16)(output +32);
            }
            if (aSettings.AxisY.ReferenceDriveDirectionInvert)
            {
                output = (UInt16)(output +64);
            }
            if (aSettings.AxisZ.ReferenceDriveDirectionInvert)
            {
                output = (UInt16)(output +128);
            }
            if (aSettings.AxisA.ReferenceDriveDirectionInvert)
            {
                output = (UInt16)(output +256);
            }
            if (aSettings.AxisB.ReferenceDriveDirectionInvert)
            {
                output = (UInt16)(output +512);
            }
            // Bit 10, value 1024, is the tact invert flag.
            if(aSettings.Tact.Invert)
            {
                output = (UInt16)(output + 1024);
            }
            // Pins 1, 2, 3 and 4 fill bits 11, 12, 14 and 15 (2048, 4096, 16384 and 32768).
            // GetRelCon2 adds a pin's bit only when that bit is not set in OutputsOfCon2, so each
            // of these bits ends up as the opposite of the stored flag. For example, with
            // OutputsOfCon2 = 0 all four are added for 55296, and with only pin 1's bit 2048
            // stored the sum drops to 53248.
            output = (UInt16)(output + GetRelCon2(Output.Con2Pin1, aSettings.OutputsInvert.OutputsOfCon2));
            output = (UInt16)(output + GetRelCon2(Output.Con2Pin2, aSettings.OutputsInvert.OutputsOfCon2));
            output = (UInt16)(output + GetRelCon2(Output.Con2Pin3, aSettings.OutputsInvert.OutputsOfCon2));
            output = (UInt16)(output + GetRelCon2(Output.Con2Pin4, aSettings.OutputsInvert.OutputsOfCon2));
                
            // Bit 13 (2^13 = 8192, the same value as 2^5 * 256) is set directly when
            // MotorCurrent.Invert is true. It does not pass through GetRelCon2, so it is not
            // inverted and does not read OutputsOfCon2, even though the other methods file
            // Con2Pin8MotorCurrent under this same bit.
            if(aSettings.MotorCurrent.Invert)
            {
                output = (UInt16)(output + (UInt16)(Math.Pow(2, 13)));
            }
            // Worked case: X drive invert (1), Y reference invert (64), no other axis, tact or
            // motor current flag, and OutputsOfCon2 = 0 (55296 from the four pins) gives 1 + 64 +
            // 55296 = 55361.
            return output;
        }

        /// <summary>
        /// Sonderfall: Der Ausgang 2.8 schaltet keinen Ausgang, ist aber vorhanden um den Wert für die Motorfrequenz zu liefern
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aCON2"></param>
        /// <returns></returns>
        private UInt16 GetRelCon2(Output aOutput, UInt32 aCON2)
        {
            // Stays 0 when the pin's bit is already set in aCON2, so nothing is added for that
            // pin.
            UInt16 output = 0;
            switch(aOutput)
            {
                case Output.Con2Pin1:
                    // The mask 2^3 * 256 = 2048 is bit 11, which is bit 3 of the high byte.
                    // Math.Pow returns a double, but powers of two up to 2^15 convert to the
                    // integer exactly.
                    if(!(ControlByte.IsOne((UInt32)(Math.Pow(2,3)*256), aCON2)))
                    {
                        return (UInt16)(Math.Pow(2, 3)*256);
                    }
                    break;
                case Output.Con2Pin2:
                    if (!(ControlByte.IsOne((UInt32)(Math.Pow(2, 4)*256), aCON2)))
                    {
                        return (UInt16)(Math.Pow(2, 4)*256);
                    }
                    break;
                // Pin 3 uses 2^6 * 256 = 16384 and skips 2^5 * 256, because that bit belongs to
                // the motor current output in the shared map.
                case Output.Con2Pin3:
                    if (!(ControlByte.IsOne((UInt32)(Math.Pow(2, 6)*256), aCON2)))
                    {
                        return (UInt16)(Math.Pow(2, 6)*256);
                    }
                    break;
                case Output.Con2Pin4:
                    if (!(ControlByte.IsOne((UInt32)(Math.Pow(2, 7)*256), aCON2)))
                    {
                        return (UInt16)(Math.Pow(2, 7)*256);
                    }
                    break;
                // Con2Pin8MotorCurrent and every output outside CON2 pins 1 to 4 land here and
                // contribute 0, which is why GetCon2 only calls this for the four pins.
                default:
                    return output;     
            }
            return output;
        }

        /// <summary>
        /// Berechnet den Wert für CON3 aus den Werten der ini.dat - Datei
        /// </summary>
        /// <param name="aSettings"></param>
        /// <returns></returns>
        public UInt16 GetCon3(SMCSettings aSettings)
        {
            // Returns the stored INIT word as it is. Changes that SetOutputsInvertToSettings makes
            // to OutputsOfCon3 therefore do not appear in this value.
            return aSettings.INIT.CON3_OUTPUTS;
        }

        /// <summary>
        /// Berechnet den Wert für CON4 aus den Werten der ini.dat - Datei
        /// </summary>
        /// <param name="aSettings"></param>
        /// <returns></returns>
        public UInt16 GetCon4(SMCSettings aSettings)
        {
            // Like GetCon3, the INIT word is returned unchanged, and OutputsOfCon4 is not read
            // here.
            return aSettings.INIT.CON4_OUTPUTS;
        }

        /// <summary>
        /// Fragt die Information ab, ob ein Ausgang in der ini.dat auf HIGH (unveränderter Ausgang) oder LOW (Invert) steht
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aSettings"></param>
        /// <returns></returns>
        public bool IsOutputInvertInInit(Output aOutput, SMCSettings aSettings)
        {
            // Maps each output to its mask and tests that mask in the matching INIT word, using
            // CON2_OUTPUTS, CON3_OUTPUTS or CON4_OUTPUTS according to the connector in the
            // output's name.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    // The CON2 pins sit in the high byte: pin 1 at 2048, pin 2 at 4096, pin 8 at
                    // 8192, pin 3 at 16384 and pin 4 at 32768.
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3) * 256), aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin2:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4) * 256), aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5) * 256), aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin3:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6) * 256), aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin4:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7) * 256), aSettings.INIT.CON2_OUTPUTS);
                case Output.Con3Pin5:
                    // CON3 pins 5 to 14 take bits 0 to 9 in order. For example, Con3Pin9 is tested
                    // with 2^4 = 16 and Con3Pin14 with 2^9 = 512.
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 0)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin6:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 1)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin7:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 2)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin8:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin9:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin10:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin11:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin12:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin13:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 8)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin14:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 9)), aSettings.INIT.CON3_OUTPUTS);
                case Output.Con4Pin15:
                    // CON4 pins 15 to 24 use the same low bits 0 to 9 as CON3, but in the separate
                    // CON4_OUTPUTS word.
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 0)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin16:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 1)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin17:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 2)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin18:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin19:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin20:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin21:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin22:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin23:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 8)), aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin24:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 9)), aSettings.INIT.CON4_OUTPUTS);
                default:
                    // Any output without a case, including the CON2 pins 5 to 7 that are not
                    // listed, falls through to false, which reads the same as not inverted.
                    break;
            }
            return false;
        }
        
        /// <summary>
        /// Fragt die Information ab, ob ein Ausgang in der SMCSettings - Klasse auf HIGH (unveränderter Ausgang) oder LOW (Invert) steht
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aSettings"></param>
        /// <returns></returns>
        public bool IsOutputInvertInSettings(Output aOutput, SMCSettings aSettings)
        {
            // Uses the same bit map as IsOutputInvertInInit, but reads
            // OutputsInvert.OutputsOfCon2, OutputsOfCon3 and OutputsOfCon4 from the settings
            // instead of the INIT words.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin2:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin3:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin4:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con3Pin5:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 0)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin6:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 1)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin7:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 2)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin8:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin9:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin10:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin11:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin12:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin13:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 8)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin14:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 9)), aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con4Pin15:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 0)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin16:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 1)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin17:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 2)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin18:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 3)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin19:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 4)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin20:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 5)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin21:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 6)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin22:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 7)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin23:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 8)), aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin24:
                    return ControlByte.IsOne((UInt16)(Math.Pow(2, 9)), aSettings.OutputsInvert.OutputsOfCon4);
                default:
                    // As in IsOutputInvertInInit, outputs without a case report false.
                    break;
            }
            return false;
        }
        
        /// <summary>
        /// Setzt die Ausgänge auf invertierten oder nicht invertierten Zustand
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aInvert"></param>
        /// <param name="aSettings"></param>
        public void SetOutputsInvertToSettings(Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            // Changes only the one bit that belongs to aOutput in the matching OutputsInvert word,
            // and every other bit of that word is kept. Setting the same value twice leaves the
            // word unchanged.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    if(aInvert)
                    {
                        // OR sets the bit whether or not it was set before. The break inside the
                        // if leaves the switch, so the clearing line below runs only when aInvert
                        // is false.
                        aSettings.OutputsInvert.OutputsOfCon2 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon2 | (UInt16)(Math.Pow(2, 3) * 256));
                        break;
                    }
                    // ControlByte.Reset is given the same mask, and its result replaces the stored
                    // word.
                    aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((UInt16)(Math.Pow(2, 3) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                    break;
                case Output.Con2Pin2:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon2 | (UInt16)(Math.Pow(2, 4) * 256));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((UInt16)(Math.Pow(2, 4) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                    break;
                // This stores bit 13 of OutputsOfCon2. GetCon2 takes bit 13 from
                // MotorCurrent.Invert, so the value written here shows up through
                // IsOutputInvertInSettings and not in the CON2 word.
                case Output.Con2Pin8MotorCurrent:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon2 | (UInt16)(Math.Pow(2, 5) * 256));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((UInt16)(Math.Pow(2, 5) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                    break;
                case Output.Con2Pin3:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon2 | (UInt16)(Math.Pow(2, 6) * 256));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((UInt16)(Math.Pow(2, 6) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                    break;
                case Output.Con2Pin4:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon2 | (UInt16)(Math.Pow(2, 7) * 256));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((UInt16)(Math.Pow(2, 7) * 256), aSettings.OutputsInvert.OutputsOfCon2);
                    break;
                // From here on, CON3 pins 5 to 14 write bits 0 to 9 of OutputsOfCon3. For example,
                // setting Con3Pin7 ORs in 4.
                case Output.Con3Pin5:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 0)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 0)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin6:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 1)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 1)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin7:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 2)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 2)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin8:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 3)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 3)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin9:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 4)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 4)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin10:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 5)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 5)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin11:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 6)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 6)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin12:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 7)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 7)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin13:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 8)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 8)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                case Output.Con3Pin14:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon3 | (UInt16)(Math.Pow(2, 9)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((UInt16)(Math.Pow(2, 9)), aSettings.OutputsInvert.OutputsOfCon3);
                    break;
                // CON4 pins 15 to 24 write bits 0 to 9 of OutputsOfCon4, the same bit values used
                // for CON3 but in their own word.
                case Output.Con4Pin15:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 0)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 0)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin16:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 1)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 1)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin17:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 2)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 2)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin18:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 3)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 3)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin19:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 4)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 4)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin20:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 5)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 5)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin21:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 6)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 6)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin22:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 7)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 7)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin23:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 8)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 8)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                case Output.Con4Pin24:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = (UInt16)(aSettings.OutputsInvert.OutputsOfCon4 | (UInt16)(Math.Pow(2, 9)));
                        break;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((UInt16)(Math.Pow(2, 9)), aSettings.OutputsInvert.OutputsOfCon4);
                    break;
                default:
                    // Outputs without a case leave all three words unchanged.
                    break;
            }
        }
    }
}
