/*
 * Reads and writes brand names kept in an XML file beside the executable. The two readers load the
 * file again on every call and give an empty string when the file is missing or anything throws.
 * The writer overwrites the Key and Brand of the single SelectedApplicationProductKey element and
 * saves the file. Nothing here creates the file, so it must already exist for a save to succeed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace SyreLix.Ui.Classes
{
    public class ApplicationProductKeyManager
    {
        /// <summary>
        /// The path depends on Application.StartupPath, so the file is looked up in the
        /// executable's folder, not the working directory.
        /// </summary>
        private readonly string xmlFilePath = Path.Combine(Application.StartupPath, "ApplicationProductKey.xml");

        public string GetBrandNameByApplicationProductKey(string applicationProductKey)
        {
            string brandName = string.Empty;
            try
            {
                if (File.Exists(xmlFilePath))
                {
                    XDocument configurationDocument = XDocument.Load(xmlFilePath);
                    // This matches on the Key child of each ApplicationProductKey. An entry
                    // without Key or Brand throws NullReferenceException, which the catch turns
                    // into an empty string. When no key matches, FirstOrDefault returns null, not
                    // an empty string, so callers can get either value.
                    brandName = configurationDocument.Descendants("ApplicationProductKeys")
                        .Descendants("ApplicationProductKey")
                        .Where(element => element.Element("Key").Value == applicationProductKey)
                        .Select(x => x.Element("Brand").Value).FirstOrDefault();
                }
                else
                {
                    brandName = string.Empty;
                }
            }
            catch (Exception)
            {
                brandName = string.Empty;
            }

            return brandName;
        }

        public string GetBrandNameBySelectedApplicationProductKey()
        {
            string brandName = string.Empty;
            try
            {
                if (File.Exists(xmlFilePath))
                {
                    XDocument configurationDocument = XDocument.Load(xmlFilePath);
                    // This takes the Brand of the first SelectedApplicationProductKey and ignores
                    // its Key. It returns null when no such element exists.
                    brandName = configurationDocument.Descendants("ApplicationProductKeys")
                        .Descendants("SelectedApplicationProductKey").Select(x => x.Element("Brand").Value).FirstOrDefault();
                }
                else
                {
                    brandName = string.Empty;
                }
            }
            catch (Exception)
            {
                brandName = string.Empty;
            }

            return brandName;
        }

        public bool SaveSelectedApplicationProductKey(string applicationProductKey, string brand)
        {
            bool status = false;
            try
            {
                // Load is not guarded by File.Exists, so a missing file throws and the method
                // returns false.
                XDocument doc = XDocument.Load(xmlFilePath);
                // SingleOrDefault throws when there are two or more selected elements, giving
                // false. When there are none, nothing is saved and false is returned.
                XElement elem = doc.Descendants("ApplicationProductKeys").Descendants("SelectedApplicationProductKey").SingleOrDefault<XElement>();
                if (elem != null)
                {
                    elem.Element("Key").Value = applicationProductKey;
                    elem.Element("Brand").Value = brand;
                    doc.Save(xmlFilePath);
                    status = true;
                }
            }
            catch (Exception)
            {
                status = false;
            }

            return status;
        }
    }
}
