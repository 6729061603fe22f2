using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Text;
using RENSALIN.ESupport.Premium.Data;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    /// <summary>
    /// Class van de configuratie
    /// </summary>
    [XmlRoot("Configurations")]
    public class RecipesFile
    {
        /// <summary>
        /// Variable to hold list van fietsconfiguraties that will not be serialized
        /// </summary>
        [XmlIgnore]
        private List<RecipeConfiguration> _RecipeConfigurations;

        /// <summary>
        /// Element to hold list van fietsconfiguraties that will be serialized
        /// </summary>
        [XmlElement("Configuration")]
        public List<RecipeConfiguration> RecipeConfigurations
        {
            // Every read of this property runs DoubleBubbleSort, including reads by XmlSerializer
            // while saving, so files list configurations in that sorted order.
            get { return RecipeConfiguration.DoubleBubbleSort(this._RecipeConfigurations); }
            set { this._RecipeConfigurations = value; }
        }

        /// <summary>
        /// Constructor om dit object een instantie te geven
        /// </summary>
        public RecipesFile()
        {
            // The list starts empty, so a RecipesFile returned for a missing file has no
            // configurations rather than a null list.
            RecipeConfigurations = new List<RecipeConfiguration>();
        }

        /// <summary>
        /// Method om uit XML te Deserialize'n
        /// </summary>
        /// <param name="_ConfigFile">
        /// van het bestand met de namen van de configuraties
        /// </param>
        /// <returns>
        /// Configuratie met de Data van de Metingen
        /// </returns>
        public static RecipesFile LoadFromConfig(string _ConfigFile)
        {
            // Controleer of het bestand niet bestaat
            if (!File.Exists(_ConfigFile))
            {
                // Return een nieuwe configuratie
                return new RecipesFile();
            }
            
            // Lees de XML die versleuteld is uit bestand 
            TextReader tr = new StreamReader(_ConfigFile);
            string _Buffer = tr.ReadToEnd();
            tr.Close();

            // D'r doorheen met het versleutelings programma
            _Buffer = Crypto.Decrypt(_Buffer);

            // Lees de XML te backen van de versleutelde XML file
            byte[] _Bytes = new UnicodeEncoding().GetBytes(_Buffer);
            MemoryStream ms = new MemoryStream(_Bytes);
            XmlSerializer serializer = new XmlSerializer(typeof(RecipesFile));
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // With DTDs prohibited and no resolver, a decrypted file containing a DOCTYPE makes
            // the reader throw instead of resolving entities or external references.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader reader = XmlReader.Create(ms, readerSettings);
            // XmlSerializer reports malformed content as InvalidOperationException. Only a missing
            // file yields an empty configuration.
            return (RecipesFile)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Methode om de bestaan van de configuratie te checken
        /// </summary>
        /// <param name="_ConfigFile"></param>
        /// <returns></returns>
        public static Boolean ExistsConfig (string _ConfigFile)
        {
            return File.Exists(_ConfigFile);
        }

        /// <summary>
        /// Methode om naar XML te serializen
        /// </summary>
        /// <param name="_ConfigFile">
        /// Waar het bestand opgesloagen moetworden
        /// </param>
        public void SaveToConfig(string _ConfigFile)
        {

            StringBuilder sb = new StringBuilder();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(sb, settings);

            XmlSerializer serializer = new XmlSerializer(typeof(RecipesFile));
            serializer.Serialize(writer, this);

            // Versleuteld wegschrijven, zoals LoadFromConfig het leest
            string _Buffer = Crypto.Encrypt(sb.ToString());

            // This overwrites any existing file. The default UTF-8 matches the StreamReader used
            // when loading.
            TextWriter tw = new StreamWriter(_ConfigFile);
            tw.Write(_Buffer);
            tw.Close();
        }
    }
}
