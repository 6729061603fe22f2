/*
 * Builds the definition of one v3 bike parameter from its v3BikeParameterType. Each definition
 * holds a display name, a value type, a small number, the code the device uses in its replies and,
 * for settable entries, the code used to write it. GetRecipe in v3Controller takes the
 * frame-number code length from here to cut that value out of a reply line. Every call constructs
 * a new BikeParameter, so changes to a returned object do not reach later calls.
 */
using System;

namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{
    public static class v3BikeParameters
    {
        /// <summary>
        /// One switch case per enum value. Callers get a separate object each time, even for the
        /// same type.
        /// </summary>
        public static BikeParameter GetParameter(v3BikeParameterType v3pt)
        {
            switch (v3pt)
            {
                // String and Boolean entries take the name, type, a small number, the read code
                // and the write code. The write code is "S" followed by the read code.
                case v3BikeParameterType.BikeType: return new BikeParameter("BikeType", BikeParameterType.String, 1, "BT", "SBT");
                // Integer entries add two trailing numbers, 2 and 4 here. GetRecipe clamps Integer
                // and Double readings to the parameter's MinValue and MaxValue.
                case v3BikeParameterType.BikeWheels: return new BikeParameter("BikeWheels", BikeParameterType.Integer, 1, "BW", "SBW", 2, 4);
                case v3BikeParameterType.BikeFramenumber: return new BikeParameter("BikeFramenumber", BikeParameterType.String, 1, "BFN", "SBFN");
                case v3BikeParameterType.MotorType: return new BikeParameter("MotorType", BikeParameterType.String, 1, "MT", "SMT");
                case v3BikeParameterType.MotorPoles: return new BikeParameter("MotorPoles", BikeParameterType.Integer, 1, "MP", "SMP", 1, 100);
                case v3BikeParameterType.MotorMagnets: return new BikeParameter("MotorMagnets", BikeParameterType.Integer, 1, "MM", "SMM", 1, 100);
                case v3BikeParameterType.MotorEmkConst: return new BikeParameter("MotorEmkConst", BikeParameterType.Integer, 1, "MEC", "SMEC", 1, 10000);
                case v3BikeParameterType.MotorCurrConst: return new BikeParameter("MotorCurrConst", BikeParameterType.Integer, 1, "MCC", "SMCC", 1, 1000);
                case v3BikeParameterType.MotorPhaseAdvF: return new BikeParameter("MotorPhaseAdvF", BikeParameterType.Integer, 1, "MPAF", "SMPAF", 0, 35);
                case v3BikeParameterType.MotorPhaseAdvR: return new BikeParameter("MotorPhaseAdvR", BikeParameterType.Integer, 1, "MPAR", "SMPAR", 0, 35);
                // Boolean readings are converted with SafeConvert.ToBoolean after trimming the
                // reply text.
                case v3BikeParameterType.MotorReverse: return new BikeParameter("MotorReverse", BikeParameterType.Boolean, 1, "MMR", "SMMR");
                case v3BikeParameterType.MoterHallReverse: return new BikeParameter("MoterHallReverse", BikeParameterType.Boolean, 1, "MHR", "SMHR");
                case v3BikeParameterType.MotorSinShiftF: return new BikeParameter("MotorSinShiftF", BikeParameterType.Integer, 1, "MSSF", "SMSSF", -100, 100);
                case v3BikeParameterType.MotorSinShiftR: return new BikeParameter("MotorSinShiftR", BikeParameterType.Integer, 1, "MSSR", "SMSSR", -100, 100);
                case v3BikeParameterType.BackwardsSwitchEnable: return new BikeParameter("BackwardsSwitchEnable", BikeParameterType.Boolean, 1, "BWSE", "SBWSE");
                case v3BikeParameterType.SensorPulsen: return new BikeParameter("SensorPulsen", BikeParameterType.Integer, 1, "SP", "SSP", 0, 100);
                case v3BikeParameterType.SensorGain: return new BikeParameter("SensorGain", BikeParameterType.Integer, 1, "SG", "SSG", 2, 200);
                case v3BikeParameterType.SensorInvert: return new BikeParameter("SensorInvert", BikeParameterType.Boolean, 1, "TI", "STI");
                case v3BikeParameterType.PowerOffCapacity: return new BikeParameter("PowerOffCapacity", BikeParameterType.Integer, 1, "POC", "SPOC", 0, 10);
                case v3BikeParameterType.WheelCircumfence: return new BikeParameter("WheelCircumfence", BikeParameterType.Integer, 1, "WC", "SWC", 50, 300);
                case v3BikeParameterType.BrakeSwitchEnable: return new BikeParameter("BrakeSwitchEnable", BikeParameterType.Boolean, 1, "BSE", "SBSE");
                case v3BikeParameterType.PowerStartMaxSpeed: return new BikeParameter("PowerStartMaxSpeed", BikeParameterType.Integer, 1, "PSMS", "SPSMS", 2, 25);
                case v3BikeParameterType.SpeedMaxRev: return new BikeParameter("SpeedMaxRev", BikeParameterType.Integer, 1, "MSR", "SMSR", 0, 25);
                case v3BikeParameterType.ThrottleEnable: return new BikeParameter("ThrottleEnable", BikeParameterType.Boolean, 1, "TE", "STE");
                // Array entries append "A" to the write code ("TMS" is written with "STMSA") and
                // carry a third trailing number, 3 here. GetRecipe splits array readings with
                // SplitData using the parameter's ArrayLength.
                case v3BikeParameterType.ThrottleSpeed: return new BikeParameter("ThrottleSpeed", BikeParameterType.Array, 1, "TMS", "STMSA", 2, 25, 3);
                case v3BikeParameterType.ControllerAbsMaxSpeed: return new BikeParameter("ControllerAbsMaxSpeed", BikeParameterType.Integer, 1, "CAMS", "SCAMS", 2, 99);
                case v3BikeParameterType.ControllerAbsMaxCurrent: return new BikeParameter("ControllerAbsMaxCurrent", BikeParameterType.Integer, 1, "CAMC", "SCAMC", 1, 25);
                case v3BikeParameterType.ControllerRemarks: return new BikeParameter("ControllerRemarks", BikeParameterType.String, 1, "CR", "SCR");
                case v3BikeParameterType.ControllerChangeDate: return new BikeParameter("ControllerChangeDate", BikeParameterType.String, 1, "CLCD", "SCLCD");
                // The three support curves share the same shape: two trailing numbers 0 and 250
                // and a third of 31.
                case v3BikeParameterType.SupportEco: return new BikeParameter("SupportEco", BikeParameterType.Array, 2, "ES", "SESA", 0, 250, 31);
                case v3BikeParameterType.SupportComfort: return new BikeParameter("SupportComfort", BikeParameterType.Array, 2, "CS", "SCSA", 0, 250, 31);
                case v3BikeParameterType.SupportSport: return new BikeParameter("SupportSport", BikeParameterType.Array, 2, "SS", "SSSA", 0, 250, 31);
                case v3BikeParameterType.SensorMinForce: return new BikeParameter("SensorMinForce", BikeParameterType.Integer, 2, "MINF", "SMINF", 0, 1000);
                case v3BikeParameterType.SensorMinRpm: return new BikeParameter("SensorMinRpm", BikeParameterType.Integer, 2, "MINR", "SMINR", 1, 40);
                case v3BikeParameterType.SensorMaxRpm: return new BikeParameter("SensorMaxRpm", BikeParameterType.Integer, 2, "MAXR", "SMAXR", 40, 140);
                case v3BikeParameterType.SensorMinPulsen: return new BikeParameter("SensorMinPulsen", BikeParameterType.Integer, 2, "MINP", "SMINP", 0, 100);
                case v3BikeParameterType.PedelecCurrent: return new BikeParameter("PedelecCurrent", BikeParameterType.Array, 2, "PC", "SPCA", 0, 25, 3);
                case v3BikeParameterType.MaxCurrent: return new BikeParameter("MaxCurrent", BikeParameterType.Array, 2, "MC", "SMCA", 1, 25, 3);
                case v3BikeParameterType.SpeedLimiterEnable: return new BikeParameter("SpeedLimiterEnable", BikeParameterType.Boolean, 2, "SLE", "SSLE");
                case v3BikeParameterType.SpeedLimiterPowerStart: return new BikeParameter("SpeedLimiterPowerStart", BikeParameterType.Boolean, 2, "SLPS", "SSLPS");
                case v3BikeParameterType.LightOnStartUp: return new BikeParameter("LightOnStartUp", BikeParameterType.Boolean, 3, "LOS", "SLOS");
                case v3BikeParameterType.VoltageCorrectionEnable: return new BikeParameter("VoltageCorrectionEnable", BikeParameterType.Boolean, 3, "VCE", "SVCE");
                case v3BikeParameterType.PowerStartEnable: return new BikeParameter("PowerStartEnable", BikeParameterType.Boolean, 3, "PSE", "SPSE");
                case v3BikeParameterType.BackwardsEnable: return new BikeParameter("BackwardsEnable", BikeParameterType.Boolean, 3, "BE", "SBE");
                case v3BikeParameterType.SpeedMaxForw: return new BikeParameter("SpeedMaxForw", BikeParameterType.Integer, 3, "MSF", "SMSF", 2, 99);
                case v3BikeParameterType.SupportGain: return new BikeParameter("SupportGain", BikeParameterType.Array, 3, "CSG", "SCSGA", 0, 250, 3);
                case v3BikeParameterType.ForcePedelec: return new BikeParameter("ForcePedelec", BikeParameterType.Integer, 3, "SFP", "SSFP", 0, 100);
                // "MINFP" is five characters long. GetRecipe matches it by comparing the whole
                // normalised five-character code.
                case v3BikeParameterType.MinFastPedalling: return new BikeParameter("MinFastPedalling", BikeParameterType.Integer, 3, "MINFP", "SMINFP", 0, 100);
                case v3BikeParameterType.FastPedalling: return new BikeParameter("FastPedalling", BikeParameterType.Array, 3, "FP", "SFPA", 0, 100, 3);
                case v3BikeParameterType.RecipeIdentity: return new BikeParameter("RecipeIdentity", BikeParameterType.Integer, 3, "RID", "SRID", 0, 999);
                case v3BikeParameterType.RecipeVersion: return new BikeParameter("RecipeVersion", BikeParameterType.Integer, 3, "RV", "SRV", 0, 999);
                // From here on, entries carry only a read code and no write code. SensorOffset and
                // DrivenDistance are parsed by their own cases in GetRecipe, not by its generic
                // loop.
                case v3BikeParameterType.SensorOffset: return new BikeParameter("SensorOffset", BikeParameterType.Integer, 1, "SO");
                // The upper number is Int32.MaxValue and the third is 4. GetRecipe reads this
                // value with SplitDataToLong(4, ...) instead of the generic array path.
                case v3BikeParameterType.DrivenDistance: return new BikeParameter("DrivenDistance", BikeParameterType.Array, 3, "DD", 0, Int32.MaxValue, 4);
                // The error counters and PowerStarts all take 0 and 65000 as their two trailing
                // numbers.
                case v3BikeParameterType.HallError: return new BikeParameter("HallError", BikeParameterType.Integer, 3, "HE", 0, 65000);
                case v3BikeParameterType.OverTempError: return new BikeParameter("OverTempError", BikeParameterType.Integer, 3, "OT", 0, 65000);
                case v3BikeParameterType.OverVoltError: return new BikeParameter("OverVoltError", BikeParameterType.Integer, 3, "OV", 0, 65000);
                case v3BikeParameterType.OverCurrentError: return new BikeParameter("OverCurrentError", BikeParameterType.Integer, 3, "OC", 0, 65000);
                case v3BikeParameterType.BottomBracketError: return new BikeParameter("BottomBracketError", BikeParameterType.Integer, 3, "BBE", 0, 65000);
                case v3BikeParameterType.PowerStarts: return new BikeParameter("PowerStarts", BikeParameterType.Integer, 1, "PSC", 0, 65000);
                // Serial number and hardware version are string entries without write codes or
                // numeric bounds.
                case v3BikeParameterType.ControllerSerialNumber: return new BikeParameter("ControllerSerialNumber", BikeParameterType.String, 1, "SN");
                case v3BikeParameterType.ControllerHardwareVersion: return new BikeParameter("ControllerHardwareVersion", BikeParameterType.String, 1, "HW");
            }
            // Any enum value without a case yields null. GetRecipe's frame-number branch
            // dereferences the result directly, so a type requested there needs a case here.
            return null;
        }
    }
}
