/*
 * Drives a serial-attached motor controller over RS232 text commands. It switches the controller's
 * debug mode, writes clamped parameter values as "AT+" command lines, reads and caches firmware
 * and battery-management replies, and runs timed diagnostic loops over streamed readings. Most
 * reads follow the same order: set the inherited _ReadMode, Flush, Send a command, parse the
 * replies, send a stop command, clear _ReadMode and Flush again. Firmware and BMS strings stay
 * cached in fields until Clear runs or a refresh is asked for. The controller type set through
 * SetControllerType changes how array parameters and some string parameters are formatted. A
 * static probe finds the port whose firmware banner carries the expected marker text.
 */
using System;
using System.Collections.Generic;
using RENSALIN.ESupport.Premium.Logic.Data;

namespace RENSALIN.ESupport.Premium.Logic.Communication
{
    class TorlalixController : RS232
    {
        private const String SPACE = " ";
        private const String SECURITY_CODE = "AT+SCODE3110";

        /// <summary>
        /// Starts as None and Clear resets it; WriteParameter checks it for v4 array and SCR
        /// formatting and for v1 SFN formatting.
        /// </summary>
        private ControllerType _ControllerType = ControllerType.None;
        private Boolean _DebugMode = false;
        /// <summary>
        /// Cached firmware strings; an empty value forces the next Get call to query the controller
        /// even without a refresh request.
        /// </summary>
        private String _Firmware = String.Empty;
        private String _FirmwareRaw = String.Empty;
        private String _BmsVersion = String.Empty;
        private String _BatteryStatus = String.Empty;

        //Delegates for telling processes to updte themselves
        public delegate void UpdateFrameNumberDelegate(String sFrameNumber);
        public UpdateFrameNumberDelegate UpdateFrameNumberEvent = null;

        public delegate void UpdateDiagnosisProgress();
        /// <summary>
        /// Invoked by the diagnostic loops when a handler is assigned, at most about once per
        /// second while they wait for readings.
        /// </summary>
        public UpdateDiagnosisProgress UpdateDiagnosisProgressEvent = null;
        
        //Sensor values for Test->Sensoren
        internal Int32 _SensorOffset = -1;
              
        public TorlalixController()
            : base()
        {
                
        }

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
        /// Entering debug mode sends EXIT, +++ and STOP in that order, while leaving it sends only
        /// EXIT; the port is flushed afterwards in both cases.
        /// </summary>
        public void SetDebugMode(Boolean _Value)
        {
            _DebugMode = _Value;

            if (_DebugMode)
            {
                SendSilent("EXIT");
                SendSilent("+++");
                SendSilent("STOP");
            }
            else
                SendSilent("EXIT");

            Flush();
        }

        public Boolean InDebugMode()
        {
            return _DebugMode;
        }

        /// <summary>
        /// Parameters are written one by one in list order, and WriteParameter decides for each one
        /// whether anything is sent.
        /// </summary>
        public void WriteParameterSet(List<BikeParameter> lpParameters)
        {
            foreach (BikeParameter _Parameter in lpParameters) WriteParameter(_Parameter);
        }

