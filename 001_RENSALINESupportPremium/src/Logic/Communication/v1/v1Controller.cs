/*
 * Talks to a v1-type controller over the serial link inherited from TorlalixController, sending
 * AT-style text commands and parsing the text replies. GetRecipe reads all parameters with
 * AT+GPALL and AT+GAD, matches each reply line to the BikeParameter objects of a fresh v1Recipe by
 * get code, clamps numbers to each parameter's range and then reads the frame number. The result
 * is kept in _Recipe until a refresh is asked for, and battery data is kept the same way in
 * _BatteryData. The recipe, frame-number, firmware and calibration reads switch _ReadMode on and
 * flush the port before and after their exchange. Convert builds a v1Controller that takes over
 * the port, connection state and handlers of an existing controller.
 */
using System;
using RENSALIN.ESupport.Diagnose.Logic.Communication;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using RENSALIN.ESupport.Premium.Logic.Data.v1;

namespace RENSALIN.ESupport.Premium.Logic.Communication.v1
{
	class v1Controller : TorlalixController
	{
		public static string SPECIAL_CODE = "AT+SCODE3110";

		/// <summary>
		/// Null until the first GetRecipe; CompareRecipe compares against whatever this holds.
		/// </summary>
		private v1Recipe _Recipe = null;
		private v1BatteryData _BatteryData = null;

		public v1Controller()
		{
			SetControllerType(ControllerType.v1);
		}

