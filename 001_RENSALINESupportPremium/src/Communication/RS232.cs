/*
 * Wraps one SerialPort at 9600 baud, 8 data bits, one stop bit and no parity, and reports its
 * state through optional delegates for log text, connect, disconnect and incoming lines. The
 * PortName setter, Connect and Disconnect open and close the port and keep _Connected in step with
 * it. Send, Receive, ReceiveContinu, Flush and Ping each check IsOpen first; if the port has
 * closed while _Connected was still true, they clear the flag and raise the disconnect callback
 * once. The port's DataReceived event passes lines to the data callback only while _ReadMode is
 * false, so the synchronous readers set _ReadMode to read the buffer themselves. PortName must be
 * set before Connect, because Connect copies it into the port.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace RENSALIN.ESupport.Premium.Communication
{
	///=======================================================================================
	/// <summary>
	/// Class			: RS232
	/// 
	/// Usage Example	: serialp = new RS232();
	///					  serialp.LogMessageEvent += new RS232.LogMessageDelegate( LogValue );
	///					  serialp.ConnectedEvent += new RS232.ConnectedDelegate( Connect );
	///					  serialp.DisconnectedEvent += new RS232.DisconnectedDelegate( Disconnect );
	///					  serialp.DataReceivedEvent += new RS232.DataReceivedDelegate( DataReceive );
	///					  serialp.ErrorReceivedEvent += new RS232.ErrorReceivedDelegate( ErrorReceive );
	/// </summary>
	///=======================================================================================
	class RS232
	{
		#region Constanten
			/// <summary>
			/// Send leaves this text out of the log, and Flush and Ping send it through SendSilent,
			/// so flush traffic never reaches the log or the data callback.
			/// </summary>
			private const string FLUSH_STRING		= "FLUSHING READ BUFFER";
			///-------------------------------------------------------------------------------------
			/// <summary>
			/// Aanmaak logbestand.
			/// </summary>
			///-------------------------------------------------------------------------------------
			private const string LOG_01				= "LOG_01: Log initialized at: ";

			///-------------------------------------------------------------------------------------
			/// <summary>
			/// Afsluiten logbestand.
			/// </summary>
			///-------------------------------------------------------------------------------------
			private const string LOG_02				= "LOG_02: Log closed at: ";

			private const string LOG_03				= "LOG_03: Connection open";

			private const string LOG_04				= "LOG_04: Connection already open";
		
			private const string LOG_06				= "LOG_06: Connection closed";
		
			private const string LOG_07				= "LOG_07: Connection already closed";
		
			private const string LOG_10				= "LOG_10: Connection closed due to portname change";
		
			private const string LOG_14				= "LOG_14: Send commando: ";
		
			private const string LOG_15				= "LOG_15: Response: ";
		
			private const string LOG_20				= "LOG_20: Portname changed to: ";
		
			///-------------------------------------------------------------------------------------
			/// <summary>
			/// Port niet geïnitaliseerd.
			/// </summary>
			///-------------------------------------------------------------------------------------
			private const string LOG_80				= "LOG_80: Port not initialized";
		#endregion


		#region Event - Delegate
			public delegate void LogMessageDelegate( string _LogMessage );
		
			public delegate void ConnectedDelegate();
		
			public delegate void DisconnectedDelegate();
		
			public delegate void DataReceivedDelegate( string _Data );

			public delegate void ErrorReceivedDelegate( string _Error );
		#endregion

		#region Properties
			public string PortName
			{
				get { return _PortName; }
				// Changing the name while the port is open closes the port first, logs LOG_10 and
				// raises the disconnect callback. The new name is only stored here and reaches the
				// port on the next Connect, so the caller must reconnect.
				set
				{
					if ( _SerialPort.IsOpen )
					{
						_SerialPort.Close();
						_Connected = false;
						if ( _LogMessageEvent != null )
						{
							_LogMessageEvent( LOG_10 );
						}

						if ( _DisconnectedEvent != null )
						{
							_DisconnectedEvent();
						}
					}
					_PortName = value;
					if ( _LogMessageEvent != null )
					{
						_LogMessageEvent( LOG_20 + PortName );
					}
				}
			}
		#endregion

		#region Member variabelen
			private SerialPort              _SerialPort;
			private string                  _PortName;
		#endregion

		#region Delegate Variabelen
			/// <summary>
			/// Only Connect sets this true, after the port has opened. Every path that finds the
			/// port closed clears it. IsConnected returns it without looking at the port, so it can
			/// lag until the next Send, Receive, Flush or Ping notices the closed port.
			/// </summary>
			internal bool                   _Connected;
			/// <summary>
			/// While true, SerialPort_DataReceived leaves incoming data in the buffer for Receive
			/// or ReceiveContinu.
			/// </summary>
			internal bool                   _ReadMode;

			private LogMessageDelegate      _LogMessageEvent;
			private ConnectedDelegate       _ConnectedEvent;
			private DisconnectedDelegate    _DisconnectedEvent;
			private DataReceivedDelegate    _DataReceivedEvent;
			private ErrorReceivedDelegate   _ErrorReceivedEvent;
		#endregion
	
		#region Event Definitions
			public LogMessageDelegate LogMessageEvent
			{
				get { return _LogMessageEvent; }
				// Assigning a logger replaces the previous one. The old logger first gets LOG_02
				// and the new one then gets LOG_01, both stamped with DateTime.Now.
				set 
				{
					if ( _LogMessageEvent != null )
					{
						_LogMessageEvent.Invoke( LOG_02 + DateTime.Now.ToString() );
					}
					_LogMessageEvent = value;
					_LogMessageEvent.Invoke( LOG_01 + DateTime.Now.ToString() );
				}
			}

			public ConnectedDelegate ConnectedEvent
			{
				get { return _ConnectedEvent; }
				set { _ConnectedEvent = value; }
			}

			public DisconnectedDelegate DisconnectedEvent
			{
				get { return _DisconnectedEvent; }
				set { _DisconnectedEvent = value; }
			}

			public DataReceivedDelegate DataReceivedEvent
			{
				get { return _DataReceivedEvent; }
				set { _DataReceivedEvent = value; }
			}

			public ErrorReceivedDelegate ErrorReceivedEvent
			{
				get { return _ErrorReceivedEvent; }
				set { _ErrorReceivedEvent = value; }
			}
		#endregion


		public RS232()
		{
			// One port object is created here and reused by every Connect and Disconnect; the
			// three handlers stay attached for the object's lifetime.
			_SerialPort = new SerialPort();
			_SerialPort.DataReceived	+= new SerialDataReceivedEventHandler( SerialPort_DataReceived );
			_SerialPort.ErrorReceived	+= new SerialErrorReceivedEventHandler( SerialPort_ErrorReceived );
			_SerialPort.PinChanged		+= new SerialPinChangedEventHandler( SerialPort_PinChanged );
		}


		public virtual void Connect()
		{
			if ( _SerialPort != null )
			{
				if ( _SerialPort.IsOpen )
				{
					if ( _LogMessageEvent != null )
					{
						_LogMessageEvent( LOG_04 );
					}
				}
				else
				{
					// The settings are applied on every Connect, so a name stored since the last
					// close takes effect here. If the PortName assignment or Open throws, for
					// example on a missing or busy port, the exception reaches the caller with
					// _Connected still false and no callback raised.
					_SerialPort.PortName			= _PortName;
					
					_SerialPort.WriteTimeout		= 100;
					_SerialPort.ReadTimeout			= 350;
					_SerialPort.BaudRate			= 9600;
					_SerialPort.DataBits			= 8;
					_SerialPort.StopBits			= StopBits.One;
					_SerialPort.Parity				= Parity.None;
					_SerialPort.Open();

					// When CTS is not asserted after opening, RTS is raised for 500 ms and the
					// method then waits 3000 ms more, so Connect can block the calling thread for
					// about 3.5 seconds. CTS is not checked again; only IsOpen decides success.
					if ( !_SerialPort.CtsHolding )
					{
						_SerialPort.RtsEnable		= true;
						System.Threading.Thread.Sleep( 500 );
						_SerialPort.RtsEnable		= false;
						System.Threading.Thread.Sleep( 3000 );
					}
					
					if ( _SerialPort.IsOpen )
					{
						_Connected = true;
						if ( _LogMessageEvent != null )
						{
							_LogMessageEvent( LOG_03 );
						}

						if ( _ConnectedEvent != null )
						{
							_ConnectedEvent();

						}
					}
				}
			}
			else
			{
				if ( _LogMessageEvent != null )
				{
					_LogMessageEvent( LOG_80 );
				}
			}
		}


		/// <summary>
		/// Mirrors Connect. A closed port only logs LOG_07; an open port is closed, _Connected is
		/// cleared, and then LOG_06 and the disconnect callback follow. SerialPort_PinChanged also
		/// calls this method on the port's event thread.
		/// </summary>
		public virtual void Disconnect()
		{
			if ( _SerialPort != null )
			{
				if ( !_SerialPort.IsOpen )
				{
					if ( _LogMessageEvent != null )
					{
						_LogMessageEvent( LOG_07 );
					}
				}
				else
				{
					_SerialPort.Close();
					_Connected = false;
					if ( !_SerialPort.IsOpen )
					{
						if ( _LogMessageEvent != null )
						{
							_LogMessageEvent( LOG_06 );
						}

						if ( _DisconnectedEvent != null )
						{
							_DisconnectedEvent();
						}
					}
				}
			}
			else
			{
				if ( _LogMessageEvent != null )
				{
					_LogMessageEvent( LOG_80 );
				}
			}
		}

		/// <summary>
		/// Returns the cached flag, not the port's IsOpen.
		/// </summary>
		public bool IsConnected()
		{
			return _Connected;
		}


		///=======================================================================================
		/// <summary>
		/// Versturen commando
		/// </summary>
		///=======================================================================================
		public void Send( string _SendData )
		{
			if ( _SerialPort.IsOpen )
			{
				// WriteLine appends the port's own NewLine after this text, so the data goes out
				// followed by Environment.NewLine and then the port's line ending.
				_SerialPort.WriteLine( _SendData + Environment.NewLine );
				// Connect sets WriteTimeout to 100, so every Send blocks for about 100 ms after
				// the write.
				Thread.Sleep( _SerialPort.WriteTimeout );	// Even wachten op goede timing
				if ( _LogMessageEvent != null && !_SendData.Equals( FLUSH_STRING ) )
				{
					_LogMessageEvent( LOG_14 + _SendData );
				}
			}
			else
			{
				// On a closed port the text is dropped without an exception. The disconnect
				// callback fires only on the first such call, because _Connected is cleared here.
				if ( _Connected )
				{
					_Connected = false;
					if ( _DisconnectedEvent != null )
					{
						_DisconnectedEvent();
					}
				}
			}
		}
		
		///=======================================================================================
		/// <summary>
		/// Versturen commando
		/// </summary>
		///=======================================================================================
		internal void SendSilent( string _SendData )
		{
			// Suppresses the DataReceived handler for the write; afterwards _ReadMode is as the
			// caller had it, also when the write throws.
			bool previousReadMode = _ReadMode;
			_ReadMode = true;
			try
			{
				Send( _SendData );
			}
			finally
			{
				_ReadMode = previousReadMode;
			}
		}


		///=======================================================================================
		/// <summary>
		/// Ontvangen data
		/// </summary>
		///=======================================================================================
		internal string Receive()
		{
			if ( !_SerialPort.IsOpen )
			{
				if ( _Connected )
				{
					_Connected = false;
					if ( _DisconnectedEvent != null )
					{
						_DisconnectedEvent();
					}
				}
				return string.Empty;
			}
			else
			{
				// Reads whole lines until one ReadLine times out after ReadTimeout (350 ms from
				// Connect), so each call waits at least one timeout even when data is already
				// waiting. Each line loses its CR, its LF and any char above 255, then gets one \r
				// appended: lines "A" and "B" followed by a timeout give "A\rB\r". An empty buffer
				// gives an empty string, and exceptions other than TimeoutException reach the
				// caller.
				string receiveString = string.Empty;
				bool   Stop = false;
				// Alle gegevens ontvangen, hiervoor een Timeout opvangen
				while ( !Stop )
				{
					try
					{
						receiveString += RemoveNonASCII( _SerialPort.ReadLine() ) + "\r";
					}
					catch ( System.TimeoutException )
					{
						Stop = true;
					}
				}
				return receiveString;
			}
		}

		///=======================================================================================
		/// <summary>
		/// Ontvangen data
		/// Als je langer dan 3 x 200 karakters ontvangt stop dan...
		/// </summary>
		///=======================================================================================
		internal string ReceiveContinu( string sContinue )
		{
			if ( !_SerialPort.IsOpen )
			{
				if ( _Connected )
				{
					_Connected = false;
					if ( _DisconnectedEvent != null )
					{
						_DisconnectedEvent();
					}
				}
				return string.Empty;
			}
			else
			{
				string	receiveString	= string.Empty;
				// Maximaal 3 x 200 karakters... dan stop  ( lengte string in de cycle daarom += 1 erna )
				int i = 0;
				// Up to three rounds; each round reads until sContinue appears, the text exceeds
				// 200, 400 or 600 characters or a read brings nothing. Once the limit or marker is
				// reached, the remaining rounds return at once.
				while ( i < 3 )
				{
					// The limit grows per round. Example: a first burst of 250 chars makes 250 >
					// 200 end round 0, round 1 reads again until the text passes 400, and round 2
					// until it passes 600. An empty sContinue is always contained, so the method
					// then returns an empty string without reading.
					while ( !receiveString.Contains( sContinue ) ) // Als er "==" staat stop!
					{
						if ( receiveString.Length > 200 * (i + 1) )
						{
							break;
						}

						int    iLength = receiveString.Length;
						bool   Stop = false;
						// Alle gegevens ontvangen, hiervoor een Timeout opvangen
						while ( !Stop )
						{
							try
							{
								receiveString += RemoveNonASCII( _SerialPort.ReadLine() ) + "\r";
							}
							catch ( System.TimeoutException )
							{
								Stop = true;
							}
						}
						// Niets meer ontvangen: niet langer op sContinue wachten
						if ( receiveString.Length == iLength )
						{
							// A burst that adds nothing ends only the current round, and the next
							// round tries one more burst. With a silent device the call therefore
							// takes about three read timeouts, about 1050 ms.
							break;
						}
					}
					i ++;
				}
				return receiveString;
			}
		}


		internal void Flush()
		{
			if ( !_SerialPort.IsOpen )
			{
				if ( _Connected )
				{
					_Connected = false;
					if ( _DisconnectedEvent != null )
					{
						_DisconnectedEvent();
					}
				}
			}
			else
			{
				// The flush text is written with the data event suppressed, and then the input
				// buffer is discarded. Because Send sleeps 100 ms first, bytes that arrive in that
				// window are discarded too.
				SendSilent( FLUSH_STRING );
				_SerialPort.DiscardInBuffer();
			}	
		}


		internal bool Ping()
		{
			if ( !_SerialPort.IsOpen )
			{
				if ( _Connected )
				{
					_Connected = false;
					if ( _DisconnectedEvent != null )
					{
						_DisconnectedEvent();
					}
				}
				return false;
			}
			else
			{
				// Read mode keeps the reply for Receive below.
				_ReadMode = true;
				SendSilent( FLUSH_STRING );
				try
				{
					// Receive's text is thrown away. The result is true whenever the send and the
					// read loop return without an exception.
					Receive();
				}
				catch ( System.TimeoutException )
				{
					return false;
				}
				finally
				{
					// _ReadMode is reset to false rather than to its earlier value, so the
					// DataReceived event delivers lines again after every Ping.
					_ReadMode = false;
				}
				return true;
			}
		}

		///=======================================================================================
		/// <summary>
		/// Event handling: Gegevens  ontvangen
		/// </summary>
		///=======================================================================================
		private void SerialPort_DataReceived( object sender, SerialDataReceivedEventArgs args )
		{
			// This runs on a port worker thread. It passes the line raw, without RemoveNonASCII,
			// and ignores any exception from ReadLine or from the callback.
			if ( !_ReadMode )
			{
				try
				{
					if ( DataReceivedEvent != null )
						DataReceivedEvent( _SerialPort.ReadLine() );
				}
				catch ( Exception )
				{ }
			}
		}


		///=======================================================================================
		/// <summary>
		/// Event handling:  Error ontvangen
		/// </summary>
		///=======================================================================================
		private void SerialPort_ErrorReceived( object sender, SerialErrorReceivedEventArgs args )
		{

		}


		///=======================================================================================
		/// <summary>
		/// Event handling: CTS > CTSHolding
		/// </summary>
		///=======================================================================================
		private void SerialPort_PinChanged( object sender, SerialPinChangedEventArgs args )
		{
				// When CTS drops while connected, the port is closed through Disconnect, which
				// raises the disconnect callback on this event thread.
				if ( _Connected 
					&& args.EventType == SerialPinChange.CtsChanged
					&& !_SerialPort.CtsHolding )
				{
					Disconnect();
				}
		}

		public static string[] GetAvailablePorts()
		{
			return SerialPort.GetPortNames();
		}
		
		public static bool TestPort( string sPortname )
		{
			// This uses a separate SerialPort with the same settings and CTS/RTS sequence as
			// Connect, so it can block about 3.5 seconds. Any exception in setup or Open returns
			// false and closes the port if it was opened.
			SerialPort Commport = new SerialPort();
            try
            {
				Commport.PortName					= sPortname;
				Commport.WriteTimeout				= 100;
				Commport.ReadTimeout				= 350;
				Commport.BaudRate					= 9600;
				Commport.DataBits					= 8;
				Commport.StopBits					= StopBits.One;
				Commport.Parity						= Parity.None;

				Commport.Open();

				if ( !Commport.CtsHolding )
				{
					Commport.RtsEnable				= true;
					System.Threading.Thread.Sleep( 500 );
					Commport.RtsEnable				= false;
					System.Threading.Thread.Sleep( 3000 );
				}
				
				if ( Commport.IsOpen )
				{
					Commport.Close();
					Commport = null;
					return true;
				}
			}
            catch ( Exception )
            {
				if( Commport.IsOpen )
				{
					Commport.Close();
					Commport = null;
				}
				return false;
			}

			return false;
		}


		///=================================================================================
		/// <summary>
		/// Vooral om lege tekens in de ontvangen tekst te filteren
		/// </summary>
		///=================================================================================
		public string RemoveNonASCII( string unicode )
		{
			char[] unicodestring	= unicode.ToCharArray();
			string asciistring		= "";
			for ( int i = 0; i < unicodestring.Length; i++ ) 
			{
				if ( unicodestring[i] <= 255) 
				{
					asciistring		+= unicodestring[i].ToString();
				}
			}
			asciistring					= asciistring.Replace("\r",string.Empty);
			asciistring					= asciistring.Replace("\n",string.Empty);
			return asciistring;
		}
	}
}
