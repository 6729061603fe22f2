/*
 * Builds the version-1 battery parameter set. The constructor walks every value of
 * v1BatteryParameterType and appends one BatteryParameter per value to Parameters. For the two
 * named fields' types it adds the field itself instead of calling GetParameter again.
 */
using System;
using System.Collections.Generic;
using RENSALIN.ESupport.Diagnose.Logic.Data;

namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    /// <summary>
    /// Batterijgegevens van versie 1: een BatteryParameter per v1BatteryParameterType, in de
    /// volgorde van het type, zodat v1Controller ze een voor een kan opvragen.
    /// </summary>
    public class v1BatteryData
    {
        /// <summary>
        /// Starts empty. The constructor appends one entry for each value that Enum.GetValues
        /// returns.
        /// </summary>
        public List<BatteryParameter> Parameters = new List<BatteryParameter>();

        public BatteryParameter RelativeStateOfCharge = v1BatteryParameters.GetParameter(v1BatteryParameterType.RelativeStateOfCharge);
        public BatteryParameter Current = v1BatteryParameters.GetParameter(v1BatteryParameterType.Current);

        public v1BatteryData()
        {
            // Enum.GetValues returns the values sorted by their underlying number, so the list
            // follows the numeric order of the enum, not its declaration order.
            foreach (v1BatteryParameterType v1pt in Enum.GetValues(typeof(v1BatteryParameterType)))
            {
                switch (v1pt)
                {
                    // Field initializers run before this body, so both named fields are already
                    // set when they are added here.
                    case v1BatteryParameterType.RelativeStateOfCharge:
                        Parameters.Add(RelativeStateOfCharge);
                        break;
                    case v1BatteryParameterType.Current:
                        Parameters.Add(Current);
                        break;
                    default:
                        Parameters.Add(v1BatteryParameters.GetParameter(v1pt));
                        break;
                }
            }
        }
    }
}
