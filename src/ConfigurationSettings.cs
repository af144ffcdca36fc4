#region Using Decelrations
using System;
using System.Xml;                               //For Reading +Writing XML Configuration File
using System.IO;                                // For checking if the configuration file exists and for the file system
using System.Collections.Specialized;           // For NameValueCollection
using System.Reflection;                        // For retrieving calling assembly and location of file.
#endregion

namespace VipPimRingTone {

    /// <summary> 
    /// Provides a means to reading and writing configuration settings using a XML 
    /// serialization file.  
    /// </summary>
    class ConfigurationSettings {

        #region Data Members

        // Class member for storing retrieved configuration settings.
        public static NameValueCollection VipAppSettings;

        #endregion

        #region Public Methods

        /// <summary>
        /// Serializes a NameValueCollection class to a xml config file. This means that the xml config file is written based on the NameValueCollection values.
        /// </summary>
        /// <exception cref="System.Exception">Whenever the method fails.</exception>
        public static void SaveConfig()
        {
            try
            {
                //Creates an absolute path to where config file should be based on the
                // executing assembly.
                String platformPath = Path.GetDirectoryName(
                    Assembly.GetExecutingAssembly().Location);
                // For example, an assembly named VipPimRingTone gives VipPimRingTone.config in the
                // folder the program runs from.
                String appPath = Path.Combine(platformPath,
                    Assembly.GetExecutingAssembly().GetName().Name
                    + ".config");

                // If config file exists, delete it as I cant figure out how to write to disk fast enough.
                if (File.Exists(appPath))
                {
                    // The file is deleted so that it is always written out in full from the
                    // current collection.
                    File.Delete(appPath);
                }
                // Only write xml config file if the file doesn't already exist,
                // no way to specify "Create if not Exists" in .Net CF.
                if (!File.Exists(appPath))
                {
                    // Serializes NameValueCollection constructed from application settings to a app.config.xml file.
                    StreamWriter myWriter = File.CreateText(appPath);
                    myWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    myWriter.WriteLine("<configuration>");
                    myWriter.WriteLine("   <VipAppSettings>");
                    // Each key is written once with the value that the indexer returns for it.
                    foreach (String key in VipAppSettings.AllKeys)
                    {
                        myWriter.Write("      <add Category=\"");
                        // Keys and values are escaped so that quotes, ampersands and angle
                        // brackets cannot break the attribute markup.
                        myWriter.Write(EscapeXml(key));
                        myWriter.Write("\" RingTone=\"");
                        myWriter.Write(EscapeXml(VipAppSettings[key]));
                        myWriter.WriteLine("\" />");
                    }
                    myWriter.WriteLine("   </VipAppSettings>");
                    myWriter.WriteLine("</configuration>");
                    myWriter.Close();
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }


        /// <summary>
        /// Deserializes the NameValueCollection class from config file.
        /// </summary>
        /// <exception cref="Exception">Whenever the method fails.</exception>
        public static void LoadConfig()
		{
			try
			{
				//Creates an absolute path to where config file should be based on the
				// executing assembly which should be the same path as this dll.
				String platformPath = Path.GetDirectoryName(
					Assembly.GetExecutingAssembly().Location);
                String appPath = Path.Combine(platformPath,
                    Assembly.GetExecutingAssembly().GetName().Name
                    + ".config");
				// Only read xml if the file exists.
				if (!File.Exists(appPath))
				{
					// Setting the default entry saves the file, so the Load call below finds a
					// file to read even on first run.
					VipAppSettings = new NameValueCollection();
                    setValue("Business", "\\Windows\\Ring\\r1.mp3");
                    // Repeating the same category leaves a single entry, because setValue removes
                    // the existing key before adding.
                    setValue("Business", "\\Windows\\Ring\\r1.mp3");

				}
                // Deserializes NameValueCollection constructed from application settings serialized in XML file (this file).
                XmlDocument doc = new XmlDocument();
                // If the file holds malformed XML, Load throws and the exception is rethrown to
                // the caller.
                doc.Load(appPath);
                XmlNodeList  nodes = doc.GetElementsByTagName("VipAppSettings");
                // This replaces any collection built above, so the file on disk is the only source
                // of settings after loading.
                VipAppSettings = new NameValueCollection();
                foreach (XmlNode node in nodes)
                {
                    foreach (XmlNode lcn in node.ChildNodes)
                    {
                        // Every child element must carry both Category and RingTone attributes, or
                        // the null attribute lookup throws.
                        VipAppSettings.Add(lcn.Attributes["Category"].Value, lcn.Attributes["RingTone"].Value);
                    }
                }
			}
			catch (Exception e)
			{
				throw;
			}
		}
        #endregion

        //Gets a Settings value from the application settings collection
        public static string getValue(string inCat)
        {
            // This returns null when the category has no entry.
            string lstrVal = VipAppSettings[inCat];
            return lstrVal;
        }

        //Sets a Settings value from  the application settings collection
        public static void setValue(string inCat, string inRing)
        {
            // Key matching ignores case, so a category given in any case replaces the stored one
            // instead of adding a second entry.
            foreach (string s in VipAppSettings.AllKeys)
            {
                if (s.ToLower().Equals(inCat.ToLower()))
                {
                    VipAppSettings.Remove(inCat.ToLower());
                }
            }
            VipAppSettings.Add(inCat, inRing);
            // Every change is written straight to disk, so each setValue call rewrites the whole
            // file.
            SaveConfig();
        }

        // Escapes a value for use inside an XML attribute.
        private static string EscapeXml(string inValue)
        {
            if (inValue == null)
            {
                return String.Empty;
            }
            // The ampersand is replaced first so the entities added by the later replacements are
            // not escaped a second time.
            return inValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

    }
}
