/*
 * Holds one named program: descriptive text, a motor string, a version number, a creation time and
 * a ControllerData with the controller settings. The constructor creates that ControllerData, so
 * it is not null on a new instance. ToString returns the program name, so any list that shows
 * items by ToString shows the name.
 */
using RENSALIN.ESupport.Premium.Communication;
using System;

namespace RENSALIN.ESupport.Premium.Data
{
	///=======================================================================================
	/// <summary>
	/// Class BikeProgram.
	/// </summary>
	///=======================================================================================
	public class BikeProgram
	{
		/// <summary>
		/// A fixed constant, separate from the per-instance Versie field, which starts at 0 and is
		/// not set from this constant in this class.
		/// </summary>
		public const double BIKEPROGRAM_VERSIE = 1001.4;

        /// <summary>
        /// Alleen lezen
        /// </summary>
        public bool          AlleenLezen            = false;

        ///-------------------------------------------------------------------------------------
        /// <summary>
        /// Naam van het programma.
        /// </summary>
        ///-------------------------------------------------------------------------------------
        public string		 NaamProgramma			= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Naam van het basisprogramma.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public string		 BasisProgramma			= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Beschrijving van het Programma.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public string		 Beschrijving			= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Motortype.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public string		 Motor					= string.Empty;
		
		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Versie van het programma.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public double		 Versie					= 0;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Instellingen die de controller bevatten uit programma.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public ControllerData ControllerData	= null;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Datum van aanmaken programma.
		/// </summary>
		///-------------------------------------------------------------------------------------
		public DateTime		 DatumTijdStempel		= DateTime.MinValue;

		public BikeProgram() 
		{
			// A new program starts with the ControllerData defaults: all three support tables hold
			// 32 zeros, SensorGain and MaxSpeed are 10, WheelCircumfence is 50 and the other
			// values are 0.
			ControllerData = new ControllerData();	
		}

		public override string ToString()
		{
			// With no name set, this returns an empty string, not null.
			return NaamProgramma;
		}
	}
}
