/*
 * Drives a controller over the serial link of its TorlalixController base, sending AT command
 * strings and parsing the replies into v3Recipe and v3BatteryData objects. GetRecipe and
 * GetBatteryData read a full set and cache it in a private field, then return the cache until a
 * refresh is asked for; CompareRecipe and the quick battery getters rely on those caches. Every
 * battery value goes through SendBatteryData, followed by ReceiveBytes for that parameter's byte
 * count. Other methods send single commands for discharge mode, calibration, counters and motor
 * speed.
 */
namespace RENSALIN.ESupport.Premium.Logic.Communication.v3
{
    using System;
    using Data;
    using Data.v3;

    /// <summary>
    /// This is the controller driver for v3 recipes and battery access. It talks AT commands over
    /// the serial link inherited from TorlalixController.
    /// </summary>
    internal class v3Controller : TorlalixController
    {
        /// <summary>
        /// Battery snapshot cached by GetBatteryData. It is null until then, which is what
        /// IsBatteryDataLoaded reports. When it is set, the quick getters read into its parameter
        /// objects.
        /// </summary>
        v3BatteryData _BatteryData = null;
        /// <summary>
        /// Recipe cached by GetRecipe. CompareRecipe compares against it, so GetRecipe must have
        /// run first.
        /// </summary>
        v3Recipe _Recipe = null;


        public v3Controller()
            :
            base()
        {
            this.SetControllerType(ControllerType.v4);
        }

