/*
 * Runs a diagnostic session with a bike controller over the serial link it inherits from RS232.
 * Commands go out as text through Send, SendSilent or WriteData, and replies come back through the
 * Receive calls. Parameter writes build "AT+" command strings whose form depends on the parameter
 * type and on the controller type chosen with SetControllerType. Firmware and BMS replies are kept
 * in string fields and queried again only when a field is empty or a refresh is asked for. Once
 * started, the timed tests follow one pattern: set _ReadMode, Flush, send a start command, poll
 * replies until a deadline or a hit count, then send STOP, clear _ReadMode and Flush again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using RENSALIN.PelveRex.Diagnose.Forms;

namespace RENSALIN.ESupport.Diagnose.Logic.Communication
{
    /// <summary>
    /// The battery, motor and calibration members are virtual and return fixed placeholders here
    /// (-1, an empty string, false, or nothing at all), which derived controllers can override.
    /// </summary>
    internal class TorlalixController : RS232
    {
        #region Defines

        private const string SPACE = " ";
        private const string CR = "\r";
        private const string SECURITY_CODE = "AT+SCODE3110";
        
        #endregion
        #region Variables

        public delegate void UpdateFrameNumberDelegate(string sFrameNumber);
        public delegate void UpdateDiagnosisProgress();
        
        /// <summary>
        /// Starts as None, is set by SetControllerType and is reset by Clear; WriteParameter checks
        /// it for v1 and v4 to choose the command format.
        /// </summary>
        private ControllerType _ControllerType = ControllerType.None;
        /// <summary>
        /// Holds only the value last passed to SetDebugMode; nothing read back from the controller
        /// changes it.
        /// </summary>
        private bool _DebugMode = false;
        
        /// <summary>
        /// These caches treat an empty string as "not read yet", so a reply that strips down to
        /// empty is queried again on the next call.
        /// </summary>
        private string _Firmware = string.Empty;
        private string _FirmwareRaw = string.Empty;
        private string _BmsVersion = string.Empty;
        private string _BatteryStatus = string.Empty;
        
        public UpdateFrameNumberDelegate UpdateFrameNumberEvent = null;
        /// <summary>
        /// The timed tests raise this at most about once a second while they poll, and only when a
        /// handler is attached.
        /// </summary>
        public UpdateDiagnosisProgress UpdateDiagnosisProgressEvent = null;
        /// <summary>
        /// The sensor-strength test refuses to run while this is zero or below, so it must be set
        /// to a positive rest reading first; it is the centre of that test's ±20 window.
        /// </summary>
        internal int _SensorOffset = -1;

        #endregion
        #region Constructors

        public TorlalixController()
        {
        }

        #endregion
        #region functions

        internal void SetControllerType(ControllerType controllerType)
        {
            _ControllerType = controllerType;
        }

        public ControllerType GetControllerType()
        {
            return _ControllerType;
        }

        public override void Connect()
        {
            base.Connect();
        }

        /// <summary>
        /// Turning debug mode on sends EXIT, "+++" and STOP in that order, while turning it off
        /// sends only EXIT; Flush runs after either branch.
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
            Flush();
        }

        public bool InDebugMode()
        {
            return _DebugMode;
        }

        /// <summary>
        /// Writes the parameters in list order and leaves all filtering to WriteParameter, so an
        /// empty list or a list of unchanged parameters sends nothing.
        /// </summary>
        public void WriteParameterSet(List<BikeParameter> lpParameters)
        {
            foreach (var item in lpParameters)
                WriteParameter(item);
        }

        /// <summary>
        /// Skips any parameter that is unset, unchanged or read-only, then builds
        /// "AT+&lt;SetCode&gt; " followed by the value. For example, an Integer with Max 100 and a
        /// current value of 120 is sent as "AT+&lt;SetCode&gt; 100".
        /// </summary>
        public void WriteParameter(BikeParameter parameter)
        {
            if (!parameter.IsSet) return;
            if (!parameter.HasChanged) return; //No changes = no need to write
            if (parameter.IsReadOnly) return;
            // The trailing space separates the code from the value, and the non-v4 array branch
            // also uses this prefix in front of each element index.
            string wData = "AT+" + parameter.SetCode + SPACE;
            // Any security code goes out as its own command ahead of the value commands it unlocks.
            if (!parameter.SecurityCode.Equals(string.Empty)) WriteData(parameter.SecurityCode);

            switch (parameter.ParameterType)
            {
                case BikeParameterType.Array:
                    int[] iValues = (int[])parameter.CurrentValue;
                    // On v4 every element is clamped and appended to a single command, each
                    // followed by a space. Values {5, 120} with Min 0 and Max 100 give
                    // "AT+<SetCode> 5 100 ".
                    if (GetControllerType() == ControllerType.v4)
                    {
                        foreach (var item in iValues)
                        {
                            int _Value = item;
                            if (_Value < parameter.MinValue) _Value = parameter.MinValue;
                            if (_Value > parameter.MaxValue) _Value = parameter.MaxValue;
                            wData += _Value.ToString() + SPACE;
                        }
                    }
                    else
                    {
                        // Other types get one clamped command per element, prefixed by its
                        // index: "AT+<SetCode> 0 3", then "AT+<SetCode> 1 7". Clearing wData stops
                        // the final write from sending the bare prefix.
                        for (int i = 0; i < iValues.Length; i++)
                            WriteData(wData + i.ToString() + SPACE + Math.Min(Math.Max(iValues[i], parameter.MinValue), parameter.MaxValue).ToString());
                        wData = string.Empty;
                    }
                    break;
                case BikeParameterType.Boolean:
                    // A boolean is sent as the digit 1 or 0.
                    wData += (SafeConvert.ToBoolean(parameter.CurrentValue)) ? "1" : "0";
                    break;
                case BikeParameterType.Double:
                    {
                        // Clamped like the integer case, then formatted with the invariant culture
                        // so the decimal separator is always '.', and 2.5 goes out as "2.5" on any
                        // machine locale.
                        double dValue = SafeConvert.ToDouble(parameter.CurrentValue);
                        if (dValue < parameter.MinValue) dValue = parameter.MinValue;
                        if (dValue > parameter.MaxValue) dValue = parameter.MaxValue;
                        wData += dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                case BikeParameterType.Integer:
                    {
                        // The value is converted through ToInt16 before it is clamped to
                        // MinValue..MaxValue.
                        int iValue = SafeConvert.ToInt16(parameter.CurrentValue);
                        if (iValue < parameter.MinValue) iValue = parameter.MinValue;
                        if (iValue > parameter.MaxValue) iValue = parameter.MaxValue;

                        wData += iValue.ToString();
                        break;
                    }
                case BikeParameterType.String:
                    {
                        // String values are not clamped and go out as their ToString text.
                        wData += parameter.CurrentValue.ToString();
                        // For SFN on v1 all spaces are dropped, or the BMS answers 'E'.
                        if (GetControllerType() == ControllerType.v1 && parameter.SetCode.Equals("SFN"))
                            wData = wData.Replace(SPACE, string.Empty);
                        // For SCR on v4 the whole command is rebuilt with no space between code
                        // and value, giving "AT+SCR<value>".
                        if (GetControllerType() == ControllerType.v4 && parameter.SetCode.Equals("SCR"))
                            wData = "AT+" + parameter.SetCode + parameter.CurrentValue.ToString();
                        break;
                    }
            }
            // wData is empty only after the non-v4 array branch, whose per-element writes have
            // already gone out.
            if (wData != string.Empty) WriteData(wData);
        }

        /// <summary>
        /// Returns the input unchanged when the marker is absent; otherwise it drops the characters
        /// before the first occurrence of the marker and cuts at the next CR. "xxMARK v1\rOK" with
        /// marker "MARK" becomes "MARK v1". The loop always ends because Contains has already
        /// confirmed the marker is there.
        /// </summary>
        internal string StripData(string sData, string sStripAt)
        {
            if (!sData.Contains(sStripAt)) return sData;
            while (!sData.StartsWith(sStripAt))
                sData = sData.Substring(1);
            if (sData.IndexOf(CR) > 0) sData = sData.Substring(0, sData.IndexOf(CR));
            return sData;
        }

        /// <summary>
        /// Finds the first "OK" whatever its case and keeps the text after it, up to a CR that is
        /// not at the very start, then trims. "OK 87\r\n" becomes "87". When the CR comes right
        /// after OK nothing is cut, and Trim removes it, so "OK\r\n87" also yields "87". A reply
        /// with no OK is returned trimmed.
        /// </summary>
        internal string StripOk(string sData)
        {
            if (!sData.ToUpper().Contains("OK")) return sData.Trim();
            sData = sData.Substring(sData.ToUpper().IndexOf("OK") + 2);
            if (sData.IndexOf(CR) > 0) sData = sData.Substring(0, sData.IndexOf(CR));
            return sData.Trim();
        }

        /// <summary>
        /// Slashes count as separators, and _Count fields are parsed from left to right with
        /// ToInt16. "3/4 5" with a count of 3 gives [3, 4, 5]. If there are fewer fields than the
        /// count, the last field is repeated, so a count of 4 gives [3, 4, 5, 5].
        /// </summary>
        internal int[] SplitData(int _Count, string _Values)	
        {
            _Values = _Values.Replace("/", SPACE);
            int[] _Result = new int[_Count];
            for (int i = 0; i < _Count; i++)
            {
                int _Index = _Values.IndexOf(SPACE);
                if (_Index > 0)
                {
                    _Result[i] = Convert.ToInt16(_Values.Substring(0, _Index));
                    _Values = _Values.Substring(_Index + 1);
                }
                else
                {
                    _Result[i] = Convert.ToInt16(_Values);
                }
            }
            return _Result;
        }

        /// <summary>
        /// Follows the same field walk as SplitData but parses with ToInt64, so values beyond the
        /// 16-bit range can be read.
        /// </summary>
        internal long[] SplitDataToLong(int _Count, string _Values)
        {
            _Values = _Values.Replace("/", SPACE);
            long[] _Result = new long[_Count];
            for (int i = 0; i < _Count; i++)
            {
                int _Index = _Values.IndexOf(SPACE);
                if (_Index > 0)
                {
                    _Result[i] = Convert.ToInt64(_Values.Substring(0, _Index));
                    _Values = _Values.Substring(_Index + 1);
                }
                else
                {
                    _Result[i] = Convert.ToInt64(_Values);
                }
            }
            return _Result;
        }

        /// <summary>
        /// An empty cache forces a query. The reply loses everything up to its first OK, is cut to
        /// start at the marker text, and then has the marker removed, leaving just the version
        /// text. _ReadMode is set only for the length of the query.
        /// </summary>
        public string GetFirmwareVersion(bool _Refresh = false)
        {
            if (_Firmware.Equals(string.Empty)) _Refresh = true;
            if (_Refresh)
            {
                _ReadMode = true;
                Flush();
                Send("?");
                string firmware = StripData(StripOk(ReceiveAll()), "www.torlalix.de");
                firmware = firmware.Replace("www.torlalix.de", string.Empty).Trim();
                if (UpdateVoortgangEvent != null)
                    UpdateVoortgangEvent();
                _ReadMode = false;
                Flush();
                _Firmware = firmware.Trim();
            }
            return _Firmware;
        }

        /// <summary>
        /// Unlike GetFirmwareVersion, this keeps the marker text in the result, which
        /// GetCorrectPortName relies on. It uses its own cache, so each of the two methods sends
        /// its own "?" the first time it is called.
        /// </summary>
        internal string GetFirmwareVersionRaw(bool _Refresh = false)
        {
            if (_FirmwareRaw.Equals(string.Empty)) _Refresh = true;
            if (_Refresh)
            {
                _ReadMode = true;
                Flush();
                Send("?");
                string firmware = StripOk(ReceiveAll());
                _ReadMode = false;
                Flush();
                _FirmwareRaw = firmware.Trim();
            }
            return _FirmwareRaw;
        }

        /// <summary>
        /// The battery status is left as it is.
        /// </summary>
        public void Clear()
        {
            _Firmware = string.Empty;
            _FirmwareRaw = string.Empty;
            _BmsVersion = string.Empty;
            _ControllerType = ControllerType.None;
        }

        /// <summary>
        /// At this level -1 stands for "no reading"; GetBatteryCurrent uses the same convention.
        /// </summary>
        public virtual int GetBatteryStatus()
        {
            return -1;
        }

        public virtual int GetBatteryCurrent()
        {
            return -1;
        }

        public virtual string GetBatterySerialNumber()
        {
            return string.Empty;
        }

        /// <summary>
        /// Sends two queries and returns "fout!" as soon as either reply equals IR-ERROR. If the
        /// first query fails, neither cache changes; if the second fails, _BatteryStatus is already
        /// updated but _BmsVersion is not. Replies "87" and "V2" give "87% (V2)".
        /// </summary>
        public string GetBatteryInfo()
        {
            Flush();
            string error = "IR-ERROR";
            Send("AT+BMSW52");
            string battery = StripOk(ReceiveAll());
            if (battery == error) return "fout!";
            _BatteryStatus = battery;
            Send("AT+BMSS74");
            string bmsVersion = StripOk(ReceiveAll());
            if (bmsVersion == error) return "fout!";
            _BmsVersion = bmsVersion;
            return battery + "% (" + bmsVersion + ")";
        }

        /// <summary>
        /// Queries only while the cache is empty and stores whatever StripOk returns. An empty
        /// reply therefore leaves the cache empty, and the next call queries again.
        /// </summary>
        public string GetBmsVersion()
        {
            if (_BmsVersion.Equals(string.Empty))
            {
                Flush();
                Send("AT+BMSS74");
                _BmsVersion = StripOk(ReceiveAll());
            }
            return _BmsVersion;
        }

        public virtual void RunMotorAtSpeed(int _Speed)
        {
        }

        /// <summary>
        /// The first line may be just the acknowledgement of READ; if it contains OK, the next line
        /// is taken as the data. STOPREAD is sent before the line is parsed into
        /// ControllerReadData.
        /// </summary>
        public ControllerReadData GetControllerReadData()
        {
            _ReadMode = true;
            Flush();
            Send("READ");	
            string _Data = ReceiveLine();
            if (_Data.Contains("OK"))
                _Data = ReceiveLine();
            Send("STOPREAD");	
            ControllerReadData _SensorData = new ControllerReadData(_Data);
            _ReadMode = false;
            return _SensorData;
        }

        /// <summary>
        /// Tries the ports in reverse order of the list and uses a throwaway controller for each
        /// one that passes TestPort. A port is chosen when its raw firmware reply, read in debug
        /// mode, contains the marker text. The controller is disconnected on every path, and an
        /// empty string means no port matched.
        /// </summary>
        public static string GetCorrectPortName()
        {
            try
            {
                string[] _Ports = GetAvailablePorts();
                Array.Reverse(_Ports);
                foreach (string _Port in _Ports)
                {
                    if (TestPort(_Port))
                    {
                        TorlalixController _Controller = new TorlalixController();
                        try
                        {
                            _Controller.PortName = _Port;
                            _Controller.Connect();
                            _Controller.SetDebugMode(true);
                            string sFirmware = _Controller.GetFirmwareVersionRaw(_Refresh: true);
                            if (sFirmware.Contains("www.torlalix.de"))
                            {
                                _Controller.Disconnect();
                                return _Port;
                            }
                        }
                        catch (Exception)
                        {
                            // A port that fails is disconnected below and the next one is tried.
                        }
                        _Controller.Disconnect();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return string.Empty;
        }

        public virtual bool DiagnosticsTestSensorCalibration(int iMinValue, int iMaxValue)
        {
            return false;
        }

        public bool DiagnosticsTestSensorStrength(int _Seconds)
        {
            // Without a positive offset there is no window to compare against, so the test fails
            // without sending anything.
            if (_SensorOffset <= 0) return false;

            _ReadMode = true;
            Flush();
            Send("READ");
            int _Found = 0;
            DateTime start = DateTime.Now;
            DateTime _Wachttijd = DateTime.Now.AddSeconds(_Seconds);
            // Lines that do not start with "SR:" are ignored. Once three hits have been counted,
            // the next SR line ends the loop early; if time runs out first, the count still
            // decides the result.
            while (DateTime.Now < _Wachttijd)
            {
                if (UpdateDiagnosisProgressEvent != null)
                    if(DateTime.Now.Subtract(start).TotalMilliseconds>1000)
                    {
                        UpdateDiagnosisProgressEvent();
                        start = DateTime.Now;
                    }
                string sLine = this.ReceiveLine();
                if (sLine.StartsWith("SR:"))
                    if (_Found < 3)
                    {
                        try
                        {
                            // This takes the number inside the first parentheses after "PS:", so
                            // "... PS:x(470) ..." yields "470".
                            sLine = sLine.Substring(sLine.IndexOf("PS:") + 3);
                            sLine = sLine.Substring(sLine.IndexOf("(") + 1);
                            sLine = sLine.Substring(0, sLine.IndexOf(")"));
                            // A hit is a reading more than 20 away from the offset. With an offset
                            // of 500, 470 counts and 490 does not. A parse failure resets the
                            // count to zero, so three hits must come without a bad line in
                            // between.
                            if (Convert.ToInt16(sLine) < Convert.ToInt16(_SensorOffset) - 20 || Convert.ToInt16(sLine) > Convert.ToInt16(_SensorOffset) + 20)
                                _Found++;
                        }
                        catch
                        {
                            _Found = 0;
                        }
                    }
                    else
                        break;
            }
            Send("STOP");
            _ReadMode = false;
            Flush();            
            return _Found == 3;
        }

        public bool DiagnosticsTestSensorForward(int _Seconds)
        {
            _ReadMode = true;
            Flush();
            Send("READ");
            int _Found = 0;
            DateTime start = DateTime.Now;
            DateTime _Wachttijd = DateTime.Now.AddSeconds(_Seconds);
            while (DateTime.Now < _Wachttijd)
            {
                if (UpdateDiagnosisProgressEvent != null)
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent();
                        start = DateTime.Now;
                    }
                
                string sLine = this.ReceiveLine();
                if (sLine.StartsWith("SR:"))
                    if (_Found < 3)
                    {
                        // The value runs from just after "CS:" to the next space; a positive value
                        // counts as a forward hit, and three hits pass the test.
                        sLine = sLine.Substring(sLine.IndexOf("CS:") + 3);
                        sLine = sLine.Substring(0, sLine.IndexOf(" "));
                        try
                        {
                            if (Convert.ToInt16(sLine) > 0) _Found++;
                        }
                        catch
                        {
                            _Found = 0;
                        }
                    }
                    else
                        break;
            }
            Send("STOP");
            _ReadMode = false;
            Flush();            
            return (_Found == 3);
        }

        public bool DiagnosticsTestSensorBackwards(int _Seconds)
        {
            _ReadMode = true;
            Flush();
            Send("READ");
            int _Found = 0;
            DateTime start = DateTime.Now;
            DateTime _Wachttijd = DateTime.Now.AddSeconds(_Seconds);
            while (DateTime.Now < _Wachttijd)
            {
                if (UpdateDiagnosisProgressEvent != null)
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent();
                        start = DateTime.Now;
                    }

                string sLine = this.ReceiveLine();
                if (sLine.StartsWith("SR:"))
                    if (_Found < 3)
                    {
                        // This mirrors the forward test, except that a negative CS value counts as
                        // a hit.
                        sLine = sLine.Substring(sLine.IndexOf("CS:") + 3);
                        sLine = sLine.Substring(0, sLine.IndexOf(" "));
                        try
                        {
                            if (Convert.ToInt16(sLine) < 0) _Found++;
                        }
                        catch
                        {
                            _Found = 0;
                        }
                    }
                    else
                        break;
            }
            Send("STOP");
            _ReadMode = false;
            Flush();            
            return (_Found == 3);
        }

        /// <summary>
        /// The result codes are: 0 when any "0" or "7" has arrived, 1 when the sequence
        /// "123456123456" has arrived, -1 when neither happens before the deadline, and -9 when
        /// nothing but OK was received.
        /// </summary>
        public int DiagnosticsTestMotor(int _Seconds)
        {
            int _Result = -1;
            _ReadMode = true;
            Flush();
            Send("POS");			
            string sLine = string.Empty;
            DateTime start = DateTime.Now;
            DateTime _Wachttijd = DateTime.Now.AddSeconds(_Seconds);
            while (DateTime.Now < _Wachttijd)
            {
                if (UpdateDiagnosisProgressEvent != null)
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent();
                        start = DateTime.Now;
                    }
                

                // Text is appended across reads so the sequence is still found when it is split,
                // such as "12345612" followed by "3456".
                sLine += ReceiveExisting();
                if (sLine.Contains("0") || sLine.Contains("7"))
                {
                    _Result = 0;
                    break;
                }
                if (sLine.Contains("123456123456"))
                {
                    _Result = 1;
                    break;
                }
            }
            sLine = sLine.Replace("OK", string.Empty);
            // This runs after the loop and overrides -1 when the reply, with every OK removed, is
            // empty.
            if (sLine.Length == 0) _Result = -9;
            Send("STOP");		
            _ReadMode = false;
            Flush();            
            return _Result;
        }

        /// <summary>
        /// Checks for a current pattern of low, then high, then low again, with each stage waiting
        /// for the one before it. The test always runs for the full time and skips lines that are
        /// exactly "OK". Currents 0.0, 0.5, 0.0 pass; a current of exactly 0.1 moves no stage
        /// forward.
        /// </summary>
        public bool DiagnosticsTestMotorStop(int _Seconds)
        {
            _ReadMode = true;
            Flush();
            Send("READ");
            bool _Started = false;
            bool _RunningAfter = false;
            bool _Stopped = false;

            DateTime _Wachttijd = DateTime.Now.AddSeconds(_Seconds);
            while (DateTime.Now < _Wachttijd)
            {
                string _Line = ReceiveLine();
                if (!_Line.Equals("OK"))
                {
                    Data.ControllerReadData _Data = new Data.ControllerReadData(_Line);
                    if (!_Started)
                    {
                        if (_Data.CurrentAmpere < 0.1)
                            _Started = true;
                    }
                    else
                    {
                        if (!_RunningAfter)
                        {
                            if (_Data.CurrentAmpere > 0.1)
                                _RunningAfter = true;
                        }
                        else
                        {
                            if (!_Stopped)
                            {
                                if (_Data.CurrentAmpere < 0.1)
                                    _Stopped = true;
                            }
                        }
                    }
                }
            }
            Send("STOP");
            _ReadMode = false;
            Flush();
            
            return (_Started && _RunningAfter != false && _Stopped);
        }

        #endregion
    }
}
