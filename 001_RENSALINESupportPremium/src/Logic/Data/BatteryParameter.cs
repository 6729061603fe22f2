/*
 * Holds one battery-management parameter and turns a raw reply into display text. A parameter
 * built with a byte mask parses a list of reply bytes through FullResponse, where the mask gives
 * the meaning of each byte position. A parameter built with a request type gets the letter S or W
 * and takes ready text through Response. Both setters apply conversions tied to the request code,
 * and Value, Unit and ToValueString expose the result, with Unit falling back to the default unit
 * when the reply carried none.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENSALIN.ESupport.Diagnose.Logic.Data
{
    public class BatteryParameter  
    {
        private String _Name = String.Empty;
                        
        private String _RequestType = "";
        private Int32 _RequestCode = 0;
        private Int32 _ResponseCode = 0;

        /// <summary>
        /// Only the first constructor sets this mask; TotalBytes and FullResponse read its length.
        /// </summary>
        private BatteryByteType[] _BatteryByteMask = null;
        
        private String _ResponseLetters = String.Empty;
        private String _Value = String.Empty;
        private String _DefaultUnit = String.Empty;
        private String _Unit = String.Empty;

        private List<Int32> _FullResponse = null;

        private Boolean _Visible = false;

        /// <summary>
        /// FullResponse sets this flag when the reply length or the response code does not match,
        /// and clears it on each new assignment.
        /// </summary>
        private Boolean _ReadError = false;

        private Int32 _Index = -1;

        public BatteryParameter(Int32 iIndex, String sName, Int32 iRequestCode, Int32 iResponseCode, BatteryByteType[] bbtBatteryByteMask, String sDefaultUnit = "", Boolean bVisible = true)
        {
            _Name = sName;
            _RequestCode = iRequestCode;
            _ResponseCode = iResponseCode;
            _BatteryByteMask = bbtBatteryByteMask;
            _DefaultUnit = sDefaultUnit;
            _Visible = bVisible;
            _Index = iIndex;
        }

        /// <summary>
        /// A request type other than String or Value leaves _RequestType empty; sUnit becomes the
        /// default unit.
        /// </summary>
        public BatteryParameter(Int32 iIndex, String sName, Int32 iRequestCode, BatteryRequestType brtBatteryRequestType, String sUnit, Boolean bVisible = true)
        {
            _Name = sName;
            _RequestCode = iRequestCode;
            switch (brtBatteryRequestType)
            {
                case BatteryRequestType.String:
                    _RequestType = "S";
                    break;
                case BatteryRequestType.Value:
                    _RequestType = "W";
                    break;
            }

            _DefaultUnit = sUnit;
            _Visible = bVisible;
            _Index = iIndex;
        }

        public override string ToString()
        {
            // Debug text that includes the read-error flag, e.g. "Name (128) AB 12 V (False)".
            return _Name + " (" + _RequestCode.ToString() + ") " + _ResponseLetters + " " + _Value + " " + _Unit + " (" + _ReadError.ToString() + ")"; 
        }

        public string ToValueString()
        {
            // Trim drops the joining space when the unit is empty.
            return (Value + " " + Unit).Trim();
        }

        public string Name
        {
            get
            {
                return _Name;
            }
        }

        public String RequestType
        {
            get
            {
                return _RequestType;
            }
        }

        public Int32 RequestCode
        {
            get
            {
                return _RequestCode;
            }
        }

        public Int32 ResponseCode
        {
            get
            {
                return _ResponseCode;
            }
        }

        public Int32 TotalBytes
        {
            get
            {
                return _BatteryByteMask.Length;
            }
        }

        public List<Int32> FullResponse
        {
            set
            {
                // Each assignment resets the value, the letters and the error flag; the unit is
                // cleared only when the mask has UnitLetter positions, since only those positions
                // fill it. A list whose length differs from the mask gives {Error} without
                // parsing.
                _ReadError = false;
                _FullResponse = value;

                _Value = String.Empty;
                _ResponseLetters = String.Empty;
                if (_BatteryByteMask.Contains(BatteryByteType.UnitLetter)) _Unit = String.Empty;
                if (_FullResponse.Count != _BatteryByteMask.Length)
                {
                    _Value = "{Error}";
                    _ReadError = true;
                }
                else
                {
                    Int32 _High = 0;
                    Int32 _i = 0;
                    while (_i < _FullResponse.Count)
                    {
                        // Bytes are decoded position by position, mostly appending to _Value; a
                        // mismatched ResponseCode byte stops parsing and leaves {Error} as the
                        // value.
                        switch (_BatteryByteMask[_i])
                        {
                            case BatteryByteType.Checksum:
                                //Skip, not needed
                                break;
                            case BatteryByteType.ResponseCode:
                                    if (_ResponseCode != _FullResponse[_i])
                                    {
                                        _Value = "{Error}";
                                        _ReadError = true;
                                        return;
                                    }
                                break;
                            case BatteryByteType.ResponseLetter:
                                // Response letters are collected anew on every assignment.
                                _ResponseLetters += ((char)_FullResponse[_i]).ToString();
                                break;
                            case BatteryByteType.Decimal:
                                _Value += _FullResponse[_i].ToString();
                                break;
                            case BatteryByteType.HighByte:
                            case BatteryByteType.HighByteAsBinair:
                            case BatteryByteType.HighByteAsBinairDate:
                            case BatteryByteType.HighByteAsBinairDecimal:
                            case BatteryByteType.HighByteAsBinairSignedInt:
                                // A high byte is kept as a multiple of 256 for the following low
                                // byte: high 1 and low 44 give 300.
                                _High = _FullResponse[_i] * 256;
                                break;
                            case BatteryByteType.LowByte:
                                _Value += (_FullResponse[_i] + _High).ToString();
                                break;
                            case BatteryByteType.LowByteAsBinair:
                                _Value += Convert.ToString((_FullResponse[_i] + _High), 2).PadLeft(16, '0');
                                break;
                            case BatteryByteType.LowByteAsBinairDate:
                                // The 16 bits split into 7 year bits, 4 month bits and 5 day bits
                                // and are printed as DD-MM-20YY: 5221 (0001010 0011 00101) gives
                                // "05-03-2010". This replaces _Value rather than appending to it.
                                String _Date = Convert.ToString((_FullResponse[_i] + _High), 2).PadLeft(16, '0');
                                _Value = Convert.ToInt32(_Date.Substring(11, 5), 2).ToString().PadLeft(2, '0') + "-" + Convert.ToInt32(_Date.Substring(7, 4), 2).ToString().PadLeft(2, '0') + "-20" + Convert.ToInt32(_Date.Substring(0, 7), 2).ToString().PadLeft(2, '0');
                                break;
                            case BatteryByteType.LowByteAsBinairDecimal:
                                String _BinairDecimal = Convert.ToString((_FullResponse[_i] + _High), 2).PadLeft(16, '0');
                                // The binary round trip yields the same number as LowByte, but it
                                // replaces _Value instead of appending.
                                _Value = Convert.ToInt32(_BinairDecimal, 2).ToString();
                                break;
                            case BatteryByteType.LowByteAsBinairSignedInt:
                                String _BinairSignedInt = Convert.ToString((_FullResponse[_i] + _High), 2).PadLeft(16, '0');
                                // With the top bit set, the result is minus (32767 minus the low
                                // 15 bits), so 0x8000 gives "-32767"; otherwise the plain number
                                // is appended.
                                if (_BinairSignedInt.StartsWith("1"))
                                {
                                    //Negative value
                                    _BinairSignedInt = _BinairSignedInt.Substring(1);
                                    _Value = "-" + (Int16.MaxValue - Convert.ToInt16(_BinairSignedInt, 2)).ToString();
                                }
                                else
                                {
                                    //Positive value
                                    _Value += (_FullResponse[_i] + _High).ToString();
                                }
                                break;
                            case BatteryByteType.ValueLetter:
                                _Value += ((char)_FullResponse[_i]).ToString();
                                break;
                            case BatteryByteType.UnitLetter:
                                _Unit += ((char)_FullResponse[_i]).ToString();
                                break;
                        }
                        _i++;
                    }

                    //Convert high values into decimal
                    switch (_RequestCode)
                    {
                        case 0x80:
                        case 0x82:
                            Double _Temperature = SafeConvert.ToDouble(_Value) / 10d;
                            _Value = _Temperature.ToString();
                            break;
                    }
                      
                }
            }
        }

        public string Response
        {
            set
            {
                //Convert
                _Value = value;
                // Takes ready text instead of bytes. Code 0x48 is read as the same packed date as
                // LowByteAsBinairDate but printed as D-M-Y with no padding or century, so 5221
                // gives "5-3-10". Codes 0x80 and 0x82 are divided by ten, and 0x81 stays as
                // received.
                switch (_RequestCode)
                {
                    case 0x48:
                        String _BinairDate = Convert.ToString(SafeConvert.ToInt16(_Value), 2).PadLeft(16, '0');
                        _Value = Convert.ToInt32(_BinairDate.Substring(11, 5), 2).ToString() + "-" + Convert.ToInt32(_BinairDate.Substring(7, 4), 2).ToString() + "-" + Convert.ToInt32(_BinairDate.Substring(0, 7), 2).ToString();
                        break;
                    case 0x80:
                    case 0x82:
                        Double _Temperature = SafeConvert.ToDouble(_Value) / 10d;
                        _Value = _Temperature.ToString();
                        break;
                    case 0x81: //Status is a binair value, but can be translated into string without exact definition
                        break;
                }
            }
        }

        public string ResponseLetters
        {
            get
            {
                return _ResponseLetters;
            }
        }

        public String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public string Unit
        {
            get
            {
                // A unit parsed from UnitLetter bytes takes priority over the default unit.
                return _Unit.Equals(String.Empty) ? _DefaultUnit : _Unit;
            }
        }

        public Boolean Visible
        {
            get
            {
                return _Visible;
            }
        }

        public Boolean HasReadEror()
        {
            return _ReadError;
        }

        public Int32 Index
        {
            get
            {
                return _Index;
            }
        }

        public String ToFullResponseString()
        {
            // Joins the raw bytes with dots, so [83, 1, 2] gives "83.1.2"; it reads _FullResponse,
            // which stays null until FullResponse is assigned.
            String _Result = String.Empty;
            foreach (Int32 _Byte in _FullResponse) _Result = _Result + _Byte.ToString() + ".";
            if (_Result.EndsWith(".")) _Result = _Result.Substring(0, _Result.Length - 1);
            return _Result;
        }
    }
}
