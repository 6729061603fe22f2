/*
 * Holds one v3 recipe: a set of bike parameters, each obtained from v3BikeParameters.GetParameter
 * by its v3BikeParameterType and exposed both as a named field and in the Parameters list. ToXml
 * writes the writable, assigned parameters as a run of sibling elements. FromXml reads such a run
 * back into a new recipe by matching element names to parameter names. Loaded values are stored
 * through CurrentValue only, arrays as int[] and everything else as element text, so OriginalValue
 * keeps whatever GetParameter supplied.
 */
using System.Collections.Generic;
using System.Xml;

namespace RENSALIN.ESupport.Diagnose.Logic.Data.v3
{
    public class v3Recipe
    {
        /// <summary>
        /// Neither ToXml nor FromXml writes or reads it.
        /// </summary>
        public string RecipeName { get; set; }
        /// <summary>
        /// The list order, not the field order, decides the order of elements in ToXml and the
        /// order in which FromXml searches.
        /// </summary>
        public List<BikeParameter> Parameters = new List<BikeParameter>();

        /// <summary>
        /// Field initializers run before the constructor body, so each field below already holds
        /// its parameter when the constructor adds it. The named fields and the list entries are
        /// the same objects, so a value set through one is seen through the other.
        /// </summary>
        public BikeParameter BikeType = v3BikeParameters.GetParameter(v3BikeParameterType.BikeType);
        public BikeParameter BikeWheels = v3BikeParameters.GetParameter(v3BikeParameterType.BikeWheels);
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
        public BikeParameter SpeedMaxForw = v3BikeParameters.GetParameter(v3BikeParameterType.SpeedMaxForw);
        public BikeParameter SupportGain = v3BikeParameters.GetParameter(v3BikeParameterType.SupportGain);
        public BikeParameter ForcePedelec = v3BikeParameters.GetParameter(v3BikeParameterType.ForcePedelec);
        public BikeParameter MinFastPedalling = v3BikeParameters.GetParameter(v3BikeParameterType.MinFastPedalling);
        public BikeParameter FastPedalling = v3BikeParameters.GetParameter(v3BikeParameterType.FastPedalling);
        public BikeParameter RecipeIdentity = v3BikeParameters.GetParameter(v3BikeParameterType.RecipeIdentity);
        public BikeParameter RecipeVersion = v3BikeParameters.GetParameter(v3BikeParameterType.RecipeVersion);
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
        /// Each parameter field is added once. In places the list order differs from the field
        /// order: SpeedMaxForw follows ControllerAbsMaxCurrent, and ControllerRemarks and
        /// ControllerChangeDate follow FastPedalling. A new parameter needs both a field and an Add
        /// here, or ToXml and FromXml will skip it.
        /// </summary>
        public v3Recipe()
        {
            Parameters.Add(BikeType);
            Parameters.Add(BikeWheels);
            Parameters.Add(BikeFramenumber);
            Parameters.Add(MotorType);
            Parameters.Add(MotorPoles);
            Parameters.Add(MotorMagnets);
            Parameters.Add(MotorEmkConst);
            Parameters.Add(MotorCurrConst);
            Parameters.Add(MotorPhaseAdvF);
            Parameters.Add(MotorPhaseAdvR);
            Parameters.Add(MotorReverse);
            Parameters.Add(MoterHallReverse);
            Parameters.Add(MotorSinShiftF);
            Parameters.Add(MotorSinShiftR);
            Parameters.Add(BackwardsSwitchEnable);
            Parameters.Add(SensorPulsen);
            Parameters.Add(SensorGain);
            Parameters.Add(SensorInvert);
            Parameters.Add(PowerOffCapacity);
            Parameters.Add(WheelCircumfence);
            Parameters.Add(ControllerAbsMaxSpeed);
            Parameters.Add(ControllerAbsMaxCurrent);
            Parameters.Add(SpeedMaxForw);
            Parameters.Add(BrakeSwitchEnable);
            Parameters.Add(PowerStartMaxSpeed);
            Parameters.Add(SpeedMaxRev);
            Parameters.Add(ThrottleEnable);
            Parameters.Add(ThrottleSpeed);
            Parameters.Add(SupportEco);
            Parameters.Add(SupportComfort);
            Parameters.Add(SupportSport);
            Parameters.Add(SensorMinForce);
            Parameters.Add(SensorMinRpm);
            Parameters.Add(SensorMaxRpm);
            Parameters.Add(SensorMinPulsen);
            Parameters.Add(PedelecCurrent);
            Parameters.Add(MaxCurrent);
            Parameters.Add(SpeedLimiterEnable);
            Parameters.Add(SpeedLimiterPowerStart);
            Parameters.Add(LightOnStartUp);
            Parameters.Add(VoltageCorrectionEnable);
            Parameters.Add(PowerStartEnable);
            Parameters.Add(BackwardsEnable);
            Parameters.Add(SupportGain);
            Parameters.Add(ForcePedelec);
            Parameters.Add(MinFastPedalling);
            Parameters.Add(FastPedalling);
            Parameters.Add(ControllerRemarks);
            Parameters.Add(ControllerChangeDate);
            Parameters.Add(RecipeIdentity);
            Parameters.Add(RecipeVersion);
            Parameters.Add(SensorOffset);
            Parameters.Add(DrivenDistance);
            Parameters.Add(HallError);
            Parameters.Add(OverTempError);
            Parameters.Add(OverVoltError);
            Parameters.Add(OverCurrentError);
            Parameters.Add(BottomBracketError);
            Parameters.Add(PowerStarts);
            Parameters.Add(ControllerSerialNumber);
            Parameters.Add(ControllerHardwareVersion);
        }

