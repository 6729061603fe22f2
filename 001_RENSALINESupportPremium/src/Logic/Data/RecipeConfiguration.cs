/*
 * Describes one saved recipe: metadata plus the recipe itself as an XML string. The ControllerType
 * property maps between the serialized string and the enum. Assigning v1Recipe or v3Recipe stores
 * the object and regenerates RecipeXml, so the serialized form follows whichever object was
 * assigned last. The objects are not serialized themselves. After deserialization only RecipeXml
 * is filled, and both recipe getters return null until one is assigned. DoubleBubbleSort orders a
 * list by Motor, then ProgramName.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using RENSALIN.ESupport.Diagnose.Logic.Communication;
using RENSALIN.ESupport.Premium.Logic.Data.v1;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    public class RecipeConfiguration {
        [XmlElement("ControllerType")]
        public string ControllerTypeString = string.Empty;
        [XmlIgnore]
        public ControllerType ControllerType
        {
            get
            {
                // Any stored string other than "v1" or "v4", including an empty one, reads back as
                // ControllerType.None.
                switch(ControllerTypeString)
                {
                    case "v1": return ControllerType.v1;
                    case "v4": return ControllerType.v4;
                    default: return ControllerType.None;
                }
            }
            set
            {
                // Assigning any other value, such as None, leaves ControllerTypeString unchanged.
                switch (value)
                {
                    case ControllerType.v1: ControllerTypeString = "v1"; break;
                    case ControllerType.v4: ControllerTypeString = "v4"; break;
                }
            }
        }
        public string ProgramName = string.Empty;
        public bool ShowInList = false;
        public DateTime DateTimeStamp = DateTime.MinValue;
        public string Remarks = string.Empty;
        public string Motor = string.Empty;
        [XmlIgnore]
        private v1Recipe v1RecipeObject = null;
        [XmlIgnore]
        private v3Recipe v3RecipeObject = null;
        [XmlElement("Recipe")]
        public string RecipeXml = string.Empty;

        [XmlIgnore]
        public v1Recipe v1Recipe 
        {
            get { return v1RecipeObject; }
            set { v1RecipeObject = value;
                  // The value must be non-null, since ToXml is called on it to refresh the
                  // serialized Recipe element.
                  RecipeXml = v1RecipeObject.ToXml();
                  }
        }

        [XmlIgnore]
        public v3Recipe v3Recipe 
        {
            get { return v3RecipeObject; }
            set
            {
                v3RecipeObject = value;
                RecipeXml = v3RecipeObject.ToXml();
            }
        }

        public RecipeConfiguration() {
        }

        public override string ToString() {
            return ProgramName + " (" + Motor + ")";
        }

        /// <summary>
        /// Sorts the given list in place and returns the same list. The first pass is a full bubble
        /// sort by Motor. The second pass swaps only neighbours with equal Motor, which sit next to
        /// each other after pass one, so each Motor group gets sorted by ProgramName. Example:
        /// [(B,x),(A,z),(A,y)] becomes [(A,z),(A,y),(B,x)], then [(A,y),(A,z),(B,x)].
        /// </summary>
        public static List<RecipeConfiguration> DoubleBubbleSort(List<RecipeConfiguration> _SortArray) {
            RecipeConfiguration temp = null;

            for (int i = 0; i < _SortArray.Count; i++) {
                for (int j = 0; j < _SortArray.Count - 1; j++) {
                    // string.Compare here is culture-sensitive, and swapping only on a strictly
                    // positive result keeps equal Motors in their existing order.
                    if (string.Compare(_SortArray[j].Motor.ToString(), _SortArray[j + 1].Motor.ToString()) > 0) {
                        temp = _SortArray[j];
                        _SortArray[j] = _SortArray[j + 1];
                        _SortArray[j + 1] = temp;
                    }
                }
            }

            for (int i = 0; i < _SortArray.Count; i++) {
                for (int j = 0; j < _SortArray.Count - 1; j++) {
                    if (string.Compare(_SortArray[j].Motor.ToString(), _SortArray[j + 1].Motor.ToString()) == 0) {
                        if (string.Compare(_SortArray[j].ProgramName.ToString(), _SortArray[j + 1].ProgramName.ToString()) > 0) {
                            temp = _SortArray[j];
                            _SortArray[j] = _SortArray[j + 1];
                            _SortArray[j + 1] = temp;
                        }
                    }
                }
            }

            return _SortArray;
        }
    }
}
