/*
 * Turns exported XML text into a Network object graph. The text is loaded into a DataSet, and each
 * NetworkMember row becomes a Panel. The panel's site name comes from NetworkSite, and its SLC
 * protocol comes from the SystemData row at the same index. A panel's flashHeader rows, matched on
 * fhdrPid, yield the SKIds that link it to its Point rows and deviceHeader rows, which become its
 * Points and Modules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace IxnoTix
{
    public class TORVIBEX2Import
    {
        #region Public Methods
        /// <summary>
        /// Parses the text into a DataSet, letting ReadXml infer tables and columns. Any exception
        /// while reading or parsing yields a fresh empty DataSet instead, so callers never get a
        /// partly filled one.
        /// </summary>
        public DataSet GetDataSet(string fileContents)
        {
            DataSet ds = new DataSet();

            try
            {
                XmlTextReader xmlRead = new XmlTextReader(new StringReader(fileContents));
                // DTDs are refused and no resolver is set, so the reader fetches no external
                // entities or schemas.
                xmlRead.DtdProcessing = DtdProcessing.Prohibit;
                xmlRead.XmlResolver = null;
                _ = ds.ReadXml(xmlRead);
            }
            catch
            {
                ds.Dispose();
                ds = new DataSet();
            }

            return ds;
        }

        /// <summary>
        /// Reads the whole file as text and imports it, with no check on the extension.
        /// </summary>
        public Network ImportFromFile(string fileLocation, bool returnEmptyPoints)
        {
            string contents = File.ReadAllText(fileLocation);
            Network result = ImportString(contents, returnEmptyPoints);
            return result;
        }

        public Network ImportFromFile(string filePath)
        {
            // The extension test ignores case, so ".SKC" also passes. Any other extension returns
            // null without reading the file, and empty points are left out.
            if (Path.GetExtension(filePath).ToLower().Equals(".skc"))
            {
                string contents = File.ReadAllText(filePath);
                Network result = ImportString(contents, false);
                return result;
            }
            else
            {
                return null;
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds one Panel per NetworkMember row. Each panel's points and modules come from the
        /// flashHeader rows whose fhdrPid equals the panel's PanelID.
        /// </summary>
        private Network ImportString(string fileContents, bool returnEmptyPoints)
        {
            DataSet ds = GetDataSet(fileContents);

            Network network = new Network();

            DataTable networkTable = ds.Tables["NetworkMember"];
            DataTable networkSiteTable = ds.Tables["NetworkSite"];
            DataTable flashHeaderTable = ds.Tables["flashHeader"];
            DataTable deviceHeaderTable = ds.Tables["deviceHeader"];
            DataTable systemDataTable = ds.Tables["SystemData"];
            DataTable pointTable = ds.Tables["Point"];
            for (int i = 0; i < networkTable.Rows.Count; i++)
            {
                network.Panels.Add(CreatePanel(networkTable, networkSiteTable, systemDataTable, i));

                // The panel just added is last in the list, and its PanelID drives both lookups
                // below.
                var panel = network.Panels[network.Panels.Count - 1];
                panel.Points.AddRange(GetPointsFromModuleSKIDs(GetModuleSKIdsForPanel(flashHeaderTable, panel.PanelID), pointTable, deviceHeaderTable, returnEmptyPoints));
                panel.Modules.AddRange(GetModulesForPanel(flashHeaderTable, deviceHeaderTable, panel.PanelID));
            }
            return network;
        }

        /// <summary>
        /// Selects the Point rows whose SKId is among the panel's module SKIds and turns each into
        /// a Point. With no SKIds the result is empty and the table is not queried.
        /// </summary>
        private List<Point> GetPointsFromModuleSKIDs(List<int> moduleSKIDs, DataTable pointTable, DataTable deviceTable, bool returnEmptyPoints)
        {
            List<Point> pointsList = new List<Point>();

            if (moduleSKIDs.Count == 0)
            {
                return pointsList;
            }

            // Builds a DataTable filter expression. For SKIds 3 and 7 the loop gives "SKId IN (3,
            // 7, ", and trimming the last two characters before closing yields "SKId IN (3, 7)".
            StringBuilder sb = new StringBuilder();
            sb.Append("SKId IN (");
            foreach (int skid in moduleSKIDs)
            {
                sb.Append(skid + ", ");
            }

            if (sb.Length > 0)
            {
                _ = sb.Remove(sb.Length - 2, 2);
            }

            _ = sb.Append(")");

            DataRow[] rows = pointTable.Select(sb.ToString());

            foreach (var drPoint in rows)
            {
                // These three columns may be missing or blank, so they are read as nullable
                // integers rather than parsed.
                int? opgValue = ReturnNullableFromTable(pointTable, drPoint, "opg");
                int? zoneValue = ReturnNullableFromTable(pointTable, drPoint, "zone");
                int? ecsEvtNumValue = ReturnNullableFromTable(pointTable, drPoint, "ECSEvtNumber");

                // A point with function 0 is kept only when returnEmptyPoints is true; any other
                // function code is always kept.
                if (int.Parse(drPoint["function"].ToString()) != 0 | returnEmptyPoints)
                {
                    // Looks up the device header rows with the point's SKId. The first match
                    // supplies the module number, and no match leaves it 0.
                    string fhdrSKId = GetStringFromTable(pointTable, drPoint, "SKId");
                    string filterDeviceHeader = string.Format("SKId IN ({0})", fhdrSKId);
                    DataRow[] dev = deviceTable.Select(filterDeviceHeader);

                    int moduleNumber = 0;
                    if (dev.Length != 0)
                    {
                        moduleNumber = int.Parse(dev[0]["number"].ToString());
                    }

                    // Required columns are parsed strictly. A missing column gives an empty
                    // string, and int.Parse or bool.Parse then throws a FormatException out of the
                    // import.
                    pointsList.Add(new Point(
                        int.Parse(GetStringFromTable(pointTable, drPoint, "number")),
                        GetStringFromTable(pointTable, drPoint, "numberDescription"),
                        int.Parse(GetStringFromTable(pointTable, drPoint, "type")),
                        GetStringFromTable(pointTable, drPoint, "typeDescription"),
                        int.Parse(GetStringFromTable(pointTable, drPoint, "function")),
                        int.Parse(GetStringFromTable(pointTable, drPoint, "accFunction")),
                        GetStringFromTable(pointTable, drPoint, "accFunctionDescription"),
                        opgValue,
                        zoneValue,
                        int.Parse(GetStringFromTable(pointTable, drPoint, "nameIndex")),
                        GetStringFromTable(pointTable, drPoint, "name"),
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "fSingleStat")),
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "fMultiStat")),
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "fSilencing")),
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "fLatching")),
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "fSupervise")),
                        ecsEvtNumValue,
                        bool.Parse(GetStringFromTable(pointTable, drPoint, "visible")),
                        moduleNumber));
                }
            }

            return pointsList;
        }

        /// <summary>
        /// Returns the row's value as text, or an empty string when the table has no such column. A
        /// DBNull value also becomes an empty string.
        /// </summary>
        private static string GetStringFromTable(DataTable table, DataRow row, string columnName)
        {
            string value = string.Empty;

            if (table.Columns.Contains(columnName))
            {
                value = row[columnName].ToString();
            }

            return value;
        }

        /// <summary>
        /// Yields the column's integer value, or null when the column is absent or its text is not
        /// an int, such as the empty text of a DBNull.
        /// </summary>
        private static int? ReturnNullableFromTable(DataTable table, DataRow row, string columnName)
        {
            int? value = null;
            int temp = -1;
            if (table.Columns.Contains(columnName) && int.TryParse(row[columnName].ToString(), out temp))
            {
                value = temp;
            }

            return value;
        }

        /// <summary>
        /// Collects the SKId of each flashHeader row that belongs to the panel. These keys join the
        /// panel to its Point rows.
        /// </summary>
        private List<int> GetModuleSKIdsForPanel(DataTable flashHeaderTable, int panelID)
        {
            string filterFlashHeader = string.Format("fhdrPid IN ({0})", panelID);
            DataRow[] rows = flashHeaderTable.Select(filterFlashHeader);
            List<int> skIds = new List<int>();
            for (int i = 0; i < rows.Length; i++)
            {
                skIds.Add(int.Parse(rows[i]["SKId"].ToString()));
            }

            return skIds;
        }

        /// <summary>
        /// Creates one Module per flashHeader row of the panel. The model comes from fhdrDataType
        /// and the other values from the deviceHeader rows with the same SKId.
        /// </summary>
        private List<Module> GetModulesForPanel(DataTable flashHeaderTable, DataTable deviceHeader, int panelID)
        {
            string filterFlashHeader = string.Format("fhdrPid IN ({0})", panelID);
            DataRow[] rows = flashHeaderTable.Select(filterFlashHeader);
            List<Module> modules = new List<Module>();
            for (int i = 0; i < rows.Length; i++)
            {
                int skid = int.Parse(rows[i]["SKId"].ToString());
                // Enum.Parse accepts a member name or a numeric string. A number with no named
                // member still parses, while other text throws.
                Module module = new Module()
                {
                    Model = (Module.ModuleModels)Enum.Parse(typeof(Module.ModuleModels), rows[i]["fhdrDataType"].ToString())
                };
                string filterDeviceHeader = string.Format("SKId IN ({0})", skid);
                var drDevice = deviceHeader.Select(filterDeviceHeader);
                // Each matching device row overwrites the same six properties, so with several
                // matches the last row's values remain.
                foreach (DataRow dr in drDevice)
                {
                    module.ModuleID = Convert.ToInt32(dr["number"].ToString());
                    module.Name = dr["location"].ToString();
                    module.Type = Convert.ToInt32(dr["type"].ToString());
                    module.VIPCEInstalled = Convert.ToBoolean(dr["expander7804Installed"].ToString());
                    module.VIPSW16Installed = Convert.ToBoolean(dr["expander7816Installed"].ToString());
                    module.WiringStyle = Convert.ToBoolean(dr["classA"].ToString());
                }

                // A flashHeader row with no device row yields no module, so the module list can be
                // shorter than the SKId list.
                if (drDevice.Length != 0)
                {
                    modules.Add(module);
                }
            }

            return modules;
        }

        /// <summary>
        /// Maps a panel type code to its display string. Any unlisted code, such as 1 to 4 or a
        /// negative number, gives "NONE".
        /// </summary>
        private string GetPanelTypeDescription(int panelType)
        {
            string typeDescription = string.Empty;
            switch (panelType)
            {
                case 0:
                    typeDescription = "IFP-2100";
                    break;
                case 5:
                    typeDescription = "IFP-300";
                    break;
                case 6:
                    typeDescription = "IFP-75";
                    break;
                case 7:
                    typeDescription = "6820";
                    break;
                case 8:
                    typeDescription = "6820EVS";
                    break;
                case 9:
                    typeDescription = "6808";
                    break;
                case 10:
                    typeDescription = "6700";
                    break;
                case 11:
                    typeDescription = "EVRIREX-7075";
                    break;
                case 12:
                    typeDescription = "FCP-75";
                    break;
                case 13:
                    typeDescription = "FCP-2100";
                    break;
                case 14:
                    typeDescription = "FCP-300";
                    break;
                case 15:
                    typeDescription = "DALLAVIA-2100";
                    break;
                case 16:
                    typeDescription = "DALLAVIA-300";
                    break;
                case 17:
                    typeDescription = "DALLAVIA-75";
                    break;
                default:
                    typeDescription = "NONE";
                    break;
            }

            return typeDescription;
        }

        private Panel CreatePanel(DataTable networkTable, DataTable networkSiteTable, DataTable systemDataTable, int rowNumber)
        {
            string panelName = networkTable.Rows[rowNumber]["name"].ToString();

            int siteNumber = int.Parse(networkTable.Rows[rowNumber]["siteNumber"].ToString());

            string filter = string.Format("siteNumber IN ({0})", siteNumber);

            // The first NetworkSite row with the same siteNumber supplies the name. With no such
            // row, indexing the empty result throws.
            string siteName = networkSiteTable.Select(filter)[0]["name"].ToString();

            int panelID = int.Parse(networkTable.Rows[rowNumber]["panelId"].ToString());

            // Without a panelType column the panel keeps type -1 and an empty description.
            int panelType = -1;

            string panelTypeDescription = string.Empty;
            if (networkTable.Rows[rowNumber].Table.Columns.Contains("panelType"))
            {
                panelType = int.Parse(networkTable.Rows[rowNumber]["panelType"].ToString());
                panelTypeDescription = GetPanelTypeDescription(panelType);
            }

            Panel result = new Panel(
            panelName,
            siteNumber,
            siteName,
            panelID,
            panelType,
            panelTypeDescription);

            // Reads the SystemData row at the panel's own row index, so SystemData rows are
            // expected to line up with NetworkMember rows. flashScan true sets SLCProtocol to 1
            // and false sets it to 0; without the column it stays 0.
            if (systemDataTable.Columns.Contains("flashScan"))
            {
                bool flashScan = Convert.ToBoolean(systemDataTable.Rows[rowNumber]["flashScan"].ToString());
                result.SLCProtocol = flashScan ? 1 : 0;
            }

            return result;
        }

        #endregion Private Methods
    }
}
