/*
 * Keeps a list of bike programs that is saved as XML (root "Programs", one "Bike" element per
 * program), encrypted through Crypto and stored in a file under the common application data
 * folder. Loading reads that text, decrypts it, turns it into UTF-16 bytes and deserializes it;
 * saving goes the other way. The static copy routine merges the data file shipped next to the
 * executable into the saved file: it drops saved programs whose Versie is below
 * BikeProgram.BIKEPROGRAM_VERSIE and adds shipped programs not already present, or copies the
 * shipped file as it is when no saved file exists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace RENSALIN.ESupport.Premium.Data
{
    [XmlRoot("Programs")]
    public class BikeConfigurations
    {
        [XmlElement("Bike")]
        public List<BikeProgram> BikePrograms;

        public BikeConfigurations()
        {
            BikePrograms = new List<BikeProgram>();
        }

        public bool ExistsConfig()
        {
            return File.Exists(GetFilename());
        }

        public void LoadFromConfig()
        {
            // When the file is missing, nothing changes and BikePrograms keeps its current list,
            // which is empty on a new instance.
            if (File.Exists(GetFilename()))
            {
                TextReader tr = new StreamReader(GetFilename());
                string encryptedString = tr.ReadToEnd();
                tr.Close();

                // Decrypt the encrypted string
                string deserializeString = Crypto.Decrypt(encryptedString);

                // Now deserialize the string
                // Turn de string into a stream
                byte[] byteArray = (new UnicodeEncoding()).GetBytes(deserializeString);
                MemoryStream stream = new MemoryStream(byteArray);

                // Deserialize the unencrypted string
                XmlSerializer serializer = new XmlSerializer(typeof(BikeConfigurations));
                BikeConfigurations loadedConfigurations = (BikeConfigurations)serializer.Deserialize(stream);

                // Only the list is taken from the loaded copy; the deserialized object itself is
                // discarded.
                BikePrograms = loadedConfigurations.BikePrograms;
            }
        }

        public void SaveToConfig()
        {
            try
            {
                // First serialize the object to a string
                StringBuilder sb = new StringBuilder();
                // Serializing into a StringBuilder keeps the XML in memory, so it can be encrypted
                // before anything reaches the disk.
                XmlWriter xw = XmlWriter.Create(sb);
                XmlSerializer serializer = new XmlSerializer(typeof(BikeConfigurations));
                serializer.Serialize(xw, this);

                // Encrypt the serialized string
                string serializedString = Crypto.Encrypt(sb.ToString());

                // Write le encrypted string to the configurationfile
                TextWriter tw = new StreamWriter(GetFilename());
                tw.Write(serializedString);
                tw.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like the instance loader but takes any path and returns a new object, or null when
        /// that file does not exist.
        /// </summary>
        public static BikeConfigurations LoadFromConfig(string _Filename)
        {
            if (File.Exists(_Filename))
            {
                TextReader tr = new StreamReader(_Filename);
                string encryptedString = tr.ReadToEnd();
                tr.Close();

                // Decrypt the encrypted string
                string deserializeString = Crypto.Decrypt(encryptedString);

                // Now deserialize the string
                // Turn de string into a stream
                byte[] byteArray = (new UnicodeEncoding()).GetBytes(deserializeString);
                MemoryStream stream = new MemoryStream(byteArray);

                // Deserialize the unencrypted string
                XmlSerializer serializer = new XmlSerializer(typeof(BikeConfigurations));
                return (BikeConfigurations)serializer.Deserialize(stream);
            }
            return null;
        }

        public string GetFilename()
        {
            string filename = "\\RENSALIN.ESupport.Premium.esp";
            // Creating the folder here lets SaveToConfig write even on a first run.
            string commonappdata = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\E-Support Premium";
            if (!Directory.Exists(commonappdata))
            {
                Directory.CreateDirectory(commonappdata);
            }
            return commonappdata + filename;
        }

        public static void CopyBikeDataToCommonApplicationDataFolder()
        {
            // Any exception in the merge or the copy is swallowed, so a failure leaves whatever
            // file already exists in place.
            try
            {
                string filenameconfig = "\\RENSALIN.ESupport.Premium.dat";
                string filename = "\\RENSALIN.ESupport.Premium.esp";
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                string commonappdata = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\E-Support Premium";
                // Nothing happens unless the shipped .dat file sits in the application's base
                // directory.
                if (File.Exists(folder + filenameconfig) == true)
                {
                    if (File.Exists(commonappdata + filename))
                    {
                        BikeConfigurations bc = BikeConfigurations.LoadFromConfig(commonappdata + filename);
                        BikeConfigurations bcShipped = BikeConfigurations.LoadFromConfig(folder + filenameconfig);

                        // Walking backwards means a removal only shifts entries already checked:
                        // with 3 programs, removing index 2 leaves indices 0 and 1 still to be
                        // visited.
                        for (int i = bc.BikePrograms.Count - 1; i >= 0; i--)
                        {
                            if (bc.BikePrograms[i].Versie < BikeProgram.BIKEPROGRAM_VERSIE)
                            {
                                bc.BikePrograms.Remove(bc.BikePrograms[i]);
                            }
                        }

                        bool notFound;
                        foreach (BikeProgram bShipped in bcShipped.BikePrograms)
                        {
                            // A shipped program is added only when no saved program has the same
                            // name and timestamp.
                            notFound = true;
                            foreach (BikeProgram b in bc.BikePrograms)
                            {
                                // Both name and timestamp must match, so a shipped program with
                                // the same name but a different timestamp is added beside the
                                // saved one.
                                if (bShipped.NaamProgramma.Equals(b.NaamProgramma) && bShipped.DatumTijdStempel.Equals(b.DatumTijdStempel))
                                {
                                    notFound = false;
                                }
                            }
                            if (notFound)
                            {
                                bc.BikePrograms.Add(bShipped);
                            }
                        }
                        // GetFilename resolves to the same path that was loaded, so the merged
                        // list overwrites the saved file.
                        bc.SaveToConfig();
                    }
                    else
                    {
                        if (!Directory.Exists(commonappdata))
                        {
                            Directory.CreateDirectory(commonappdata);
                        }
                        // The shipped file is copied byte for byte, so it must already be in the
                        // encrypted format that LoadFromConfig reads.
                        File.Copy(folder + filenameconfig, commonappdata + filename);
                    }
                }
            }
            catch
            { }
        }
    }
}