        public void WriteParameter(BikeParameter parameter)
        {
            
            //Return when set code is empty
            if (!parameter.IsSet) return;
            // Only parameters that are set, changed and writable reach the controller; any other
            // parameter returns without sending.
            if (!parameter.HasChanged) return;
            if (parameter.IsReadOnly) return;

            //Format everything right
            String _Data = "AT+" + parameter.SetCode + " ";

            // The security code, when present, must be sent before the settings it unlocks.
            if (!parameter.SecurityCode.Equals(String.Empty)) WriteData(parameter.SecurityCode);

            Int32[] _Values;
            Int32 _Value; 
            Double _Double;
            Int32 _Int;
            // Each numeric branch clamps to MinValue..MaxValue before formatting. Example: an
            // Integer with CurrentValue 150, MinValue 0 and MaxValue 100 is sent as "AT+<SetCode>
            // 100".
            switch (parameter.ParameterType)
            {
                case BikeParameterType.Array:
                    _Values = (Int32[])parameter.CurrentValue;
                    //Version 4 is specialy, all values in 1 commandline
                    if(GetControllerType()==ControllerType.v4)
                    {
                        // v4 takes all elements on one line: values [5, 150] with range 0..100
                        // give "AT+<SetCode> 5 100 ", trailing space included.
                        foreach (Int32 _Val in _Values)
                        {
                            _Value = _Val;
                            if (_Value < parameter.MinValue) _Value = parameter.MinValue;
                            if (_Value > parameter.MaxValue) _Value = parameter.MaxValue;

                            _Data = _Data + _Value.ToString() + SPACE;
                        }
                    }
                    else
                    {
                        // Other versions get one clamped command per element, prefixed with its index,
                        // and the shared line is cleared so it is not sent again.
                        for (Int32 _i = 0;_i < _Values.Length;_i++) WriteData(_Data + _i.ToString() + SPACE + Math.Min(Math.Max(_Values[_i], parameter.MinValue), parameter.MaxValue).ToString());
                        _Data = String.Empty;
                    }
                    break;
                case BikeParameterType.Boolean:
                    // Booleans are sent as 1 or 0.
                    _Data += SafeConvert.ToBoolean(parameter.CurrentValue) ? "1" : "0";
                    break;
                case BikeParameterType.Double:
                    _Double = SafeConvert.ToDouble(parameter.CurrentValue);
                    if (_Double < parameter.MinValue) _Double = parameter.MinValue;
                    if (_Double > parameter.MaxValue) _Double = parameter.MaxValue;
                    // Invariant culture keeps a dot as the decimal separator whatever the machine
                    // locale, so 2.5 is sent as "2.5".
                    _Data += _Double.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case BikeParameterType.Integer:
                    _Int = SafeConvert.ToInt16(parameter.CurrentValue);
                    if (_Int < parameter.MinValue) _Int = parameter.MinValue;
                    if (_Int > parameter.MaxValue) _Int = parameter.MaxValue;
                    _Data += _Int.ToString();
                    break;
                case BikeParameterType.String:
                    _Data += parameter.CurrentValue.ToString();
                    //Strange adjustment, string from BMS are not filled with spaces, or gives a 'E'
                    if (GetControllerType() == ControllerType.v1 && parameter.SetCode.Equals("SFN")) _Data = _Data.Replace(SPACE, String.Empty);
                    // For v4 the SCR line is rebuilt with no space between code and value: value
                    // ABC gives "AT+SCRABC".
                    if (GetControllerType() == ControllerType.v4 && parameter.SetCode.Equals("SCR")) _Data = "AT+" + parameter.SetCode + parameter.CurrentValue.ToString();
                    break;
            }

            // The line is empty only after the non-v4 array branch, whose lines were already
            // written, so nothing is sent twice.
            if (_Data != String.Empty) WriteData(_Data);

            return;
        }

        //Remove all data before sStripAt, and all data from \r
        internal String StripData(String sData, String sStripAt)
        {
            // If the marker is absent the input comes back unchanged. Otherwise leading characters
            // are dropped until the text starts with the marker, and everything from the first
            // carriage return on is cut: "xx\r\nMARK 1.0\r\n" becomes "MARK 1.0".
            if (!sData.Contains(sStripAt)) return sData;
            
            while (!sData.StartsWith(sStripAt)) sData = sData.Substring(1);
            if (sData.IndexOf("\r") > 0) sData = sData.Substring(0, sData.IndexOf("\r"));

            return sData;
        }

