/*
 * Numbers the v3 battery quantities from 0 to 45 without gaps. This list holds more entries than
 * the v1 list, so a quantity's number can differ between them. RemainingCapacity is 0 in both, but
 * CyclusCounter is 1 in v1 and 4 here, and Current is 12 in v1 and 21 here.
 */
namespace RENSALIN.ESupport.Premium.Logic.Data.v3
{
    public enum v3BatteryParameterType
    {
        RemainingCapacity = 0,
        StateOfHealth = 1,
        BatteryStatus = 2,
        BatteryStatusWithDelay = 3,
        CyclusCounter = 4,
        LearningSuccessfulCounter = 5,
        PackSpanning = 6,
        RelativeStateOfCharge = 7,
        FullChargeCapacity = 8,
        DesignCapacity = 9,
        LearningSuccessfulCounter1 = 10,
        DischargeCyclesSinceLastLearningCycle = 11,
        DesignVoltage = 12,
        SerialNumberBMZ = 13,
        ManufacturerInformation = 14,
        DeviceInformation = 15,
        ManufactureDate = 16,
        FirmwareVersion = 17,
        SystemStatusRegister = 18,
        BatteryStatusRegister = 19,
        QueryLearningMode = 20,
        Current = 21,
        /// <summary>
        /// CellVoltage1 to CellVoltage10 run from 22 to 31, so cell n has value 21 + n; cell 10 is
        /// 31.
        /// </summary>
        CellVoltage1 = 22,
        CellVoltage2 = 23,
        CellVoltage3 = 24,
        CellVoltage4 = 25,
        CellVoltage5 = 26,
        CellVoltage6 = 27,
        CellVoltage7 = 28,
        CellVoltage8 = 29,
        CellVoltage9 = 30,
        CellVoltage10 = 31,
        TemperatureFET = 32,
        TemperatureCells = 33,
        InternalResistanceRi = 34,
        AlmostEmptyLimitVoltage = 35,
        EmptyLimitVoltage = 36,
        DischargeOff = 37,
        CapacityLearningFinishedForEdv1 = 38,
        SerialNumberCustomer = 39,
        SerialNumberFSM = 40,
        BatteryStatusRegister2 = 41,
        ProjectStatusRegister = 42,
        CodeNumber = 43,
        CellBalanceStatusRegister = 44,
        CellBalanceFetOutputSelectRegister =45

    }
}
