/*
 * Represents a v1 recipe as a fixed set of named bike parameters, each obtained from
 * v1BikeParameters by type and also collected into Parameters. ToXml, Equals and FromXml all work
 * through that list, so a new parameter must be declared and added in the constructor. ToXml
 * produces a rootless fragment of sibling elements, and FromXml wraps that fragment in a Recipe
 * root before parsing. RecipeConfiguration stores the fragment as RecipeXml.
 */
using System;
using RENSALIN.ESupport.Diagnose.Logic.Data;
using System.Collections.Generic;
using System.Xml;
namespace RENSALIN.ESupport.Premium.Logic.Data.v1
{
    public class v1Recipe {
        public List<BikeParameter> Parameters = new List<BikeParameter>();

        /// <summary>
        /// These initializers call GetParameter every time a recipe is constructed, before the
        /// constructor body runs.
        /// </summary>
        public BikeParameter Framenumber = v1BikeParameters.GetParameter(v1BikeParameterType.Framenumber);
        public BikeParameter FastPedalingEco = v1BikeParameters.GetParameter(v1BikeParameterType.FastPedalingEco);
        public BikeParameter FastPedalingComfort = v1BikeParameters.GetParameter(v1BikeParameterType.FastPedalingComfort);
        public BikeParameter FastPedalingSport = v1BikeParameters.GetParameter(v1BikeParameterType.FastPedalingSport);
        public BikeParameter KickDownEco = v1BikeParameters.GetParameter(v1BikeParameterType.KickDownEco);
        public BikeParameter KickDownComfort = v1BikeParameters.GetParameter(v1BikeParameterType.KickDownComfort);
        public BikeParameter KickDownSport = v1BikeParameters.GetParameter(v1BikeParameterType.KickDownSport);
        public BikeParameter MaximumCurrentEco = v1BikeParameters.GetParameter(v1BikeParameterType.MaximumCurrentEco);
        public BikeParameter MaximumCurrentComfort = v1BikeParameters.GetParameter(v1BikeParameterType.MaximumCurrentComfort);
        public BikeParameter MaximumCurrentSport = v1BikeParameters.GetParameter(v1BikeParameterType.MaximumCurrentSport);
        public BikeParameter SupportEco = v1BikeParameters.GetParameter(v1BikeParameterType.SupportEco);
        public BikeParameter SupportComfort = v1BikeParameters.GetParameter(v1BikeParameterType.SupportComfort);
        public BikeParameter SupportSport = v1BikeParameters.GetParameter(v1BikeParameterType.SupportSport);
        public BikeParameter SensorGain = v1BikeParameters.GetParameter(v1BikeParameterType.SensorGain);
        public BikeParameter MaxSpeed = v1BikeParameters.GetParameter(v1BikeParameterType.MaxSpeed);
        public BikeParameter WheelCircumfence = v1BikeParameters.GetParameter(v1BikeParameterType.WheelCircumfence);
        public BikeParameter PowerStart = v1BikeParameters.GetParameter(v1BikeParameterType.PowerStart);
        public BikeParameter DrivenDistance = v1BikeParameters.GetParameter(v1BikeParameterType.DrivenDistance);
        public BikeParameter HallError = v1BikeParameters.GetParameter(v1BikeParameterType.HallError);
        public BikeParameter AxError = v1BikeParameters.GetParameter(v1BikeParameterType.AxError);

        /// <summary>
        /// The order of the Add calls sets the element order of the ToXml output.
        /// </summary>
        public v1Recipe() {
            Parameters.Add(Framenumber);
            Parameters.Add(FastPedalingEco);
            Parameters.Add(FastPedalingComfort);
            Parameters.Add(FastPedalingSport);
            Parameters.Add(KickDownEco);
            Parameters.Add(KickDownComfort);
            Parameters.Add(KickDownSport);
            Parameters.Add(MaximumCurrentEco);
            Parameters.Add(MaximumCurrentComfort);
            Parameters.Add(MaximumCurrentSport);
            Parameters.Add(SupportEco);
            Parameters.Add(SupportComfort);
            Parameters.Add(SupportSport);
            Parameters.Add(SensorGain);
            Parameters.Add(MaxSpeed);
            Parameters.Add(WheelCircumfence);
            Parameters.Add(PowerStart);
            Parameters.Add(DrivenDistance);
            Parameters.Add(HallError);
            Parameters.Add(AxError);
        }

