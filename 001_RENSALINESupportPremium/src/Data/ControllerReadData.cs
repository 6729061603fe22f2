/*
 * Parses one text line from a controller into typed fields. The constructor keeps a trimmed copy
 * in ReadLine and then pulls out each value in its own try block. A missing or malformed token
 * only leaves that one field at its default (empty string or 0), and the other fields are still
 * filled. Every block starts again from ReadLine, so the order of the blocks does not matter.
 */
using System;

namespace RENSALIN.ESupport.Premium.Data
{
    /// <summary>
    /// Klasse die `n interne variable en data van controllers bevat...
    /// </summary>
    public class ControllerReadData
	{
		/// <summary>
		/// Variabelen van gelezen data
		/// </summary>
		public string Modus = string.Empty;
		public int Speed = 0;
		public int CurrentAmpere = 0;
		public int CurrentVoltage = 0;
		public int SensorGain = 0;
		public int PedalSignal = 0;
		public int BrakeSwitch = 0;
        public float ControllerTemperatuur = 0;
		public string ReadLine = string.Empty;

        /// <summary>
        /// Constructor om een instantie te maken van de klasse die de data leest
        /// </summary>
        /// <param name="sReadLine">
        /// Het string object met data dat gepareerd moet worden
        /// </param>
		public ControllerReadData(string sReadLine)
		{
			// A null line throws here, outside any try block, so construction fails instead of
			// yielding defaults.
			ReadLine = sReadLine.Trim();

			try
			{
				// Takes the character four places after the start of "SR:", which skips the tag
				// and one separator, so "SR: E" gives "E". Without "SR:", IndexOf returns -1 and
				// Substring throws, leaving Modus empty.
				Modus = sReadLine.Substring(sReadLine.IndexOf("SR:")).Substring(4, 1);
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("km/h")).Trim();
				// Keeps the text from the last space before the unit, so "... 23 km/h" yields "
				// 23". If no space comes before the number, LastIndexOf gives -1 and the block
				// throws.
				sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
				Speed = Logic.SafeConvert.ToInt16(sReadLine);
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mA")).Trim();
				sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
				CurrentAmpere = Logic.SafeConvert.ToInt16(sReadLine);
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(0, sReadLine.IndexOf("mV")).Trim();
				sReadLine = sReadLine.Substring(sReadLine.LastIndexOf(" "));
				CurrentVoltage = Logic.SafeConvert.ToInt32(sReadLine);
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(sReadLine.IndexOf("(") + 1);
				SensorGain = Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(")")));
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(sReadLine.IndexOf("CS:")).Substring(3);
				PedalSignal = Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" ")));
			} 
			catch (Exception) { }

			try
			{
				sReadLine = ReadLine;
				sReadLine = sReadLine.Substring(sReadLine.IndexOf("BS:") + 3);
				BrakeSwitch = Logic.SafeConvert.ToInt16(sReadLine.Substring(0,sReadLine.IndexOf(" ")));
			} 
			catch (Exception) { }

            try
            {
                sReadLine = ReadLine;
                sReadLine = sReadLine.Substring(sReadLine.IndexOf("TS:") + 3);
                // Scales the raw integer after "TS:". A raw value of 200 gives 200 * 122 / 25 =
                // 976, minus 500 = 476, divided by 10 = 47.6.
                ControllerTemperatuur = Logic.SafeConvert.ToFloat(((Logic.SafeConvert.ToInt16(sReadLine.Substring(0, sReadLine.IndexOf(" "))) * 122 / 25f) - 500) / 10);
            }
            catch (Exception) { }
		}
    }
}
