/*
 * Maps each v1BatteryParameterType value to a BatteryParameter descriptor built from fixed
 * constants. Each descriptor holds a hexadecimal code, the parameter name, a second hexadecimal
 * value, the request type, a unit text and a flag. Every call builds a new instance, so callers
 * never share an object. Any enum value without a case yields null.
 */
using System;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using System.Linq;

namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    /// <summary>
    /// Class of batteryparameters from version 1
    /// </summary>
    public class v1BatteryParameters
    {
        /// <summary>
        /// Method om running parameters te krijgen van de batterij
        /// </summary>
        /// <param name="v1pt"></param>
        /// <returns></returns>
        public static BatteryParameter GetParameter(v1BatteryParameterType v1pt)
        {
            // Get running parameter
            switch (v1pt)
            {
                // The name argument always repeats the enum member name, and every case passes
                // true as the last argument.
                case v1BatteryParameterType.RemainingCapacity:
                    return new BatteryParameter(0x0309, "RemainingCapacity", 0x1C, BatteryRequestType.Value, "mAh", true);
                case v1BatteryParameterType.CyclusCounter:
                    return new BatteryParameter(0x0309, "CyclusCounter", 0x24, BatteryRequestType.Value, "", true);
                case v1BatteryParameterType.LearningSuccessfulCounter:
                    return new BatteryParameter(0x0309, "LearningSuccessfulCounter", 0x30, BatteryRequestType.Value, "", true);
                // Units differ per entry (mAh, mV, %, mA, °C), while counters and serial numbers
                // pass an empty unit.
                case v1BatteryParameterType.PackSpanning:
                    return new BatteryParameter(0x0309, "PackSpanning", 0x32, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.RelativeStateOfCharge:
                    return new BatteryParameter(0x0309, "RelativeStateOfCharge", 0x34, BatteryRequestType.Value, "%", true);
                case v1BatteryParameterType.FullChargeCapacity:
                    return new BatteryParameter(0x0309, "FullChargeCapacity", 0x36, BatteryRequestType.Value, "mAh", true);
                case v1BatteryParameterType.DesignCapacity:
                    return new BatteryParameter(0x0309, "DesignCapacity", 0x38, BatteryRequestType.Value, "mAh", true);
                case v1BatteryParameterType.DischargeCyclesSinceLastLearningCycle:
                    return new BatteryParameter(0x0309, "DischargeCyclesSinceLastLearningCycle", 0x3C, BatteryRequestType.Value, "", true);
                case v1BatteryParameterType.DesignVoltage:
                    return new BatteryParameter(0x0309, "DesignVoltage", 0x40, BatteryRequestType.Value, "mV", true);
                // Of the 27 cases, 22 share the first code 0x0309. Only the three serial numbers,
                // ManufactureDate and FirmwareVersion use their own codes, which lie between
                // 0x006E and 0x0075.
                case v1BatteryParameterType.SerialNumberBMZ:
                    return new BatteryParameter(0x0074, "SerialNumberBMZ", 0x42, BatteryRequestType.Value, "", true);
                case v1BatteryParameterType.ManufactureDate:
                    return new BatteryParameter(0x0070, "ManufactureDate", 0x48, BatteryRequestType.Value, "", true);
                // FirmwareVersion is the only entry requested as BatteryRequestType.String; all
                // others use BatteryRequestType.Value.
                case v1BatteryParameterType.FirmwareVersion:
                    return new BatteryParameter(0x006E, "FirmwareVersion", 0x4A, BatteryRequestType.String, "", true);
                // The third argument rises strictly through the list, from 0x1C for
                // RemainingCapacity to 0x98 for SerialNumberFSM, and no two entries share it.
                case v1BatteryParameterType.Current:
                    return new BatteryParameter(0x0309, "Current", 0x60, BatteryRequestType.Value, "mA", true);
                // The ten cell voltages step the third argument by 2, from 0x62 for CellVoltage1
                // to 0x74 for CellVoltage10. Cell n uses 0x60 + 2n, so cell 5 gives 0x60 + 10 =
                // 0x6A.
                case v1BatteryParameterType.CellVoltage1:
                    return new BatteryParameter(0x0309, "CellVoltage1", 0x62, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage2:
                    return new BatteryParameter(0x0309, "CellVoltage2", 0x64, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage3:
                    return new BatteryParameter(0x0309, "CellVoltage3", 0x66, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage4:
                    return new BatteryParameter(0x0309, "CellVoltage4", 0x68, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage5:
                    return new BatteryParameter(0x0309, "CellVoltage5", 0x6A, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage6:
                    return new BatteryParameter(0x0309, "CellVoltage6", 0x6C, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage7:
                    return new BatteryParameter(0x0309, "CellVoltage7", 0x6E, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage8:
                    return new BatteryParameter(0x0309, "CellVoltage8", 0x70, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage9:
                    return new BatteryParameter(0x0309, "CellVoltage9", 0x72, BatteryRequestType.Value, "mV", true);
                case v1BatteryParameterType.CellVoltage10:
                    return new BatteryParameter(0x0309, "CellVoltage10", 0x74, BatteryRequestType.Value, "mV", true);
                // Both temperatures carry the unit "°C" and follow the cells at 0x80 and 0x82.
                case v1BatteryParameterType.TemperatureFET:
                    return new BatteryParameter(0x0309, "TemperatureFET", 0x80, BatteryRequestType.Value, "°C", true);
                case v1BatteryParameterType.TemperatureCells:
                    return new BatteryParameter(0x0309, "TemperatureCells", 0x82, BatteryRequestType.Value, "°C", true);
                // The customer and FSM serial numbers sit at the end of the list with their own
                // codes 0x0075 and 0x0072.
                case v1BatteryParameterType.SerialNumberCustomer:
                    return new BatteryParameter(0x0075, "SerialNumberCustomer", 0x96, BatteryRequestType.Value, "", true);
                case v1BatteryParameterType.SerialNumberFSM:
                    return new BatteryParameter(0x0072, "SerialNumberFSM", 0x98, BatteryRequestType.Value, "", true);
            }

            // Reached only for enum values not listed above, including casts of undefined
            // integers. Callers get null rather than an exception.
            return null;
        }
    }
}