        /// <summary>
        /// Returns an empty string when no writable parameter is set. Read-only parameters are left
        /// out of the output even when they are set.
        /// </summary>
        public string ToXml() {
            string sRetval = string.Empty;
            foreach (BikeParameter bikeParameter in Parameters) {
                if (!bikeParameter.IsReadOnly && bikeParameter.IsSet) {
                    sRetval += bikeParameter.ToXml();
                }
            }
            return sRetval;
        }
        /// <summary>
        /// This is an overload taking a v1Recipe, not an override of object.Equals. It checks only
        /// in one direction: parameters set here must be set and equal in the other recipe, while
        /// parameters set only in the other recipe are ignored. So a recipe with nothing set equals
        /// any recipe, and a.Equals(b) can be true while b.Equals(a) is false.
        /// </summary>
        public bool Equals(v1Recipe recipe) {
            foreach (BikeParameter bikeParameterMain in this.Parameters) {
                if (bikeParameterMain.IsSet) {
                    foreach (BikeParameter bikeParameterOther in recipe.Parameters) {
                        // Parameters are matched by Name. A set parameter with no same-named
                        // parameter in the other recipe is never compared and does not cause
                        // false.
                        if (bikeParameterMain.Name.Equals(bikeParameterOther.Name)) {
                            if ( ! bikeParameterOther.IsSet) {
                                return false;
                            }
                            switch (bikeParameterMain.ParameterType) {
                                case BikeParameterType.Array:
                                    // Compares the first ArrayLength entries of this recipe's
                                    // array. The other array must be at least that long, or
                                    // indexing throws.
                                    int[] arrIntMain = (int[])bikeParameterMain.CurrentValue;
                                    int[] arrIntOther = (int[])bikeParameterOther.CurrentValue;
                                    for (int i = 0; i < bikeParameterMain.ArrayLength; i++) {
                                        if ( ! arrIntMain[i].Equals(arrIntOther[i])) {
                                            return false;
                                        }
                                    }
                                    break;
                                case BikeParameterType.Boolean:
                                    // The Convert calls normalize values, because parameters
                                    // loaded through FromXml hold raw strings. For example, the
                                    // string "1200" and the integer 1200 both convert to 1200
                                    // under the Integer case.
                                    if ( ! Convert.ToBoolean(bikeParameterMain.CurrentValue).Equals(
                                            Convert.ToBoolean(bikeParameterOther.CurrentValue))) {
                                        return false;
                                    }
                                    break;
                                case BikeParameterType.Double:
                                    if (! Convert.ToDouble(bikeParameterMain.CurrentValue).Equals(
                                            Convert.ToDouble(bikeParameterOther.CurrentValue))) {
                                        return false;
                                    }
                                    break;
                                case BikeParameterType.Integer:
                                    if (!Convert.ToInt32(bikeParameterMain.CurrentValue).Equals(
                                            Convert.ToInt32(bikeParameterOther.CurrentValue))) { 
                                        return false; 
                                    }
                                    break;
                                case BikeParameterType.String:
                                    if (!bikeParameterMain.CurrentValue.ToString().Equals(
                                            bikeParameterOther.CurrentValue.ToString())) { 
                                        return false;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            // Also reached when this recipe has no set parameters.
            return true;
        }

        public static v1Recipe FromXml(string sXml) {
            XmlDocument doc = new XmlDocument();
            // The root wrapper is needed because ToXml output has several sibling elements, and
            // XmlDocument requires a single root.
            doc.InnerXml = "<Recipe>" + sXml + "</Recipe>";
            v1Recipe recipe = new v1Recipe();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes) {
                foreach (BikeParameter param in recipe.Parameters) {
                    // Elements whose names match no parameter are ignored. Parameters with no
                    // element keep the value they got at construction.
                    if (param.Name == node.Name) {
                        if (param.ParameterType == BikeParameterType.Array) {
                            // Each child element fills the next slot after an Int16 conversion.
                            // Fewer children leave trailing zeros. More children than ArrayLength
                            // throw IndexOutOfRangeException. Values outside -32768..32767 throw
                            // OverflowException.
                            int[] intArr = new int[param.ArrayLength];
                            int i = 0;
                            foreach (XmlNode innerNode in node) {
                                intArr[i] = Convert.ToInt16(innerNode.InnerText);
                                i++;
                            }
                            param.CurrentValue = intArr;
                        } else {
                            // Non-array values are stored as the element's text string. Equals
                            // converts them by parameter type for this reason.
                            param.CurrentValue = node.InnerText;
                        }
                    }
                }
            }
            return recipe;
        }
    }
}