        internal String StripOk(String sData)
        {
            // Without an OK anywhere (case-insensitive) the text is only trimmed. Otherwise
            // everything up to and including the first OK is dropped, the rest is cut at the next
            // carriage return and trimmed: "AT+X\r\nOK 42\r\n" gives "42". Text that comes before
            // the OK is not kept, so "42\r\nOK" gives an empty string.
            if (!sData.ToUpper().Contains("OK")) return sData.Trim();
                        
            sData = sData.Substring(sData.ToUpper().IndexOf("OK") + 2);
            if (sData.IndexOf("\r") > 0) sData = sData.Substring(0, sData.IndexOf("\r"));

            return sData.Trim();
        }

        internal Int32[] SplitData(Int32 _Count, String _Values)
        {
            // Slashes count as spaces, and then _Count numbers are taken from the front, each
            // split off at the first space: "10/20 30" with count 3 gives [10, 20, 30]. When the
            // tokens run out, the last one fills the remaining slots, so "5 6" with count 3 gives
            // [5, 6, 6]. Values go through Convert.ToInt16, so text that is not numeric or lies
            // outside -32768..32767 throws.
            _Values = _Values.Replace("/", SPACE);
            Int32[] _Return = new Int32[_Count];

            for (Int32 _i = 0; _i < _Count; _i++)
            {
                Int32 _Sp = _Values.IndexOf(SPACE);
                if (_Sp > 0)
                {
                    _Return[_i] = Convert.ToInt16(_Values.Substring(0, _Sp));
                    _Values = _Values.Substring(_Sp + 1);
                }
                else _Return[_i] = Convert.ToInt16(_Values);
            }
            return _Return;
        }

        public String GetFirmwareVersion(Boolean _Refresh = false)
        {
            // An empty cache forces a query even when _Refresh is false.
            if (_Firmware.Equals(String.Empty)) _Refresh = true;
            
            if (_Refresh)
            {
                _ReadMode = true;
                Flush();
                Send("?");
                //Clean up the response, remove leading garbage and also trailing OK
                String _Response = StripData(StripOk(ReceiveAll()), "www.torlalix.de");
                // The marker text itself is removed too, leaving only the version text that
                // followed it.
                _Response = _Response.Replace("www.torlalix.de", String.Empty).Trim();
                // UpdateVoortgangEvent is inherited; it is invoked once per refresh when a handler
                // is set.
                if (UpdateVoortgangEvent != null) UpdateVoortgangEvent.Invoke();
                _ReadMode = false;
                Flush();

                _Firmware = _Response.Trim();
            }
                        
            return _Firmware;
        }

        internal String GetFirmwareVersionRaw(Boolean _Refresh = false)
        {
            // Sends the same query as GetFirmwareVersion but keeps its own cache and strips only
            // up to the OK, so the marker text stays in; GetCorrectPortName looks for that marker
            // in this reply.
            if (_FirmwareRaw.Equals(String.Empty)) _Refresh = true;

            if (_Refresh)
            {
                _ReadMode = true;
                Flush();
                Send("?");
                //Clean up the response, remove leading garbage and also trailing OK
                String _Response = StripOk(ReceiveAll());
                _ReadMode = false;
                Flush();

                _FirmwareRaw = _Response.Trim();
            }
            return _FirmwareRaw;
        }

        public void Clear()
        {
            // Resets the firmware caches and the controller type; the BMS version and battery
            // status caches are kept.
            _Firmware = String.Empty;
            _FirmwareRaw = String.Empty;
            _ControllerType = ControllerType.None;
        }

        /// <summary>
        /// These return -1 or an empty string unless a derived class overrides them.
        /// </summary>
        public virtual Int32 GetBatteryStatus()
        {
            return -1;
        }

        public virtual Int32 GetBatteryCurrent()
        {
            return -1;
        }

        public virtual String GetBatterySerialNumber()
        {
            return String.Empty;
        }

