/*
 * Declares how each byte of a battery reply is read, and whether a battery request yields a string
 * or a value.
 */
using System;

namespace RENSALIN.ESupport.Diagnose.Logic.Data
{
    public enum BatteryByteType{
        /// <summary>
        /// None is -1, so default(BatteryByteType) is Checksum (0), not None.
        /// </summary>
        None = -1,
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
        UnitLetter = 15,
    }

    public enum BatteryRequestType
    {
        None = 0,
        String = 1,
        Value = 2,
    }
}
