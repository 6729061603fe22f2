/*
 * Parses one line of controller status text into separate readings: mode, speed, current, voltage,
 * sensor gain, pedal signal, brake switch and temperature. The constructor does all the work. Each
 * reading is found by its unit suffix or tag and parsed in its own try block, so a reading that
 * cannot be found or parsed keeps its default while the others are still filled.
 */
namespace RENSALIN.ESupport.Diagnose.Data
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
            // The trimmed copy is the source for every block after the mode read. Each block
            // restarts from it, so cuts made in one block never carry into the next.
            ReadLine = sReadLine.Trim();

            try
            {
                // One character four positions past "SR:". If "SR:" is missing, the read fails.
                Modus = sReadLine.Substring(sReadLine.IndexOf("SR:")).Substring(4, 1);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // Keeps the text before the first "km/h", then its last space-separated token with
                // the space included: "... 25 km/h" gives " 25". Without "km/h", or without a
                // space before the number, Substring receives -1 and throws, so Speed stays 0.
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("km/h")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                Speed = Logic.SafeConvert.ToInt16(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mA")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                CurrentAmpere = Logic.SafeConvert.ToInt16(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // Same cut as for speed, on "mV", but converted with ToInt32 rather than ToInt16.
                sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mV")).Trim();
                sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
                CurrentVoltage = Logic.SafeConvert.ToInt32(sReadLine);
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // The gain is the text between the first "(" and the next ")", so "(12)" gives 12.
                // A missing ")" makes Substring throw and leaves SensorGain at 0.
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("(") + 1);
                SensorGain = Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(")")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                // The value runs from just after "CS:" to the next space. The line is trimmed, so
                // a value at the very end has no space after it; the search then gives -1 and
                // PedalSignal stays 0.
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("CS:")).Substring(3);
                PedalSignal = Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("BS:") + 3);
                BrakeSwitch = Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
            }
            catch (System.Exception)
            {
            }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("TS:") + 3);
                // The raw reading is scaled in float arithmetic, so fractions are kept. Example:
                // raw 201 gives 201*122 = 24522, /25 = 980.88, -500 = 480.88, /10 = 48.088.
                ControllerTemperatuur = Logic.SafeConvert.ToFloat(
                    (Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" "))) * 122 / 25f - 500) / 10
                    );
            }
            catch (System.Exception)
            {
            }
        }
    }
}
