/*
 * Builds the BatteryParameter for a v3BatteryParameterType from a fixed table written as a switch,
 * and keeps the BatteryByteType arrays that the entries pass along. Every case calls the
 * BatteryParameter constructor with the same argument order: a number, the enum member's name as
 * text, two consecutive numbers, one of the BatteryByteMask arrays, a unit text and true. Each
 * call returns a new object, which is what gives every v3BatteryData its own parameters. The mask
 * arrays are static, however, and the same array instance goes into every parameter that names it.
 */
using System;
using System.Windows.Forms;

namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{    
    /// <summary>
    /// Has only static members, so callers never need an instance.
    /// </summary>
    public class v3BatteryParameters
    {
        /// <summary>
        /// Returns null for a value with no case, such as a number cast to v3BatteryParameterType
        /// that names no member; a caller that stores the result directly, as v3BatteryData does,
        /// then holds a null field. The 45 cases use distinct names and distinct number pairs, the
        /// pair's second number is always the first plus one, and 32 entries share the first
        /// argument 777.
        /// </summary>
        public static BatteryParameter GetParameter(v3BatteryParameterType v3pt)
        {
            switch (v3pt)
            {
                
                case v3BatteryParameterType.RemainingCapacity:
                    return new BatteryParameter(777, "RemainingCapacity", 28, 29, BatteryByteMask4, "", true);
                case v3BatteryParameterType.StateOfHealth:
                    return new BatteryParameter(777, "StateOfHealth", 30, 31, BatteryByteMask2, "%", true);
                case v3BatteryParameterType.BatteryStatus:
                    return new BatteryParameter(777, "BatteryStatus", 32, 33, BatteryByteMask2, "%", true);
                // Has a case here but no field in v3BatteryData, so it is reached only through a
                // direct GetParameter call.
                case v3BatteryParameterType.BatteryStatusWithDelay:
                    return new BatteryParameter(777, "BatteryStatusWithDelay", 34, 35, BatteryByteMask2, "%", true);
                case v3BatteryParameterType.CyclusCounter:
                    return new BatteryParameter(777, "CyclusCounter", 36, 37, BatteryByteMask3, "", true);
                case v3BatteryParameterType.LearningSuccessfulCounter:
                    return new BatteryParameter(777, "LearningSuccessfulCounter", 48, 49, BatteryByteMask3, "", true);
                case v3BatteryParameterType.PackSpanning:
                    return new BatteryParameter(777, "PackSpanning", 50, 51, BatteryByteMask1, "", true);
                case v3BatteryParameterType.RelativeStateOfCharge:
                    return new BatteryParameter(777, "RelativeStateOfCharge", 52, 53, BatteryByteMask3, "%", true);
                case v3BatteryParameterType.FullChargeCapacity:
                    return new BatteryParameter(777, "FullChargeCapacity", 54, 55, BatteryByteMask4, "", true);
                case v3BatteryParameterType.DesignCapacity:
                    return new BatteryParameter(777, "DesignCapacity", 56, 57, BatteryByteMask4, "", true);
                case v3BatteryParameterType.DischargeCyclesSinceLastLearningCycle:
                    return new BatteryParameter(777, "DischargeCyclesSinceLastLearningCycle", 60, 61, BatteryByteMask3, "", true);
                case v3BatteryParameterType.DesignVoltage:
                    return new BatteryParameter(777, "DesignVoltage", 64, 65, BatteryByteMask1, "", true);
                case v3BatteryParameterType.SerialNumberBMZ:
                    // The serial number, manufacturer, device, date and firmware entries carry
                    // first arguments between 110 and 117 instead of 777.
                    return new BatteryParameter(116, "SerialNumberBMZ", 66, 67, BatteryByteMask3, "", true);
                case v3BatteryParameterType.ManufacturerInformation:
                    return new BatteryParameter(111, "ManufacturerInformation", 68, 69, BatteryByteMask6, "", true);
                case v3BatteryParameterType.DeviceInformation:
                    return new BatteryParameter(113, "DeviceInformation", 70, 71, BatteryByteMask7, "", true);
                case v3BatteryParameterType.ManufactureDate:
                    return new BatteryParameter(112, "ManufactureDate", 72, 73, BatteryByteMask8, "", true);
                case v3BatteryParameterType.FirmwareVersion:
                    return new BatteryParameter(110, "FirmwareVersion", 74, 75, BatteryByteMask9, "", true);
                case v3BatteryParameterType.SystemStatusRegister:
                    // All six register entries use BatteryByteMask10 and the first arguments 905
                    // to 910; v3BatteryData turns the Value of exactly these six parameters into
                    // SystemStatusRegister and the other register classes.
                    return new BatteryParameter(905, "SystemStatusRegister", 80, 81, BatteryByteMask10, string.Empty, true);
                case v3BatteryParameterType.BatteryStatusRegister:
                    return new BatteryParameter(906, "BatteryStatusRegister", 82, 83, BatteryByteMask10, string.Empty, true);
                case v3BatteryParameterType.QueryLearningMode:
                    // The only user of BatteryByteMask11; GetQueryLearningModeBit in v3BatteryData
                    // maps its Value "0" to "3" to a QueryLearningModeBits member.
                    return new BatteryParameter(777, "QueryLearningMode", 84, 85, BatteryByteMask11, "", true);
                case v3BatteryParameterType.Current:
                    // The only user of BatteryByteMask12, whose last two entries are the SignedInt
                    // variants.
                    return new BatteryParameter(777, "Current", 96, 97, BatteryByteMask12, "mA", true);
                case v3BatteryParameterType.CellVoltage1:
                    // The ten cell voltages all use BatteryByteMask1, with pairs running from
                    // 98/99 to 116/117 in steps of two.
                    return new BatteryParameter(777, "CellVoltage1", 98, 99, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage2:
                    return new BatteryParameter(777, "CellVoltage2", 100, 101, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage3:
                    return new BatteryParameter(777, "CellVoltage3", 102, 103, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage4:
                    return new BatteryParameter(777, "CellVoltage4", 104, 105, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage5:
                    return new BatteryParameter(777, "CellVoltage5", 106, 107, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage6:
                    return new BatteryParameter(777, "CellVoltage6", 108, 109, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage7:
                    return new BatteryParameter(777, "CellVoltage7", 110, 111, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage8:
                    return new BatteryParameter(777, "CellVoltage8", 112, 113, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage9:
                    return new BatteryParameter(777, "CellVoltage9", 114, 115, BatteryByteMask1, "", true);
                case v3BatteryParameterType.CellVoltage10:
                    return new BatteryParameter(777, "CellVoltage10", 116, 117, BatteryByteMask1, "", true);
                case v3BatteryParameterType.TemperatureFET:
                    return new BatteryParameter(777, "TemperatureFET", 128, 129, BatteryByteMask3, "°C", true);
                case v3BatteryParameterType.TemperatureCells:
                    return new BatteryParameter(777, "TemperatureCells", 130, 131, BatteryByteMask3, "°C", true);
                case v3BatteryParameterType.InternalResistanceRi:
                    // These five entries, from InternalResistanceRi to
                    // CapacityLearningFinishedForEdv1, are the only users of BatteryByteMask5.
                    return new BatteryParameter(777, "InternalResistanceRi", 132, 133, BatteryByteMask5, "", true);
                case v3BatteryParameterType.AlmostEmptyLimitVoltage:
                    return new BatteryParameter(777, "AlmostEmptyLimitVoltage", 134, 135, BatteryByteMask5, "mV", true);
                case v3BatteryParameterType.EmptyLimitVoltage:
                    return new BatteryParameter(777, "EmptyLimitVoltage", 136, 137, BatteryByteMask5, "mV", true);
                case v3BatteryParameterType.DischargeOff:
                    return new BatteryParameter(777, "DischargeOff", 138, 139, BatteryByteMask5, "mV", true);
                case v3BatteryParameterType.CapacityLearningFinishedForEdv1:
                    return new BatteryParameter(777, "CapacityLearningFinishedForEdv1", 140, 141, BatteryByteMask5, "%", true);
                case v3BatteryParameterType.SerialNumberCustomer:
                    return new BatteryParameter(117, "SerialNumberCustomer", 150, 151, BatteryByteMask3, "", true);
                case v3BatteryParameterType.SerialNumberFSM:
                    return new BatteryParameter(114, "SerialNumberFSM", 152, 153, BatteryByteMask3, "", true);
                case v3BatteryParameterType.BatteryStatusRegister2:
                    return new BatteryParameter(907, "BatteryStatusRegister2", 204, 205, BatteryByteMask10, string.Empty, true);
                case v3BatteryParameterType.ProjectStatusRegister:
                    return new BatteryParameter(908, "ProjectStatusRegister", 206, 207, BatteryByteMask10, string.Empty, true);
                case v3BatteryParameterType.CodeNumber:
                    return new BatteryParameter(777, "CodeNumber", 208, 209, BatteryByteMask3, "", true);
                case v3BatteryParameterType.CellBalanceStatusRegister:
                    return new BatteryParameter(909, "CellBalanceStatusRegister", 210, 211, BatteryByteMask10, string.Empty, true);
                case v3BatteryParameterType.CellBalanceFetOutputSelectRegister:
                    return new BatteryParameter(910, "CellBalanceFetOutputSelectRegister", 212, 213, BatteryByteMask10, string.Empty, true);
                // Also reached by enum members that have no case, so adding a member to
                // v3BatteryParameterType needs a case here too.
                default:
                    return null;  
            }
        }

        /// <summary>
        /// Static field initializers run in textual order and finish before GetParameter can read
        /// these arrays from outside the class; a static field added above them whose initializer
        /// called GetParameter would pass null masks.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask1 = new BatteryByteType[]
        {            
            BatteryByteType.None,
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByte,
            BatteryByteType.LowByte,
            BatteryByteType.UnitLetter,
            BatteryByteType.UnitLetter
        };

        /// <summary>
        /// Three entries and no ResponseLetter, with Decimal right after ResponseCode; used by
        /// StateOfHealth, BatteryStatus and BatteryStatusWithDelay, all with "%".
        /// </summary>
        private static BatteryByteType[] BatteryByteMask2 = new BatteryByteType[]
        {            
            BatteryByteType.None,
            BatteryByteType.ResponseCode,
            BatteryByteType.Decimal           
        };

        /// <summary>
        /// Masks 8, 10, 11 and 12 repeat these six entries except for the last two types;
        /// BatteryByteMask3 is used by ten parameters, from counters to serial numbers and
        /// temperatures.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask3 = new BatteryByteType[]
        {
            BatteryByteType.None,           
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByte,
            BatteryByteType.LowByte,          
        };

        /// <summary>
        /// The same as BatteryByteMask1 plus a third UnitLetter, giving 9 entries; used by the
        /// three capacity parameters.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask4 = new BatteryByteType[]
        {
            BatteryByteType.None,
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByte,
            BatteryByteType.LowByte,
            BatteryByteType.UnitLetter,
            BatteryByteType.UnitLetter,
            BatteryByteType.UnitLetter          
        };

        /// <summary>
        /// Four entries, with HighByte and LowByte directly after ResponseCode.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask5 = new BatteryByteType[]
        {
            BatteryByteType.None,
            BatteryByteType.ResponseCode,            
            BatteryByteType.HighByte,
            BatteryByteType.LowByte                   
        };

        /// <summary>
        /// Seven ValueLetter entries, 11 in total; used only by ManufacturerInformation.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask6 = new BatteryByteType[]
        {
            BatteryByteType.None,           
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter           
        };

        /// <summary>
        /// Eight ValueLetter entries, 12 in total; used only by DeviceInformation.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask7 = new BatteryByteType[]
        {
            BatteryByteType.None,            
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter           
        };

        /// <summary>
        /// The date variants of the high and low pair; used only by ManufactureDate.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask8 = new BatteryByteType[]
        {
            BatteryByteType.None,            
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByteAsBinairDate,
            BatteryByteType.LowByteAsBinairDate          
        };

        /// <summary>
        /// Five ValueLetter entries, 9 in total; used only by FirmwareVersion.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask9 = new BatteryByteType[]
        {
            BatteryByteType.None,           
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter,
            BatteryByteType.ValueLetter           
        };

        /// <summary>
        /// Shared by all six register entries, so changing it changes all of them at once.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask10 = new BatteryByteType[]
        {
            BatteryByteType.None,           
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByteAsBinair,
            BatteryByteType.LowByteAsBinair           
        };

        /// <summary>
        /// The BinairDecimal variants; used only by QueryLearningMode.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask11 = new BatteryByteType[]
        {
            BatteryByteType.None,            
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByteAsBinairDecimal,
            BatteryByteType.LowByteAsBinairDecimal           
        };

        /// <summary>
        /// The BinairSignedInt variants; used only by Current.
        /// </summary>
        private static BatteryByteType[] BatteryByteMask12 = new BatteryByteType[]
        {
            BatteryByteType.None,            
            BatteryByteType.ResponseCode,
            BatteryByteType.ResponseLetter,
            BatteryByteType.ResponseLetter,
            BatteryByteType.HighByteAsBinairSignedInt,
            BatteryByteType.LowByteAsBinairSignedInt           
        };
    }
}
