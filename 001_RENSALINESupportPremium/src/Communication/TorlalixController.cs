/*
 * Talks to a controller on a serial port through the inherited RS232 calls, reading and writing
 * its settings for three support modes (eco, comfort, sport) plus battery and system counters.
 * Most reads follow one pattern: set _ReadMode true, Flush, Send a command, Receive the reply,
 * strip prompt text with StripData or StripOk, raise UpdateVoortgangEvent, then set _ReadMode
 * false and Flush again. Multi-line replies are split on carriage returns and dispatched on a
 * two-letter key. Several behaviours (the brake-switch command, old-firmware checks) depend on the
 * raw firmware text returned by GetFirmwareVersionRaw. A static helper finds the right port by
 * probing every available one.
 */
namespace RENSALIN.ESupport.Premium.Communication
{
    using System;
    using RENSALIN.ESupport.Premium.Data;
    using RENSALIN.ESupport.Premium.Logic;

    /// <summary>
    /// Manage the Torlalix controller.
    /// </summary>
    internal class TorlalixController : RS232
    {
        #region Members

        /// <summary>
        /// Separator between values in multi-value replies (SplitData), between index and value in
        /// the support commands, and the end marker of a brake reading.
        /// </summary>
        private const string SPACE = " ";
        /// <summary>
        /// Holds only the last value passed to SetDebugMode; InDebugMode reports this flag and
        /// never asks the controller.
        /// </summary>
        private bool _DebugMode;
        private string _FirmwareRaw = string.Empty;
        private const string SECURITY_CODE = "AT+SCODE3110";

        #endregion

        #region Constructors

