using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace RENSALIN.ESupport.Premium.Data
{
	[XmlRoot("Rapportages")]
	public class RapportageLog
	{
		/// <summary>
		/// Container van de gegevens welke moeten worden opgeslagen
		/// </summary>
		[XmlElement("Rapportage")]
		public List<Rapportage> Rapportages;

		/// <summary>
		/// Initialiseert de RapportageLOG
		/// </summary>
		public RapportageLog()
		{
			Rapportages = new List<Rapportage>();
		}

		/// <summary>
		/// Laden van de gegevens van een RapportageLOG
		/// </summary>
		/// <param name="_ConfigFile">Bestandsnaam (inclusief Path)</param>
		/// <returns>RapportageLOG met Rapportages</returns>
		public static RapportageLog LoadFromConfig(string _ConfigFile)
		{
			// When the file does not exist, an empty log is returned rather than an error.
			if (!File.Exists(_ConfigFile)) return new RapportageLog();

			TextReader textReader = new StreamReader(_ConfigFile);
			string xml = textReader.ReadToEnd();
			textReader.Close();

			// The file holds encrypted text. It must be decrypted before the XML can be parsed.
			xml = Crypto.Decrypt(xml);

			// The text is encoded as UTF-16 to match how UnicodeEncoding writes it, and XmlReader
			// detects this encoding from the byte order mark.
			Byte[] encodedBytes = new UnicodeEncoding().GetBytes(xml);
			MemoryStream ms = new MemoryStream(encodedBytes);
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTD processing and external resolution are both turned off while the decrypted XML
			// is read.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			XmlSerializer serializer = new XmlSerializer(typeof(RapportageLog));
			return (RapportageLog)serializer.Deserialize(XmlReader.Create(ms, settings));
		}

		/// <summary>
		/// Opslaan van de gegevens van RapportageLOG
		/// </summary>
		/// <param name="_ConfigFile">Bestandsnaam (inclusief Path)</param>
		public void SaveToConfig(string _ConfigFile)
		{
			StringBuilder sb = new StringBuilder();
			XmlWriter xw = XmlWriter.Create(sb);
			XmlSerializer serializer = new XmlSerializer(typeof(RapportageLog));
			serializer.Serialize(xw, this);

			// The whole serialized XML is encrypted before writing, so the file never holds
			// readable XML.
			string xml = Crypto.Encrypt(sb.ToString());

			TextWriter textWriter = new StreamWriter(_ConfigFile);
			textWriter.Write(xml);
			textWriter.Close();
		}
	}
}
