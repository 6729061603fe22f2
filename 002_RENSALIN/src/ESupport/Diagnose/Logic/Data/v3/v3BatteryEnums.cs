/*
 * Lists the v3 battery parameters that can be queried and the states reported by
 * QueryLearningMode. Every member is numbered implicitly by its position, so the values depend on
 * declaration order.
 */
namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{
    public enum v3BatteryParameterType
    {
        /// <summary>
        /// RemainingCapacity is 0 and each next member adds one: BatteryStatusRegister2 is 41 and
        /// CellBalanceFetOutputSelectRegister is 45; inserting or reordering a member shifts every
        /// value after it.
        /// </summary>
        RemainingCapacity = 0,
        StateOfHealth,
        BatteryStatus,
        BatteryStatusWithDelay,
        CyclusCounter,
        LearningSuccessfulCounter,
        PackSpanning,
        RelativeStateOfCharge,
        FullChargeCapacity,
        DesignCapacity,
        LearningSuccessfulCounter1,
        DischargeCyclesSinceLastLearningCycle,
        DesignVoltage,
        SerialNumberBMZ,
        ManufacturerInformation,
        DeviceInformation,
        ManufactureDate,
        FirmwareVersion,
        SystemStatusRegister,
        BatteryStatusRegister,
        QueryLearningMode,
        Current,
        CellVoltage1,
        CellVoltage2,
        CellVoltage3,
        CellVoltage4,
        CellVoltage5,
        CellVoltage6,
        CellVoltage7,
        CellVoltage8,
        CellVoltage9,
        CellVoltage10,
        TemperatureFET,
        TemperatureCells,
        InternalResistanceRi,
        AlmostEmptyLimitVoltage,
        EmptyLimitVoltage,
        DischargeOff,
        CapacityLearningFinishedForEdv1,
        SerialNumberCustomer,
        SerialNumberFSM,
        BatteryStatusRegister2,

        ProjectStatusRegister,
        CodeNumber,
        CellBalanceStatusRegister,
        CellBalanceFetOutputSelectRegister
    }

    public enum QueryLearningModeBits
    {
        /// <summary>
        /// None is 0, then LernenRuhen is 1 through LernenBeenden at 4.
        /// </summary>
        None = 0,
        LernenRuhen,
        LernenInit,
        LernenLauft,
        LernenBeenden
    }
}
