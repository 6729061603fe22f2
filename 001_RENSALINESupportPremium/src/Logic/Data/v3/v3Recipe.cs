/*
 * Holds one complete set of v3 bike parameters as named fields, and each field also sits in the
 * Parameters list that callers iterate. v3Controller.GetRecipe fills OriginalValue on these
 * objects from the controller reply, while FromXml fills CurrentValue from stored XML. ToXml
 * writes only parameters that are writable and set, as bare elements with no root. FromXml wraps
 * its input in a Recipe root, so the two round-trip the values ToXml keeps.
 */
using System;
using System.Collections.Generic;

namespace RENSALIN.ESupport.Premium.Logic.Data.v3
{
    public class v3Recipe
    {
        /// <summary>
        /// A plain name holder. ToXml does not write it and FromXml does not read it, so it does
        /// not survive a round trip.
        /// </summary>
        private string _RecipeName;
        public string RecipeName { get { return _RecipeName; } set { _RecipeName = value; } }
        /// <summary>
        /// Ordered list of the same objects the named fields hold. GetRecipe, CompareRecipe, ToXml
        /// and FromXml all walk it, so a parameter left out of it is ignored by each of them.
        /// </summary>
        public List<BikeParameter> Parameters = new List<BikeParameter>();

        /// <summary>
        /// Each field takes its object from v3BikeParameters.GetParameter for the matching
        /// v3BikeParameterType. Field initialisers run before the constructor body, so every field
        /// is set by the time the constructor adds it to Parameters.
        /// </summary>
        public BikeParameter BikeType = v3BikeParameters.GetParameter(v3BikeParameterType.BikeType);
        public BikeParameter BikeWheels = v3BikeParameters.GetParameter(v3BikeParameterType.BikeWheels);
        /// <summary>
        /// GetRecipe fills this from the BFN reply line and raises the frame-number event with it.
        /// </summary>
        public BikeParameter BikeFramenumber = v3BikeParameters.GetParameter(v3BikeParameterType.BikeFramenumber);

        public BikeParameter MotorType = v3BikeParameters.GetParameter(v3BikeParameterType.MotorType);
        public BikeParameter MotorPoles = v3BikeParameters.GetParameter(v3BikeParameterType.MotorPoles);
        public BikeParameter MotorMagnets = v3BikeParameters.GetParameter(v3BikeParameterType.MotorMagnets);
        public BikeParameter MotorEmkConst = v3BikeParameters.GetParameter(v3BikeParameterType.MotorEmkConst);
        public BikeParameter MotorCurrConst = v3BikeParameters.GetParameter(v3BikeParameterType.MotorCurrConst);
        public BikeParameter MotorPhaseAdvF = v3BikeParameters.GetParameter(v3BikeParameterType.MotorPhaseAdvF);
        public BikeParameter MotorPhaseAdvR = v3BikeParameters.GetParameter(v3BikeParameterType.MotorPhaseAdvR);
        public BikeParameter MotorReverse = v3BikeParameters.GetParameter(v3BikeParameterType.MotorReverse);
        public BikeParameter MoterHallReverse = v3BikeParameters.GetParameter(v3BikeParameterType.MoterHallReverse);
        public BikeParameter MotorSinShiftF = v3BikeParameters.GetParameter(v3BikeParameterType.MotorSinShiftF);
        public BikeParameter MotorSinShiftR = v3BikeParameters.GetParameter(v3BikeParameterType.MotorSinShiftR);
        public BikeParameter BackwardsSwitchEnable = v3BikeParameters.GetParameter(v3BikeParameterType.BackwardsSwitchEnable);

        public BikeParameter SensorPulsen = v3BikeParameters.GetParameter(v3BikeParameterType.SensorPulsen);
        public BikeParameter SensorGain = v3BikeParameters.GetParameter(v3BikeParameterType.SensorGain);
        public BikeParameter SensorInvert = v3BikeParameters.GetParameter(v3BikeParameterType.SensorInvert);

