/*
 * Refreshes the mapping panel and supplies its help and row filters. vPopulateMappingList flips
 * the sort-direction flags and sets which effect grids are visible from the checked radio button.
 * It then rebuilds, describes and sorts the event list, reads the selected events and fills and
 * sorts the effect lists from them. The help handlers open the help file at a topic picked by enum
 * value. Three nested FarPoint filter items choose rows by the text in column 2 of their sheet,
 * which must be set before Filter runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using System.Timers;
using System.Collections.Generic;
using System.Data.SqlClient;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Dal.v5;
using SyreLix.Lang;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using static SyreLix.Shared.clsSharedMethods;
using static SyreLix.Shared.clsSharedProp;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : System.Windows.Forms.UserControl
    {
        #region vPopulateMappingList Method
        /// <summary>
        /// Rebuilds the whole mapping view in a fixed order: visibility first, then events, then
        /// effects built from the current event selection.
        /// </summary>
        public void vPopulateMappingList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each call inverts all five flags, so two refreshes in a row bring them back to
                // their starting values.
                bCauseSortOrder_p = !bCauseSortOrder_p;
                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                // The zone view shows only the zone and advisory grids; this branch leaves
                // chbViewAll's visibility as it already was.
                if (radZone.Checked)
                {
                    fpSystemEffect.Visible = false;
                    fpECSEffect.Visible = false;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = true;
                }
                else if (radPanel.Checked)
                {
                    chbViewAll.Visible = true;
                    fpSystemEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpECSEffect.Visible = false;
                    fpZoneEffect.Visible = false;
                }
                else
                {
                    // Reached when neither the zone nor the panel radio button is checked; here
                    // every grid except the zone grid is shown.
                    chbViewAll.Visible = true;
                    fpSystemEffect.Visible = true;
                    fpECSEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = false;
                }

                // Descriptions are built after the list is filled and before sorting, so the sort
                // sees the finished rows.
                vPopulateEventList();
                vBuildEventDescription();
                vSortEventList();

                // The selection is read only after the event list is rebuilt and sorted, and it
                // alone decides which effects are loaded.
                List<int> iChunkOfEvents_l = lstGetEventListSelections();
                // Populate Effects.
                vPopulateEffectList(iChunkOfEvents_l);

                // Sort effects.
                vSortZoneEffectList();
                vSortSysEffectList();

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller carries on with whatever
                // part of the view was already refreshed.
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void pnlMapping_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.PNLMAPPING);
        }

        /// <summary>
        /// A FileExists result of -1 is treated as a missing help file: a warning is shown and no
        /// help window opens.
        /// </summary>
        private void ShowHelp(eSKSSHelpIds id)
        {
            clsSharedMethods objShared = new clsSharedMethods();
            string strFilePath = objShared.GetHelpFilePath();
            int iresult = (objShared.FileExists(strFilePath));

            if (iresult == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The topic id passed to the help viewer is the enum member's integer value written as
            // a string.
            Help.ShowHelp(this, strFilePath, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
        }

        /// <summary>
        /// The help topic follows the checked radio button: site maps to the event list topic, zone
        /// to the node list topic, and anything else to the diff list topic.
        /// </summary>
        private void MappingSplitContainer_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (radSite.Checked)
            {
                ShowHelp(eSKSSHelpIds.PNLMAPPING_EVENTLIST);
            }
            else if (radZone.Checked)
            {
                ShowHelp(eSKSSHelpIds.PNLMAPPING_NODELIST);
            }
            else
            {
                ShowHelp(eSKSSHelpIds.PNLMAPPING_DIFFLIST);
            }
        }
        #endregion

        #region FilterItem
        #region ZoneFilter
        /// <summary>
        /// Keeps only rows whose column-2 text is present and not "0", so it is the counterpart of
        /// SystemFilter.
        /// </summary>
        public class ZoneFilter : FarPoint.Win.Spread.BaseFilterItem
        {
            /// <summary>
            /// Stays null until set through the constructor or the SheetView setter, and Filter
            /// reads it without a check.
            /// </summary>
            private FarPoint.Win.Spread.SheetView sv;
            public ZoneFilter() { }
            public ZoneFilter(FarPoint.Win.Spread.SheetView sheetView) : this()
            {
                sv = sheetView;
            }

            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_ZONE);
                }
            }

            public override FarPoint.Win.Spread.SheetView SheetView
            {
                set
                {
                    sv = value;
                }
            }

            /// <summary>
            /// Null is rejected, and any other text except "0" passes: "1" gives true, while "0"
            /// gives false.
            /// </summary>
            public bool IsFilteredIn(String value)
            {
                if (value != null)
                {
                    if (!value.Equals("0"))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Always listed in the drop-down, whatever rows are currently filtered in.
            /// </summary>
            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// The columnIndex argument is ignored and column 2 is always tested. When no row
            /// matches, null is returned rather than an empty array. Example: column-2 texts "1",
            /// "0", "1" give {0, 2}.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList matchRowList = new ArrayList();
                int[] matchRowArray = null;
                for (int row = 0; row <= sv.RowCount - 1; row++)
                {
                    string value = sv.GetText(row, 2);
                    if (IsFilteredIn(value))
                    {
                        matchRowList.Add(row);
                    }
                }

                if (matchRowList.Count > 0)
                {
                    matchRowArray = new int[matchRowList.Count];
                    matchRowList.CopyTo(matchRowArray);
                    matchRowList.Clear();
                }
                return matchRowArray;
            }

            /// <summary>
            /// Both methods report success without writing or reading anything, so this filter
            /// keeps no saved state.
            /// </summary>
            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }
        #endregion
        #region SystemFilter
        /// <summary>
        /// Keeps only rows whose column-2 text is exactly "0". Rows with null text pass neither
        /// this filter nor ZoneFilter.
        /// </summary>
        public class SystemFilter : FarPoint.Win.Spread.BaseFilterItem
        {
            private FarPoint.Win.Spread.SheetView sv;
            public SystemFilter() { }
            public SystemFilter(FarPoint.Win.Spread.SheetView sheetView) : this()
            {
                sv = sheetView;
            }

            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_SYSTEM);
                }
            }

            public override FarPoint.Win.Spread.SheetView SheetView
            {
                set
                {
                    sv = value;
                }
            }

            /// <summary>
            /// Only the exact string "0" is accepted; null, "1" or any other text returns false.
            /// </summary>
            public bool IsFilteredIn(String value)
            {
                if (value != null)
                {
                    if (value.Equals("0"))
                    {
                        return true;
                    }
                }
                return false;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// Scans every row and tests column 2 regardless of columnIndex, returning null when
            /// nothing matches. Example: texts "0", "1", "0" give {0, 2}.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList matchRowList = new ArrayList();
                int[] matchRowArray = null;
                for (int row = 0; row <= sv.RowCount - 1; row++)
                {
                    string value = sv.GetText(row, 2);
                    if (IsFilteredIn(value))
                    {
                        matchRowList.Add(row);
                    }
                }

                if (matchRowList.Count > 0)
                {
                    matchRowArray = new int[matchRowList.Count];
                    matchRowList.CopyTo(matchRowArray);
                    matchRowList.Clear();
                }
                return matchRowArray;
            }

            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }
        #endregion
        #region AllFilter
        /// <summary>
        /// Lists every row of the sheet, whatever its column-2 text.
        /// </summary>
        public class AllFilter : FarPoint.Win.Spread.BaseFilterItem
        {
            private FarPoint.Win.Spread.SheetView sv;
            public AllFilter() { }
            public AllFilter(FarPoint.Win.Spread.SheetView sheetView) : this()
            {
                sv = sheetView;
            }

            public override string DisplayName
            {
                get
                {
                    return clsLang.strGetValue(clsLang.SKSS_ALL);
                }
            }

            public override FarPoint.Win.Spread.SheetView SheetView
            {
                set
                {
                    sv = value;
                }
            }

            /// <summary>
            /// Accepts only "0" or "1", but Filter does not call it, so it has no effect on which
            /// rows are returned.
            /// </summary>
            public bool IsFilteredIn(String value)
            {
                if (value != null)
                {
                    if (value.Equals("0") || value.Equals("1")) //0 : System, 1: Zone
                    {
                        return true;
                    }
                }
                return false;
            }

            public override bool ShowInDropDown(int columnIndex, int[] filteredInRowList)
            {
                return true;
            }

            /// <summary>
            /// Returns the indices 0 through RowCount - 1, for example {0, 1, 2} for three rows.
            /// The result is null only when the sheet has no rows.
            /// </summary>
            public override int[] Filter(int columnIndex)
            {
                ArrayList matchRowList = new ArrayList();
                int[] matchRowArray = null;
                for (int row = 0; row <= sv.RowCount - 1; row++)
                {
                    matchRowList.Add(row);
                }

                if (matchRowList.Count > 0)
                {
                    matchRowArray = new int[matchRowList.Count];
                    matchRowList.CopyTo(matchRowArray);
                    matchRowList.Clear();
                }
                return matchRowArray;
            }

            /// <summary>
            /// Like the other filters, nothing is written or read here, and true is always
            /// returned.
            /// </summary>
            public override bool Serialize(System.Xml.XmlTextWriter w)
            {
                return true;
            }

            public override bool Deserialize(System.Xml.XmlNodeReader r)
            {
                return true;
            }
        }
        #endregion
        #endregion
    }
}