        public String GetBatteryInfo()
        {
            // Sends two requests in turn. If a reply equals IR-ERROR exactly after StripOk,
            // "fout!" is returned at once, and a failure on the first request skips the second. On
            // success both caches are filled and the result reads like "85% (V1)".
            Flush();

            //Get battery status
            String _Error = "IR-ERROR";
            Send("AT+BMSW52");
            String _Info = StripOk(ReceiveAll());
            if (_Info == _Error) return "fout!";
            _BatteryStatus = _Info;

            //Get version
            Send("AT+BMSS74");
            String _Version = StripOk(ReceiveAll());
            if (_Version == _Error) return "fout!";          
            _BmsVersion = _Version;

            return _Info + "% (" + _Version + ")";
        }

        public String GetBmsVersion()
        {
            // The controller is queried only while the cache is empty, and GetBatteryInfo fills
            // the same cache. An IR-ERROR reply is cached here like any other text.
            if (_BmsVersion.Equals(String.Empty))
            {
                Flush();
                Send("AT+BMSS74");
                _BmsVersion = StripOk(ReceiveAll());
            }
            return _BmsVersion;
        }

        public virtual void RunMotorAtSpeed(Int32 _Speed)
        {

        }

        public ControllerReadData GetControllerReadData()
        {
            _ReadMode = true;
            Flush();
            Send("READ");
            String _Line = base.ReceiveLine();
            // The first line may be the OK that acknowledges READ; in that case the following line
            // is used as the data line. STOPREAD ends the stream before the line is parsed.
            if (_Line.Contains("OK")) _Line = base.ReceiveLine();
            Send("STOPREAD");
            ControllerReadData _Data = new ControllerReadData(_Line);
            _ReadMode = false;
            return _Data;

        }

        public static string GetCorrectPortName() 
        {
            try
            {
                String[] _Ports = GetAvailablePorts();
                // Ports are probed in reverse of the order GetAvailablePorts returns. Each port
                // that passes TestPort gets a fresh controller that connects, enters debug mode
                // and asks for the raw firmware text; the first reply containing the marker text
                // wins, and that controller is disconnected before its port is returned. Errors on
                // one port are swallowed so probing goes on, and an empty string means no port
                // matched.
                Array.Reverse(_Ports);
                foreach (String _Port in _Ports)
                {
                    if (TestPort(_Port))
                    {
                        //Try to detect Torlalix! 
                        TorlalixController _Controller = new TorlalixController();
                        try
                        {
                            _Controller.PortName = _Port;
                            _Controller.Connect();
                            _Controller.SetDebugMode(true);
                            String _Response = _Controller.GetFirmwareVersionRaw(true);
                            if (_Response.Contains("www.torlalix.de"))
                            {
                                _Controller.Disconnect();
                                return _Port;
                            }
                        }
                        catch (Exception)
                        {
                            //We tried, disconnect and go on with the next port
                        }
                        _Controller.Disconnect();
                    }//if (TestPort(_Port))
                }//foreach (String _Port in _Ports)
            }
            catch (Exception _E)
            {
                throw _E;
            }
            return String.Empty;
        }

        public virtual Boolean DiagnosticsTestSensorCalibration( Int32 iMinValue, Int32 iMaxValue)
        {
            return false;
        }


