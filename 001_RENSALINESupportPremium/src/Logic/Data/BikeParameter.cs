/*
 * Holds one controller parameter: its name, value type, parameter set, get, set and security
 * codes, range and array length, plus the value read from the controller and the value being
 * edited. Constructors fix everything but the values. Those without a set code are read-only,
 * while "Sorted" ones with a set code are read-only only when it is empty. Setting OriginalValue
 * also resets CurrentValue, so HasChanged measures edits against the last read. CompareValueTo
 * compares the current values of two parameters and counts read-only or unset ones as equal. ToXml
 * and ToString render the current value.
 */
using System;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
	public class BikeParameter
	{
		private string _Name = string.Empty;
		private BikeParameterType _ParameterType = BikeParameterType.None;
		/// <summary>
		/// Stays 0 for constructors that take no parameter set.
		/// </summary>
		private int _ParameterSet = 0;

		private string _GetCode = string.Empty;
		private string _SetCode = string.Empty;
		private string _SecurityCode = string.Empty;

		/// <summary>
		/// -1 when the constructor takes no range; the array length likewise stays -1 without one.
		/// </summary>
		private int _MinValue = -1;
		private int _MaxValue = -1;
		private int _ArrayLength = -1;

		private object _OriginalValue = null;
		private object _CurrentValue = null;

		/// <summary>
		/// Becomes true on any assignment to either value property and is never cleared.
		/// </summary>
		private bool _IsSet = false;
		private bool _IsReadOnly = false;

		#region Constructors

		#region ReadOnly
		public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_GetCode = sGetCode;
			_IsReadOnly = true;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode, int iMinValue, int iMaxValue, int iArrayLength)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_GetCode = sGetCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			_ArrayLength = iArrayLength;
			_IsReadOnly = true;
		}
		#endregion

		#region NotSorted
		/// <summary>
		/// These stay writable even when the set code is empty; the security code defaults to
		/// empty.
		/// </summary>
		public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode, string sSetCode, string sSecurityCode = "")
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			_SecurityCode = sSecurityCode;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode, string sSetCode, int iMinValue, int iMaxValue, string sSecurityCode = "")
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			_SecurityCode = sSecurityCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode, string sSetCode, int iMinValue, int iMaxValue, int iArrayLength, string sSecurityCode = "")
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			_SecurityCode = sSecurityCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			_ArrayLength = iArrayLength;
		}
		#endregion

		#region Sorted
		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_IsReadOnly = true;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, int iMinValue, int iMaxValue)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			_IsReadOnly = true;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, int iMinValue, int iMaxValue, int iArrayLength)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			_ArrayLength = iArrayLength;
			_IsReadOnly = true;
		}

		/// <summary>
		/// Read-only only when the set code is empty; a null set code throws here.
		/// </summary>
		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, string sSetCode)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			if (sSetCode.Equals(string.Empty)) _IsReadOnly = true;
		}
		
		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, string sSetCode, int iMinValue, int iMaxValue)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			if (sSetCode.Equals(string.Empty)) _IsReadOnly = true;
		}

		public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, string sSetCode, int iMinValue, int iMaxValue, int iArrayLength)
		{
			_Name = sName;
			_ParameterType = ptParameterType;
			_ParameterSet = iParameterSet;
			_GetCode = sGetCode;
			_SetCode = sSetCode;
			_MinValue = iMinValue;
			_MaxValue = iMaxValue;
			_ArrayLength = iArrayLength;
			if (sSetCode.Equals(string.Empty)) _IsReadOnly = true;
		}
		#endregion

		#endregion
		
		#region Properties

		public string Name
		{
			get { return (_Name); }
		}

		public BikeParameterType ParameterType
		{
			get { return (_ParameterType); }
		}

		public int ParameterSet
		{
			get { return (_ParameterSet); }
		}

		public string GetCode
		{
			get { return (_GetCode); }
		}

		public string SetCode
		{
			get { return (_SetCode); }
		}

		public string SecurityCode
		{
			get { return (_SecurityCode); }
		}

		public int MinValue
		{
			get { return (_MinValue); }
		}

		public int MaxValue
		{
			get { return (_MaxValue); }
		}

		public int ArrayLength
		{
			get { return (_ArrayLength); }
		}

		public object OriginalValue
		{
			get { return (_OriginalValue); }
			// The edited value is reset along with the read value, so HasChanged is false right
			// after a read.
			set
			{
				_OriginalValue = value;
				_CurrentValue = value;

				_IsSet = true;
			}
		}

		public object CurrentValue
		{
			get {

				// Before any value is set, PowerStarts yields an empty string where every other
				// parameter yields null.
				if (!_IsSet && _Name.Equals("PowerStarts")) return string.Empty;
			
				return (_CurrentValue); }
			set
			{
				_CurrentValue = value;
				_IsSet = true;
			}
		}

		public bool IsSet
		{
			get { return (_IsSet); }
		}

		public bool HasChanged
		{
			get
			{
				// A value entered before any read counts as changed.
				if (_OriginalValue == null && _CurrentValue != null) return (true);
				switch (_ParameterType)
				{
					case BikeParameterType.Array:
						try
						{
							int[] iValuesOriginal = (int[])_OriginalValue;
							int[] iValueChanged = (int[])_CurrentValue;
							// Only the first ArrayLength elements are compared. Arrays of unequal
							// length count as changed; a wrong type counts as unchanged.
							if (iValuesOriginal.Length != iValueChanged.Length) return (true);
							// An ArrayLength larger than the arrays throws an index error, which
							// is caught and reported as unchanged.
							for (int iIndex = 0; iIndex < _ArrayLength; iIndex++)
							{
								if (!iValuesOriginal[iIndex].Equals(iValueChanged[iIndex])) return (true);
							}
							return (false);
						}
						catch (Exception)
						{
							return (false);
						}
					case BikeParameterType.Boolean: return (!SafeConvert.ToBoolean(_OriginalValue).Equals(SafeConvert.ToBoolean(_CurrentValue)));
					case BikeParameterType.Double: return (!SafeConvert.ToDouble(_OriginalValue).Equals(SafeConvert.ToDouble(_CurrentValue)));
					case BikeParameterType.Integer: return (!SafeConvert.ToInt16(_OriginalValue).Equals(SafeConvert.ToInt16(_CurrentValue)));
					// Convert.ToString turns null into an empty string, so null and "" count as
					// unchanged; this test is case-sensitive, unlike CompareValueTo.
					case BikeParameterType.String: return (!Convert.ToString(_OriginalValue).Equals(Convert.ToString(_CurrentValue)));
					default: return (false);
				}
			}
		}

		public bool IsReadOnly
		{
			get { return (_IsReadOnly); }
		}

		/// <summary>
		/// Only this parameter's read-only flag is checked, and if either side is unset the result
		/// is true. Arrays must match in length and in every element; strings compare
		/// case-insensitively, so "abc" equals "ABC".
		/// </summary>
		public bool CompareValueTo(BikeParameter param)
		{
			if (_IsReadOnly) return (true);

			if (!IsSet || !param.IsSet) return (true);

			switch (_ParameterType)
			{
				case BikeParameterType.Array:
					int[] iValues = (int[])_CurrentValue;
					int[] iParamValues = (int[])param._CurrentValue;
					if (!iValues.Length.Equals(iParamValues.Length)) return (false);
					for (int iIndex = 0; iIndex < iValues.Length; iIndex++)
					{
						if (!iValues[iIndex].Equals(iParamValues[iIndex])) return (false);
					}
					return (true);
				case BikeParameterType.Boolean: return (SafeConvert.ToBoolean(_CurrentValue).Equals(SafeConvert.ToBoolean(param._CurrentValue)));
				case BikeParameterType.Double: return (SafeConvert.ToDouble(_CurrentValue).Equals(SafeConvert.ToDouble(param._CurrentValue)));
				case BikeParameterType.Integer: return (SafeConvert.ToInt16(_CurrentValue).Equals(SafeConvert.ToInt16(param._CurrentValue)));
				case BikeParameterType.String: return (_CurrentValue.ToString().ToUpper().Equals(param._CurrentValue.ToString().ToUpper()));
				// This uses param.CurrentValue, so the PowerStarts rule applies to the other side.
				default: return (_CurrentValue.Equals(param.CurrentValue));
			}
		}

		#endregion

		#region Events

		#endregion

		#region Methods

		/// <summary>
		/// A null current value yields an empty string. Arrays become int children, so "X" holding
		/// {1, 2} gives "&lt;X&gt;&lt;int&gt;1&lt;/int&gt;&lt;int&gt;2&lt;/int&gt;&lt;/X&gt;";
		/// other values use their ToString.
		/// </summary>
		public string ToXml()
		{
			if (_CurrentValue == null) return (string.Empty);

			string sXml = "<" + _Name + ">";
			if (_ParameterType == BikeParameterType.Array)
			{
				int[] iValues = ((int[])_CurrentValue);
				foreach (int i in iValues)
				{
					sXml += "<int>" + i.ToString() + "</int>";
				}
			}
			else
			{
				sXml += _CurrentValue.ToString();
			}
			sXml += "</" + _Name + ">";

			return (sXml);
		}

		/// <summary>
		/// Empty until a value has been set; afterwards the current value's text.
		/// </summary>
		public override string ToString()
		{
			if (IsSet)
				return (this.CurrentValue.ToString());
			else
				return (string.Empty);
		}

		#endregion
	}
}
