/*
 * Lists the v3 bike parameters as one enum whose 59 members carry explicit integer values 0 to 58
 * without gaps, so each name keeps its number if members are moved or renamed.
 */
namespace RENSALIN.ESupport.Premium.Logic.Data.v3
{
    /// <summary>
    /// enum of v3 bike parameters
    /// </summary>
    public enum v3BikeParameterType
    {
        /// <summary>
        /// Numbers are set by hand: changing one changes what a cast of that name yields, and C#
        /// accepts a reused number silently, which would make two names compare equal.
        /// </summary>
        BikeType = 0,
        BikeWheels = 1,
        BikeFramenumber = 2,
        MotorType = 3,
        MotorPoles = 4,
        MotorMagnets = 5,
        MotorEmkConst = 6,
        MotorCurrConst = 7,
        MotorPhaseAdvF = 8,
        MotorPhaseAdvR = 9,
        MotorReverse = 10,
        MoterHallReverse = 11,
        MotorSinShiftF = 12,
        MotorSinShiftR = 13,
        BackwardsSwitchEnable = 14,
        SensorPulsen = 15,
        SensorGain = 16,
        SensorInvert = 17,
        PowerOffCapacity = 18,
        WheelCircumfence = 19,
        BrakeSwitchEnable = 20,
        PowerStartMaxSpeed = 21,
        SpeedMaxRev = 22,
        ThrottleEnable = 23,
        ThrottleSpeed = 24,
        ControllerAbsMaxSpeed = 25,
        ControllerAbsMaxCurrent = 26,
        ControllerRemarks = 27,
        ControllerChangeDate = 28,
        SupportEco = 29,
        SupportComfort = 30,
        SupportSport = 31,
        SensorMinForce = 32,
        SensorMinRpm = 33,
        SensorMaxRpm = 34,
        SensorMinPulsen = 35,
        PedelecCurrent = 36,
        MaxCurrent = 37,
        SpeedLimiterEnable = 38,
        SpeedLimiterPowerStart = 39,
        LightOnStartUp = 40,
        VoltageCorrectionEnable = 41,
        PowerStartEnable = 42,
        BackwardsEnable = 43,
        SpeedMaxForw = 44,

        /// <summary>
        /// Value 45 follows SpeedMaxForw = 44 directly; the blank lines only group members and
        /// leave the numbering unchanged.
        /// </summary>
        SupportGain = 45,

        ForcePedelec = 46,
        MinFastPedalling = 47,
        FastPedalling = 48,
        SensorOffset = 49,

        /// <summary>
        /// Members 50 to 58 close the enum, so 58 is the highest defined value.
        /// </summary>
        DrivenDistance = 50,
        HallError = 51,
        OverTempError = 52,
        OverVoltError = 53,
        OverCurrentError = 54,
        BottomBracketError = 55,
        PowerStarts = 56,
        ControllerSerialNumber = 57,
        ControllerHardwareVersion = 58
    }
}