        public Boolean DiagnosticsTestSensorStrength( Int32 _Seconds)
        {
            // Needs a positive _SensorOffset; otherwise the test returns false without sending
            // anything.
            if (!(_SensorOffset > 0)) return false;

            _ReadMode = true;
            Flush();
            Send("READ");

            Int32 _Good = 0;

            DateTime _LastUpdate = DateTime.Now;
            DateTime _Stop = DateTime.Now.AddSeconds(_Seconds);
            String _Response;
            while (DateTime.Now < _Stop)
            {
                //Update progress status
                if (this.UpdateDiagnosisProgressEvent != null)
                {
                    // Progress fires once more than 1000 ms have passed since the last call; the
                    // check runs before each blocking ReceiveLine, so the gap can grow longer.
                    if (DateTime.Now.Subtract(_LastUpdate).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent.Invoke();
                        _LastUpdate = DateTime.Now;
                    }
                } 

                _Response = base.ReceiveLine();
                if (_Response.StartsWith("SR:"))
                {
                    // After three counted readings the loop ends at the next SR line; if time runs
                    // out first, the result still depends only on the count.
                    if (_Good < 3)
                    {
                        try
                        {
                            //Parse response into data fields
                            _Response = _Response.Substring(_Response.IndexOf("PS:") + 3);
                            _Response = _Response.Substring(_Response.IndexOf("(") + 1);
                            _Response = _Response.Substring(0, _Response.IndexOf(")"));

                            //Validate sensor max strech
                            if (Convert.ToInt16(_Response) < (Convert.ToInt16(_SensorOffset) - 20) || Convert.ToInt16(_Response) > (Convert.ToInt16(_SensorOffset) + 20)) _Good++;
                            //Else bad
                        }
                        catch
                        {
                            _Good = 0;
                        }

                    }
                    else
                    {
                        //We got enough responses, return true now
                        break;
                    }
                }//if (_Response.StartsWith("SR:"))
            }//while (DateTime.Now < _Stop)
            
            // STOP ends the READ stream before read mode is cleared and the port flushed.
            Send("STOP");
            _ReadMode = false;
            Flush();

            return (_Good == 3);
        }

        //Check if sensors gets values for Forward speed
        public Boolean DiagnosticsTestSensorForward(Int32 _Seconds)
        {
            // Same loop as DiagnosticsTestSensorStrength without the offset check: each SR line's
            // value is the text after "CS:" up to the next space, so "CS:15 ..." gives 15.
            // Positive values count, values of zero or below are ignored, and a parse error resets
            // the count.
            _ReadMode = true;
            Flush();
            Send("READ");

            Int32 _Good = 0;

            DateTime _LastUpdate = DateTime.Now;
            DateTime _Stop = DateTime.Now.AddSeconds(_Seconds);
            String _Response;
            while (DateTime.Now < _Stop)
            {
                //Update progress status
                if (this.UpdateDiagnosisProgressEvent != null)
                {
                    if (DateTime.Now.Subtract(_LastUpdate).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent.Invoke();
                        _LastUpdate = DateTime.Now;
                    }
                }

                _Response = base.ReceiveLine();
                if (_Response.StartsWith("SR:"))
                {
                    if (_Good < 3)
                    {
                        //Parse response into data fields
                        _Response = _Response.Substring(_Response.IndexOf("CS:") + 3);
                        _Response = _Response.Substring(0, _Response.IndexOf(" "));

                        try
                        {
                            //Positive SpeedInDegrees received = Good
                            if (Convert.ToInt16(_Response) > 0) _Good++;
                            //Else bad
                        }
                        catch
                        {
                            _Good = 0;
                        }

                    }
                    else
                    {
                        //We got enough responses, return true now
                        break;
                    }
                }//if (_Response.StartsWith("SR:"))
            }//while (DateTime.Now < _Stop)

            Send("STOP");
            _ReadMode = false;
            Flush();

            return (_Good == 3);
        }