        // Default constructor
        public TorlalixController()
        {
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Progress callback assigned by the caller as a public field. Every call site checks it
        /// for null first, so leaving it unset just means no progress is reported.
        /// </summary>
        public delegate void UpdateVoortgangDelegate();
        public UpdateVoortgangDelegate UpdateVoortgangEvent = null;

        #endregion

        #region Commands

        /// <summary>
        /// Entering debug mode sends EXIT, "+++" and STOP in that order through SendSilent; leaving
        /// it sends only EXIT. The Flush at the end runs in both cases.
        /// </summary>
        public void SetDebugMode(bool _Value)
        {
            _DebugMode = _Value;

            if (_DebugMode)
            {
                SendSilent("EXIT");
                SendSilent("+++");
                SendSilent("STOP");
            }
            else
            {
                SendSilent("EXIT");
            }

            // Clears whatever the controller echoed while the mode commands were sent, so the next
            // read does not start with that text.
            Flush();
        }

        public bool InDebugMode()
        {
            return _DebugMode;
        }

        /// <summary>
        /// Returns the text from the first occurrence of sStripAt up to the first carriage return
        /// after it. For example, "junk FN: 42\r*&gt;" with "FN:" gives "FN: 42". If the marker is
        /// absent, the input comes back unchanged, prompt text included.
        /// </summary>
        private string StripData(string sData, string sStripAt)
        {
            if (!sData.Contains(sStripAt))
                return sData;

            string sResult = sData;

            // Cannot loop forever: the Contains check above guarantees the marker is in the
            // string, so it is reached by dropping one leading character at a time.
            while (!sResult.StartsWith(sStripAt))
            {
                sResult = sResult.Substring(1);
            }

            // Strip "\r*>" en "\niao>" crap
            if (sResult.IndexOf("\r") > 0)
                sResult = sResult.Substring(0, sResult.IndexOf("\r"));

            return sResult;
        }

        /// <summary>
        /// Keeps only the text after the first "OK", matched case-insensitively anywhere in the
        /// reply, even inside a word. It then cuts at the next carriage return and trims. A reply
        /// without "OK" is only trimmed.
        /// </summary>
        private string StripOk(string sData)
        {
            if (sData.ToUpper().Contains("OK"))
            {
                // The +2 skips the two letters of "OK" itself, so "AT+X\rOK 1234\r>" becomes "
                // 1234" before the cut and trim.
                sData = sData.Substring(sData.ToUpper().IndexOf("OK") + 2);
                // Strip "\r*>" en "\niao>" crap
                if (sData.IndexOf("\r") > 0)
                    sData = sData.Substring(0, sData.IndexOf("\r"));

                return sData.Trim();
            }
            else
            {
                return sData.Trim();
            }
        }

        /// <summary>
        /// Produces a short firmware label from the "?" reply, and the result depends on how many
        /// slashes the reply has. With several slashes, the text after the last one is returned: "M
        /// A/B/C V2" gives "C V2". With exactly one or none, "Christallite" is put in front of the
        /// text from the first space on.
        /// </summary>
        public String GetFirmwareVersion()
        {
            _ReadMode = true;

            Flush();
            Send("?");
            // StripData drops any echo or prompt before the marker text so the slash counting
            // below only sees the identification line.
            string sBuffer = StripData(Receive(), "www.torlalix.de");

            // The first and last index of "/" are equal only when there is exactly one slash or
            // none (both then -1), and that case takes the Christallite branch.
            if (sBuffer.IndexOf("/") == sBuffer.LastIndexOf("/"))
            {
                // Probeer Christallite te onderscheiden
                sBuffer = sBuffer.Replace("www.innotronnic.de ", string.Empty);

                // Example with one slash: "MOD/X V1" has its space after the slash, so nothing is
                // cut here. The next step keeps " V1", and the result becomes "Christallite V1".
                // If a space comes before the slash, the module name in front of the slash is
                // dropped first.
                if( sBuffer.IndexOf(" ") < sBuffer.IndexOf( "/" ) )
                    sBuffer = sBuffer.Substring(sBuffer.IndexOf("/")); // Modulename removen

                sBuffer = sBuffer.Substring(sBuffer.IndexOf(" "));
                sBuffer = "Christallite" + sBuffer;
            }
            else
            {
                sBuffer = sBuffer.Substring(sBuffer.LastIndexOf("/") + 1);
            }

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            // Read mode is turned off before the closing Flush, the same order every read method
            // in this class uses.
            _ReadMode = false;
            Flush();

            return sBuffer.Trim();
        }

        /// <summary>
        /// Unlike GetFirmwareVersion, this keeps the whole identification text, passed only through
        /// StripOk and Trim. IsOldFirmware, IsOldMotor, HasTrailingAsBrakeSwitch and
        /// GetCorrectPortName compare against this full text.
        /// </summary>
        private String GetFirmwareVersionRaw()
        {
            // Returns the stored _FirmwareRaw only when it is non-empty; otherwise a fresh "?"
            // query is sent. This method does not write the query result into the field.
            if (_FirmwareRaw.Equals(string.Empty))
            {
                _ReadMode = true;

                Flush();
                Send("?");
                string sBuffer = Receive();
                sBuffer = StripOk(sBuffer);

                _ReadMode = false;
                Flush();

                return sBuffer.Trim();
            }
            else
            {
                return _FirmwareRaw;
            }
        }

        /// <summary>
        /// Sends AT+GPC and returns the text after the "FN:" marker, trimmed. If the marker is
        /// missing, the whole reply is returned trimmed.
        /// </summary>
        public String GetFrameNumber()
        {
            _ReadMode = true;

            Flush();
            Send("AT+GPC");
            string sBuffer = StripData(Receive(), "FN:");
            if (sBuffer.StartsWith("FN:"))
                sBuffer = sBuffer.Substring(3);

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            _ReadMode = false;
            Flush();

            return sBuffer.Trim();
        }

        /// <summary>
        /// The reply passes through StripOk, so only the text after the first "OK" is returned,
        /// already trimmed.
        /// </summary>
        public String GetBatteryManagementVersion()
        {
            _ReadMode = true;

            Flush();
            Send("AT+BMSS74"); // Get battery management
            string sBuffer = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            _ReadMode = false;

            Flush();

            return sBuffer;
        }

        /// <summary>
        /// Reads the counters returned by AT+GAD into a new SysteemData. Values the reply does not
        /// contain stay at whatever SysteemData starts with.
        /// </summary>
        public SysteemData GetSysteemData()
        {
            SysteemData onderdeel = new SysteemData();

            _ReadMode = true;

            Flush();
            Send("AT+GAD");

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            string buffer = Receive();
            // Each pass takes one line up to the next carriage return. Any text after the last
            // carriage return is never parsed.
            while (buffer.Contains("\r"))
            {
                // Parse next value
                string sLine = buffer.Substring(0, buffer.IndexOf("\r"));
                buffer = buffer.Substring(buffer.IndexOf("\r") + 1);

                // Set value
                if (sLine.Length > 1)
                {
                    // The first two characters select the field. Values start at index 4, after
                    // the key and its separator, except for the "S:" key, whose value starts at
                    // index 3.
                    switch (sLine.Substring(0, 2))
                    {
                        case "DD":
                            // The DD line carries three distances in eco, comfort, sport order.
                            // They are parsed as integers and stored back as strings.
                            int[] iInt = SplitData(3, sLine.Substring(4));
                            onderdeel.AfgelegdeAfstandEco = Convert.ToString(iInt[0]).Trim();
                            onderdeel.AfgelegdeAfstandComfort = Convert.ToString(iInt[1]).Trim();
                            onderdeel.AfgelegdeAfstandSport = Convert.ToString(iInt[2]).Trim();
                            break;
                        case "HE":
                            onderdeel.HallError = sLine.Substring(4).Trim();
                            break;
                        case "TE":
                            onderdeel.ThunError = sLine.Substring(4).Trim();
                            break;
                        case "PS":
                            onderdeel.AantalPowerStarts = sLine.Substring(4).Trim();
                            break;
                        case "S:":
                            onderdeel.AantalParameterWijzigingen = sLine.Substring(3).Trim();
                            break;
                    }
                }
            }

            _ReadMode = false;
            Flush();

            return onderdeel;
        }

        /// <summary>
        /// Builds a ControllerUsage from the three mode distances plus two battery registers.
        /// </summary>
        public ControllerUsage GetControllerUsage()
        {
            ControllerUsage controllerUsage = new ControllerUsage();
            _ReadMode = true;

            Flush();

            // GetSysteemData toggles read mode itself and ends by setting _ReadMode to false, so
            // the two battery queries below run with _ReadMode false.
            SysteemData systeemData = GetSysteemData();
            float fEco = SafeConvert.ToSingle(systeemData.AfgelegdeAfstandEco);
            float fComfort = SafeConvert.ToSingle(systeemData.AfgelegdeAfstandComfort);
            float fSport = SafeConvert.ToSingle(systeemData.AfgelegdeAfstandSport);
            // The total distance is the float sum of the three mode distances, for example 10 + 20
            // + 5 gives "35". SafeConvert is used here rather than Convert.
            controllerUsage.AfgelegdeAfstand = Convert.ToString(fEco + fComfort + fSport).Trim();

            Flush();
            // These are the same two register commands GetBatterijData uses for remaining capacity
            // percentage and cycle count.
            Send("AT+BMSW52");
            controllerUsage.AccuStatus = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            Send("AT+BMSW36");
            controllerUsage.CyclusTeller = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            _ReadMode = false;
            Flush();

            return controllerUsage;
        }

        /// <summary>
        /// Reads all settings with AT+GPALL into a new ControllerData, using the same
        /// line-splitting loop as GetSysteemData.
        /// </summary>
        public ControllerData GetControllerData()
        {
            ControllerData data = new ControllerData();

            _ReadMode = true;
            Flush();
            Send("AT+GPALL");

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            string buffer = Receive();
            while (buffer.Contains("\r"))
            {
                // Parse next value
                string sLine = buffer.Substring(0, buffer.IndexOf("\r"));
                buffer = buffer.Substring(buffer.IndexOf("\r") + 1);

                // Set value
                if (sLine.Length > 1)
                {
                    switch (sLine.Substring(0, 2))
                    {
                        case "FP":
                            int[] iIntFastPedaling = SplitData(3, sLine.Substring(4));
                            data.FastPedalingEco = iIntFastPedaling[0];
                            data.FastPedalingComfort = iIntFastPedaling[1];
                            data.FastPedalingSport = iIntFastPedaling[2];
                            break;
                        case "KD":
                            int[] iIntKickDown = SplitData(3, sLine.Substring(4));
                            data.KickDownEco = iIntKickDown[0];
                            data.KickDownComfort = iIntKickDown[1];
                            data.KickDownSport = iIntKickDown[2];
                            break;
                        case "ES":
                            // Each support line holds 32 values. They are copied index by index
                            // into the SupportEco/SupportComfort/SupportSport arrays the
                            // ControllerData already holds, so those arrays need at least 32
                            // slots.
                            int[] iIntEco = SplitData(32, sLine.Substring(4));
                            for (int iIter = 0; iIter < 32; iIter++)
                                data.SupportEco[iIter] = iIntEco[iIter];
                            break;
                        case "CS":
                            int[] iIntComfort = SplitData(32, sLine.Substring(4));
                            for (int iIter = 0; iIter < 32; iIter++)
                                data.SupportComfort[iIter] = iIntComfort[iIter];
                            break;
                        case "SS":
                            int[] iIntSport = SplitData(32, sLine.Substring(4));
                            for (int iIter = 0; iIter < 32; iIter++)
                                data.SupportSport[iIter] = iIntSport[iIter];
                            break;
                        case "MC":
                            int[] iIntMaxCurrent = SplitData(3, sLine.Substring(4));
                            data.MaximumCurrentEco = iIntMaxCurrent[0];
                            data.MaximumCurrentComfort = iIntMaxCurrent[1];
                            data.MaximumCurrentSport = iIntMaxCurrent[2];
                            break;
                        case "SG":
                            // Single values go through SafeConvert.ToInt16 rather than SplitData.
                            data.SensorGain = SafeConvert.ToInt16(sLine.Substring(4));
                            break;
                        case "MS":
                            data.MaxSpeed = SafeConvert.ToInt16(sLine.Substring(4)); 
                            break;
                        case "NL":
                            data.Trailing = SafeConvert.ToInt16(sLine.Substring(4)); 
                            break;
                        case "PS":
                            data.PowerStart = SafeConvert.ToInt16(sLine.Substring(4)); 
                            break;
                        case "BS":
                            // On the four firmware texts listed in HasTrailingAsBrakeSwitch, a BS
                            // line is stored as Trailing instead of BrakeSwitch. That check sends
                            // "?" and sets _ReadMode to false while the rest of this buffer is
                            // still being parsed from memory.
                            if (!HasTrailingAsBrakeSwitch())
                            {
                                data.BrakeSwitch = SafeConvert.ToInt16(sLine.Substring(4));
                            }
                            else
                            {
                                data.Trailing = SafeConvert.ToInt16(sLine.Substring(4));
                            }
                            break;
                        case "WC":
                            data.WheelCircumfence = SafeConvert.ToInt16(sLine.Substring(4));
                            break;
                    }
                }
            }

            _ReadMode = false;
            Flush();

            return data;
        }

        /// <summary>
        /// Writes only fast pedaling, kick-down, the three 32-step support tables, maximum current
        /// and sensor gain, in that order. Trailing, power start and brake switch have their own
        /// setters. No reply is read here. Progress fires 106 times: 6 for fast pedaling and
        /// kick-down, 96 from the support setters, 3 for maximum current and 1 for sensor gain.
        /// </summary>
        public void SetControllerData(ControllerData _TorlalixData)
        {
            SetFastPedalingEco(_TorlalixData.FastPedalingEco);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetFastPedalingComfort(_TorlalixData.FastPedalingComfort);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetFastPedalingSport(_TorlalixData.FastPedalingSport);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetKickDownEco(_TorlalixData.KickDownEco);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetKickDownComfort(_TorlalixData.KickDownComfort);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetKickDownSport(_TorlalixData.KickDownSport);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            // No progress call after these three because each SetSupport overload raises one per
            // index itself.
            SetSupportEco(_TorlalixData.SupportEco);
            SetSupportComfort(_TorlalixData.SupportComfort);
            SetSupportSport(_TorlalixData.SupportSport);

            SetMaximumCurrentEco(_TorlalixData.MaximumCurrentEco);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetMaximumCurrentComfort(_TorlalixData.MaximumCurrentComfort);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetMaximumCurrentSport(_TorlalixData.MaximumCurrentSport);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            SetSensorGain(_TorlalixData.SensorGain);
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            Flush();
        }

        /// <summary>
        /// Parses _Count integers separated by single spaces. After the last space the remaining
        /// text is reused for every slot still to fill, so "5 7" with _Count 3 gives [5, 7, 7].
        /// Convert.ToInt16 limits each value to the 16-bit range and throws on non-numeric text.
        /// </summary>
        private int[] SplitData(int _Count, string _Values)
        {
            int[] iResult = new int[_Count];
            for (int iIter = 0; iIter < _Count; iIter++)
            {
                int iIndex = _Values.IndexOf(SPACE);

                // Only a space after index 0 counts as a separator. A leading space sends the
                // whole remaining text to Convert.ToInt16 in the else branch.
                if (iIndex > 0)
                {
                    iResult[iIter] = Convert.ToInt16((_Values.Substring(0, iIndex)));
                    _Values = _Values.Substring(iIndex + 1);
                }
                else
                {
                    iResult[iIter] = Convert.ToInt16(_Values);
                }
            }

            return iResult;
        }


        /// <summary>
        /// Reads battery registers one AT+BMSW command at a time into a new BatterijData. Each
        /// reply passes through StripOk and is followed by a progress call. The ten cell voltage
        /// commands use register numbers 98 to 116 in steps of two.
        /// </summary>
        public BatterijData GetBatterijData()
        {
            BatterijData onderdeel = new BatterijData();
            _ReadMode = true;
            Flush();

            Send("AT+BMSW28");
            onderdeel.ResterendeCapaciteitWaarde = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            Send("AT+BMSW52");
            onderdeel.ResterendeCapaciteitPercentage = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            Send("AT+BMSW54");
            onderdeel.TotaleCapaciteit = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            Send("AT+BMSW56");
            onderdeel.OntwerpCapaciteit = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW36");
            onderdeel.CyclusTeller = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW48");
            onderdeel.InleerTeller = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW50");
            onderdeel.PackSpanning = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW60");
            onderdeel.OntladenSindsLaatsteLeerCycle = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW64");
            onderdeel.DesignVoltage = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW98");
            onderdeel.CellSpanning1 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW100");
            onderdeel.CellSpanning2 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW102");
            onderdeel.CellSpanning3 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW104");
            onderdeel.CellSpanning4 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW106");
            onderdeel.CellSpanning5 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW108");
            onderdeel.CellSpanning6 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW110");
            onderdeel.CellSpanning7 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW112");
            onderdeel.CellSpanning8 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW114");
            onderdeel.CellSpanning9 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            
            Send("AT+BMSW116");
            onderdeel.CellSpanning10 = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            // Fetttemperatuur
            Send("AT+BMSW128");
            onderdeel.FetTemperatuur = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            // The FET temperature reply is divided by 10, so "253" becomes "25.3" (the decimal
            // sign follows the current culture). If the reply is not numeric, the exception is
            // swallowed and the raw text stays in the field.
            try
            {
                double fRes = Convert.ToDouble(onderdeel.FetTemperatuur);
                fRes = fRes / 10;
                onderdeel.FetTemperatuur = Convert.ToString(fRes).Trim();
            }
            catch { }

            // Temperatuur cellen
            Send("AT+BMSW130");
            onderdeel.TemperatuurCellen = StripOk(Receive());
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            // The same divide-by-10 step as the FET temperature, with the same fallback to the raw
            // text.
            try
            {
                double fRes = Convert.ToDouble(onderdeel.TemperatuurCellen);
                fRes = fRes / 10;
                onderdeel.TemperatuurCellen = Convert.ToString(fRes).Trim();
            }
            catch { }

            _ReadMode = false;
            Flush();

            return onderdeel;

        }

        /// <summary>
        /// Streams readings with STOP then READ, and returns true as soon as any "1" appears among
        /// the brake values collected before the deadline. If no "1" is seen within _Seconds, it
        /// returns false.
        /// </summary>
        public bool TestBrakeSignal(int _Seconds)
        {
            _ReadMode = true;
            Flush();

            Send("STOP");
            Send("READ");

            bool bResult = false;
            string sValue = string.Empty;

            DateTime dtStop = DateTime.Now.AddSeconds(_Seconds);
            while (DateTime.Now < dtStop)
            {
                // ReceiveContinu is called with "BS:" as its marker. A reading without "BS:" or
                // without a following space throws inside the try and adds nothing.
                string sBuffer = ReceiveContinu("BS:");
                // The value is the text between "BS:" and the next space. A reading without it
                // adds nothing.
                try
                {
                    sBuffer = sBuffer.Substring(sBuffer.IndexOf("BS:") + 3);
                    sBuffer = sBuffer.Substring(0, sBuffer.IndexOf(SPACE));

                    sValue += sBuffer;
                }
                catch (Exception) { }

                // Values are concatenated across readings, so readings "0", "0" and "1" build
                // "001" and stop the loop on the third reading.
                if (sValue.Contains("1"))
                {
                    bResult = true;
                    break;
                }
            }

            // STOP ends the stream started by READ before read mode is turned off.
            Send("STOP");
            _ReadMode = false;
            Flush();


            return bResult;
        }

        /// <summary>
        /// Returns the text between the first "(" and the next ")" after "PS:" in the streamed
        /// reading, for example "PS: 12 (345)" gives "345". Any exception while reading or cutting,
        /// such as a missing ")", gives "Error" instead.
        /// </summary>
        public string GetReadSensorGain()
        {
            _ReadMode = true;
            Flush();

            Send("STOP");
            Send("READ");

            string sResult = string.Empty;
            try
            {
                sResult = ReceiveContinu("PS:");
                sResult = sResult.Substring(sResult.IndexOf("PS:") + 3);
                sResult = sResult.Substring(sResult.IndexOf("(") + 1);
                sResult = sResult.Substring(0, sResult.IndexOf(")"));
            }
            catch (Exception)
            {
                sResult = "Error";
            }

            // Unlike the read methods above, the stream is stopped and progress reported before
            // the Flush, and _ReadMode is cleared only after it.
            Send("STOP");
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
            Flush();

            _ReadMode = false;

            return sResult;
        }

        /// <summary>
        /// Each setter clamps its value into the range the controller accepts and sends it without
        /// reading a reply. Fast pedaling uses 0 to 100.
        /// </summary>
        public void SetFastPedalingEco(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 100)
                _Value = 100;

            // For example, 130 is sent as "AT+SEFP 100" and -5 as "AT+SEFP 0".
            Send("AT+SEFP " + _Value.ToString());
        }
        
