/*
 * Removes selected templates from the template spreadsheet and the configuration dataset, decides
 * whether the edit-template menu fits the current selection, loads and saves the selected panel's
 * Ethernet settings, and supplies three row filters for a spreadsheet. DeleteTemplate turns the
 * selection ranges of fpTemplate_Sheet1 into row indexes, looks up the template SKId for
 * byteSelPanelID, and deletes the matching OpgTemplate and OpgMapEffect rows. PopulateEthernetTab
 * stores the found Ethernet row in drEthernet, and the parameterless SaveEthernetDetails writes
 * the boxes back into that same row, so loading must come first. The overload taking a DsConfig
 * finds its own row in the dataset it is given. ZoneFilter and SystemFilter pick rows by the text
 * in column 2, and AllFilter picks every row.
 */
namespace SyreLix.Ui.v2.Forms
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using BrasaNo;
    using SyreLix.Shared;
    using SyreLix.Ui.v2;
    using SyreLix.Ui.v2.UserControls;
    using SyreLix.Utility;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml;

    public partial class frm6820 : Form
    {
        /// <summary>
        /// Deletes every selected template from the spreadsheet and from OpgTemplate, together with
        /// the OpgMapEffect rows of the group tied to each template. Errors are only logged and are
        /// not shown to the user.
        /// </summary>
        private void DeleteTemplate()
        {
            try
            {
                // A selection of the whole sheet comes back as a range whose Row and RowCount are
                // both -1. That case is handled inside the loop.
                crArr = fpTemplate_Sheet1.GetSelections();
                if (crArr != null)
                {
                    ListSelRow = new List<int>();
                    string filterExpression = null;
                    int rowIndex = 0;
                    int tempIndex = 0;
                    if (crArr.Length > 0)
                    {
                        for (tempIndex = 0; tempIndex < crArr.Length; tempIndex++)
                        {
                            iSelRowCount = crArr[tempIndex].RowCount;
                            irs = crArr[tempIndex].Row;
                            // A -1/-1 range becomes rows 0 to RowCount-1. For example, on a sheet
                            // of 5 rows it yields indexes 0 to 4.
                            if ((crArr[tempIndex].Row == -1) && (crArr[tempIndex].RowCount == -1))
                            {
                                iSelRowCount = fpTemplate_Sheet1.RowCount;
                                irs = 0;
                            }
                            // Each selected range is expanded into single row indexes. An index
                            // already added by an overlapping range is not added again.
                            for (rowIndex = irs; rowIndex < (irs + iSelRowCount); rowIndex++)
                            {
                                if (!ListSelRow.Contains(rowIndex))
                                {
                                    ListSelRow.Add(rowIndex);
                                }
                            }
                        }
                    }
                    else if (fpTemplate_Sheet1.ActiveRow != null)
                    {
                        // When there are no selection ranges, only the active row is deleted, and
                        // only if one exists.
                        ListSelRow.Add(fpTemplate_Sheet1.ActiveRowIndex);
                    }
                    // The indexes are sorted in ascending order so the loop below can remove from
                    // the highest index down. Removing a row moves the rows after it up by one.
                    // For example, with rows 1 and 3 selected, row 3 goes first and row 1 keeps
                    // its index. If row 1 went first, the old row 3 would sit at index 2.
                    ListSelRow.Sort();
                    // The SKId is looked up once for the selected panel, and every OpgTemplate
                    // filter below uses it.
                    iSKId = dsConfiguration.FindOpgTemplateSKID(byteSelPanelID);
                    for (tempIndex = ListSelRow.Count; tempIndex > 0; tempIndex--)
                    {
                        rowIndex = ListSelRow[tempIndex - 1];
                        // The TemplateID cell is read before the row is removed. Its value is the
                        // template's number in OpgTemplate.
                        byte template = Convert.ToByte(fpTemplate_Sheet1.Cells[rowIndex, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                        filterExpression = "[SKId] = " + iSKId + " AND [number] = " + ((int) template);
                        // Each template shown must have an OpgTemplate row with the same SKId and
                        // number. Only the first match is removed.
                        DataRow[] FilterRows = dsConfiguration.Tables["OpgTemplate"].Select(filterExpression);
                        dsConfiguration.Tables["OpgTemplate"].Rows.Remove(FilterRows[0]);
                        fpTemplate_Sheet1.RemoveRows(rowIndex, 1);
                        //Delete the related groupId from the OpgMapEffect table
                        int groupid = template + Convert.ToInt16(DsConfig.eMinMaxMiscConstants.TEMPLATE_GROUP_ID);
                        filterExpression = "[panelId] = " + byteSelPanelID + " AND [group] = " + groupid;
                        DataRow[] MapEffectFilterRows = dsConfiguration.Tables["OpgMapEffect"].Select(filterExpression);
                        // Every OpgMapEffect row of that group on this panel is removed, not only
                        // the first.
                        for (int mefi = 0; mefi < MapEffectFilterRows.Length; mefi++)
                        {
                            dsConfiguration.Tables["OpgMapEffect"].Rows.Remove(MapEffectFilterRows[mefi]);
                        }
                    }
                    // The flag is set once after the loop, even when no row was deleted.
                    bNWStrutChanged = true;
                    // Only the OpgTemplate table has its changes accepted here. OpgMapEffect is
                    // left with its pending state.
                    dsConfiguration.Tables["OpgTemplate"].AcceptChanges();
                    ResizeTemplateSpread();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns false as soon as the summed row count of the selection goes above 1. Otherwise
        /// it returns true, including after a logged error. cmiEditTemplate.Enabled is set to true
        /// on every call, whatever the result.
        /// </summary>
        private bool EnableEditTemplateMenu()
        {
            try
            {
                crArr = fpTemplate_Sheet1.GetSelections();
                cmiEditTemplate.Enabled = true;
                iSelRowCount = 0;
                if (crArr.Length > 0)
                {
                    for (int tempIndex = 0; tempIndex < crArr.Length; tempIndex++)
                    {
                        // The RowCount of each range is summed. A whole-sheet range first adds -1
                        // and then the sheet's RowCount. For example, on a one-row sheet the sum
                        // is -1 + 1 = 0, so the result stays true.
                        iSelRowCount += crArr[tempIndex].RowCount;
                        if ((crArr[tempIndex].Row == -1) && (crArr[tempIndex].RowCount == -1))
                        {
                            iSelRowCount += fpTemplate_Sheet1.RowCount;
                        }
                        // The check sits inside the loop, so two one-row ranges return false at
                        // the second range. With no ranges the count stays 0 and the result is
                        // true.
                        if (iSelRowCount > 1)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return true;
        }

        /// <summary>
        /// Finds the panel's flash header with data type FLASH_Ethernet and takes its SKId. It then
        /// reads the Ethernet row with that SKId into the three address controls, the network name
        /// box and the DHCP check box. If no header matches, the controls keep their values.
        /// </summary>
        private void PopulateEthernetTab()
        {
            drEthernet = new DataRow[1];
            string filterExpr = null;
            try
            {
                // The panel id is compared as quoted text, while the data type is compared as a
                // number.
                filterExpr = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] =" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_Ethernet);
                drEthernet = dsConfiguration.Tables["flashHeader"].Select(filterExpr);
                if (drEthernet.Length > 0)
                {
                    // iSKId is a shared field. DeleteTemplate and the report overload of
                    // SaveEthernetDetails also overwrite it.
                    iSKId = Convert.ToInt32(drEthernet[0]["SKId"]);
                    filterExpr = "[SKId] = " + iSKId;
                    drEthernet = dsConfiguration.Tables["Ethernet"].Select(filterExpr);
                    // Each address is stored as one long. ConvertLongtoIPAddress splits it into
                    // bytes, and element 0 goes into the first box.
                    byteArrVal = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["localip"]));
                    ucLocalIP.tb1Text = byteArrVal[0].ToString();
                    ucLocalIP.tb2Text = byteArrVal[1].ToString();
                    ucLocalIP.tb3Text = byteArrVal[2].ToString();
                    ucLocalIP.tb4Text = byteArrVal[3].ToString();
                    byteArrVal = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["defgw"]));
                    ucDefaultGW.tb1Text = byteArrVal[0].ToString();
                    ucDefaultGW.tb2Text = byteArrVal[1].ToString();
                    ucDefaultGW.tb3Text = byteArrVal[2].ToString();
                    ucDefaultGW.tb4Text = byteArrVal[3].ToString();
                    byteArrVal = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["netmask"]));
                    ucSubnetMask.tb1Text = byteArrVal[0].ToString();
                    ucSubnetMask.tb2Text = byteArrVal[1].ToString();
                    ucSubnetMask.tb3Text = byteArrVal[2].ToString();
                    ucSubnetMask.tb4Text = byteArrVal[3].ToString();
                    tbIPNWName.Text = drEthernet[0]["networkName"].ToString();
                    cbDHCPSupport.Checked = Convert.ToBoolean(drEthernet[0]["dhcpSupport"]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the boxes back into drEthernet[0], the row found by the last PopulateEthernetTab
        /// call. Each address is rebuilt from its four boxes as an eight-digit hex string and then
        /// parsed to a long.
        /// </summary>
        private void SaveEthernetDetails()
        {
            string hexStrIP = null;
            string hexStr = null;
            long l_IP = 0L;
            byte temp = 0;
            try
            {
                // Convert.ToByte throws for empty or non-numeric text or values above 255. The
                // catch then logs and shows the error and skips the rest, so fields before the
                // failing box are already written.
                temp = Convert.ToByte(ucLocalIP.tb1Text);
                // Each octet becomes two hex digits. The padding keeps every octet in its own two
                // places. For example, 192, 168, 1, 5 gives "c0" "a8" "01" "05", which is
                // "c0a80105" or 3232235781. Without padding it would be "c0a815".
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStr;
                temp = Convert.ToByte(ucLocalIP.tb2Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucLocalIP.tb3Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucLocalIP.tb4Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                // Int64 is used because four octets can reach 0xFFFFFFFF, which is beyond int
                // range.
                l_IP = Convert.ToInt64(hexStrIP, 0x10);
                drEthernet[0]["localip"] = l_IP;
                temp = Convert.ToByte(ucDefaultGW.tb1Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                // hexStrIP is reset here rather than appended to, which starts the gateway
                // address.
                hexStrIP = hexStr;
                temp = Convert.ToByte(ucDefaultGW.tb2Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucDefaultGW.tb3Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucDefaultGW.tb4Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                l_IP = Convert.ToInt64(hexStrIP, 0x10);
                drEthernet[0]["defgw"] = l_IP;
                temp = Convert.ToByte(ucSubnetMask.tb1Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                // Reset again to start the subnet mask.
                hexStrIP = hexStr;
                temp = Convert.ToByte(ucSubnetMask.tb2Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucSubnetMask.tb3Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                temp = Convert.ToByte(ucSubnetMask.tb4Text);
                hexStr = Convert.ToString(temp, 0x10);
                if (hexStr.Length == 1)
                {
                    hexStr = hexStr.PadLeft(2, '0');
                }
                hexStrIP = hexStrIP + hexStr;
                l_IP = Convert.ToInt64(hexStrIP, 0x10);
                drEthernet[0]["netmask"] = l_IP;
                drEthernet[0]["networkName"] = tbIPNWName.Text;
                drEthernet[0]["dhcpSupport"] = cbDHCPSupport.Checked;
                // AcceptChanges commits the edits to the Ethernet table, so the row no longer
                // counts as modified.
                dsConfiguration.Tables["Ethernet"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // This path is the only one here that also shows the error to the user.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same octet-to-hex conversion as the parameterless version. It finds its own
        /// Ethernet row in dsReportData through the panel's flash header and leaves drEthernet
        /// alone. If no header matches, nothing is written. Errors are only logged.
        /// </summary>
        private void SaveEthernetDetails(ref DsConfig dsReportData)
        {
            string hexStrIP = null;
            string hexStr = null;
            long l_IP = 0L;
            byte temp = 0;
            try
            {
                string filterExpr = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] =" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_Ethernet);
                DataRow[] drEth = dsReportData.Tables["flashHeader"].Select(filterExpr);
                if (drEth.Length > 0)
                {
                    iSKId = Convert.ToInt32(drEth[0]["SKId"]);
                    filterExpr = "[SKId] = " + iSKId;
                    // If several Ethernet rows share the SKId, only the first is updated.
                    drEth = dsReportData.Tables["Ethernet"].Select(filterExpr);
                    temp = Convert.ToByte(ucLocalIP.tb1Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStr;
                    temp = Convert.ToByte(ucLocalIP.tb2Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucLocalIP.tb3Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucLocalIP.tb4Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    l_IP = Convert.ToInt64(hexStrIP, 0x10);
                    drEth[0]["localip"] = l_IP;
                    temp = Convert.ToByte(ucDefaultGW.tb1Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStr;
                    temp = Convert.ToByte(ucDefaultGW.tb2Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucDefaultGW.tb3Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucDefaultGW.tb4Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    l_IP = Convert.ToInt64(hexStrIP, 0x10);
                    drEth[0]["defgw"] = l_IP;
                    temp = Convert.ToByte(ucSubnetMask.tb1Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStr;
                    temp = Convert.ToByte(ucSubnetMask.tb2Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucSubnetMask.tb3Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    temp = Convert.ToByte(ucSubnetMask.tb4Text);
                    hexStr = Convert.ToString(temp, 0x10);
                    if (hexStr.Length == 1)
                    {
                        hexStr = hexStr.PadLeft(2, '0');
                    }
                    hexStrIP = hexStrIP + hexStr;
                    l_IP = Convert.ToInt64(hexStrIP, 0x10);
                    drEth[0]["netmask"] = l_IP;
                    drEth[0]["networkName"] = tbIPNWName.Text;
                    drEth[0]["dhcpSupport"] = cbDHCPSupport.Checked;
                    dsReportData.Tables["Ethernet"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Filter item that keeps the rows whose column 2 text is anything other than "0". Rows
        /// with null text are dropped. Serialize and Deserialize write and read nothing and report
        /// success.
        /// </summary>
        public class ZoneFilter : BaseFilterItem
        {
            private SheetView sv;

            public ZoneFilter()
            {
            }

            public ZoneFilter(SheetView sheetView)
            {
                this.sv = sheetView;
            }

            public override bool Deserialize(XmlNodeReader r)
            {
                return true;
            }

            /// <summary>
            /// columnIndex is ignored, and column 2 is always tested. The result is null, not an
            /// empty array, when no row passes.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList list = new ArrayList();
                int[] numArray = null;
                for (int i = 0; i <= (this.sv.RowCount - 1); i++)
                {
                    string text = this.sv.GetText(i, 2);
                    if (this.IsFilteredIn(text))
                    {
                        list.Add(i);
                    }
                }
                // For example, column 2 texts "1", "0", "2" give the indexes {0, 2}.
                if (list.Count > 0)
                {
                    numArray = new int[list.Count];
                    list.CopyTo(numArray);
                    list.Clear();
                }
                return numArray;
            }

            public bool IsFilteredIn(string value)
            {
                // The match is exact. An empty string or " 0" passes, because neither equals "0".
                return ((value != null) && !value.Equals("0"));
            }

            public override bool Serialize(XmlTextWriter w)
            {
                return true;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            public override string DisplayName
            {
                get
                {
                    return "Zone";
                }
            }

            /// <summary>
            /// Write-only. It sets the sheet that Filter reads, for example after the parameterless
            /// constructor.
            /// </summary>
            public override SheetView SheetView
            {
                set
                {
                    this.sv = value;
                }
            }
        }

        /// <summary>
        /// Counterpart of ZoneFilter: it keeps only the rows whose column 2 text is exactly "0".
        /// For example, "1", "0", "2" gives {1}. A row with null text is kept by neither filter.
        /// </summary>
        public class SystemFilter : BaseFilterItem
        {
            private SheetView sv;

            public SystemFilter()
            {
            }

            public SystemFilter(SheetView sheetView)
            {
                this.sv = sheetView;
            }

            public override bool Deserialize(XmlNodeReader r)
            {
                return true;
            }

            /// <summary>
            /// columnIndex is ignored here as well. The result is null when no row has "0".
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList list = new ArrayList();
                int[] numArray = null;
                for (int i = 0; i <= (this.sv.RowCount - 1); i++)
                {
                    string text = this.sv.GetText(i, 2);
                    if (this.IsFilteredIn(text))
                    {
                        list.Add(i);
                    }
                }
                if (list.Count > 0)
                {
                    numArray = new int[list.Count];
                    list.CopyTo(numArray);
                    list.Clear();
                }
                return numArray;
            }

            public bool IsFilteredIn(string value)
            {
                return ((value != null) && value.Equals("0"));
            }

            public override bool Serialize(XmlTextWriter w)
            {
                return true;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            public override string DisplayName
            {
                get
                {
                    return "System";
                }
            }

            public override SheetView SheetView
            {
                set
                {
                    this.sv = value;
                }
            }
        }

        /// <summary>
        /// Filter item that returns every row index from 0 to RowCount-1 without reading any cell,
        /// or null for an empty sheet.
        /// </summary>
        public class AllFilter : BaseFilterItem
        {
            private SheetView sv;

            public AllFilter()
            {
            }

            public AllFilter(SheetView sheetView)
            {
                this.sv = sheetView;
            }

            public override bool Deserialize(XmlNodeReader r)
            {
                return true;
            }

            public override int[] Filter(int columnIndex)
            {
                ArrayList list = new ArrayList();
                int[] numArray = null;
                for (int i = 0; i <= (this.sv.RowCount - 1); i++)
                {
                    list.Add(i);
                }
                if (list.Count > 0)
                {
                    numArray = new int[list.Count];
                    list.CopyTo(numArray);
                    list.Clear();
                }
                return numArray;
            }

            /// <summary>
            /// Accepts exactly "0" or "1". Filter adds rows without consulting it.
            /// </summary>
            public bool IsFilteredIn(string value)
            {
                return ((value != null) && (value.Equals("0") || value.Equals("1")));
            }

            public override bool Serialize(XmlTextWriter w)
            {
                return true;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            public override string DisplayName
            {
                get
                {
                    return "All";
                }
            }

            public override SheetView SheetView
            {
                set
                {
                    this.sv = value;
                }
            }
        }

        private delegate void PassWindow(string strTag);
    }
}