        public string ToXml()
        {
            string sXml = string.Empty;
            foreach (var param in Parameters)
            {
                // Read-only and never-assigned parameters are left out, so an empty result means
                // no parameter qualified. The output has no root element, which is why FromXml
                // wraps its input.
                if (!param.IsReadOnly && param.IsSet)
                {
                    sXml += param.ToXml();
                }
            }
            return sXml;
        }

        public static v3Recipe FromXml(string sXml)
        {
            XmlDocument xml = new XmlDocument();
            // The sibling elements written by ToXml have no common root, so they are wrapped in a
            // Recipe element to form one document. Malformed input makes this assignment throw
            // XmlException. Empty input gives a recipe with nothing assigned.
            xml.InnerXml = "<Recipe>" + sXml + "</Recipe>";

            v3Recipe recipe = new v3Recipe();

            // Elements whose names match no parameter are ignored. A matching element updates
            // every parameter with that name, because the inner loop does not stop at the first
            // match.
            foreach (XmlNode node in xml.DocumentElement.ChildNodes)
            {
                foreach (var param in recipe.Parameters)
                {
                    if (param.Name == node.Name)
                    {
                        if (param.ParameterType == BikeParameterType.Array)
                        {
                            // The array is sized by ArrayLength, not by the number of child
                            // elements. Fewer children leave the remaining slots at 0, and more
                            // than ArrayLength run the index past the end and throw. Each child's
                            // text goes through Convert.ToInt16, so non-numeric text or a value
                            // outside -32768 to 32767 throws.
                            int[] iValue = new int[param.ArrayLength];
                            int i = 0;
                            foreach (XmlNode childNode in node)
                            {
                                iValue[i] = System.Convert.ToInt16(childNode.InnerText);
                                i++;
                            }

                            // Setting CurrentValue marks the parameter as set, so calling ToXml on
                            // the loaded recipe writes it again if it is writable.
                            param.CurrentValue = iValue;
                        }
                        else
                        {
                            // Non-array values are kept as raw element text, already unescaped by
                            // InnerText. HasChanged and CompareValueTo convert this text according
                            // to ParameterType when they compare.
                            param.CurrentValue = node.InnerText;
                        }
                    }
                }
            }

            return recipe;
        }
    }
}
