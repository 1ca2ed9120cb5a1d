/*
 * Stores one auto-sync record per file/folder pair as attributes of a ConfigFileAutoSyncDetail
 * element under the ConfigFileAutoSyncDetails root of an XML file beside the executable. The
 * constructor creates the file with an empty root, or loads it, into one XmlDocument that every
 * method then queries and changes. Each successful write saves the whole document back to disk.
 * Records are found by an XPath on the FilePath and FolderPath attributes built with
 * ToXPathLiteral. Failures go to clsLogger and come back as null or false, not as exceptions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SyreLix.Utility;

namespace SyreLix.Ui.Classes
{
    public class AutoSyncProjectManager
    {
        private readonly string xmlFilePath = Path.Combine(Application.StartupPath, "ConfigFileAutoSyncDetails.xml");
        /// <summary>
        /// The document is loaded once, at construction. Later edits to the file by anything other
        /// than this instance are not seen.
        /// </summary>
        private readonly XmlDocument xmlDocument;
        public AutoSyncProjectManager()
        {
            try
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "Constructor", "File Path: " + xmlFilePath);
                if (!File.Exists(xmlFilePath))
                {
                    // The using block disposes the stream at once, so the new empty file is not
                    // held open when Save overwrites it.
                    using (File.Create(xmlFilePath))
                    {
                    }

                    xmlDocument = new XmlDocument();
                    XmlDeclaration xmldecl;
                    xmldecl = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
                    // On a fresh document DocumentElement is null, so InsertBefore with a null
                    // reference appends the declaration. The root element is then appended after
                    // it.
                    XmlElement root = xmlDocument.DocumentElement;
                    xmlDocument.InsertBefore(xmldecl, root);
                    XmlNode newElem = xmlDocument.CreateElement("ConfigFileAutoSyncDetails");
                    xmlDocument.AppendChild(newElem);
                    xmlDocument.Save(xmlFilePath);
                    clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "Constructor", "Successfully created xml.");
                }
                else
                {
                    xmlDocument = new XmlDocument();
                    xmlDocument.Load(xmlFilePath);
                    clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "Constructor", "Successfully loaded xml.");
                }
            }
            catch (Exception ex)
            {
                // If construction fails, xmlDocument may be left null or empty. Later calls then
                // find no records or fall into their own catch blocks and return null or false.
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "Constructor", "Error: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// XPath 1.0 string literals have no escape character. The value is therefore quoted with
        /// whichever quote it lacks. When it holds both kinds, it is split into a concat of pieces:
        /// a'b"c becomes concat('a',"'",'b"c'). A null value becomes '', which matches only an
        /// empty attribute.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (value == null)
            {
                return "''";
            }

            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }

            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }

            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        public AutoSyncCustomerDetails GetAutoSyncProjectDetails(string filePath, string folderPath)
        {
            AutoSyncCustomerDetails autoSyncCustomerDetails = null;
            try
            {
                // SelectSingleNode returns only the first match, so with duplicate pairs later
                // records are never read. A missing attribute or a non-numeric Id throws inside
                // the initializer, which is logged, and null is returned.
                XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(filePath) + " and @FolderPath =" + ToXPathLiteral(folderPath) + "]");
                if (xmlNode != null)
                {
                    autoSyncCustomerDetails = new AutoSyncCustomerDetails
                    {
                        IsAutoSync = Convert.ToBoolean(xmlNode.Attributes["IsAutoSync"].Value),
                        FilePath = xmlNode.Attributes["FilePath"].Value,
                        FolderPath = xmlNode.Attributes["FolderPath"].Value,
                        Customer = xmlNode.Attributes["Customer"].Value,
                        CustomerId = Convert.ToInt32(xmlNode.Attributes["CustomerId"].Value),
                        Site = xmlNode.Attributes["Site"].Value,
                        SiteId = Convert.ToInt32(xmlNode.Attributes["SiteId"].Value),
                        Building = xmlNode.Attributes["Building"].Value,
                        BuildingId = Convert.ToInt32(xmlNode.Attributes["BuildingId"].Value),
                        AutoSyncedToCLSS = xmlNode.Attributes["AutoSyncedToCLSS"].Value
                    };
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "GetAutoSyncProjectDetails", "Error: " + ex.StackTrace);
            }

            return autoSyncCustomerDetails;
        }

        /// <summary>
        /// The update methods call this as a guard before they touch a record.
        /// </summary>
        public bool CheckFileDetailsExist(string filePath, string folderPath)
        {
            bool status = false;
            try
            {
                XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(filePath) + " and @FolderPath =" + ToXPathLiteral(folderPath) + "]");
                if (xmlNode != null)
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "CheckFileDetailsExist", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }

        public bool AddNewAutoSyncProjectDetails(AutoSyncCustomerDetails autoSyncCustomerDetails)
        {
            bool status = false;
            try
            {
                // Nothing checks for an existing record with the same pair. Callers must call
                // CheckFileDetailsExist first, or a duplicate is added that lookups never reach.
                XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails");
                XmlNode newElem = xmlDocument.CreateElement("ConfigFileAutoSyncDetail");
                xmlNode.AppendChild(newElem);
                XmlAttribute isAutoSyncAttribute = xmlDocument.CreateAttribute("IsAutoSync");
                // bool.ToString writes "True" or "False", which Convert.ToBoolean in
                // GetAutoSyncProjectDetails reads back. The Ids are written as decimal strings for
                // Convert.ToInt32.
                isAutoSyncAttribute.Value = autoSyncCustomerDetails.IsAutoSync.ToString();
                newElem.Attributes.Append(isAutoSyncAttribute);
                XmlAttribute filePathAttribute = xmlDocument.CreateAttribute("FilePath");
                filePathAttribute.Value = autoSyncCustomerDetails.FilePath;
                newElem.Attributes.Append(filePathAttribute);
                XmlAttribute folderPathAttribute = xmlDocument.CreateAttribute("FolderPath");
                folderPathAttribute.Value = autoSyncCustomerDetails.FolderPath;
                newElem.Attributes.Append(folderPathAttribute);
                XmlAttribute customerAttribute = xmlDocument.CreateAttribute("Customer");
                customerAttribute.Value = autoSyncCustomerDetails.Customer;
                newElem.Attributes.Append(customerAttribute);
                XmlAttribute customerIdAttribute = xmlDocument.CreateAttribute("CustomerId");
                customerIdAttribute.Value = autoSyncCustomerDetails.CustomerId.ToString();
                newElem.Attributes.Append(customerIdAttribute);
                XmlAttribute siteAttribute = xmlDocument.CreateAttribute("Site");
                siteAttribute.Value = autoSyncCustomerDetails.Site;
                newElem.Attributes.Append(siteAttribute);
                XmlAttribute siteIdAttribute = xmlDocument.CreateAttribute("SiteId");
                siteIdAttribute.Value = autoSyncCustomerDetails.SiteId.ToString();
                newElem.Attributes.Append(siteIdAttribute);
                XmlAttribute buildingAttribute = xmlDocument.CreateAttribute("Building");
                buildingAttribute.Value = autoSyncCustomerDetails.Building;
                newElem.Attributes.Append(buildingAttribute);
                XmlAttribute buildingIdAttribute = xmlDocument.CreateAttribute("BuildingId");
                buildingIdAttribute.Value = autoSyncCustomerDetails.BuildingId.ToString();
                newElem.Attributes.Append(buildingIdAttribute);
                XmlAttribute autoSyncedToCLSSAttribute = xmlDocument.CreateAttribute("AutoSyncedToCLSS");
                autoSyncedToCLSSAttribute.Value = autoSyncCustomerDetails.AutoSyncedToCLSS;
                newElem.Attributes.Append(autoSyncedToCLSSAttribute);
                // Save rewrites the whole file with every record, not just the new element.
                xmlDocument.Save(xmlFilePath);
                status = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "AddNewAutoSyncProjectDetails", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }

        public bool UpdateAutoSyncProjectDetails(AutoSyncCustomerDetails autoSyncCustomerDetails)
        {
            bool status = false;
            try
            {
                // The lookup pair comes from the object itself, so this method cannot move a
                // record to a different FilePath or FolderPath. If no record matches, it returns
                // false without saving.
                if (CheckFileDetailsExist(autoSyncCustomerDetails.FilePath, autoSyncCustomerDetails.FolderPath))
                {
                    XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(autoSyncCustomerDetails.FilePath) + " and @FolderPath =" + ToXPathLiteral(autoSyncCustomerDetails.FolderPath) + "]");
                    // Every attribute is assumed to be present. A missing one throws, is logged,
                    // and the method returns false.
                    xmlNode.Attributes["IsAutoSync"].Value = autoSyncCustomerDetails.IsAutoSync.ToString();
                    xmlNode.Attributes["Customer"].Value = autoSyncCustomerDetails.Customer;
                    xmlNode.Attributes["CustomerId"].Value = autoSyncCustomerDetails.CustomerId.ToString();
                    xmlNode.Attributes["Site"].Value = autoSyncCustomerDetails.Site;
                    xmlNode.Attributes["SiteId"].Value = autoSyncCustomerDetails.SiteId.ToString();
                    xmlNode.Attributes["Building"].Value = autoSyncCustomerDetails.Building;
                    xmlNode.Attributes["BuildingId"].Value = autoSyncCustomerDetails.BuildingId.ToString();
                    xmlNode.Attributes["AutoSyncedToCLSS"].Value = autoSyncCustomerDetails.AutoSyncedToCLSS;
                    xmlDocument.Save(xmlFilePath);
                    status = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "UpdateAutoSyncProjectDetails", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }

        public bool UpdateAutoSyncToCLSS(string filePath, string folderPath, string autoSyncToCLSS)
        {
            bool status = false;
            try
            {
                if (CheckFileDetailsExist(filePath, folderPath))
                {
                    XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(filePath) + " and @FolderPath =" + ToXPathLiteral(folderPath) + "]");
                    // Only AutoSyncedToCLSS changes here; the other attributes keep their values.
                    xmlNode.Attributes["AutoSyncedToCLSS"].Value = autoSyncToCLSS;
                    xmlDocument.Save(xmlFilePath);
                    status = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "UpdateAutoSyncToCLSS", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }

        public bool UpdateAutoSyncCustomerDetails(string filePath, string folderPath, AutoSyncCustomerDetails autoSyncCustomerDetails)
        {
            bool status = false;
            try
            {
                if (CheckFileDetailsExist(filePath, folderPath))
                {
                    // The record is found by the parameters, not by the object's FilePath and
                    // FolderPath. The object's IsAutoSync and AutoSyncedToCLSS are ignored.
                    XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(filePath) + " and @FolderPath =" + ToXPathLiteral(folderPath) + "]");
                    xmlNode.Attributes["Customer"].Value = autoSyncCustomerDetails.Customer;
                    xmlNode.Attributes["CustomerId"].Value = autoSyncCustomerDetails.CustomerId.ToString();
                    xmlNode.Attributes["Site"].Value = autoSyncCustomerDetails.Site;
                    xmlNode.Attributes["SiteId"].Value = autoSyncCustomerDetails.SiteId.ToString();
                    xmlNode.Attributes["Building"].Value = autoSyncCustomerDetails.Building;
                    xmlNode.Attributes["BuildingId"].Value = autoSyncCustomerDetails.BuildingId.ToString();
                    xmlDocument.Save(xmlFilePath);
                    status = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "UpdateAutoSyncCustomerDetails", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }

        public bool DeleteAutoSyncProjectDetails(string filePath, string folderPath)
        {
            bool status = false;
            try
            {
                // There is no existence check. When no record matches, xmlNode is null and the
                // next line throws, so false means either not found or a failed write.
                XmlNode xmlNode = xmlDocument.SelectSingleNode("//ConfigFileAutoSyncDetails/ConfigFileAutoSyncDetail[@FilePath =" + ToXPathLiteral(filePath) + " and @FolderPath =" + ToXPathLiteral(folderPath) + "]");
                xmlNode.ParentNode.RemoveChild(xmlNode);
                xmlDocument.Save(xmlFilePath);
                status = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(AutoSyncProjectManager), "DeleteAutoSyncProjectDetails", "Error: " + ex.StackTrace);
                status = false;
            }

            return status;
        }
    }

    /// <summary>
    /// A plain data carrier with one property per attribute of a ConfigFileAutoSyncDetail element.
    /// FilePath and FolderPath together identify the record.
    /// </summary>
    public class AutoSyncCustomerDetails
    {
        public string FilePath { get; set; }
        public string FolderPath { get; set; }
        public int CustomerId { get; set; }
        public string Customer { get; set; }
        public int SiteId { get; set; }
        public string Site { get; set; }
        public int BuildingId { get; set; }
        public string Building { get; set; }
        public bool IsAutoSync { get; set; }
        public string AutoSyncedToCLSS { get; set; }
    }
}
