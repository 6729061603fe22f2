/*
 * Wraps one System.IO.Ports.SerialPort at 9600 baud, 8 data bits, no parity and one stop bit, for
 * a line-based text exchange with a device. Connect opens the port and pulses RTS for half a
 * second when CTS is not held. Disconnect, a CTS drop seen in the pin-change handler, or a
 * port-name change closes it and raises the disconnected callback. Incoming lines go to
 * DataReceivedEvent from the port's event unless _ReadMode is set; in that case the data stays
 * buffered for the Receive methods to read synchronously. Callback properties replace any earlier
 * handler when assigned.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace RENSALIN.ESupport.Diagnose.Logic.Communication
{
    class RS232
    {
        /// <summary>
        /// Callback signatures for the properties below; UpdateVoortgangDelegate is invoked step by
        /// step inside Connect.
        /// </summary>
        public delegate void LogMessageDelegate(string _LogMessage);
        public delegate void ConnectedDelegate();
        public delegate void DisconnectedDelegate();
        public delegate void DataReceivedDelegate(string _Data);
        public delegate void ErrorReceivedDelegate(string _Error);
        public delegate void UpdateVoortgangDelegate();

        /// <summary>
        /// Sent by Ping; Send and WriteData leave this exact text out of the log.
        /// </summary>
        private const string FLUSH_STRING = "FLUSHING READ BUFFER";

        private const string LOG_01 = "LOG_01: Log initialized at: ";
        private const string LOG_02 = "LOG_02: Log closed at: ";
        private const string LOG_03 = "LOG_03: Connection open";
        private const string LOG_04 = "LOG_04: Connection already open";
        private const string LOG_06 = "LOG_06: Connection closed";
        private const string LOG_07 = "LOG_07: Connection already closed";
        private const string LOG_10 = "LOG_10: Connection closed due to portname change";
        private const string LOG_14 = "LOG_14: Send commando: ";
        private const string LOG_15 = "LOG_15: Response: ";
        private const string LOG_20 = "LOG_20: Portname changed to: ";
        private const string LOG_80 = "LOG_80: Port not initialized";

        /// <summary>
        /// Read by Connect and CloseConnection when they open the port. Assigning through the
        /// PortName property also closes an open port, but writing this field directly does not.
        /// </summary>
        public string _PortName = null;

        public SerialPort _SerialPort = null;

        /// <summary>
        /// True from a successful Connect until a disconnect is reported. The closed-port branches
        /// check it, so the disconnected callback fires once rather than on every later call.
        /// </summary>
        internal bool _Connected = false;
        /// <summary>
        /// While true, SerialPort_DataReceived leaves incoming data in the buffer so that
        /// ReceiveLine, ReceiveAll and ReceiveBytes can read it.
        /// </summary>
        internal bool _ReadMode = false;

        /// <summary>
        /// Invoked four times in each Connect that opens the port, whichever CTS branch runs, so a
        /// listener gets the same number of steps on either path.
        /// </summary>
        public UpdateVoortgangDelegate UpdateVoortgangEvent = null;


        private LogMessageDelegate _LogMessageEvent = null;
        private ConnectedDelegate _ConnectedEvent = null;
        private DisconnectedDelegate _DisconnectedEvent = null;
        private DataReceivedDelegate _DataReceivedEvent = null;
        private ErrorReceivedDelegate _ErrorReceivedEvent = null;

        public RS232()
        {
            // The handlers are attached once here; the port stays closed until Connect.
            _SerialPort = new SerialPort();
            _SerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
            _SerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(SerialPort_ErrorReceived);
            _SerialPort.PinChanged += new SerialPinChangedEventHandler(SerialPort_PinChanged);
        }

        /// <summary>
        /// Calling this while the port is open only logs LOG_04 and changes nothing.
        /// </summary>
        public virtual void Connect()
        {
            if (_SerialPort != null)
            {
                if (_SerialPort.IsOpen)
                {
                    if (_LogMessageEvent != null)
                        _LogMessageEvent(LOG_04);
                } 
                else
                {
                    // Settings are applied again on every open. ReadTimeout 550 ms bounds each
                    // ReadLine in the Receive methods, and WriteTimeout 200 ms is also the pause
                    // Send takes after each write.
                    _SerialPort.PortName = _PortName;
                    _SerialPort.WriteTimeout = 200;
                    _SerialPort.ReadTimeout = 550;
                    _SerialPort.BaudRate = 9600;
                    _SerialPort.DataBits = 8;
                    _SerialPort.StopBits = StopBits.One;
                    _SerialPort.Parity = Parity.None;
                    // A null name or a missing or busy port throws here or at the name assignment,
                    // leaving Connect before any flag, log or callback is set.
                    _SerialPort.Open();

                    if (UpdateVoortgangEvent != null)
                        UpdateVoortgangEvent();

                    // With CTS low, RTS is raised for 500 ms and then dropped; the other branch
                    // fires the same three progress steps without touching RTS.
                    if (!_SerialPort.CtsHolding)
                    {
                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();

                        _SerialPort.RtsEnable = true;

                        Thread.Sleep(500);

                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();

                        _SerialPort.RtsEnable = false;

                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();
                    } 
                    else
                    {
                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();

                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();

                        if (UpdateVoortgangEvent != null)
                            UpdateVoortgangEvent();
                    }

                    // Only an open port sets the flag and raises ConnectedEvent. The log entry is
                    // prefixed with seconds and milliseconds, such as 07:123.
                    if (_SerialPort.IsOpen)
                    {
                        _Connected = true;

						if (_LogMessageEvent != null)
                            _LogMessageEvent(DateTime.Now.ToString("ss:fff") + " - " + LOG_03);

                        if (_ConnectedEvent != null)
                            _ConnectedEvent();
                    }
                }
            } 
            else
            {
                if (_LogMessageEvent != null)
                    _LogMessageEvent(LOG_80);
            }
        }

        /// <summary>
        /// When the port is closed afterwards, this clears _Connected, logs and raises
        /// DisconnectedEvent, even if no Connect had been reported before.
        /// </summary>
        public virtual void Disconnect()
        {
            if (_SerialPort != null)
            {
                if (!_SerialPort.IsOpen)
                {
                    if (_LogMessageEvent != null)
                        _LogMessageEvent(LOG_07);
                } 
                else
                {
                    // An UnauthorizedAccessException from Close is ignored; the IsOpen check below
                    // decides whether the disconnect is reported.
                    try
                    {
                        _SerialPort.Close();
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // Porting die openstond, zit al niet meer in lijst
                    }

                    if (!_SerialPort.IsOpen)
                    {
                        _Connected = false;

						if (_LogMessageEvent != null)
							_LogMessageEvent(LOG_06);

                        if (_DisconnectedEvent != null)
                            _DisconnectedEvent();
                    }
                }
            } 
            else
            {
                if (_LogMessageEvent != null)
                    _LogMessageEvent(LOG_80);
            }
        }

        /// <summary>
        /// Opens the port with the same settings but a 450 ms read timeout. It pulses RTS for 700
        /// ms only when CTS is held, the opposite condition to Connect, then closes again. It
        /// neither sets _Connected nor raises callbacks, and Open throws on a port that is already
        /// open.
        /// </summary>
        public void CloseConnection()
        {
            if (_SerialPort != null)
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.WriteTimeout = 200;
                _SerialPort.ReadTimeout = 450;
                _SerialPort.BaudRate = 9600;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.Open();

                if (_SerialPort.CtsHolding)
                {
                    _SerialPort.RtsEnable = true;
                    
                    Thread.Sleep(700);
                    
                    _SerialPort.RtsEnable = false;
                }

                _SerialPort.Close();
            }
        }

        /// <summary>
        /// Reports the port's own state rather than the _Connected flag.
        /// </summary>
        public bool IsConnected()
        {
            return _SerialPort.IsOpen;
        }

        public void Send(string _SendData)
        {
            if (_SerialPort.IsOpen)
            {
                // WriteLine adds the port's NewLine after the appended Environment.NewLine, so
                // each command goes out with two line endings.
                _SerialPort.WriteLine(_SendData + Environment.NewLine);

                // Blocks the calling thread for WriteTimeout milliseconds after every write (200
                // after Connect), so n commands take at least n times that.
                Thread.Sleep(_SerialPort.WriteTimeout);

				if (_LogMessageEvent != null)
				{
					if (!_SendData.Equals(FLUSH_STRING))
                        _LogMessageEvent(DateTime.Now.ToString("ss:fff") + ": " + _SendData);
				}
            }
            else
            {
                // Writing to a closed port is skipped. If a connection had been reported, the flag
                // is cleared and the disconnected callback is raised once; the later closed-port
                // branches do the same.
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }
            }
        }

        /// <summary>
        /// Suppresses the DataReceived handler during the send so the reply stays in the buffer for
        /// the caller to read. Afterwards read mode is as the caller had it, also when the write
        /// throws.
        /// </summary>
        internal void SendSilent(string _SendData)
        {
            bool _PreviousReadMode = _ReadMode;
            _ReadMode = true;
            try
            {
                Send(_SendData);
            }
            finally
            {
                _ReadMode = _PreviousReadMode;
            }
        }

        /// <summary>
        /// Unlike Send, this does not pause; it waits up to ReadTimeout for one reply line with
        /// ReadLine and only logs it. A TimeoutException from that read is not caught here and
        /// reaches the caller.
        /// </summary>
        public void WriteData(string _SendData)
        {           
            if (_SerialPort.IsOpen) {

                if (_SendData.StartsWith("AT+SBFN"))
                {
                }
                _SerialPort.WriteLine(_SendData + Environment.NewLine);

                if (_LogMessageEvent != null)
                {
                    if (!_SendData.Equals(FLUSH_STRING))
                        _LogMessageEvent(DateTime.Now.ToString("ss:fff") + ": " + _SendData);
                }

                string _Response = _SerialPort.ReadLine();

                if (_LogMessageEvent != null)
                    _LogMessageEvent("Response: " + _Response);
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }
            }
        }

        /// <summary>
        /// Discards the first text line with ReceiveLine, then waits for the binary payload and
        /// returns every byte buffered at that point, each as an int from 0 to 255.
        /// </summary>
        internal List<int> ReceiveBytes(int iTotalBytes)
        {
            // Eerst CF OK Line afkappen
            this.ReceiveLine();

            // Example: iTotalBytes 20 becomes 16 here, and the loop below waits until at least 22
            // bytes are buffered.
            iTotalBytes -= 4;

            if (_SerialPort.IsOpen)
            {
                int numReadTimeouts = 1;

                // NULL zit er niet tussen
                while (_SerialPort.BytesToRead < (iTotalBytes + 6))
                {
                    Thread.Sleep(10);

                    numReadTimeouts += 1;

                    // The counter starts at 1, so the wait gives up after 49 sleeps of 10 ms,
                    // about half a second, with an exception whose message is BatteryTimeOut.
                    if (numReadTimeouts == 50) {
                        throw new Exception("BatteryTimeOut");
                    }
                }

                List<int> _ByteList = new List<int>();
                try
                {
                    // Takes everything buffered, including any bytes past the expected count, then
                    // strips a leading OK line ending in CR LF and a trailing CR LF. Any exception
                    // here, such as indexing a list shorter than four bytes, is swallowed and the
                    // bytes read so far are returned.
                    while (_SerialPort.BytesToRead > 0)
                        _ByteList.Add(_SerialPort.ReadByte());

                    // Eerst CF OK Line afkappen
                    if (_ByteList[0] == 0x4F && _ByteList[1] == 0x4B && _ByteList[2] == 0x0D && _ByteList[3] == 0x0A)
                        _ByteList.RemoveRange(0, 4);

                    // Laatste CF aftoppen (los toch een cijfer)
                    if (_ByteList[_ByteList.Count - 2] == 0x0D && _ByteList[_ByteList.Count - 1] == 0x0A)
                        _ByteList.RemoveRange(_ByteList.Count - 2, 2);
				}
                catch (Exception)
                {

                }

                return _ByteList;
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                return new List<int>();
            }
        }

        /// <summary>
        /// Keeps reading until ReadLine throws, which ends the loop on a timeout or any other
        /// error, so each call waits at least one ReadTimeout after the last line. Each line is
        /// cleaned by RemoveNonASCII and followed by a single CR; with nothing buffered, the result
        /// is empty.
        /// </summary>
        internal string ReceiveAll()
        {
            if (_SerialPort.IsOpen)
            {
                string _ReceivedData = string.Empty;
                bool bTimeout = false;

                while (!bTimeout)
                {
                    try
                    {
                        _ReceivedData += RemoveNonASCII(_SerialPort.ReadLine()) + "\r";
                    }
                    catch (TimeoutException)
                    {
                        bTimeout = true;
                    }
                    catch (Exception)
                    {
                        bTimeout = true;
                    }
                }

                return _ReceivedData;
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns one cleaned and trimmed line. A timeout or any other read error gives an empty
        /// string, which looks the same as a blank line.
        /// </summary>
        internal string ReceiveLine()
        {
            if (_SerialPort.IsOpen)
            {
                string _ReceivedData = string.Empty;

                try
                {
                    _ReceivedData = RemoveNonASCII(_SerialPort.ReadLine());
                }
                catch (Exception)
                {
                    _ReceivedData = string.Empty;
                }

                return _ReceivedData.Trim();
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns whatever is buffered without waiting for a line end. A TimeoutException gives a
        /// dash, and other exceptions reach the caller.
        /// </summary>
        internal string ReceiveExisting()
        {
            if (_SerialPort.IsOpen)
            {
                string _ReceivedData = string.Empty;

                try 
                {
                    _ReceivedData = RemoveNonASCII(_SerialPort.ReadExisting());
                }
                catch (TimeoutException) {
                    _ReceivedData = "-";
                }

                return _ReceivedData.Trim();
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                return string.Empty;
            }
        }

        internal void Flush()
        {
            if (_SerialPort.IsOpen)
                _SerialPort.DiscardInBuffer();
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }
            }
        }

        /// <summary>
        /// Sends FLUSH_STRING with the data event held back, reads lines until one times out, and
        /// returns true once that read ends; a closed port gives false. _ReadMode is false
        /// afterwards whatever it was before, unlike SendSilent, which restores the earlier value.
        /// </summary>
        internal bool Ping()
        {
            if (_SerialPort.IsOpen)
            {
                // Read mode keeps the reply for ReceiveAll below.
                _ReadMode = true;
                SendSilent(FLUSH_STRING);

                try
                {
                    ReceiveAll();
                }
                catch (TimeoutException)
                {
                    return false;
                }
                finally
                {
                    _ReadMode = false;
                }

                return true;
            }
            else
            {
                if (_Connected)
                {
                    _Connected = false;

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                return false;
            }
        }

        /// <summary>
        /// SerialPort raises this on a thread-pool thread, so DataReceivedEvent handlers run off
        /// the UI thread. Each event hands over at most one line.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs args)
        {
            if (!_ReadMode)
            {
                // A line not yet complete stays in the buffer for the next event.
                try
                {
                    if (DataReceivedEvent != null)
                        DataReceivedEvent(_SerialPort.ReadLine());
                }
                catch (TimeoutException)
                {
                }
            }
        }

        private void SerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs args)
        {
        }

        private void SerialPort_PinChanged(object sender, SerialPinChangedEventArgs args)
        {

            try
            {
                // Only a reported connection is torn down. A CTS drop calls Disconnect, and so
                // does an UnauthorizedAccessException raised in this check; both run on the port's
                // event thread.
                if (_Connected)
                {
                    if (args.EventType == SerialPinChange.CtsChanged)
                    {
                        if (!_SerialPort.CtsHolding)
                            Disconnect();
                    }
                }
			}
            catch (UnauthorizedAccessException)
            {
                Disconnect();
            }
        }

        public string PortName
        {
            get
            {
                return _PortName;
            }
            set
            {
                // Bijhouden of connectie openstond
                if (_SerialPort.IsOpen)
                {
                    // SerialPort rejects a name change while open, so the port is closed first;
                    // Connect must be called again to use the new name.
                    _SerialPort.Close();
                    _Connected = false;

                    if (_LogMessageEvent != null)
                        _LogMessageEvent(LOG_10);

                    if (_DisconnectedEvent != null)
                        _DisconnectedEvent();
                }

                _PortName = value;

                // Read through the getter after the assignment, so the message carries the new
                // name.
                if (_LogMessageEvent != null)
                    _LogMessageEvent(LOG_20 + PortName);
            }
        }

        public LogMessageDelegate LogMessageEvent
        {
            get
            {
                return _LogMessageEvent;
            }
            set
            {		
                // The old handler gets a closing entry and the new one an opening entry, each with
                // the current local time; assigning null only writes the closing entry.
                if (_LogMessageEvent != null)
                    _LogMessageEvent(LOG_02 + DateTime.Now.ToString());

                _LogMessageEvent = value;

                if (_LogMessageEvent != null)
                    _LogMessageEvent(LOG_01 + DateTime.Now.ToString());
            }
        }

        public ConnectedDelegate ConnectedEvent
        {
            get
            {
                return _ConnectedEvent;
            }
            set
            {
                _ConnectedEvent = value;
            }
        }

        public DisconnectedDelegate DisconnectedEvent
        {
            get
            {
                return _DisconnectedEvent;
            }
            set
            {
                _DisconnectedEvent = value;
            }
        }

        public DataReceivedDelegate DataReceivedEvent
        {
            get
            {
                return _DataReceivedEvent;
            }
            set
            {
                _DataReceivedEvent = value;
            }
        }

        public ErrorReceivedDelegate ErrorReceivedEvent
        {
            get
            {
                return _ErrorReceivedEvent;
            }
            set
            {
                _ErrorReceivedEvent = value;
            }
        }

        public static string[] GetAvailablePorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Probes a port with its own SerialPort instance, separate from this object's port, using
        /// shorter timeouts. When CTS is not held it pulses RTS for 500 ms and then waits 3 s, so
        /// the call can block about 3.5 s. Returns true if the port is open after that; any
        /// exception, such as a busy or missing port, gives false.
        /// </summary>
        public static bool TestPort(string sPortname)
        {
            SerialPort _SerialPort = new SerialPort();
            try
            {
                _SerialPort.PortName = sPortname;
                _SerialPort.WriteTimeout = 100;
                _SerialPort.ReadTimeout = 350;
                _SerialPort.BaudRate = 9600;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;

                _SerialPort.Open();

                if (!_SerialPort.CtsHolding)
                {
                    _SerialPort.RtsEnable = true;
                    Thread.Sleep(500);
                    _SerialPort.RtsEnable = false;

					// Geef telefoon de gelegen heid opnieuw op te starten
					Thread.Sleep(3000);
                }

                if (_SerialPort.IsOpen)
                {
                    _SerialPort.Close();
                    _SerialPort = null;

                    return true;
                }
            }
            catch (Exception) 
            {
                if (_SerialPort.IsOpen)
                {
                    _SerialPort.Close();
                    _SerialPort = null;
                }

                return false;
            } 

            return false;
        }

        /// <summary>
        /// Keeps characters with codes 0 to 255, drops higher ones, then removes every CR and LF.
        /// Example: A, a character above 255, B, CR, LF becomes AB. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public string RemoveNonASCII(string unicode)
        {
            char[] characters = unicode.ToCharArray();
            string ascii = "";
            for (int i = 0; i < characters.Length; i++)
            {
                if (characters[i] <= 255)
                {
                    ascii += characters[i];
                }
            }
            ascii = ascii.Replace("\r", ""); // Verwijder CR
            ascii = ascii.Replace("\n", ""); // Verwijder LF

            return ascii;
        }
    }
}
