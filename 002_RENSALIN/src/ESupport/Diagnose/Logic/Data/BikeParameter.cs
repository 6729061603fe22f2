/*
 * Describes one bike controller parameter: its name, value type, optional parameter set, the codes
 * to read and write it, an optional security code, limits, array length, and both the value first
 * read and the value now held. Each constructor overload fills a different subset of this metadata
 * and decides whether the parameter is read-only. Assigning OriginalValue also sets the current
 * value, so a fresh read starts unchanged, and later CurrentValue writes are measured against it
 * by HasChanged. CompareValueTo checks this current value against another parameter's, and ToXml
 * writes the current value as an element named after the parameter.
 */
using System;

namespace RENSALIN.ESupport.Diagnose.Logic.Data
{
    public class BikeParameter
    {
        private string _Name = string.Empty;
        /// <summary>
        /// HasChanged returns false for any type outside its switch, None included.
        /// </summary>
        private BikeParameterType _ParameterType = BikeParameterType.None;
        /// <summary>
        /// Stays 0 for the overloads without an iParameterSet argument.
        /// </summary>
        private int _ParameterSet = 0;
        private string _GetCode = string.Empty;
        private string _SetCode = string.Empty;
        private string _SecurityCode = string.Empty;
        /// <summary>
        /// -1 marks a limit or length that the chosen constructor did not supply.
        /// </summary>
        private int _MinValue = -1;
        private int _MaxValue = -1;
        private int _ArrayLength = -1;
        /// <summary>
        /// Both values are held as object and interpreted by ParameterType: cast to int[] for
        /// arrays, otherwise converted through SafeConvert or Convert.ToString when compared.
        /// </summary>
        private object _OriginalValue = null;
        private object _CurrentValue = null;
        /// <summary>
        /// Becomes true once either value is assigned, even with null. CompareValueTo, ToString and
        /// the PowerStarts case of CurrentValue depend on it.
        /// </summary>
        private bool _IsSet = false;
        private bool _IsReadOnly = false;

        #region constructors for ReadOnly cmds
        /// <summary>
        /// Read-only, without limits; the set code stays empty.
        /// </summary>
        public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode)
        {
            _Name = sName;
            _ParameterType = ptParameterType;
            _GetCode = sGetCode;
            _IsReadOnly = true;
        }
        #endregion
        #region constructors for ReadOnly arrays
        /// <summary>
        /// Read-only arrays carry limits and a length but never a set code.
        /// </summary>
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

        #region constructors for read/set cmds
        /// <summary>
        /// The writable overloads leave _IsReadOnly false even when sSetCode is empty. The security
        /// code defaults to empty.
        /// </summary>
        public BikeParameter(string sName, BikeParameterType ptParameterType, string sGetCode, string sSetCode, string sSecurityCode = "")
        {
            _Name = sName;
            _ParameterType = ptParameterType;
            _GetCode = sGetCode;
            _SetCode = sSetCode;
            _SecurityCode = sSecurityCode;
        }
        #endregion
        #region constructors for read/set cmds with limits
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
        #endregion
        #region constructors for read/set arrays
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