        /// <summary>
        /// Returns the cached recipe, or reads a fresh one with AT+GPALL when asked or when none is
        /// cached. The reply is split on carriage returns, and each line's leading code picks the
        /// parameter it fills. Text after the last carriage return is not parsed.
        /// </summary>
        public v3Recipe GetRecipe(bool bRefresh = false)
        {
            if (_Recipe == null) bRefresh = true;

            if (bRefresh)
            {
                // A new recipe is made for each read, so parameters missing from the reply keep
                // v3Recipe's defaults rather than values from an earlier read.
                _Recipe = new v3Recipe();
                // _ReadMode stays true for the whole exchange and is cleared at the end. The link
                // is flushed before the command and again after parsing.
                _ReadMode = true;
                base.Flush();
                base.Send("AT+GPALL");
                string sData = base.ReceiveAll();
                while (sData.Contains("\r"))
                {
                    try
                    {
                        // Takes the text up to the next carriage return, drops NUL characters,
                        // turns underscores into spaces and pads with five spaces, so the
                        // five-character code slice below cannot run past the end.
                        string sLine = sData.Substring(0, sData.IndexOf("\r")).Replace("\0", string.Empty).Replace("_", " ") + "     ";
                        // The buffer is advanced before parsing, so a line that throws is dropped
                        // by the empty catch and the loop still moves on.
                        sData = sData.Substring(sData.IndexOf("\r") + 1);

                        if (sLine.Length > 1)
                        {
                            string sLineCode = string.Empty;
                            if (sLine.Length > 3)
                            {
                                // Normalises the first five characters into a code field. A colon
                                // at index 3 keeps four characters plus a space; a colon at index
                                // 2 keeps three characters plus two spaces. For example "SO: 1"
                                // becomes "SO:  ", and "BFN: " stays as it is.
                                sLineCode = sLine.Substring(0, 5);
                                if (sLineCode[3].Equals(':'))
                                {
                                    sLineCode = sLineCode.Substring(0, 4) + " ";
                                }
                                if (sLineCode[2].Equals(':'))
                                {
                                    sLineCode = sLineCode.Substring(0, 3) + "  ";
                                }
                            }
                            else
                            {
                                sLineCode = sLine;
                                if (sLineCode[1].Equals(':'))
                                {
                                    sLineCode = sLineCode.Substring(0, 2) + "   ";
                                }
                                if (sLineCode[2].Equals(':'))
                                {
                                    sLineCode = sLineCode.Substring(0, 3) + "  ";
                                }
                                if (sLineCode[3].Equals(':'))
                                {
                                    sLineCode = sLineCode.Substring(0, 4) + " ";
                                }
                                sLineCode += "    ";
                                sLineCode = sLineCode.Substring(0, 5);
                            }

                            if (sLineCode.StartsWith("BFN: "))
                            {
                                // The frame number is everything after the first four characters,
                                // trimmed. The event then receives the parameter's CurrentValue.
                                _Recipe.BikeFramenumber.OriginalValue = sLine.Substring(4).Trim();
                                if (UpdateFrameNumberEvent != null) UpdateFrameNumberEvent(_Recipe.BikeFramenumber.CurrentValue.ToString());
                            }
                            else if (sLineCode.StartsWith("SO:  "))
                            {
                                // The number is read from one character past the parameter's code,
                                // then copied into _SensorOffset, which
                                // DiagnosticsTestSensorCalibration checks.
                                _Recipe.SensorOffset.OriginalValue = SafeConvert.ToInt16(sLine.Substring(_Recipe.SensorOffset.GetCode.Length + 1));
                                _SensorOffset=SafeConvert.ToInt16(_Recipe.SensorOffset.OriginalValue);
                            }
                            else foreach (RENSALIN.ESupport.Premium.Logic.Data.BikeParameter bp in _Recipe.Parameters)
                                {
                                    // A parameter matches in three cases: the field starts with
                                    // its code plus ": ", a four-character code is followed by a
                                    // colon at index 4, or the field equals the code exactly. A
                                    // line starting "ABCD:" keeps the field "ABCD:", so only the
                                    // second case applies.
                                    if (sLineCode.StartsWith(bp.GetCode +": ") || (sLineCode.StartsWith(bp.GetCode) && bp.GetCode.Length == 4 && sLineCode[4].Equals(':')) || sLineCode.Equals(bp.GetCode))
                                    {
                                        switch (bp.ParameterType)
                                        {
                                            case BikeParameterType.String:
                                                bp.OriginalValue = sLine.Substring(bp.GetCode.Length + 1).Trim();
                                                break;
                                            case BikeParameterType.Integer:
                                                bp.OriginalValue = SafeConvert.ToInt16(sLine.Substring(bp.GetCode.Length + 1));
                                                // Numbers are clamped into MinValue..MaxValue, so
                                                // with MaxValue 10 a reply of 15 is stored as 10.
                                                if (SafeConvert.ToInt16(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
                                                if (SafeConvert.ToInt16(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
                                                break;
                                            case BikeParameterType.Double:
                                                bp.OriginalValue = SafeConvert.ToDouble(sLine.Substring(bp.GetCode.Length + 1));
                                                if (SafeConvert.ToDouble(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
                                                if (SafeConvert.ToDouble(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
                                                break;
                                            case BikeParameterType.Boolean:
                                                bp.OriginalValue = SafeConvert.ToBoolean(sLine.Substring(bp.GetCode.Length + 1).Trim());
                                                break;
                                            case BikeParameterType.Array:
                                                bp.OriginalValue = this.SplitData(bp.ArrayLength, sLine.Substring(bp.GetCode.Length + 1).Trim());
                                                break;
                                        }
                                        // Only the first matching parameter, in Parameters order,
                                        // is filled.
                                        break;
                                    }
                                }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                _ReadMode = false;
                base.Flush();
            }

            return _Recipe;
        }

        /// <summary>
        /// Writes the parameter set first. It then sets ControllerChangeDate to today in dd-MM-yyyy
        /// form and writes that parameter on its own, so the stamp goes out after the set.
        /// </summary>
        public void WriteRecipe(v3Recipe cdata)
        {
            base.WriteParameterSet(cdata.Parameters);
            cdata.ControllerChangeDate.CurrentValue = DateTime.Now.ToString("dd-MM-yyyy");
            base.WriteParameter(cdata.ControllerChangeDate);
        }

        /// <summary>
        /// Returns false at the first same-named pair whose values differ. Parameters with no
        /// same-named partner are skipped, so recipes that share no names compare equal.
        /// </summary>
        public bool CompareRecipe(v3Recipe recipe)
        {
           foreach (RENSALIN.ESupport.Premium.Logic.Data.BikeParameter bpSource in _Recipe.Parameters)
                foreach (RENSALIN.ESupport.Premium.Logic.Data.BikeParameter bp in recipe.Parameters)
                    if (bpSource.Name.Equals(bp.Name))
                    {
                        if (!bpSource.CompareValueTo(bp))
                        {
                            return false;
                        }
                        break;
                    }
            return true;
        }


        /// <summary>
        /// Returns the cached battery data, or reads every parameter of a fresh v3BatteryData one
        /// by one when asked or when nothing is cached.
        /// </summary>
        public v3BatteryData GetBatteryData(bool bRefresh = false)
        {
            if (_BatteryData == null) bRefresh = true;
            if (bRefresh)
            {
                _BatteryData = new v3BatteryData();

                foreach (RENSALIN.ESupport.Premium.Logic.Data.BatteryParameter bp in _BatteryData.Parameters)
                {
                    SendBatteryData(bp);
                    try
                    {
                        bp.FullResponse = this.ReceiveBytes(bp.TotalBytes);
                    }
                    catch (Exception ex)
                    {
                        // A failure with the message BatteryTimeOut gets one retry. Any other
                        // failure, or a failed retry, leaves that parameter's response as it was,
                        // and the loop goes on.
                        if (ex.Message.Equals("BatteryTimeOut"))
                        {
                            try
                            {
                                SendBatteryData(bp);
                                bp.FullResponse = this.ReceiveBytes(bp.TotalBytes);
                            }
                            catch(Exception)
                            {
                                //do nothing
                            } 
                           
                        }
                    }
                }
            }

            return _BatteryData;
        }

        /// <summary>
        /// Returns the cached data if there is any. Otherwise it reads eight parameters in a fixed
        /// order into a new object that is returned but not cached, so IsBatteryDataLoaded stays
        /// false. Unlike GetBatteryData, it does not catch failures from ReceiveBytes.
        /// </summary>
        public v3BatteryData GetBatteryDataForDischargeMode()
        {
            if (_BatteryData != null) return _BatteryData;

            else
            {
                v3BatteryData batteryData = new v3BatteryData();

                SendBatteryData(batteryData.ManufactureDate);
                batteryData.ManufactureDate.FullResponse = this.ReceiveBytes(batteryData.ManufactureDate.TotalBytes);

                SendBatteryData(batteryData.DesignCapacity);
                batteryData.DesignCapacity.FullResponse = this.ReceiveBytes(batteryData.DesignCapacity.TotalBytes);

                SendBatteryData(batteryData.FullChargeCapacity);
                batteryData.FullChargeCapacity.FullResponse = this.ReceiveBytes(batteryData.FullChargeCapacity.TotalBytes);

                SendBatteryData(batteryData.RemainingCapacity);
                batteryData.RemainingCapacity.FullResponse = this.ReceiveBytes(batteryData.RemainingCapacity.TotalBytes);

                SendBatteryData(batteryData.StateOfHealth);
                batteryData.StateOfHealth.FullResponse = this.ReceiveBytes(batteryData.StateOfHealth.TotalBytes);

                SendBatteryData(batteryData.CyclusCounter);
                batteryData.CyclusCounter.FullResponse = this.ReceiveBytes(batteryData.CyclusCounter.TotalBytes);

                SendBatteryData(batteryData.LearningSuccessfulCounter);
                batteryData.LearningSuccessfulCounter.FullResponse = this.ReceiveBytes(batteryData.LearningSuccessfulCounter.TotalBytes);

                SendBatteryData(batteryData.DischargeCyclesSinceLastLearningCycle);
                batteryData.DischargeCyclesSinceLastLearningCycle.FullResponse = this.ReceiveBytes(batteryData.DischargeCyclesSinceLastLearningCycle.TotalBytes);


                foreach (RENSALIN.ESupport.Premium.Logic.Data.BatteryParameter bp in batteryData.Parameters)
                {
                    if (bp.HasReadEror())
                    {
                        // Parameters that report a read error get one more attempt after a 100 ms
                        // pause; a second error is left in place.
                        System.Threading.Thread.Sleep(100);
                        SendBatteryData(bp);
                        bp.FullResponse = this.ReceiveBytes(bp.TotalBytes);
                    }
                }

                return batteryData;
            }
        }

        /// <summary>
        /// Flushes first, then sends AT+BMSC with the request code. Every battery read in this
        /// class passes through here before its ReceiveBytes call.
        /// </summary>
        private void SendBatteryData(RENSALIN.ESupport.Premium.Logic.Data.BatteryParameter bp)
        {
            base.Flush();
            base.Send("AT+BMSC " + bp.RequestCode.ToString());
        }

        public bool IsBatteryDataLoaded()
        {
            return (_BatteryData != null);
        }

        #region QuickData battery

        /// <summary>
        /// Reads the live current. A throwaway v3BatteryData supplies the parameter when nothing is
        /// cached; otherwise the cached parameter is reused, so this read also updates the
        /// snapshot. Status, serial number and capacity below work the same way.
        /// </summary>
        public override int GetBatteryCurrent()
        {
            Data.BatteryParameter bpCurrent = new RENSALIN.ESupport.Premium.Logic.Data.v3.v3BatteryData().Current;
            if (_BatteryData != null) bpCurrent = _BatteryData.Current;

            SendBatteryData(bpCurrent);
            bpCurrent.FullResponse = this.ReceiveBytes(bpCurrent.TotalBytes);
            return SafeConvert.ToInt16(bpCurrent.Value);
        }


        public override int GetBatteryStatus()
        {
            Data.BatteryParameter bpStatus = new RENSALIN.ESupport.Premium.Logic.Data.v3.v3BatteryData().BatteryStatus;
            if (_BatteryData != null) bpStatus = _BatteryData.BatteryStatus;

            SendBatteryData(bpStatus);
            bpStatus.FullResponse = this.ReceiveBytes(bpStatus.TotalBytes);
            return SafeConvert.ToInt16(bpStatus.Value);
        }

        public override string GetBatterySerialNumber()
        {
            Data.BatteryParameter bpSnr = new RENSALIN.ESupport.Premium.Logic.Data.v3.v3BatteryData().SerialNumberBMZ;
            if (_BatteryData != null) bpSnr = _BatteryData.SerialNumberBMZ;

            SendBatteryData(bpSnr);
            bpSnr.FullResponse = this.ReceiveBytes(bpSnr.TotalBytes);
            return bpSnr.Value.ToString();
        }

        public int GetBatteryCapacity()
        {
            Data.BatteryParameter bpCapacity = new RENSALIN.ESupport.Premium.Logic.Data.v3.v3BatteryData().RemainingCapacity;
            if (_BatteryData != null) bpCapacity = _BatteryData.RemainingCapacity;

            SendBatteryData(bpCapacity);
            bpCapacity.FullResponse = this.ReceiveBytes(bpCapacity.TotalBytes);
            return SafeConvert.ToInt16(bpCapacity.Value);
        }

        #endregion

        /// <summary>
        /// Sends AT+SBDM to switch on or AT+RBDM to switch off; no reply is read.
        /// </summary>
        public void SetBatteryDischargeMode(bool bOn)
        {
            base._ReadMode = true;
            if (bOn) base.Send("AT+SBDM");
            else base.Send("AT+RBDM");
            base._ReadMode = false;
        }

        public bool GetBatteryDischargeMode()
        {
            base._ReadMode = true;
            base.Flush();
            base.Send("AT+GBDM");
            string sResponse = base.ReceiveExisting();
            // If "BDM:" has not appeared yet, reads once more, then resends AT+GBDM once.
            if (!sResponse.Contains("BDM:")) sResponse = base.ReceiveExisting();
            if (!sResponse.Contains("BDM:"))
            {
                base.Send("AT+GBDM");
                sResponse = base.ReceiveExisting();
            }
            // Keeps the single character after "BDM:", so "BDM:1" yields "1" for the conversion.
            // If the marker never came, the whole reply is converted instead.
            if (sResponse.Contains("BDM:"))
                sResponse = sResponse.Substring(sResponse.IndexOf("BDM:") + 4, 1);
            base._ReadMode = false;
            return SafeConvert.ToBoolean(sResponse);
        }


        public void KalibrateSensorOffset()
        {
             base.Send("AT+KSO");
        }

        public void ClearDrivenDistance()
        {
            base.Send("AT+SDDA 0 0 0");
        }

        public void ClearErrorCounters()
        {
            base.Send("AT+ERA");
        }

        /// <summary>
        /// Calibrates, rereads the recipe so the SO line refreshes _SensorOffset, and raises the
        /// progress event after each step. The bounds are exclusive: with 5 and 50, an offset of 50
        /// fails and 49 passes.
        /// </summary>
        public override bool DiagnosticsTestSensorCalibration(int iMinValue, int iMaxValue)
        {
            KalibrateSensorOffset();
            if (UpdateDiagnosisProgressEvent != null) UpdateDiagnosisProgressEvent();
            GetRecipe(true);
            if (UpdateDiagnosisProgressEvent != null) UpdateDiagnosisProgressEvent();
            if (_SensorOffset > iMinValue && _SensorOffset < iMaxValue) return true;
            else return false;
        }

        /// <summary>
        /// Clamps the speed to -600..1500 before sending AT+SRMC, so 2000 is sent as 1500. A speed
        /// of 0 is followed by an extra STOP command.
        /// </summary>
        public override void RunMotorAtSpeed(int _Speed)
        {
            if (_Speed < -600) _Speed = -600;
            if (_Speed > 1500) _Speed = 1500;
            base.Send("AT+SRMC " + _Speed.ToString());
            if(_Speed == 0)base.Send("STOP");
        }

        /// <summary>
        /// Builds a v3Controller that takes over the given controller's port name, serial port,
        /// connection and read-mode state, and its connect and disconnect handlers.
        /// </summary>
        public static v3Controller Convert(TorlalixController controller)
        {
            v3Controller v3 = new v3Controller();
            v3._PortName = controller._PortName;
            v3._SerialPort = controller._SerialPort;
            v3._Connected = controller._Connected;
            v3._ReadMode = controller._ReadMode;
            v3.ConnectedEvent = controller.ConnectedEvent;
            v3.DisconnectedEvent = controller.DisconnectedEvent;
            // The log and frame-number handlers are copied only when set; a null on the source
            // leaves the new instance's own handler.
            if (controller.LogMessageEvent != null) v3.LogMessageEvent = controller.LogMessageEvent;
            if (controller.UpdateFrameNumberEvent != null) v3.UpdateFrameNumberEvent = controller.UpdateFrameNumberEvent;

            // The source controller is tagged v4 too, not only the new instance.
            controller.SetControllerType(ControllerType.v4);
            return v3;
        }
    }
}
