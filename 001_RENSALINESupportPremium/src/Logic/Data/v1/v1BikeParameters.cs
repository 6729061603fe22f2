/*
 * Looks up the fixed definition of a version-1 bike parameter. Each enum value maps to a new
 * BikeParameter built from its name, value type, one or two code strings and, where given, limits
 * and extra settings. The argument count of each case decides which BikeParameter constructor
 * runs. Enum values without a case return null.
 */
using System;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using RENSALIN.ESupport.Premium.Logic.Communication.v1;

namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    /// <summary>
    /// Klasse van de fietsparameters van version 1
    /// </summary>
    public static class v1BikeParameters
    {
        /// <summary>
        /// Method om de definitie van een fietsparameter te krijgen...
        /// </summary>
        /// <param name="v1pt">
        /// che parameter type welke waarvoor ge zoekt is
        /// </param>
        /// <returns></returns>
        public static BikeParameter GetParameter(v1BikeParameterType v1pt)
        {
            // Get running parameter
            switch (v1pt)
            {
                // Framenumber is a string with no limits, and it passes v1Controller.SPECIAL_CODE
                // where most other entries pass an empty string.
                case v1BikeParameterType.Framenumber:
                    return new BikeParameter("Framenumber", BikeParameterType.String, "GPC", "SFN", v1Controller.SPECIAL_CODE);
                // Per-mode entries use index 0, 1 and 2 in the first code and E, C and S in the
                // second, so "FP[1]" pairs with "SCFP" for Comfort.
                case v1BikeParameterType.FastPedalingEco:
                    return new BikeParameter("FastPedalingEco", BikeParameterType.Integer, "FP[0]", "SEFP", 000, 100, 3, "");
                case v1BikeParameterType.FastPedalingComfort:
                    return new BikeParameter("FastPedalingComfort", BikeParameterType.Integer, "FP[1]", "SCFP", 000, 100, 3, "");
                case v1BikeParameterType.FastPedalingSport:
                    return new BikeParameter("FastPedalingSport", BikeParameterType.Integer, "FP[2]", "SSFP", 000, 100, 3, "");
                case v1BikeParameterType.KickDownEco:
                    return new BikeParameter("KickDownEco", BikeParameterType.Integer, "KD[0]", "SEKD", 000, 200, 3, "");
                case v1BikeParameterType.KickDownComfort:
                    return new BikeParameter("KickDownComfort", BikeParameterType.Integer, "KD[1]", "SCKD", 000, 200, 3, "");
                case v1BikeParameterType.KickDownSport:
                    return new BikeParameter("KickDownSport", BikeParameterType.Integer, "KD[2]", "SSKD", 000, 200, 3, "");
                // Leading zeros do not make octal literals in C#, so 000020 is twenty and 010
                // below is ten. The current limits are therefore 1 to 20.
                case v1BikeParameterType.MaximumCurrentEco:
                    return new BikeParameter("MaximumCurrentEco", BikeParameterType.Integer, "MC[0]", "SEMC", 1, 000020, 3, "");
                case v1BikeParameterType.MaximumCurrentComfort:
                    return new BikeParameter("MaximumCurrentComfort", BikeParameterType.Integer, "MC[1]", "SCMC", 1, 000020, 3, "");
                case v1BikeParameterType.MaximumCurrentSport:
                    return new BikeParameter("MaximumCurrentSport", BikeParameterType.Integer, "MC[2]", "SSMC", 1, 000020, 3, "");
                // The support curves are Array entries with limits 0 to 250 and 31 as their extra
                // integer, where the scalar per-mode entries pass 3.
                case v1BikeParameterType.SupportEco:
                    return new BikeParameter("SupportEco", BikeParameterType.Array, "ES", "SES", 000, 250, 31, "");
                case v1BikeParameterType.SupportComfort:
                    return new BikeParameter("SupportComfort", BikeParameterType.Array, "CS", "SCS", 000, 250, 31, "");
                case v1BikeParameterType.SupportSport:
                    return new BikeParameter("SupportSport", BikeParameterType.Array, "SS", "SSS", 000, 250, 31, "");
                case v1BikeParameterType.SensorGain:
                    // SensorGain has limits 10 to 500 and, unlike the per-mode entries, no extra
                    // integer.
                    return new BikeParameter("SensorGain", BikeParameterType.Integer, "SG", "SSG", 010, 500, "");
                case v1BikeParameterType.MaxSpeed:
                    // MaxSpeed (10 to 25) and WheelCircumfence (50 to 300) pass
                    // v1Controller.SPECIAL_CODE as their last argument.
                    return new BikeParameter("MaxSpeed", BikeParameterType.Integer, "MS", "SMS", 10, 25, v1Controller.SPECIAL_CODE);
                case v1BikeParameterType.WheelCircumfence:
                    return new BikeParameter("WheelCircumfence", BikeParameterType.Integer, "WC", "SWC", 50, 300, v1Controller.SPECIAL_CODE);
                case v1BikeParameterType.PowerStart:
                    // PowerStart is Boolean but is still given the integer range 0 to 1.
                    return new BikeParameter("PowerStart", BikeParameterType.Boolean, "PS", "SPS", 000, 001, "");
                case v1BikeParameterType.DrivenDistance:
                    // DrivenDistance has only one code string, a range up to Int32.MaxValue and an
                    // extra integer of 3.
                    return new BikeParameter("DrivenDistance", BikeParameterType.Array, "DD", 000, Int32.MaxValue, 3);
                case v1BikeParameterType.HallError:
                    // The two error entries pass only a name, a type and one code, and AxError
                    // uses the code "TE".
                    return new BikeParameter("HallError", BikeParameterType.Integer, "HE");
                case v1BikeParameterType.AxError:
                    return new BikeParameter("AxError", BikeParameterType.Integer, "TE");
            }

            return null;
        }

    }
}