		/// <summary>
		/// A null cache forces a read even when bRefresh is false; otherwise the cached recipe is
		/// returned without any port traffic.
		/// </summary>
		public v1Recipe GetRecipe(bool bRefresh = false)
		{
			if (_Recipe == null) bRefresh = true;

			if (bRefresh)
			{
				// A new recipe on each refresh, so no value from an earlier read survives and
				// every parameter starts unset.
				_Recipe = new v1Recipe();
				_ReadMode = true;
				Flush();
				Send("AT+GPALL");
				string sData = ReceiveAll();
				Send("AT+GAD");
				string sAData = ReceiveAll();
				// Lines of the second reply that start with "PS:" are matched under the code "PS1"
				// rather than "PS".
				sAData = sAData.Replace("PS:", "PS1:");
				sData += sAData;

				// Each pass cuts one line ending in a carriage return off sData; text after the
				// last carriage return is never parsed.
				while (sData.Contains("\r"))
				{
					string sLine = "";
					try
					{
						sLine = sData.Substring(0, sData.IndexOf("\r")).Replace("\0", string.Empty).Replace("_", " ");
						sData = sData.Substring(sData.IndexOf("\r") + 1);
						// Lines of zero or one character are skipped.
						if (sLine.Length > 1)
						{
							string sLineCode = string.Empty;
							// sLineCode is always four characters long. A code with a colon in third
							// place, such as "AB:1", becomes "AB: ". Shorter lines are padded with
							// spaces, so "A:" becomes "A:  ".
							if (sLine.Length > 3)
							{
								sLineCode = sLine.Substring(0, 4);
								if (sLineCode[2].Equals(':'))
								{
									sLineCode = sLineCode.Substring(0, 3) + " ";
								}
							}
							else
							{
								sLineCode = sLine;
								if (sLineCode[1].Equals(':'))
								{
									sLineCode = sLineCode.Substring(0, 2) + "  ";
								}

								if (sLineCode[2].Equals(':'))
								{
									sLineCode = sLineCode.Substring(0, 3) + " ";
								}

								sLineCode += "    ";
								sLineCode = sLineCode.Substring(0, 4);
							}
							// Every parameter is tested against the line, so one line can fill
							// several parameters. For the line "AB: 1 2 3" the line code "AB: "
							// becomes "AB[" in the third test, which matches the codes "AB",
							// "AB[0]" and "AB[1]" alike.
							foreach (BikeParameter bp in _Recipe.Parameters)
							{
								if ((sLineCode.StartsWith(bp.GetCode + ":") && bp.GetCode.Length < 4) ||
									(sLineCode.StartsWith(bp.GetCode) && bp.GetCode.Length > 3) ||
									(bp.GetCode + "[").StartsWith(sLineCode.Replace(":", "[").Trim()))
								{
									switch (bp.ParameterType)
									{
										case BikeParameterType.String:
											// The value is the text after the code and one
											// separator character.
											bp.OriginalValue = sLine.Substring(bp.GetCode.Length + 1).Trim();
											break;
										case BikeParameterType.Integer:
											if (bp.GetCode.Contains("["))
											{
												// Only the single digit after "[" is read, so
												// indexes 0 to 9 are supported; "AB[2]" takes
												// element 2 of the numbers after the four-character
												// line code.
												int iIndex = SafeConvert.ToInt16(bp.GetCode.Substring(bp.GetCode.IndexOf("[") + 1, 1));
												bp.OriginalValue = SplitData(bp.ArrayLength, sLine.Substring(sLineCode.Length).Trim())[iIndex];
											}
											else
											{
												bp.OriginalValue = SafeConvert.ToInt16(sLine.Substring(bp.GetCode.Length + 1));
											}
											// Read-only values are kept as received; writable ones
											// are clamped, so with a range of 0 to 50 a reading of
											// 80 is stored as 50.
											if (!bp.IsReadOnly)
											{
												if (SafeConvert.ToInt16(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
												if (SafeConvert.ToInt16(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
											}
											break;
										case BikeParameterType.Double:
											// Doubles are clamped whether or not the parameter is
											// read-only.
											bp.OriginalValue = SafeConvert.ToDouble(sLine.Substring(bp.GetCode.Length + 1));
											if (SafeConvert.ToDouble(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
											if (SafeConvert.ToDouble(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
											break;
										case BikeParameterType.Boolean:
											bp.OriginalValue = SafeConvert.ToBoolean(sLine.Substring(bp.GetCode.Length + 1));
											break;
										case BikeParameterType.Array:
											if (bp.GetCode.Contains("["))
											{
												int iIndex = SafeConvert.ToInt16(bp.GetCode.Substring(bp.GetCode.IndexOf("[") + 1, 1));
												bp.OriginalValue = SplitData(bp.ArrayLength, sLine.Substring(sLineCode.Length).Trim())[iIndex];
												if (SafeConvert.ToInt16(bp.OriginalValue) > bp.MaxValue) bp.OriginalValue = bp.MaxValue;
												if (SafeConvert.ToInt16(bp.OriginalValue) < bp.MinValue) bp.OriginalValue = bp.MinValue;
											}
											else
											{
												// Without an index the whole array is stored, each
												// element clamped to the same range.
												int[] iValues = SplitData(bp.ArrayLength, sLine.Substring(bp.GetCode.Length + 1).Trim());
												for (int iIndex = 0; iIndex < iValues.Length; iIndex++)
												{
													if (SafeConvert.ToInt16(iValues[iIndex]) > bp.MaxValue) iValues[iIndex] = bp.MaxValue;
													if (SafeConvert.ToInt16(iValues[iIndex]) < bp.MinValue) iValues[iIndex] = bp.MinValue;
												}
												bp.OriginalValue = iValues;
											}
											break;
										default:
											break;
									}
								}
							}
						}
					}
					catch (Exception e)
					{
						// A line that throws is dropped; sData was already shortened, so the loop
						// goes on with the next line.
						string s = e.Message;
					}
				}

				// Setting OriginalValue also sets CurrentValue, which is what the frame-number
				// event reports.
				_Recipe.Framenumber.OriginalValue = GetFrameNumber();

				if (UpdateFrameNumberEvent != null) UpdateFrameNumberEvent(_Recipe.Framenumber.CurrentValue.ToString());
				_ReadMode = false;
				Flush();
			}

			return _Recipe;
		}

		public void WriteRecipe(v1Recipe cdata)
		{
			WriteParameterSet(cdata.Parameters);
		}

		/// <summary>
		/// Each own parameter is compared with the first parameter of the same name in recipe;
		/// names missing there are ignored, and the first difference gives false.
		/// </summary>
		public bool CompareRecipe(v1Recipe recipe)
		{
			foreach (BikeParameter bp in this._Recipe.Parameters)
			{
				foreach (BikeParameter bp2 in recipe.Parameters)
				{
					if (bp.Name.Equals(bp2.Name))
					{
						if (!bp.CompareValueTo(bp2)) return (false);
						break;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// For a text "FN:12345\rOK" left by StripData, the steps below give "12345".
		/// </summary>
		private string GetFrameNumber()
		{
			_ReadMode = true;
			Flush();
			Send("AT+GPC");
			string sData = StripData(ReceiveAll(), "FN:");
			if (sData.StartsWith("FN:")) sData = sData.Substring(3);
			if (sData.Contains("\r")) sData = sData.Replace("\r", string.Empty);
			if (sData.Contains("OK")) sData = sData.Replace("OK", string.Empty);
			// The progress event fires once per frame-number read.
			if (UpdateVoortgangEvent != null) UpdateVoortgangEvent();
			_ReadMode = false;
			Flush();
			return sData.Trim();
		}

		#region Motor part
		/// <summary>
		/// The "?" reply is cut down to one word. With several slashes, "A/B/C 1.0" keeps "C 1.0"
		/// and returns "C". With one slash or none, the text kept at the next steps starts with a
		/// space, so the returned word is the fixed name put in front of it.
		/// </summary>
		public string GetMotorFromFirmware()
		{
			_ReadMode = true;
			Flush();
			Send("?");
			string sData = StripData(ReceiveAll(), "www.torlalix.de");

			if (sData.IndexOf("/") == sData.LastIndexOf("/"))
			{
				sData = sData.Replace("www.innotronnic.de ", string.Empty);
				if (sData.IndexOf(" ") < sData.IndexOf("/")) sData = sData.Substring(sData.IndexOf("/"));
				sData = sData.Substring(sData.IndexOf(" "));
				sData = "Christallite" + sData;
			}
			else
			{
				sData = sData.Substring(sData.LastIndexOf("/") + 1);
			}

			if (UpdateVoortgangEvent != null) UpdateVoortgangEvent();
			_ReadMode = false;
			Flush();

			// A reply with no space left throws here.
			return sData.Substring(0, sData.IndexOf(" ")).Trim();
		}
		#endregion

		#region BatteryData Part

		/// <summary>
		/// One AT+BMS request per battery parameter, in list order, each reply stored without its
		/// OK; this read does not touch _ReadMode or flush.
		/// </summary>
		public v1BatteryData GetBatteryData(bool bRefresh = false)
		{
			if (_BatteryData == null) bRefresh = true;

			if (bRefresh)
			{
				_BatteryData = new v1BatteryData();
				foreach (BatteryParameter bat in _BatteryData.Parameters)
				{
					SendBatteryData(bat);
					bat.Response = StripOk(ReceiveAll());
				}
			}

			return _BatteryData;
		}

		private void SendBatteryData(BatteryParameter bp)
		{
			Send("AT+BMS" + bp.RequestType + " " + bp.RequestCode.ToString());
		}

		public bool IsBatteryDataLoaded()
		{
			return !(_BatteryData == null);
		}

		/// <summary>
		/// The current is always queried anew; with data loaded the cached parameter object is
		/// reused, so its Response is updated too.
		/// </summary>
		public override int GetBatteryCurrent()
		{
			BatteryParameter bp = new v1BatteryData().Current;
			if (_BatteryData != null) bp = _BatteryData.Current;

			SendBatteryData(bp);
			bp.Response = StripOk(ReceiveAll());
			return SafeConvert.ToInt16(bp.Value);
		}

		public override int GetBatteryStatus()
		{
			BatteryParameter bp = new v1BatteryData().RelativeStateOfCharge;
			if (_BatteryData != null) bp = _BatteryData.RelativeStateOfCharge;

			SendBatteryData(bp);
			bp.Response = StripOk(ReceiveAll());
			return SafeConvert.ToInt16(bp.Value);
		}

		#endregion

		#region Diagnostics part

		/// <summary>
		/// Only an exact match of the uppercase version string counts; any other text, even a
		/// slight variant, gives false.
		/// </summary>
		public bool IsOldFirmware()
		{
			string sFirmware = GetFirmwareVersionRaw(false).ToUpper();

			if (UpdateVoortgangEvent != null) UpdateVoortgangEvent();

			// Hier staan alle Firmware Versies bij welke al beschikbaar zijn bij Torlalix maar waarvan de opdracht SCODE 3110 nog niet kan worden uitgelezen
			// waardoor het Sensor Offset en Messurement Board test procedure moet worden overgeslagen
			switch (sFirmware)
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

		/// <summary>
		/// True whenever the uppercase version string lacks the substring tested, including when it
		/// is empty.
		/// </summary>
		public bool IsOldMotor()
		{
			return !GetFirmwareVersionRaw(false).ToUpper().Contains("HG_SINUS");
		}

		/// <summary>
		/// The speed is clamped to -1000..1000, so 1500 sends "AT+SPC 1000"; no reply is read.
		/// </summary>
		public override void RunMotorAtSpeed(int _Speed)
		{
			if (_Speed < -1000) _Speed = -1000;
			if (_Speed > 1000) _Speed = 1000;
			Send("AT+SPC " + _Speed.ToString());
		}

		/// <summary>
		/// Deze methode leest de waarde welke nodig is voor het kalibreren van de snelheidssensor
		/// </summary>
		public void KalibrateSensorOffset()
		{
			// The result goes into _SensorOffset, which DiagnosticsTestSensorCalibration checks,
			// so this must run first.
			_ReadMode = true;
			Flush();
			Send("READ");

			string sLine = string.Empty;
			// Lines are read until one starts with "SR:", for at most 10 seconds.
			DateTime _Wachttijd = DateTime.Now.AddSeconds(10);
			while (!sLine.StartsWith("SR:") && DateTime.Now < _Wachttijd)
			{
				sLine = ReceiveLine();
			}

			// The offset is the number in brackets after "PS:". For example, "SR: PS:12 (57)"
			// gives 57. Without such a line the offset stays as it was.
			try
			{
				sLine = sLine.Substring(sLine.IndexOf("PS:") + 3);
			
				sLine = sLine.Substring(sLine.IndexOf("(") + 1);
				sLine = sLine.Substring(0, sLine.IndexOf(")"));

				_SensorOffset = SafeConvert.ToInt16(sLine);
			}
			catch (Exception) { }

			// STOP is sent whether or not an "SR:" line arrived.
			Send("STOP");
			_ReadMode = false;
			Flush();
		}

		/// <summary>
		/// Het testen van de gekalibreerde sensor
		/// </summary>
		public override bool DiagnosticsTestSensorCalibration(int iMinValue, int iMaxValue)
		{
			if (UpdateDiagnosisProgressEvent != null) UpdateDiagnosisProgressEvent();

			if (UpdateDiagnosisProgressEvent != null) UpdateDiagnosisProgressEvent();

			// Both bounds are exclusive: with 10 and 100 an offset of 10 fails and 11 passes.
			if (_SensorOffset > iMinValue && _SensorOffset < iMaxValue) return true;
			else return false;
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Converteren van een TorlalixController naar een V1_Controller
		/// </summary>
		/// <param name="controller">TorlalixController welke moet worden geconverteerd</param>
		/// <returns>V1_Controller</returns>
		public static v1Controller Convert(TorlalixController controller)
		{
			// The new controller uses the same serial port object as the source; both are then
			// marked as v1, and the log and frame-number handlers are copied only when set.
			v1Controller v1 = new v1Controller();
			v1._PortName = controller._PortName;
			v1._SerialPort = controller._SerialPort;
			v1._Connected = controller._Connected;
			v1._ReadMode = controller._ReadMode;
			v1.ConnectedEvent = controller.ConnectedEvent;
			v1.DisconnectedEvent = controller.DisconnectedEvent;
			if (controller.LogMessageEvent != null) v1.LogMessageEvent = controller.LogMessageEvent;
			if (controller.UpdateFrameNumberEvent != null) v1.UpdateFrameNumberEvent = controller.UpdateFrameNumberEvent;
			controller.SetControllerType(ControllerType.v1);
			return v1;
		}

		#endregion
	}
}
