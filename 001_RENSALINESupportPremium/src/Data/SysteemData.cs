using RENSALIN.ESupport.Premium.Communication;
using System.Xml.Serialization;

namespace RENSALIN.ESupport.Premium.Data
{
	///=======================================================================================
	/// <summary>
	/// Class om systeemdata in vast te leggen.
	/// </summary>
	///=======================================================================================
	[XmlRoot( "SysData" )]
	public class SysteemData
	{
		/// <summary>
		/// The distance counters are kept as strings exactly as read, so no unit or numeric range
		/// is enforced here; each defaults to empty rather than null so serialization always writes
		/// the element.
		/// </summary>
		[XmlElement]
		public string		AfgelegdeAfstandEco		= string.Empty;

		/// <summary>
		/// Same string form as the Eco distance; an unread value stays empty.
		/// </summary>
		[XmlElement]
		public string		AfgelegdeAfstandComfort	= string.Empty;

		/// <summary>
		/// Same string form as the Eco distance; an unread value stays empty.
		/// </summary>
		[XmlElement]
		public string		AfgelegdeAfstandSport	= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// HALL errors.
		/// </summary>
		///-------------------------------------------------------------------------------------
		[XmlElement]
		public string		HallError				= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// THUN errors.
		/// </summary>
		///-------------------------------------------------------------------------------------
		[XmlElement]
		public string		ThunError				= string.Empty;

		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Aantal instelling vanuit de ESupport die naar controller gestuurd zijn.
		/// </summary>
		///-------------------------------------------------------------------------------------
		[XmlElement]
		public string		AantalParameterWijzigingen	= string.Empty;
		
		///-------------------------------------------------------------------------------------
		/// <summary>
		/// Ook starten vanuit stilstand
		/// </summary>
		///-------------------------------------------------------------------------------------
		[XmlElement]
		public string		AantalPowerStarts		= string.Empty;
	}
}