        public void SetFastPedalingComfort(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 100)
                _Value = 100;

            Send("AT+SCFP " + _Value.ToString());
        }

        public void SetFastPedalingSport(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 100)
                _Value = 100;

            Send("AT+SSFP " + _Value.ToString());
        }

        public void SetKickDownEco(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 200)
                _Value = 200;

            // Kick-down values are clamped to 0 to 200, so 250 is sent as "AT+SEKD 200".
            Send("AT+SEKD " + _Value.ToString());
        }

        public void SetKickDownComfort(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 200)
                _Value = 200;

            Send("AT+SCKD " + _Value.ToString());
        }

        public void SetKickDownSport(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 200)
                _Value = 200;

            Send("AT+SSKD " + _Value.ToString());
        }

        /// <summary>
        /// Maximum current has a lower bound of 1, not 0, so 0 is sent as "AT+SEMC 1"; the upper
        /// bound is 20.
        /// </summary>
        public void SetMaximumCurrentEco(int _Value)
        {
            if (_Value < 1)
                _Value = 1;

            if (_Value > 20)
                _Value = 20;

            Send("AT+SEMC " + _Value.ToString());
        }

        public void SetMaximumCurrentComfort(int _Value)
        {
            if (_Value < 1)
                _Value = 1;

            if (_Value > 20)
                _Value = 20;

            Send("AT+SCMC " + _Value.ToString());
        }

        public void SetMaximumCurrentSport(int _Value)
        {
            if (_Value < 1)
                _Value = 1;

            if (_Value > 20)
                _Value = 20;

            Send("AT+SSMC " + _Value.ToString());
        }

        /// <summary>
        /// Sends all 32 steps of the table. _Values needs at least 32 entries, or indexing throws
        /// IndexOutOfRangeException after the earlier steps have already been sent.
        /// </summary>
        public void SetSupportEco(int[] _Values)
        {
            for (int iIter = 0; iIter < 32; iIter++)
            {
                SetSupportEco(iIter, _Values[iIter]);
            }
        }

        /// <summary>
        /// The index is passed through unchecked. Only the value is clamped to 0 to 250, so (3,
        /// 300) sends "AT+SES 3 250", followed by one progress call.
        /// </summary>
        public void SetSupportEco(int _Index, int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 250)
                _Value = 250;

            Send("AT+SES " + _Index.ToString() + SPACE + _Value.ToString());

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
        }

        public void SetSupportComfort(int[] _Values)
        {
            for (int iIter = 0; iIter < 32; iIter++)
            {
                SetSupportComfort(iIter, _Values[iIter]);
            }
        }

        public void SetSupportComfort(int _Index, int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 250)
                _Value = 250;

            Send("AT+SCS " + _Index.ToString() + SPACE + _Value.ToString());

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
        }

        public void SetSupportSport(int[] _Values)
        {
            for (int iIter = 0; iIter < 32; iIter++)
            {
                SetSupportSport(iIter, _Values[iIter]);
            }
        }

        public void SetSupportSport(int _Index, int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 250)
                _Value = 250;

            Send("AT+SSS " + _Index.ToString() + SPACE + _Value.ToString());

            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();
        }

        /// <summary>
        /// Sensor gain is clamped to 10 to 500, so 5 is sent as "AT+SSG 10".
        /// </summary>
        public void SetSensorGain(int _Value)
        {
            if (_Value < 10)
                _Value = 10;

            if (_Value > 500)
                _Value = 500;

            Send("AT+SSG " + _Value.ToString());
        }

        /// <summary>
        /// Trailing is a 0/1 flag. On the firmware that HasTrailingAsBrakeSwitch lists, it is
        /// written with the brake-switch command SBS, otherwise with SNL.
        /// </summary>
        public bool SetTrailing(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 1)
                _Value = 1;

            if (HasTrailingAsBrakeSwitch())
            {
                Send("AT+SBS " + _Value.ToString());
            }
            else
            {
                Send("AT+SNL " + _Value.ToString());
            }
            string sResult = Receive();

            // Success means only that the reply does not contain "ERROR", so an empty reply also
            // returns true.
            return (!sResult.Contains("ERROR"));
        }

        public bool SetPowerStart(int _Value)
        {
            if (_Value < 0)
                _Value = 0;


            if (_Value > 1)
                _Value = 1;

            Send("AT+SPS " + _Value.ToString());
            // Same 0/1 clamp and "ERROR" check as SetTrailing, without a firmware-dependent
            // command.
            return (!Receive().Contains("ERROR"));
        }

        public bool SetBrakeSwitch(int _Value)
        {
            if (_Value < 0)
                _Value = 0;

            if (_Value > 1)
                _Value = 1;

            Send("AT+SBS " + _Value.ToString());
            return (!Receive().Contains("ERROR"));
        }

        /// <summary>
        /// Raises progress, then compares the uppercased raw firmware text exactly against a fixed
        /// list of 15 identification strings. Any difference in spacing, suffix or leading text
        /// gives false.
        /// </summary>
        public bool IsOldFirmware()
        {
            string sBuffer = GetFirmwareVersionRaw().ToUpper();
            if (UpdateVoortgangEvent != null)
                UpdateVoortgangEvent();

            switch (sBuffer)
            {
                case "WWW.TORLALIX.DE SLIM/NF/CHRISTALLITE P1-4 V201 20-OKT-11":
                case "WWW.TORLALIX.DE CUBE/THUN/BAFANG P1-4 V2.42 06-OKT-11":
                case "WWW.TORLALIX.DE CUBE/THUN/BAFANG P1-4 V2.44 05-JAN-12":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.28 09-MAI-11 12:15:12":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.30 17-MAI-11 10:09:13":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.31 26-MAI-11 12:39:55":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.34 15-JUL-11 10:42:21":
                case "WWW.TORLALIX.DE SLIM/THUN/CHRISTALLITE P1-4 V2.38 01-SEP-11":
                case "WWW.TORLALIX.DE SLIM/THUN/CHRISTALLITE P1-4 V2.38 06-SEP-11":
                case "WWW.TORLALIX.DE SLIM/THUN/CHRISTALLITE P1-4 V2.41 19-SEP-11":
                case "WWW.TORLALIX.DE SLIM/THUN/CHRISTALLITE P1-4 V2.42 29-SEP-11":
                case "WWW.TORLALIX.DE SLIM/THUN/CHRISTALLITE P1-4 V2.43 09-MAI-12":
                case "WWW.TORLALIX.DE SLIM/THUN/HG_SINUS V2.54 08-MRZ-12":
                case "WWW.TORLALIX.DE SLIM/THUN/HG_SINUS V2.54 20-APR-12":
                case "WWW.TORLALIX.DE SLIM/THUN/HG_SINUS V2.56 23-APR-12":
                    return true;
                default:
                    return false;
            }

        }

        public bool IsOldMotor()
        {
            // True for every firmware text that does not contain "HG_SINUS", including an empty
            // reply.
            return !GetFirmwareVersionRaw().ToUpper().Contains("HG_SINUS");
        }

        /// <summary>
        /// Matches four of the identification strings also listed in IsOldFirmware. For these,
        /// trailing is read from the BS line and written with SBS.
        /// </summary>
        bool HasTrailingAsBrakeSwitch()
        {

            string sBuffer = GetFirmwareVersionRaw().ToUpper();
            switch (sBuffer)
            {
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.28 09-MAI-11 12:15:12":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.30 17-MAI-11 10:09:13":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.31 26-MAI-11 12:39:55":
                case "WWW.TORLALIX.DE 1_MC UTOPIA/THUN P1-4 2.34 15-JUL-11 10:42:21":
                    return true;
                default:
                    return false;
            }

        }

        /// <summary>
        /// Probes each available port and returns the name of the first one that passes
        /// RS232.TestPort and whose raw firmware reply starts with the lowercase marker text, or an
        /// empty string if none does. The controller argument is used only for its progress
        /// callback; each port is probed with a new instance.
        /// </summary>
        public static string GetCorrectPortName(TorlalixController controller)
        {
            string[] opties = RS232.GetAvailablePorts();
            foreach (string optie in opties)
            {
                if (RS232.TestPort(optie))
                {
                    // A separate instance per port keeps the caller's connection untouched while
                    // candidate ports are opened and closed.
                    TorlalixController RS232_OK = new TorlalixController();
                    if (controller.UpdateVoortgangEvent != null)
                        controller.UpdateVoortgangEvent();

                    try
                    {
                        RS232_OK.PortName = optie;
                        RS232_OK.Connect();
                        // Debug mode is entered before the firmware query so that the "?" command
                        // is sent after the EXIT, "+++" and STOP sequence.
                        RS232_OK.SetDebugMode(true);

                        string sBuffer = RS232_OK.GetFirmwareVersionRaw();
                        // This prefix test is case-sensitive and lowercase, whereas IsOldFirmware
                        // and HasTrailingAsBrakeSwitch compare the uppercased text.
                        if (sBuffer.StartsWith("www.torlalix.de"))
                        {
                            RS232_OK.Disconnect();
                            return optie;
                        }
                    }
                    catch (Exception)
                    {
                        // A port that fails is disconnected below and the next one is tried.
                    }
                    // Reached both when the reply does not match and after a swallowed exception,
                    // so each probed port is disconnected before the next one is tried.
                    RS232_OK.Disconnect();
                }
            }
            return string.Empty;
        }

        #endregion

    }
}
