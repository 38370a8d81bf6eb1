/*
 * Keeps the application's form settings in a static dictionary and stores them in
 * VisualPinMameRomsUpdate.xml beside the executable. SaveInFile writes each entry as a child
 * element of a config root. CreateFileIfNotExists calls SaveInFile only when the file is missing.
 * ReadInFile loads the file back, converting each element's text to the type the entry already
 * holds, so the defaults must be in place before any read.
 */
namespace VisualPinMameRomsUpdate
{
    using System;
    using System.Xml;
    using System.IO;   
    using System.Reflection;
    using System.Collections.Generic;

    class Configuration
    {
        /// <summary>
        /// The type of each default (bool, string or int) decides how ReadInFile parses that key,
        /// and each key doubles as an XML element name when saved.
        /// </summary>
        public static Dictionary<string, object> FormElementsSelectedValues =
        new Dictionary<string, object>
        {
            { "positionSizeCheckBox", false }, // false means not checked
            { "rotationCheckbox", false },
            { "cabinetModeCheckbox", false },
            { "skipDisclaimerCheckbox", false },
            { "skipGameInfoCheckbox", false },
            { "skipStartupTestCheckbox", false },
            { "displayDMDOnlyCheckbox", false },
            { "debugCheckbox", false },
            { "ignoreROMCRCCheckbox", false },
            { "fastFramesCheckbox", false },
            { "enableDirectDrawCheckBox", false },
            { "positionsize_xTextBox", "0" },
            { "positionsize_yTextBox", "0" },
            { "positionsize_widthTextBox", "800" },
            { "positionsize_heightTextBox", "200" },
            { "rotationDMDComboBox", 0 },
            { "cabinetModeComboBox", 0 },
            { "skipDisclaimerComboBox", 0 },
            { "skipGameInfoComboBox", 0 },
            { "skipStartupTestComboBox", 0 },
            { "displayDMDOnlyComboBox", 0 },
            { "debugComboBox", 1 },
            { "ignoreRomCrcComboBox",0 },
            { "fastFramesComboBox", 0 },
            { "enableDirectDrawComboBox", 0 }
        };
        
        public static bool CreateFileIfNotExists(out string errorMessage)
        {
            string configFilePath = Path.Combine(GetApplicationPath(), "VisualPinMameRomsUpdate.xml");
            errorMessage = "";
            if (!File.Exists(configFilePath))
            {
                // Whatever detail SaveInFile reported is replaced here by a generic message.
                if (!SaveInFile(out errorMessage))
                {
                    errorMessage = "Impossible to create the configuration file VisualPinMameRomsUpdate.xml";
                    return false;
                }
            }
            errorMessage = "";
            return true;
        }

        public static bool ReadInFile(out string errorMessage)
        {
            string configFilePath = Path.Combine(GetApplicationPath(), "VisualPinMameRomsUpdate.xml");
            errorMessage = "";
            if (!File.Exists(configFilePath))
            {
                errorMessage = "VisualPinMameRomsUpdate.xml file don't exists";                
                return false;
            }

            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(configFilePath);

                // The keys are copied into a list first, so values can be reassigned without
                // enumerating the dictionary that is being changed.
                foreach (string key in new List<string>(FormElementsSelectedValues.Keys))
                {
                    string xmlValue = GetXmlValue(document, key);
                    
                    if (xmlValue != null)
                    {
                        // These checks are separate ifs, but a converted value keeps its original
                        // type, so at most one branch applies per key.
                        if (FormElementsSelectedValues[key] is string)
                            FormElementsSelectedValues[key] = xmlValue;
                        if (FormElementsSelectedValues[key] is int)
                        {
                            int intValue = 0;
                            // Text that does not parse leaves 0, so "abc" for debugComboBox
                            // becomes 0 rather than keeping the default 1.
                            int.TryParse(xmlValue, out intValue);
                            FormElementsSelectedValues[key] = intValue;
                        }
                        // Only the exact lowercase text "true" gives true; "True" or "1" read as
                        // false.
                        if (FormElementsSelectedValues[key] is bool)
                            FormElementsSelectedValues[key] = xmlValue == "true";
                    }
                    else
                    {
                        // A missing or repeated element does not stop the loop: other keys still
                        // load, but the method then returns false.
                        errorMessage += "No value for " + key + "\r\n";
                    }
                }
            }
            catch (Exception e)
            {
                // The exception text is appended, replacing any "No value" messages gathered so
                // far.
                errorMessage = "VisualPinMameRomsUpdate.xml file incorrect" + e;
                return false;
            }

            if (errorMessage != "")
            {
                return false;
            }
            return true;
        }

        public static bool SaveInFile(out string errorMessage)
        {
            string configFilePath = Path.Combine(GetApplicationPath(), "VisualPinMameRomsUpdate.xml");
            XmlDocument document = new XmlDocument();
            
            string content =  "<config>";
            foreach (KeyValuePair<string, object> pair in Configuration.FormElementsSelectedValues)
            {
                string valueString = "";                
                // Booleans are written in lowercase because bool.ToString gives "True", which
                // ReadInFile would read back as false.
                if (pair.Value is Boolean)
                {
                    valueString = (bool)pair.Value ? "true" : "false"; 
                } else if (pair.Value == null)
                {
                    valueString = "";
                }
                else
                {
                    valueString = pair.Value.ToString();
                }
                
                // Values are escaped, so a text value holding "<" or "&" reads back unchanged.
                content += "<" + pair.Key + ">" + System.Security.SecurityElement.Escape(valueString) + "</" + pair.Key+ ">";
            }
            content += "</config>";

            document.LoadXml(content);
            // The old file is deleted before saving, so if Save then fails, no configuration file
            // remains on disk.
            if (File.Exists(configFilePath))
            {
                try
                {
                    // The old file is removed only once the new document is built, so a failure
                    // while building it keeps the old file.
                    File.Delete(configFilePath);
                }
                catch (Exception e)
                {
                    errorMessage = "VisualPinMameRomsUpdate.xml file already exists and can't be replaced : " + e;
                    return false;
                }
            }
            try
            {
                document.Save(configFilePath);
            }
            catch (Exception e)
            {
                errorMessage = "VisualPinMameRomsUpdate.xml file not created : " + e;
                return false;
            }

            errorMessage = "";
            return true;
        }

        private static string GetXmlValue(XmlDocument document, string key)
        {
            try
            {
                XmlNodeList nodeList = document.SelectNodes("/config/" + key);
                // Exactly one matching element is required; zero or several make this return null,
                // which ReadInFile reports as "No value". Trim drops surrounding whitespace, so a
                // saved " 800 " reads as "800".
                if (nodeList.Count == 1)
                {
                    return nodeList.Item(0).InnerText.Trim();
                }           
            }
            catch (Exception) {}     //returns null when end node is not found

            return null;
        }     

        /// <summary> 
        /// Returns path to executable
        /// </summary>
        public static string GetApplicationPath()
        {
            // CodeBase is a file URI. Its path is unescaped so that, for example, %20 becomes a
            // space, and the directory name then drops the executable's file name.
            var builder = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);            
            return Path.GetDirectoryName(Uri.UnescapeDataString(builder.Path));
        }
    }
}    
