/*
 * Stores a list of WielInstelling entries in a file as encrypted XML. LoadFromConfig returns an
 * empty log when the file is missing. Otherwise it reads the whole file, decrypts it, and
 * deserializes the XML from a UTF-16 byte stream. SaveToConfig does the reverse: it serializes
 * into a StringBuilder, encrypts the text, and overwrites the file. Loading expects exactly the
 * text that saving produces.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace RENSALIN.ESupport.Premium.Data {
    [System.Xml.Serialization.XmlRootAttribute("WielInstellingenLog")]
    public class WielInstellingenLog {
        /// <summary>
        /// Putting XmlElement on the list writes each entry as a repeated WielInstellingen element
        /// directly under the root, with no wrapping collection element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WielInstellingen")]
        public System.Collections.Generic.List<WielInstelling> WielInstellingen;
        public WielInstellingenLog() {
            // A new log starts with an empty list rather than null, so callers can add entries
            // straight away.
            WielInstellingen = new System.Collections.Generic.List<WielInstelling>();
        }

        public static WielInstellingenLog LoadFromConfig(string _ConfigFile) {
            if( !File.Exists( _ConfigFile ) ) {
                return new WielInstellingenLog();
            } else {
                TextReader _TextReader = new StreamReader( _ConfigFile );
                string _ConfigString = _TextReader.ReadToEnd();
                _TextReader.Close();

                _ConfigString = Crypto.Decrypt(_ConfigString);
                
                // UTF-16 bytes match the utf-16 declaration that an XmlWriter writes when its
                // target is a StringBuilder, as in SaveToConfig.
                byte[] _Bytes = new UnicodeEncoding().GetBytes(_ConfigString);
                MemoryStream _MemoryStream = new MemoryStream(_Bytes);
                XmlSerializer _XmlSerializer = new XmlSerializer(typeof(WielInstellingenLog));
                return (WielInstellingenLog)_XmlSerializer.Deserialize(_MemoryStream);
            }
        }

        public void SaveToConfig(string _ConfigFile) {
            StringBuilder _StringBuilder = new StringBuilder();
            XmlWriter _XmlWriter = XmlWriter.Create( _StringBuilder );

            XmlSerializer _XmlSerializer = new XmlSerializer(typeof(WielInstellingenLog));
            _XmlSerializer.Serialize(_XmlWriter, this);

            string _ConfigString = Crypto.Encrypt(_StringBuilder.ToString());
            TextWriter _TextWriter = new StreamWriter( _ConfigFile );
            _TextWriter.Write( _ConfigString );
            _TextWriter.Close();
        }
    }
}
