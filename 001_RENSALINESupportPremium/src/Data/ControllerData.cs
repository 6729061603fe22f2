/*
 * Stores controller settings as public fields, which XmlSerializer writes under the root element
 * BikeConfiguration. There are three 32-entry tables (SupportEco, SupportComfort and SupportSport)
 * and a set of single int values. The SetSupport methods write one table entry, IsEqualTo compares
 * two instances and stops at the first difference, and Clone builds a copy that shares no arrays
 * with the source.
 */
using RENSALIN.ESupport.Premium.Communication;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RENSALIN.ESupport.Premium.Data
{
	///=======================================================================================
	/// <summary>
	/// Class om controllerdata in vast te leggen.
	/// </summary>
	///=======================================================================================
	[XmlRoot( "BikeConfiguration" )]
	public class ControllerData
	{
		/// <summary>
		/// Each table has 32 entries after construction. IsEqualTo reads indexes 0 to 31 of both
		/// objects, so a shorter array there throws IndexOutOfRangeException.
		/// </summary>
		[XmlArray]
		public int[]	SupportEco			= new int[32];
		[XmlArray]
		public int[]	SupportComfort		= new int[32];
		[XmlArray]
		public int[]	SupportSport		= new int[32];
		
		[XmlElement]
		public int		SensorGain			= 10;
		[XmlElement]
		public int		MaxSpeed			= 10;
		[XmlElement]
		public int		WheelCircumfence	= 50;
		[XmlElement]
		public int		Trailing			= 0;
		[XmlElement]
		public int		PowerStart			= 0;
		[XmlElement]
		public int		BrakeSwitch			= 0;
		[XmlElement]
		public int		FastPedalingEco		= 0;
		[XmlElement]
		public int		FastPedalingComfort	= 0;
		[XmlElement]
		public int		FastPedalingSport	= 0;
		
		[XmlElement]
		public int		KickDownEco			= 0;
		[XmlElement]
		public int		KickDownComfort		= 0;
		[XmlElement]
		public int		KickDownSport		= 0;

		[XmlElement]
		public int		MaximumCurrentEco	= 0;
		[XmlElement]
		public int		MaximumCurrentComfort	= 0;
		[XmlElement]
		public int		MaximumCurrentSport	= 0;

		public void SetSupportEco( int _Index, int _Value)
		{
			// No range check is made; an index outside 0 to 31 throws IndexOutOfRangeException.
			SupportEco[_Index]  = _Value;
		}

		public void SetSupportComfort(int _Index, int _Value)
		{
			SupportComfort[_Index] = _Value;
		}

		public void SetSupportSport(int _Index, int _Value)
		{
			SupportSport[_Index] = _Value;
		}

		/// <summary>
		/// Compares the fast-pedaling, kick-down and maximum-current values, every entry of the
		/// three tables and SensorGain. MaxSpeed, WheelCircumfence, Trailing, PowerStart and
		/// BrakeSwitch are not compared, so two objects that differ only there count as equal. A
		/// null argument throws.
		/// </summary>
		public bool IsEqualTo( ControllerData _ControllerData )
		{
			if ( _ControllerData.FastPedalingEco != FastPedalingEco )
			{
				return false;
			}

			if ( _ControllerData.FastPedalingComfort != FastPedalingComfort )
			{
				return false;
			}

			if ( _ControllerData.FastPedalingSport != FastPedalingSport )
			{
				return false;
			}

			if ( _ControllerData.KickDownEco != KickDownEco )
			{
				return false;
			}

			if ( _ControllerData.KickDownComfort != KickDownComfort )
			{
				return false;
			}

			if ( _ControllerData.KickDownSport != KickDownSport )
			{
				return false;
			}
			if ( _ControllerData.MaximumCurrentEco != MaximumCurrentEco )
			{
				return false;
			}

			if ( _ControllerData.MaximumCurrentComfort != MaximumCurrentComfort )
			{
				return false;
			}

			if ( _ControllerData.MaximumCurrentSport != MaximumCurrentSport )
			{
				return false;
			}

			// The loop runs to a fixed 32, not to the arrays' Length.
			for ( int i = 0; i < 32; i++ )
			{
				if ( _ControllerData.SupportEco[i] != SupportEco[i] )
				{
					return false;
				}

				if ( _ControllerData.SupportComfort[i] != SupportComfort[i] )
				{
					return false;
				}

				if ( _ControllerData.SupportSport[i] != SupportSport[i] )
				{
					return false;
				}
			}

			if ( _ControllerData.SensorGain != SensorGain )
			{
				return false;
			}

			return true;
		}


		/// <summary>
		/// The support arrays are copied, so a SetSupport call on the clone leaves this object as it
		/// is.
		/// </summary>
		public ControllerData Clone()
		{
			// The copy starts from a new instance, whose defaults are then overwritten field by
			// field. A field that is not copied here keeps its default in the clone.
			ControllerData _Clone				= new ControllerData();
			
			_Clone.FastPedalingEco				= this.FastPedalingEco;
			_Clone.FastPedalingComfort			= this.FastPedalingComfort;
			_Clone.FastPedalingSport			= this.FastPedalingSport;
			
			_Clone.KickDownEco					= this.KickDownEco;
			_Clone.KickDownComfort				= this.KickDownComfort;
			_Clone.KickDownSport				= this.KickDownSport;
			
			_Clone.MaximumCurrentEco			= this.MaximumCurrentEco;
			_Clone.MaximumCurrentComfort		= this.MaximumCurrentComfort;
			_Clone.MaximumCurrentSport			= this.MaximumCurrentSport;
			
			_Clone.SupportEco					= (int[])this.SupportEco.Clone();
			_Clone.SupportComfort				= (int[])this.SupportComfort.Clone();
			_Clone.SupportSport					= (int[])this.SupportSport.Clone();
			
			_Clone.SensorGain					= this.SensorGain;
			_Clone.MaxSpeed						= this.MaxSpeed;
			_Clone.WheelCircumfence				= this.WheelCircumfence;
			_Clone.Trailing						= this.Trailing;
			_Clone.PowerStart					= this.PowerStart;
			_Clone.BrakeSwitch					= this.BrakeSwitch;
			return _Clone;
		}
	}
}
