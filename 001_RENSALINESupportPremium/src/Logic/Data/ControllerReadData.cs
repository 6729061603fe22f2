/*
 * Parses one text line from a controller into separate numeric and text fields. Each field is read
 * in its own try block, so a missing marker or unreadable number leaves only that field at its
 * default. Unit-suffixed values (km/h, mA, mV) are taken as the last space-separated token before
 * the unit. Prefixed values (CS:, BS:, TS:) run up to the next space, and SensorGain is read from
 * between parentheses.
 */
using System;
using System.Xml.Serialization;
using RENSALIN.ESupport.Premium.Data;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    public class ControllerReadData
    {
        public string Modus = string.Empty;
        public int Speed = 0;
        public int CurrentAmpere = 0;
        public int CurrentVoltage = 0;
        public int SensorGain = 0;
        public int PedalSignal = 0;
        public int BrakeSwitch = 0;
        public float ControllerTemperatuur = 0.0f;
        public string ReadLine = string.Empty;

        public ControllerReadData(string sReadLine)
        {
            ReadLine = sReadLine.Trim();

            try
            {
                // Takes the single character four places after "SR:", which skips one separator
                // character. If "SR:" is missing, the read fails and Modus is left as it is.
                Modus = sReadLine.Substring(sReadLine.IndexOf("SR:")).Substring(4, 1);
            }
            catch (Exception)
            {
            }

            try
            {
                // Each block starts again from the trimmed ReadLine, because earlier blocks have
                // overwritten sReadLine.
                sReadLine = ReadLine;
                // Example: "SP 23 km/h" becomes "SP 23", and the text from the last space gives "
                // 23". If no space comes before the number, LastIndexOf returns -1, Substring
                // throws, and Speed stays 0.
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("km/h")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                Speed = SafeConvert.ToInt16(sReadLine);
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mA")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                CurrentAmpere = SafeConvert.ToInt16(sReadLine);
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mV")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                CurrentVoltage = SafeConvert.ToInt32(sReadLine);
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // When no "(" is present, IndexOf gives -1, so +1 starts at 0 and the value
                // becomes everything before the first ")". Without any ")", Substring(0, -1)
                // throws and SensorGain stays 0.
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("(") + 1);
                SensorGain = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(")")));
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // The value must be followed by a space. ReadLine is trimmed, so a CS: value at
                // the very end of the line throws and PedalSignal keeps 0.
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("CS:")).Substring(3);
                PedalSignal = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // Reads the text up to the next space, so for example "BS:1 " gives 1.
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("BS:") + 3);
                BrakeSwitch = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("TS:") + 3);
                // The temperature is the only field parsed as a float. Like the other prefixed
                // values, it needs a trailing space.
                ControllerTemperatuur = SafeConvert.ToFloat(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (Exception)
            {
            }
        }
    }
}