        #region constructors for v3 ReadOnly cmds
        /// <summary>
        /// The v3 overloads add the parameter set number. The ones without a set code argument are
        /// always read-only.
        /// </summary>
        public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode)
        {
            _Name = sName;
            _ParameterType = ptParameterType;
            _ParameterSet = iParameterSet;
            _GetCode = sGetCode;
            _IsReadOnly = true;
        }
        #endregion
        #region constructors for v3 ReadOnly cmds with limits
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
        #endregion
        #region constructors for v3 ReadOnly arrays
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

        #endregion

        #region constructors for v3 read/set cmds
        /// <summary>
        /// Read-only only when the set code is empty. Equals is called on sSetCode, so it must not
        /// be null.
        /// </summary>
        public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, string sSetCode)
        {
            _Name = sName;
            _ParameterType = ptParameterType;
            _ParameterSet = iParameterSet;
            _GetCode = sGetCode;
            _SetCode = sSetCode;
            if (sSetCode.Equals(string.Empty))
                _IsReadOnly = true;
        }
        #endregion
        #region constructors for v3 read/set cmds with limits
        public BikeParameter(string sName, BikeParameterType ptParameterType, int iParameterSet, string sGetCode, string sSetCode, int iMinValue, int iMaxValue)
        {
            _Name = sName;
            _ParameterType = ptParameterType;
            _ParameterSet = iParameterSet;
            _GetCode = sGetCode;
            _SetCode = sSetCode;
            _MinValue = iMinValue;
            _MaxValue = iMaxValue;
            if (sSetCode.Equals(string.Empty))
                _IsReadOnly = true;
        }
        #endregion
        #region constructors for v3 read/set arrays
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
            if (sSetCode.Equals(string.Empty))
                _IsReadOnly = true;
        }
        #endregion

        #region public members
        /// <summary>
        /// The parameter name
        /// </summary>
        public string Name { get { return _Name; } }
        /// <summary>
        /// The type of parameter
        /// </summary>
        public BikeParameterType ParameterType { get { return _ParameterType; } }
        /// <summary>
        /// The parameterset the parameter belongs to
        /// </summary>
        public int ParameterSet { get { return _ParameterSet; } }
        /// <summary>
        /// The code to get the current value
        /// </summary>
        public string GetCode { get { return _GetCode; } }
        /// <summary>
        /// The code to set the current value
        /// </summary>
        public string SetCode { get { return _SetCode; } }
        /// <summary>
        /// The required code to set te parameter
        /// </summary>
        public string SecurityCode { get { return _SecurityCode; } }
        /// <summary>
        /// The minimum value of an integer or an array
        /// </summary>
        public int MinValue { get { return _MinValue; } }
        /// <summary>
        /// The maximum value of an integer or an array
        /// </summary>
        public int MaxValue { get { return _MaxValue; } }
        /// <summary>
        /// The number of array members
        /// </summary>
        public int ArrayLength { get { return _ArrayLength; } }
        /// <summary>
        /// The original retreived value in the original datatype
        /// Original value will be equal to current value
        /// </summary>
        public object OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                // Writing the original value also overwrites the current value. Right after a
                // read, HasChanged therefore compares a value with itself and reports no change.
                _OriginalValue = value;
                _CurrentValue = value;
                _IsSet = true;
            }
        }
        /// <summary>
        /// The current value in the original datatype
        /// </summary>
        public object CurrentValue
        {
            get
            {
                // A PowerStarts parameter that has never been assigned reads as an empty string
                // rather than null. Otherwise the stored value is returned, null included.
                if (!_IsSet && _Name.Equals("PowerStarts"))
                    return string.Empty;
                else
                    return _CurrentValue;
            }
            set
            {
                _CurrentValue = value;
                _IsSet = true;
            }
        }
        /// <summary>
        /// Indicates if the current value has been set or not
        /// </summary>
        public bool IsSet { get { return _IsSet; } }
        /// <summary>
        /// Indicates if the current value has changed from the original value
        /// </summary>
        public bool HasChanged
        {
            get
            {
                // A value given to a parameter with no original counts as changed for every type.
                // When both are null, the type switch decides, and it reports no change for arrays
                // and strings.
                if ((_OriginalValue == null) && (_CurrentValue != null))
                {
                    return true;
                }
                switch (_ParameterType)
                {
                    case BikeParameterType.Array:
                        try
                        {
                            // Unequal lengths count as changed. A null original and current throw
                            // here and are caught as "not changed". Only the first ArrayLength
                            // items are compared.
                            int[] iOriginalValue = (int[])_OriginalValue;
                            int[] iCurrentValue = (int[])_CurrentValue;
                            if (iOriginalValue.Length != iCurrentValue.Length) return true;
                            for (int j = 0; j < _ArrayLength; j++)
                            {
                                if (!iOriginalValue[j].Equals(iCurrentValue[j]))
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    case BikeParameterType.Boolean:
                        // Both sides go through the same SafeConvert method before Equals. Values
                        // stored as different object types, such as element text from FromXml and
                        // a typed value, are therefore compared only after conversion to the
                        // parameter's type.
                        return (!(SafeConvert.ToBoolean(_OriginalValue).Equals(SafeConvert.ToBoolean(_CurrentValue))));
                    case BikeParameterType.Double:
                        return (!(SafeConvert.ToDouble(_OriginalValue).Equals(SafeConvert.ToDouble(_CurrentValue))));
                    case BikeParameterType.Integer:
                        return (!(SafeConvert.ToInt16(_OriginalValue).Equals(SafeConvert.ToInt16(_CurrentValue))));
                    case BikeParameterType.String:
                        // A missing value compares as an empty string.
                        return (!Convert.ToString(_OriginalValue).Equals(Convert.ToString(_CurrentValue)));
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// Indicates if the parameter is read only
        /// </summary>
        public bool IsReadOnly { get { return _IsReadOnly; } }
        #endregion

        /// <summary>
        /// Compare the CurrentValue to param.CurrentValue
        /// </summary>
        /// <param name="param">The parameter to compare CurrentValue to</param>
        /// <returns>Returns TRUE when equal and FALSE when not equal</returns>
        public bool CompareValueTo(BikeParameter param)
        {
            // Read-only parameters, and parameters where either side was never assigned, always
            // count as equal. Only writable values known on both sides can report a mismatch.
            if (_IsReadOnly) return true;
            if ((!IsSet) || (!param.IsSet)) return true;
            switch (_ParameterType)
            {
                // Unlike HasChanged, the whole array is compared rather than the first ArrayLength
                // items. The casts sit outside any try block, so both current values must be
                // int[].
                case BikeParameterType.Array:
                    int[] iValueList = (int[])_CurrentValue;
                    int[] iOtherValueList = (int[])param._CurrentValue;

                    if (!iValueList.Length.Equals(iOtherValueList.Length))
                        return false;

                    for (int i = 0; i < iValueList.Length; i++)
                    {
                        if (!iValueList[i].Equals(iOtherValueList[i]))
                        {
                            return false;
                        }
                    }
                    return true;
                case BikeParameterType.Boolean:
                    return SafeConvert.ToBoolean(_CurrentValue).Equals(SafeConvert.ToBoolean(param._CurrentValue));
                case BikeParameterType.Double:
                    return SafeConvert.ToDouble(_CurrentValue).Equals(SafeConvert.ToDouble(param._CurrentValue));
                case BikeParameterType.Integer:
                    return SafeConvert.ToInt16(_CurrentValue).Equals(SafeConvert.ToInt16(param._CurrentValue));
                case BikeParameterType.String:
                    // Strings match regardless of case because both are upper-cased first. Both
                    // current values must be non-null here.
                    return _CurrentValue.ToString().ToUpper().Equals(param._CurrentValue.ToString().ToUpper());
            }
            // Types outside the switch fall back to object equality against the other parameter's
            // CurrentValue.
            return _CurrentValue.Equals(param.CurrentValue);
        }

        public string ToXml()
        {
            // An unassigned value yields no element at all, so concatenating the results of
            // several parameters simply skips it.
            if (_CurrentValue == null) return string.Empty;

            // The name is used as the element name without escaping, so it must be a valid XML
            // name. An array holding {3, 5} becomes an element with two int children holding 3 and
            // 5.
            string strXml = "<" + _Name + ">";
            if (_ParameterType == BikeParameterType.Array)
            {
                int[] iArray = (int[])_CurrentValue;
                foreach (int iCijfer in iArray)
                {
                    strXml += "<int>" + iCijfer.ToString() + "</int>";
                }
            }
            else
            {
                // Scalar text is escaped for XML special characters, so a value containing "&" or
                // "<" still gives well-formed XML. XmlNode.InnerText undoes the escaping when
                // v3Recipe.FromXml reads it back.
                strXml += System.Security.SecurityElement.Escape(_CurrentValue.ToString());
            }
            strXml += "</" + _Name + ">";

            return strXml;
        }

        public override string ToString()
        {
            if (IsSet)
                return CurrentValue.ToString();
            else
                return string.Empty;
        }
    }
}
