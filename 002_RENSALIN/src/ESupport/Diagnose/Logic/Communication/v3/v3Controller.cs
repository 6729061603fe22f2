/*
 * Talks to a v3 drive unit by sending AT-style text commands through the serial helpers of
 * TorlalixController (Send, Flush, ReceiveAll, ReceiveBytes, ReceiveExisting) and turning the
 * replies into v3Recipe and v3BatteryData objects. GetRecipe sends AT+GPALL, splits the reply at
 * carriage returns and maps each "code:value" line onto the recipe parameter with that code, with
 * a few codes handled on their own. Battery values are fetched one parameter at a time with
 * AT+BMSC followed by a fixed-length read. CompareRecipe and the single-value battery getters use
 * the cached recipe and battery objects. Convert builds a v3Controller that takes over an existing
 * controller's port fields and events.
 */
using System;
using System.Threading;

using RENSALIN.ESupport.Diagnose.Logic.Data;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;

namespace RENSALIN.ESupport.Diagnose.Logic.Communication.v3
{
    /// <summary>
    /// Controller for the v3 drive unit over the serial link inherited from TorlalixController.
    /// The recipe and battery data read from the device are cached here and reused until a refresh
    /// is asked for.
    /// </summary>
    class v3Controller : TorlalixController
    {
        /// <summary>
        /// Filled only by GetBatteryData; GetBatteryDataForDischargeMode never stores into it. When
        /// it is set, the single-value battery getters write their fresh replies into its
        /// parameters.
        /// </summary>
        private v3BatteryData _BatteryData = null;
        /// <summary>
        /// Last recipe parsed by GetRecipe. CompareRecipe reads it without loading it, so GetRecipe
        /// must have run first.
        /// </summary>
        private v3Recipe _Recipe = null;

        #region Constructor

        /// <summary>
        /// Only sets the controller type; port and events are filled in afterwards, for example by
        /// Convert.
        /// </summary>
        public v3Controller()
        {
            this.SetControllerType(ControllerType.v4);
        }

        #endregion // Constructor

        #region Communication

