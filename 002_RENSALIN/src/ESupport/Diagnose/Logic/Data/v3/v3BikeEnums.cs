/*
 * Lists the v3 bike and controller parameters and the three parameter sets. Parameter values
 * follow declaration order, so the order of the list is part of its numeric meaning.
 */
namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{
    public enum v3BikeParameterType
    {
        /// <summary>
        /// BikeType is 0, counting up to ControllerHardwareVersion at 60; adding a member anywhere
        /// but the end renumbers every member after it.
        /// </summary>
        BikeType=0,
        BikeWheels,
        BikeFramenumber,
        MotorType,
        MotorPoles,
        MotorMagnets,
        MotorEmkConst,
        MotorCurrConst,
        MotorPhaseAdvF,
        MotorPhaseAdvR,
        MotorReverse,
        MoterHallReverse,
        MotorSinShiftF,
        MotorSinShiftR,
        BackwardsSwitchEnable,
        SensorPulsen,
        SensorGain,
        SensorInvert,
        PowerOffCapacity,
        WheelCircumfence,
        BrakeSwitchEnable,
        PowerStartMaxSpeed,
        SpeedMaxRev,
        ThrottleEnable,
        ThrottleSpeed,
        ControllerAbsMaxSpeed,
        ControllerAbsMaxCurrent,
        ControllerRemarks,
        ControllerChangeDate,
        SupportEco,
        SupportComfort,
        SupportSport,
        SensorMinForce,
        SensorMinRpm,
        SensorMaxRpm,
        SensorMinPulsen,
        PedelecCurrent,
        MaxCurrent,
        SpeedLimiterEnable,
        SpeedLimiterPowerStart,
        LightOnStartUp,
        VoltageCorrectionEnable,
        PowerStartEnable,
        BackwardsEnable,
        SpeedMaxForw,
        SupportGain,
        ForcePedelec,
        MinFastPedalling,
        FastPedalling,
        RecipeIdentity,
        RecipeVersion,
        SensorOffset,
        DrivenDistance,
        HallError,
        OverTempError,
        OverVoltError,
        OverCurrentError,
        BottomBracketError,
        PowerStarts,
        ControllerSerialNumber,
        ControllerHardwareVersion
    }

    public enum v3BikeParameterSet
    {
        /// <summary>
        /// Sets start at 1 (Dealer 2, Client 3), so default(v3BikeParameterSet), which is 0,
        /// matches no named member.
        /// </summary>
        Manufacturer=1,
        Dealer,
        Client
    }
}