        public BikeParameter PowerOffCapacity = v3BikeParameters.GetParameter(v3BikeParameterType.PowerOffCapacity);
        public BikeParameter WheelCircumfence = v3BikeParameters.GetParameter(v3BikeParameterType.WheelCircumfence);
        public BikeParameter ControllerAbsMaxSpeed = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerAbsMaxSpeed);
        public BikeParameter ControllerAbsMaxCurrent = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerAbsMaxCurrent);

        public BikeParameter BrakeSwitchEnable = v3BikeParameters.GetParameter(v3BikeParameterType.BrakeSwitchEnable);
        public BikeParameter PowerStartMaxSpeed = v3BikeParameters.GetParameter(v3BikeParameterType.PowerStartMaxSpeed);
        public BikeParameter SpeedMaxRev = v3BikeParameters.GetParameter(v3BikeParameterType.SpeedMaxRev);

        public BikeParameter ThrottleEnable = v3BikeParameters.GetParameter(v3BikeParameterType.ThrottleEnable);
        public BikeParameter ThrottleSpeed = v3BikeParameters.GetParameter(v3BikeParameterType.ThrottleSpeed);

        public BikeParameter ControllerRemarks = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerRemarks);
        /// <summary>
        /// WriteRecipe stamps this with the current day in dd-MM-yyyy form and writes it after the
        /// rest of the set.
        /// </summary>
        public BikeParameter ControllerChangeDate = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerChangeDate);

        public BikeParameter SupportEco = v3BikeParameters.GetParameter(v3BikeParameterType.SupportEco);
        public BikeParameter SupportComfort = v3BikeParameters.GetParameter(v3BikeParameterType.SupportComfort);
        public BikeParameter SupportSport = v3BikeParameters.GetParameter(v3BikeParameterType.SupportSport);
        public BikeParameter SensorMinForce = v3BikeParameters.GetParameter(v3BikeParameterType.SensorMinForce);
        public BikeParameter SensorMinRpm = v3BikeParameters.GetParameter(v3BikeParameterType.SensorMinRpm);
        public BikeParameter SensorMaxRpm = v3BikeParameters.GetParameter(v3BikeParameterType.SensorMaxRpm);
        public BikeParameter SensorMinPulsen = v3BikeParameters.GetParameter(v3BikeParameterType.SensorMinPulsen);
        public BikeParameter PedelecCurrent = v3BikeParameters.GetParameter(v3BikeParameterType.PedelecCurrent);
        public BikeParameter MaxCurrent = v3BikeParameters.GetParameter(v3BikeParameterType.MaxCurrent);

        public BikeParameter SpeedLimiterEnable = v3BikeParameters.GetParameter(v3BikeParameterType.SpeedLimiterEnable);
        public BikeParameter SpeedLimiterPowerStart = v3BikeParameters.GetParameter(v3BikeParameterType.SpeedLimiterPowerStart);
        public BikeParameter LightOnStartUp = v3BikeParameters.GetParameter(v3BikeParameterType.LightOnStartUp);
        public BikeParameter VoltageCorrectionEnable = v3BikeParameters.GetParameter(v3BikeParameterType.VoltageCorrectionEnable);
        public BikeParameter PowerStartEnable = v3BikeParameters.GetParameter(v3BikeParameterType.PowerStartEnable);
        public BikeParameter BackwardsEnable = v3BikeParameters.GetParameter(v3BikeParameterType.BackwardsEnable);
        /// <summary>
        /// Declared here but added to Parameters right after ControllerAbsMaxCurrent, so the list
        /// order differs from the field order.
        /// </summary>
        public BikeParameter SpeedMaxForw = v3BikeParameters.GetParameter(v3BikeParameterType.SpeedMaxForw);
        public BikeParameter SupportGain = v3BikeParameters.GetParameter(v3BikeParameterType.SupportGain);
        public BikeParameter ForcePedelec = v3BikeParameters.GetParameter(v3BikeParameterType.ForcePedelec);
        public BikeParameter MinFastPedalling = v3BikeParameters.GetParameter(v3BikeParameterType.MinFastPedalling);
        public BikeParameter FastPedalling = v3BikeParameters.GetParameter(v3BikeParameterType.FastPedalling);
        /// <summary>
        /// GetRecipe parses this from the SO reply line and copies it into the controller's sensor
        /// offset, which the calibration test checks.
        /// </summary>
        public BikeParameter SensorOffset = v3BikeParameters.GetParameter(v3BikeParameterType.SensorOffset);
        public BikeParameter DrivenDistance = v3BikeParameters.GetParameter(v3BikeParameterType.DrivenDistance);
        public BikeParameter HallError = v3BikeParameters.GetParameter(v3BikeParameterType.HallError);
        public BikeParameter OverTempError = v3BikeParameters.GetParameter(v3BikeParameterType.OverTempError);
        public BikeParameter OverVoltError = v3BikeParameters.GetParameter(v3BikeParameterType.OverVoltError);
        public BikeParameter OverCurrentError = v3BikeParameters.GetParameter(v3BikeParameterType.OverCurrentError);
        public BikeParameter BottomBracketError = v3BikeParameters.GetParameter(v3BikeParameterType.BottomBracketError);
        public BikeParameter PowerStarts = v3BikeParameters.GetParameter(v3BikeParameterType.PowerStarts);
        public BikeParameter ControllerSerialNumber = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerSerialNumber);
        public BikeParameter ControllerHardwareVersion = v3BikeParameters.GetParameter(v3BikeParameterType.ControllerHardwareVersion);

        /// <summary>
        /// Adds each of the 59 named fields exactly once. The list stores the same objects the
        /// fields reference, so a value written through one is seen through the other. Order
        /// matters: ToXml emits elements in this order, and GetRecipe fills only the first
        /// parameter whose code matches a reply line.
        /// </summary>
        public v3Recipe()
        {
            this.Parameters.Add(this.BikeType);
            this.Parameters.Add(this.BikeWheels);
            this.Parameters.Add(this.BikeFramenumber);
            this.Parameters.Add(this.MotorType);
            this.Parameters.Add(this.MotorPoles);
            this.Parameters.Add(this.MotorMagnets);
            this.Parameters.Add(this.MotorEmkConst);
            this.Parameters.Add(this.MotorCurrConst);
            this.Parameters.Add(this.MotorPhaseAdvF);
            this.Parameters.Add(this.MotorPhaseAdvR);
            this.Parameters.Add(this.MotorReverse);
            this.Parameters.Add(this.MoterHallReverse);
            this.Parameters.Add(this.MotorSinShiftF);
            this.Parameters.Add(this.MotorSinShiftR);
            this.Parameters.Add(this.BackwardsSwitchEnable);
            this.Parameters.Add(this.SensorPulsen);
            this.Parameters.Add(this.SensorGain);
            this.Parameters.Add(this.SensorInvert);
            this.Parameters.Add(this.PowerOffCapacity);
            this.Parameters.Add(this.WheelCircumfence);
            this.Parameters.Add(this.ControllerAbsMaxSpeed);
            this.Parameters.Add(this.ControllerAbsMaxCurrent);
            // SpeedMaxForw goes here, ahead of BrakeSwitchEnable, rather than at its declaration
            // spot.
            this.Parameters.Add(this.SpeedMaxForw);
            this.Parameters.Add(this.BrakeSwitchEnable);
            this.Parameters.Add(this.PowerStartMaxSpeed);
            this.Parameters.Add(this.SpeedMaxRev);
            this.Parameters.Add(this.ThrottleEnable);
            this.Parameters.Add(this.ThrottleSpeed);
            this.Parameters.Add(this.SupportEco);
            this.Parameters.Add(this.SupportComfort);
            this.Parameters.Add(this.SupportSport);
            this.Parameters.Add(this.SensorMinForce);
            this.Parameters.Add(this.SensorMinRpm);
            this.Parameters.Add(this.SensorMaxRpm);
            this.Parameters.Add(this.SensorMinPulsen);
            this.Parameters.Add(this.PedelecCurrent);
            this.Parameters.Add(this.MaxCurrent);
            this.Parameters.Add(this.SpeedLimiterEnable);
            this.Parameters.Add(this.SpeedLimiterPowerStart);
            this.Parameters.Add(this.LightOnStartUp);
            this.Parameters.Add(this.VoltageCorrectionEnable);
            this.Parameters.Add(this.PowerStartEnable);
            this.Parameters.Add(this.BackwardsEnable);
            this.Parameters.Add(this.SupportGain);
            this.Parameters.Add(this.ForcePedelec);
            this.Parameters.Add(this.MinFastPedalling);
            this.Parameters.Add(this.FastPedalling);
            // ControllerRemarks and ControllerChangeDate come after the support and pedalling
            // settings in list order, although they are declared earlier.
            this.Parameters.Add(this.ControllerRemarks);
            this.Parameters.Add(this.ControllerChangeDate);
            this.Parameters.Add(this.SensorOffset);
            this.Parameters.Add(this.DrivenDistance);
            this.Parameters.Add(this.HallError);
            this.Parameters.Add(this.OverTempError);
            this.Parameters.Add(this.OverVoltError);
            this.Parameters.Add(this.OverCurrentError);
            this.Parameters.Add(this.BottomBracketError);
            this.Parameters.Add(this.PowerStarts);
            this.Parameters.Add(this.ControllerSerialNumber);
            this.Parameters.Add(this.ControllerHardwareVersion);
        }

        /// <summary>
        /// Concatenates, in Parameters order, the XML of each parameter that is not read-only and
        /// has been set. The result has no root element and is empty when no parameter qualifies.
        /// </summary>
        public string ToXml()
        {
            string sResult = string.Empty;
            foreach (BikeParameter bp in this.Parameters)
                if (!bp.IsReadOnly && bp.IsSet)
                    sResult +=
                          bp.ToXml()
                        ;
            return sResult;
        }

        /// <summary>
        /// Builds a fresh recipe from text made by ToXml. The input is wrapped in a Recipe root so
        /// that sibling elements form one document. Malformed text makes the InnerXml assignment
        /// throw an XmlException.
        /// </summary>
        public static v3Recipe FromXml(string sXml)
        {
            System.Xml.XmlDocument Xml = new System.Xml.XmlDocument();
            Xml.InnerXml =
                "<Recipe>" +
                sXml +
                "</Recipe>";

            v3Recipe cdata = new v3Recipe();

            // Each child element is matched to parameters by element name, and elements whose name
            // matches no parameter are skipped. Values go into CurrentValue, whereas GetRecipe
            // fills OriginalValue.
            foreach (System.Xml.XmlNode xn in Xml.DocumentElement.ChildNodes)
            {
                foreach (BikeParameter bp in cdata.Parameters)
                    if (bp.Name == xn.Name)
                    {
                        // Array parameters need per-item parsing. Every other type gets the
                        // element's raw text as a string, whatever its ParameterType.
                        if (bp.ParameterType == BikeParameterType.Array)
                        {
                            // Child nodes fill an array of ArrayLength ints in order. With
                            // ArrayLength 3 and children 5 and 7, the result is {5, 7, 0}. A
                            // fourth child would run past the end and throw, and non-numeric or
                            // out-of-Int16-range text makes Convert.ToInt16 throw.
                            int[] iArray = new int[bp.ArrayLength];
                            int i = 0;
                            foreach (System.Xml.XmlNode xnInner in xn)
                            {
                                iArray[i] = System.Convert.ToInt16(xnInner.InnerText);
                                i++;
                            }
                            bp.CurrentValue = iArray;
                        }
                        else
                            bp.CurrentValue = xn.InnerText;
                    }
            }

            return cdata;
        }
    }
}
