/*
 * Roles a byte can play in a battery reply, numbered 0 to 15. The high and low byte each come in
 * plain, binary, date, decimal and signed-integer forms.
 */
using System;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    public enum BatteryByteType
    {
        Checksum = 0,
        ResponseCode = 1,
        ResponseLetter = 2,
        Decimal = 3,
        HighByte = 4, 
        LowByte = 5,
        HighByteAsBinair = 6,
        LowByteAsBinair = 7,
        HighByteAsBinairDate = 8,
        LowByteAsBinairDate = 9,
        HighByteAsBinairDecimal = 10,
        LowByteAsBinairDecimal = 11,
        HighByteAsBinairSignedInt = 12,
        LowByteAsBinairSignedInt = 13,
        ValueLetter = 14,
        UnitLetter = 15
    }
}
