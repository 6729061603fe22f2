/*
 * Numbers the v1 battery quantities from 0 to 26 without gaps, including ten cell voltages and
 * three serial numbers.
 */
namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    public enum v1BatteryParameterType
    {
        RemainingCapacity = 0,
        CyclusCounter = 1,
        LearningSuccessfulCounter = 2,
        PackSpanning = 3,
        RelativeStateOfCharge = 4,
        FullChargeCapacity = 5,
        DesignCapacity = 6,
        DischargeCyclesSinceLastLearningCycle = 7,
        DesignVoltage = 8,
        SerialNumberBMZ = 9,
        ManufactureDate = 10,
        FirmwareVersion = 11,
        Current = 12,
        /// <summary>
        /// CellVoltage1 to CellVoltage10 are consecutive, so cell n has value 12 + n; cell 4 is 16.
        /// </summary>
        CellVoltage1 = 13,
        CellVoltage2 = 14,
        CellVoltage3 = 15,
        CellVoltage4 = 16,
        CellVoltage5 = 17,
        CellVoltage6 = 18,
        CellVoltage7 = 19,
        CellVoltage8 = 20,
        CellVoltage9 = 21,
        CellVoltage10 = 22,
        TemperatureFET = 23,
        TemperatureCells = 24,
        SerialNumberCustomer = 25,
        SerialNumberFSM = 26
    }
}