        //Check if sensors gets values for reverse
        public Boolean DiagnosticsTestSensorBackwards(Int32 _Seconds)
        {
            // Mirrors DiagnosticsTestSensorForward, but only negative CS values count.
            _ReadMode = true;
            Flush();
            Send("READ");

            Int32 _Good = 0;

            DateTime _LastUpdate = DateTime.Now;
            DateTime _Stop = DateTime.Now.AddSeconds(_Seconds);
            String _Response;
            while (DateTime.Now < _Stop)
            {
                //Update progress status
                if (this.UpdateDiagnosisProgressEvent != null)
                {
                    if (DateTime.Now.Subtract(_LastUpdate).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent.Invoke();
                        _LastUpdate = DateTime.Now;
                    }
                }

                _Response = base.ReceiveLine();
                if (_Response.StartsWith("SR:"))
                {
                    if (_Good < 3)
                    {
                        //Parse response into data fields
                        _Response = _Response.Substring(_Response.IndexOf("CS:") + 3);
                        _Response = _Response.Substring(0, _Response.IndexOf(" "));

                        try
                        {
                            //Negative value received is good
                            if (Convert.ToInt16(_Response) < 0) _Good++;
                            //Else bad
                        }
                        catch
                        {
                            _Good = 0;
                        }

                    }
                    else
                    {
                        //We got enough responses, return true now
                        break;
                    }
                }//if (_Response.StartsWith("SR:"))
            }//while (DateTime.Now < _Stop)

            Send("STOP");
            _ReadMode = false;
            Flush();

            return (_Good == 3);
        }

        //Check if the motor pulses
        public Int32 DiagnosticsTestMotor(Int32 _Seconds)
        {
            // Returns 1 when the stream shows 123456 twice in a row, 0 as soon as any 0 or 7
            // appears (checked first), and -1 on timeout. After the loop, -9 replaces the timeout
            // result when nothing but OK text was received.
            Int32 _Result = -1;
                        
            //Get motor possition x times
            _ReadMode = true;
            Flush();
            Send("POS"); //Must be POS, no READ (little lag)!

            String _Positions = String.Empty;
            DateTime _LastUpdate = DateTime.Now;
            DateTime _Stop = DateTime.Now.AddSeconds(_Seconds);
                        
            while (DateTime.Now < _Stop)
            {
                //Update progress status
                if (this.UpdateDiagnosisProgressEvent != null)
                {
                    if (DateTime.Now.Subtract(_LastUpdate).TotalMilliseconds > 1000)
                    {
                        UpdateDiagnosisProgressEvent.Invoke();
                        _LastUpdate = DateTime.Now;
                    }
                }              

                // Text piles up across reads, so a sequence split over two reads, such as
                // "123456123" then "456", is still found.
                _Positions += ReceiveExisting();

                if (_Positions.Contains("0") || _Positions.Contains("7"))
                {
                    _Result = 0;
                    break;
                }
                if (_Positions.Contains("123456123456"))
                {
                    _Result = 1;
                    break;
                }

            }//while (DateTime.Now < _Stop)

            _Positions = _Positions.Replace("OK", String.Empty);
            if (_Positions.Length == 0) _Result = -9;
                        
            Send("STOP");
            _ReadMode = false;
            Flush();
            
            return _Result;
        }

        public Boolean DiagnosticsTestMotorStop( Int32 _Seconds)
        {
            // Walks through three stages of the READ stream: a reading below 0.1 A, then one above
            // 0.1 A, then one below again; a reading of exactly 0.1 advances no stage. Lines equal
            // to OK are skipped. The loop always runs the full time, even after all three stages
            // are seen.
            _ReadMode = true;
            Flush();
            Send("READ");

            Boolean _Start = false;
            Boolean _Run = false;
            Boolean _Stop = false;            
            
            DateTime _Finish = DateTime.Now.AddSeconds(_Seconds);            
            String _Line;
            ControllerReadData _ReadData;
            while (DateTime.Now < _Finish)
            {
                _Line = ReceiveLine();
                //OK comes after STOP command
                if (_Line.Equals("OK")) continue;

                _ReadData = new ControllerReadData(_Line);
                if (!_Start)
                {
                    if (_ReadData.CurrentAmpere < 0.1) _Start = true;
                }
                else if (!_Run)
                {
                    if (_ReadData.CurrentAmpere > 0.1) _Run = true;
                }
                else if (!_Stop)
                {
                    if (_ReadData.CurrentAmpere < 0.1) _Stop = true;                
                }

                
            }

            Send("STOP");
            _ReadMode = false;
            Flush();
            return (_Start && _Run && _Stop);
        }
    }
}