        // Method to fetch the recipe from the connected device
        public v3Recipe GetRecipe(bool bRefresh = false)
        {
            // A missing cache forces a read, so the first call always talks to the device whatever
            // bRefresh says.
            if (_Recipe == null) bRefresh = true;
            if (bRefresh)
            {
                // A new recipe is created before reading, so parameters absent from the reply keep
                // a new v3Recipe's defaults rather than values from an earlier read.
                _Recipe = new v3Recipe();

                // _ReadMode is held true for the whole exchange and reset after parsing. Flush is
                // called before the request and again at the end.
                _ReadMode = true;
                base.Flush();
                base.Send("AT+GPALL");

                // The whole reply is taken at once and consumed line by line. Any text after the
                // last "\r" is never parsed.
                String sReply = base.ReceiveAll();

                // split into data and put in recipe
                while (sReply.Contains("\r"))
                {
                    String sLine;
                    String sLineCode;
                    String sMessage;

                    try
                    {
                        // Takes the text before the first "\r", drops NULs and turns underscores
                        // into spaces. It then appends five spaces so the fixed Substring(0, 5)
                        // below cannot run past the end of a short line.
                        sLine = sReply.Substring(0, sReply.IndexOf("\r")).Replace("\0", string.Empty).Replace("_", " ") + "     ";
                        // sReply is advanced before any parsing. If a later step throws, the catch
                        // below drops only this line and the loop moves on.
                        sReply = sReply.Substring(sReply.IndexOf("\r") + 1);
                        if (sLine.Length > 1)
                        {
                            sLineCode = string.Empty;
                            if (sLine.Length > 3)
                            {
                                // The first five characters are normalised to code, colon and
                                // space padding. "SO: 12" gives "SO: 1", and the colon at index 2
                                // turns it into "SO:  ". "BFN: X" becomes "BFN: ", and "MPAF:5"
                                // stays "MPAF:".
                                sLineCode = sLine.Substring(0, 5);
                                if (sLineCode[3].Equals(':')) { sLineCode = sLineCode.Substring(0, 4) + " "; }
                                if (sLineCode[2].Equals(':')) { sLineCode = sLineCode.Substring(0, 3) + "  "; }
                            } else
                            {
                                sLineCode = sLine; ;
                                if (sLineCode[1].Equals(':')) { sLineCode = sLineCode.Substring(0, 2) + "   "; }
                                if (sLineCode[2].Equals(':')) { sLineCode = sLineCode.Substring(0, 3) + "  "; }
                                if (sLineCode[3].Equals(':')) { sLineCode = sLineCode.Substring(0, 4) + " "; }
                                sLineCode += "    ";    // padding for unknown values
                                sLineCode = sLineCode.Substring(0, 5);
                            }

                            // parameters not in parameter list:
                            switch (sLineCode)
                            {
                                // Frame number, sensor offset and driven distance are handled here
                                // instead of through the generic parameter loop.
                                case "BFN: ":
                                    // Skips "BFN:" by taking the code length from a fresh
                                    // v3BikeParameters entry plus one for the colon. It then trims
                                    // the padding added above.
                                    _Recipe.BikeFramenumber.OriginalValue = sLine.Substring(v3BikeParameters.GetParameter(v3BikeParameterType.BikeFramenumber).GetCode.Length + 1).Trim();
                                    // Listeners receive the recipe's frame-number CurrentValue as
                                    // text each time a frame-number line is parsed.
                                    if (UpdateFrameNumberEvent != null) UpdateFrameNumberEvent(_Recipe.BikeFramenumber.CurrentValue.ToString());
                                    break;
                                case "SO:  ":
                                    _Recipe.SensorOffset.OriginalValue = SafeConvert.ToInt16(sLine.Substring(_Recipe.SensorOffset.GetCode.Length + 1));
                                    // The offset is also kept in _SensorOffset, which
                                    // DiagnosticsTestSensorCalibration checks after re-reading the
                                    // recipe.
                                    _SensorOffset = SafeConvert.ToInt16(_Recipe.SensorOffset.OriginalValue);
                                    break;
                                case "DD:  ":
                                    // Substring(3) skips "DD:", and the remainder is split into
                                    // four parts by SplitDataToLong.
                                    _Recipe.DrivenDistance.OriginalValue =  SplitDataToLong(4, sLine.Substring(3).Trim());
                                    break;
                                default:
                                    #region // All other parameters

                                    // Parameters are tried in list order, and the break after the
                                    // type switch makes the first match win.
                                    foreach (BikeParameter bp in _Recipe.Parameters)
                                    {
                                        // Three code shapes match. Codes under five characters
                                        // match when followed by ": " ("WC:  " starts with "WC:
                                        // "). Four-character codes match when followed by a colon
                                        // at index 4 ("MPAF:"). Five-character codes match when
                                        // equal to the whole normalised code ("MINFP").
                                        if (
                                            ((sLineCode.StartsWith(bp.GetCode + ": ") && bp.GetCode.Length < 5)) || 
                                            (((sLineCode.StartsWith(bp.GetCode)) && (bp.GetCode.Length == 4) && (sLineCode[4].Equals(':')))) ||
                                            (sLineCode.Equals(bp.GetCode))
                                           )
                                        {
                                            switch (bp.ParameterType)
                                            {
                                                case BikeParameterType.String:
                                                    // Every branch skips the code and its colon with
                                                    // Substring(GetCode.Length + 1), so "WC:210     "
                                                    // gives "210     ".
                                                    bp.OriginalValue = sLine.Substring(bp.GetCode.Length + 1).Trim();
                                                    break;
                                                case BikeParameterType.Integer:
                                                    // Integer readings are clamped after conversion:
                                                    // above MaxValue is stored as MaxValue, below
                                                    // MinValue as MinValue.
                                                    bp.OriginalValue = SafeConvert.ToInt16(sLine.Substring(bp.GetCode.Length + 1));
                                                    if (SafeConvert.ToInt16(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
                                                    if (SafeConvert.ToInt16(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
                                                    break;
                                                case BikeParameterType.Double:
                                                    // Double readings are clamped the same way, compared
                                                    // as doubles.
                                                    bp.OriginalValue = SafeConvert.ToDouble(sLine.Substring(bp.GetCode.Length + 1));
                                                    if (SafeConvert.ToDouble(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
                                                    if (SafeConvert.ToDouble(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
                                                    break;
                                                case BikeParameterType.Boolean:
                                                    bp.OriginalValue = SafeConvert.ToBoolean(sLine.Substring(bp.GetCode.Length + 1).Trim());
                                                    break;
                                                case BikeParameterType.Array:
                                                    // Array values are split into bp.ArrayLength parts
                                                    // by SplitData.
                                                    bp.OriginalValue = SplitData(bp.ArrayLength, sLine.Substring(bp.GetCode.Length + 1).Trim());
                                                    break;
                                            }
                                            break;
                                        }
                                    }

                                    #endregion // All other parameters
                                    break;

                           }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A line that fails to convert is left out of the recipe. The message is
                        // kept only in a local, and parsing continues with the next line.
                        sMessage = ex.Message;
                    }
                }
                _ReadMode = false;
                base.Flush();
            }
            // Returns the cached instance, so callers share one object with CompareRecipe until
            // the next refresh.
            return _Recipe;
        }

        // Method to write a recipe to the connected device
        public void WriteRecipe(v3Recipe cdata)
        {
            // The parameter set is written first. The passed recipe's ControllerChangeDate is then
            // overwritten with today's date as dd-MM-yyyy and written on its own, so the caller's
            // object changes too.
            WriteParameterSet(cdata.Parameters);

            cdata.ControllerChangeDate.CurrentValue = DateTime.Now.ToString("dd-MM-yyyy");
            WriteParameter(cdata.ControllerChangeDate);
        }

        // Method to call the compare recipe function
        public bool CompareRecipe(v3Recipe recipe)
        {
            // Walks the cached device recipe and looks up each parameter by Name in the given
            // recipe. Names missing from the given recipe are skipped, and the first value
            // CompareValueTo rejects returns false.
            foreach (BikeParameter bp in _Recipe.Parameters)
            {
                foreach (BikeParameter newbp in recipe.Parameters)
                {
                    if (bp.Name.Equals(newbp.Name))
                    {
                        // Check if the device-parameters are valid.
                        if (!bp.CompareValueTo(newbp)) return false;
                        break;
                    }
                }
            }
            return true;
        }

        // Method to fetch battery-data from the connected device
        public v3BatteryData GetBatteryData(bool bRefresh = false)
        {
            // Same caching rule as GetRecipe: with no cache or with bRefresh, every battery
            // parameter is read again into a new v3BatteryData.
            if (_BatteryData == null) bRefresh = true;
            if (bRefresh)
            {
                _BatteryData = new v3BatteryData();
                foreach (BatteryParameter bp in _BatteryData.Parameters)
                {
                    // Each parameter is its own request, answered by a read of exactly TotalBytes
                    // bytes.
                    SendBatteryData(bp);
                    try
                    {
                        bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
                    }
                    catch (Exception ex)
                    {
                        // Only an exception whose message is "BatteryTimeOut" triggers one resend.
                        // Other exceptions, and a failed retry, are swallowed, leaving that
                        // parameter's FullResponse as the new object had it.
                        if (ex.Message.Equals("BatteryTimeOut"))
                        {
                            // try again
                            try
                            {
                                SendBatteryData(bp);
                                bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            return _BatteryData;
        }

        /// <summary>
        /// Returns the full cache if GetBatteryData has run. Otherwise it reads eight parameters
        /// into a new object that is never cached, without catching exceptions, so
        /// IsBatteryDataLoaded stays false afterwards.
        /// </summary>
        public v3BatteryData GetBatteryDataForDischargeMode()
        {
            if (_BatteryData != null) return _BatteryData;
            v3BatteryData battery = new v3BatteryData();

            ///Manufacture Date
            SendBatteryData(battery.ManufactureDate);
            battery.ManufactureDate.FullResponse = base.ReceiveBytes(battery.ManufactureDate.TotalBytes);

            // DesignCapacity
            SendBatteryData(battery.DesignCapacity);
            battery.DesignCapacity.FullResponse = base.ReceiveBytes(battery.DesignCapacity.TotalBytes);

            ///Full charge Capacity
            SendBatteryData(battery.FullChargeCapacity);
            battery.FullChargeCapacity.FullResponse = base.ReceiveBytes(battery.FullChargeCapacity.TotalBytes);

            //Remaining charge Capacity
            SendBatteryData(battery.RemainingCapacity);
            battery.RemainingCapacity.FullResponse = base.ReceiveBytes(battery.RemainingCapacity.TotalBytes);

            //State of health percentage
            SendBatteryData(battery.StateOfHealth);
            battery.StateOfHealth.FullResponse = base.ReceiveBytes(battery.StateOfHealth.TotalBytes);

            //Cyclus Counter
            SendBatteryData(battery.CyclusCounter);
            battery.CyclusCounter.FullResponse = base.ReceiveBytes(battery.CyclusCounter.TotalBytes);

            //Learning cycle counter
            SendBatteryData(battery.LearningSuccessfulCounter);
            battery.LearningSuccessfulCounter.FullResponse = base.ReceiveBytes(battery.LearningSuccessfulCounter.TotalBytes);

            //Number of discharge cycles since the last learning cycle
            SendBatteryData(battery.DischargeCyclesSinceLastLearningCycle);
            battery.DischargeCyclesSinceLastLearningCycle.FullResponse = base.ReceiveBytes(battery.DischargeCyclesSinceLastLearningCycle.TotalBytes);

            // Reread unread data
            foreach (BatteryParameter bp in battery.Parameters)
            {
                // A parameter reporting a read error gets one more request after a 100 ms pause;
                // the second reply is not checked again.
                if (bp.HasReadEror())
                {
                    Thread.Sleep(100);
                    SendBatteryData(bp);
                    bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
                }
            }

            return battery;
        }

        // Method to send the battery command
        private void SendBatteryData(BatteryParameter bp)
        {
            // Every battery request is preceded by Flush. The command is "AT+BMSC " followed by
            // the parameter's request code.
            base.Flush();
            base.Send("AT+BMSC " + bp.RequestCode.ToString());
        }

        /// <summary>
        /// True only after GetBatteryData has filled the cache.
        /// </summary>
        public bool IsBatteryDataLoaded()
        {
            return !(_BatteryData == null);
        }

        // Method to fetch the battery-current from the connected device
        public override int GetBatteryCurrent()
        {
            // Without a cache, a new v3BatteryData is built just for this parameter's definition.
            // With one, the cached parameter is reused, so its FullResponse is updated in place.
            BatteryParameter bp = new v3BatteryData().Current;
            if (_BatteryData != null) bp = _BatteryData.Current;
            SendBatteryData(bp);
            bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
            return SafeConvert.ToInt16(bp.Value);
        }

        // Method to fetch the battery-status from the connected device
        public override int GetBatteryStatus()
        {
            BatteryParameter bp = new v3BatteryData().BatteryStatus;
            if (_BatteryData != null) bp = _BatteryData.BatteryStatus;
            SendBatteryData(bp);
            bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
            return SafeConvert.ToInt16(bp.Value);
        }

        // Method to fetch the batterie's serial-number from the connected device
        public override string GetBatterySerialNumber()
        {
            BatteryParameter bp = new v3BatteryData().SerialNumberBMZ;
            if (_BatteryData != null) bp = _BatteryData.SerialNumberBMZ;
            SendBatteryData(bp);
            bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
            return bp.Value.ToString();
        }

        // Method to fetch the battery-capacity from the connected device
        public int GetBatteryCapacity()
        {
            // The value returned is RemainingCapacity, requested fresh on every call.
            BatteryParameter bp = new v3BatteryData().RemainingCapacity;
            if (_BatteryData != null) bp = _BatteryData.RemainingCapacity;
            SendBatteryData(bp);
            bp.FullResponse = base.ReceiveBytes(bp.TotalBytes);
            return SafeConvert.ToInt16(bp.Value);
        }

        // Method to set or unset the battery of the connected device to discharge mode
        public void SetBatteryDischargeMode(bool bOn)
        {
            // Sends AT+SBDM to switch on and AT+RBDM to switch off; no reply is read.
            _ReadMode = true;
            if (bOn) base.Send("AT+SBDM"); else base.Send("AT+RBDM");
            _ReadMode = false;
        }

        // Method to get the batteries discharge mode from the connected device
        public bool GetBatteryDischargeMode()
        {
            _ReadMode = true;
            base.Flush();
            base.Send("AT+GBDM");
            // Up to three reads happen: one after the request, a second plain read if "BDM:" is
            // absent, then a resend followed by a third read.
            String response = base.ReceiveExisting();
            if (!response.Contains("BDM:"))
            {
                response = base.ReceiveExisting();
            }
            if (!response.Contains("BDM:"))
            {
                base.Send("AT+GBDM");
                response = base.ReceiveExisting();
            }
            
            // Keeps only the single character after "BDM:", so "BDM:1\r" gives "1". If "BDM:"
            // never arrived, the whole reply goes to SafeConvert.ToBoolean.
            if (response.Contains("BDM:")) response = response.Substring(response.IndexOf("BDM:") + 4, 1);
            _ReadMode = false;
            return SafeConvert.ToBoolean(response);
        }

        //Method to kalibrate the sensor offset
        public void KalibrateSensorOffset()
        {
            // No reply is read. The new offset is seen only through GetRecipe, as
            // DiagnosticsTestSensorCalibration does.
            base.Send("AT+KSO");
        }

        // Method to clear the driven distance in the device
        public void ClearDrivenDistance()
        {
            // Sends three zero values without reading a reply, so GetRecipe(true) is needed to see
            // the cleared distance.
            base.Send("AT+SDDA 0 0 0");
        }

        // Method to clear the error counters in the device
        public void ClearErrorCounters()
        {
            base.Send("AT+ERA");
        }

        /// <summary>
        /// Calibrates, forces a recipe re-read to refresh _SensorOffset and raises the progress
        /// event after each step. It then requires the offset strictly between the bounds: with 10
        /// and 50, an offset of 10 fails and 30 passes. If the reply has no "SO:" line, the
        /// previous _SensorOffset is tested.
        /// </summary>
        public override bool DiagnosticsTestSensorCalibration(int iMinValue, int iMaxValue)
        {
            this.KalibrateSensorOffset();
            if (this.UpdateDiagnosisProgressEvent != null) { this.UpdateDiagnosisProgressEvent(); }
            this.GetRecipe(true);
            if (this.UpdateDiagnosisProgressEvent != null) { this.UpdateDiagnosisProgressEvent(); }
            if ((_SensorOffset > iMinValue) && (_SensorOffset < iMaxValue)) return true;
            return false;
        }

        public override void RunMotorAtSpeed(int _Speed)
        {
            // Speed is clamped to -600..1500 before sending, so 2000 is sent as 1500. A speed of 0
            // is followed by an extra "STOP" command.
            if (_Speed < -600) _Speed = -600;
            if (_Speed > 1500) _Speed = 1500;
            base.Send("AT+SRMC " + _Speed.ToString());
            if (_Speed == 0) base.Send("STOP");
        }

        #endregion // Communication

        // Method to convert a existing torlalix controller into a v3-controller.
        // Makes it possible to use methods that are special for v3-controllers.
        static public v3Controller Convert(TorlalixController controller)
        {
            // The new controller takes over the port name, port, connection flag, read mode and
            // connect/disconnect events. The log and frame-number events are copied only when set;
            // otherwise the new instance keeps its own.
            v3Controller v3control = new v3Controller();
            v3control._PortName = controller._PortName;
            v3control._SerialPort = controller._SerialPort;
            v3control._Connected = controller._Connected;
            v3control._ReadMode = controller._ReadMode;
            v3control.ConnectedEvent = controller.ConnectedEvent;
            v3control.DisconnectedEvent = controller.DisconnectedEvent;
            if (controller.LogMessageEvent != null) v3control.LogMessageEvent = controller.LogMessageEvent;
            if (controller.UpdateFrameNumberEvent != null) v3control.UpdateFrameNumberEvent = controller.UpdateFrameNumberEvent;
            controller.SetControllerType(ControllerType.v4);
            return v3control;
        }
    }
}
