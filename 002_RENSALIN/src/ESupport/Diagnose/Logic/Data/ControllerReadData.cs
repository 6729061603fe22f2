/*
 * Splits one line of controller status text into typed readings. Each reading is found by a unit
 * suffix such as "km/h", "mA" or "mV", or by a tag such as "CS:", "BS:" or "TS:". All parsing
 * happens in the constructor, one try block per reading, so a reading missing from the line keeps
 * its default of 0 or empty while the rest are still read.
 */
namespace RENSALIN.ESupport.Diagnose.Logic.Data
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
        public float ControllerTemperatuur = 0;
        public string ReadLine = string.Empty;

        public ControllerReadData(string sReadLine)
        {
            // The trimmed copy is what each block after the mode read restarts from, so a failed
            // cut in one block does not affect the next.
            ReadLine = sReadLine.Trim();

            try
            {
                // Takes the single character four positions after "SR:", so one separator
                // character is expected between the tag and the mode. If "SR:" is absent, the read
                // fails and Modus is left as it is.
                Modus = sReadLine.Substring(sReadLine.IndexOf("SR:")).Substring(4, 1);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // The number is the last token before "km/h": "... 18 km/h" becomes "... 18", then
                // " 18". If "km/h" or that space is missing, Substring receives -1 and throws,
                // leaving Speed at 0.
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("km/h")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                Speed = SafeConvert.ToInt16(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mA")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                CurrentAmpere = SafeConvert.ToInt16(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mV")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                // Voltage is converted with ToInt32, while the other integer readings use ToInt16.
                CurrentVoltage = SafeConvert.ToInt32(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("(") + 1);
                SensorGain = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(")")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("CS:")).Substring(3);
                PedalSignal = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("BS:") + 3);
                // Brake switch and temperature each run from their tag to the next space. A value
                // at the end of the trimmed line has no trailing space, so IndexOf returns -1 and
                // that read fails.
                BrakeSwitch = SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("TS:") + 3);
                // The temperature text is stored as read, with no scaling applied.
                ControllerTemperatuur = SafeConvert.ToFloat(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (System.Exception)
            {
            }

        }
    }
}
