/*
 * Configures and lays out the mapping panel's spreadsheets. It skins six spreads, stores
 * configuration defaults and a parent control, records starting widths, and switches effect-grid
 * columns on or off depending on whether the panel, zone or site radio button is checked.
 * vSetConfig sets UI text, initial values and bindings, then saves spread and column widths into
 * htSpreadColWidth_p, and only after that sets bIsInitialized_f. vShowHideEffectColumns sets
 * column visibility and labels for the chosen mode, then calls
 * PopulateListOfDefaultHiddenColumnsAndShow, which fills two shared lists. Resize and splitter
 * events go to the cause and effect resize routines, and the view-all checkbox rebuilds the effect
 * list while keeping the current selections and active sheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.Classes;
using SyreLix.Lang;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;

namespace SyreLix.Ui.Panels
{
	public partial class pnlMapping : UserControl
	{
        /*---Event indications that are stored in Core but are not selectable---*/
        private int InhibitOnlyIndicationValue = 101;
        private int InhibitAndNonDefaultSettingsIndicationValue = 102;
        private int AlertAndInhibitIndicationValue = 103;

        /// <summary>
        /// Column indexes that PopulateListOfDefaultHiddenColumnsAndShow found hidden and then made
        /// visible. Both lists are cleared and rebuilt on every call, so they only describe the
        /// most recent mode change.
        /// </summary>
        List<int> lstDefaultHiddenSystemEffectColumns = new List<int>();
        List<int> lstDefaultHiddenAdvisoryEffectColumns = new List<int>();

        MappingCharacteristics aobjMapChar_p = new MappingCharacteristics();
		List<string> lststrZoneLastSelPID_p = new List<string>();
		List<string> lststrGroupLastSelPID_p = new List<string>();
        string strAutoFilteredValue_p = string.Empty;
        ToolTip tpToolTip_p = new ToolTip();

		#region " constructor(s) "
		public pnlMapping()
		{
			// Builds the designer controls, including every spread and radio button used below, so
			// no other method here can run before the constructor finishes.
			InitializeComponent();
		}
		#endregion

		#region " method(s) "
		public void vApplySkin(SpreadSkin _spSkin)
		{
			// A single try block covers all six Apply calls, so if one spread throws, the spreads
			// after it keep their old look and the error is only logged.
			try
			{
				_spSkin.Apply(fpCause);
				_spSkin.Apply(fpEffect);
				_spSkin.Apply(fpSystemEffect);
				_spSkin.Apply(fpZoneEffect);
				_spSkin.Apply(fpECSEffect);
                _spSkin.Apply(fpAdvisoryEffect);
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

        /// <summary>
        /// Order matters: text, values and bindings are set up first, so the widths saved below are
        /// taken from the fully built spreads. If any step throws, the exception is logged and
        /// bIsInitialized_f is not set to true.
        /// </summary>
        public void vSetConfig(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
		{
			try
			{
				objdsConfigDefaults_p = _dsDefaults;
				ucParent_p = _ucParent;
				vSetUIText();
				vInitValues();
				vBindMappingValues();

                // A new Hashtable is created on every call, so calling vSetConfig again does not
                // hit Hashtable.Add's duplicate-key exception. Each key in the table is unique.
                htSpreadColWidth_p = new Hashtable();
                htSpreadColWidth_p.Add("fpCause", fpCause.Width);
                htSpreadColWidth_p.Add("fpCausePID", fpCause_Sheet1.Columns[ColumnPId].Width);
                htSpreadColWidth_p.Add("fpCauseZoneName", fpCause_Sheet1.Columns["ZoneName"].Width);
                // The key "fpZoneEffect" holds the width of the fpEffect control, while the keys
                // that follow hold widths of individual columns in fpZoneEffect.
                htSpreadColWidth_p.Add("fpZoneEffect", fpEffect.Width);
                htSpreadColWidth_p.Add("fpZoneEffectZoneEvent", fpZoneEffect.Columns["ZoneEvent"].Width);
                htSpreadColWidth_p.Add("fpZoneEffectZoneEffect", fpZoneEffect.Columns["ZoneEffect"].Width);
                // Each category key is "fpZoneEffect" followed by the category's byte value
                // written as decimal text, and the same text is used as the column key.
                // Convert.ToByte throws OverflowException for an enum value outside 0–255, which
                // sends control to the catch block.
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.General_Fire).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.General_Fire).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Maintenance_Alert).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Maintenance_Alert).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Public_Mode).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Public_Mode).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Alarm_Silence).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Alarm_Silence).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Cancel_Alarm_Silence).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Cancel_Alarm_Silence).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Supervisory).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Supervisory).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Security).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Security).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Aux_Relay_Control).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Aux_Relay_Control).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Fire1_Reset).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Fire1_Reset).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Prealarm).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Prealarm).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(eEventCategories.Prealarm_Cancel).ToString(), fpZoneEffect.Columns[Convert.ToByte(eEventCategories.Prealarm_Cancel).ToString()].Width);

                // Set only once every step above has succeeded, so a true value means the bindings
                // exist and the width table is complete.
                bIsInitialized_f = true;
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Replaces only the defaults and refits both spreads. Unlike vSetConfig, it does not
		/// rebuild text, bindings or the width table, and it does not touch bIsInitialized_f.
		/// </summary>
		public void vInitConfig(dsConfigDefaults _dsDefaults)
		{
			try
			{
				objdsConfigDefaults_p = _dsDefaults;
                vResizeCauseSpread();
                vResizeEffectSpread();
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);			 
			}
		}

        #region " vShowHideEffectColumns"
        /// <summary>
        /// Columns are looked up by their category's byte value as text, so a category with no
        /// matching column key throws here, and the rest of the method, including the
        /// default-hidden pass at the end, is skipped.
        /// </summary>
        private void vShowHideEffectColumns()
        {
            try
            {
                #region Show/hide Panel Mapping specific event columns.
                // If none of the three radio buttons is checked, every mode-specific column below
                // is hidden and the labels fall through to the site branch.
                bool bPanel = radPanel.Checked;
                bool bZone = radZone.Checked;
                bool bSite = radSite.Checked;

                // System Effect Event Columns
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Panel_Information).ToString()].Visible = bPanel;
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Panel_Problem_Information).ToString()].Visible = bPanel;

                // Advisory Effect Event Columns
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Controls_Disabled).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.System_Trouble_Advisory_Resets_LVL2).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.System_Trouble_Advisory_Resets_LVL3).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Generic_Event_LVL2).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Generic_Event_LVL3).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Volume_Level).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Walk_Test).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Walk_Test_Logging).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Zone_Trouble_Basic_Capacity_LVL2).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Zone_Trouble_Basic_Capacity_LVL3).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Zone_Trouble_UL_Resets_LVL2).ToString()].Visible = bPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Zone_Trouble_UL_Resets_LVL3).ToString()].Visible = bPanel;

                #endregion

                #region Show/hide Site Mapping specific event columns.

                // System Effect Event Columns
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.System_Status).ToString()].Visible = bSite;
                // Site-only system columns are visible just when radSite is checked, and hidden in
                // both panel and zone mode.
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Security_Status).ToString()].Visible = bSite;
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Network_Status).ToString()].Visible = bSite;
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Network_Device_Trouble).ToString()].Visible = bSite;
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Elevator_Summary_Status_Information).ToString()].Visible = bSite;
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.Elevator_Summary_Status_Information_2).ToString()].Visible = bSite;


                // Advisory Effect Event Columns
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Unacknowledged_Alarm_Pulse).ToString()].Visible = bSite;
                // Added the Acknowledge_Neutral_Pulse to Advisory tab
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Acknowledge_Neutral_Pulse).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Global_Walk_Test).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Global_Walk_Logging).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Restore_Pulse).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Sitewide_Login).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Programming_Port_Access).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Display_Buzzer_Control).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Registered_Devices).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Unregistered_Device).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Programming_Port_Access).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Display_Buzzer_Control).ToString()].Visible = bSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Registered_Devices).ToString()].Visible = bSite;

                #endregion


                // In zone mode every advisory column is hidden first, and then only indexes 2 and
                // 4 and the two zone advisories are turned back on. This runs after the site and
                // panel settings above, so it overrides them for the advisory grid.
                if (bZone)
                {
                    for (int i = 0; i < fpAdvisoryEffect.Columns.Count; i++)
                    {
                        fpAdvisoryEffect.Columns.Get(i).Visible = false;
                    }

                    fpAdvisoryEffect.Columns.Get(2).Visible = true;
                    fpAdvisoryEffect.Columns.Get(4).Visible = true;
                    fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Unverified_Alarm_Advisory).ToString()].Visible = bZone;
                    fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Dirty_Detector_Advisory).ToString()].Visible = bZone;
                }
                else
                {
                    // Outside zone mode, indexes 2 and 4 are kept visible and the two zone-only
                    // advisories are hidden. The panel and site choices made above are left as
                    // they are.
                    fpAdvisoryEffect.Columns.Get(2).Visible = true;
                    fpAdvisoryEffect.Columns.Get(4).Visible = true;
                    fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Unverified_Alarm_Advisory).ToString()].Visible = false;
                    fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.Dirty_Detector_Advisory).ToString()].Visible = false;
                }

                // Column 2 of the system, advisory and ECS grids is relabelled to match the scope.
                // The else branch covers site mode and also the case where nothing is checked.
                if(radZone.Checked)
                {
                    fpSystemEffect.Columns[2].Label = "Input Zone";
                    fpAdvisoryEffect.Columns[2].Label = "Input Zone";
                    fpECSEffect.Columns[2].Label = "Input Zone";
                    // The cause grid's column 1 reads "Panel" in both zone and panel mode, and
                    // "Site" only in the fallback branch.
                    fpCause_Sheet1.Columns.Get(1).Label = "Panel";
                }
                else if(radPanel.Checked)
                {
                    fpSystemEffect.Columns[2].Label = "Panel";
                    fpAdvisoryEffect.Columns[2].Label = "Panel";
                    fpECSEffect.Columns[2].Label = "Panel";
                    fpCause_Sheet1.Columns.Get(1).Label = "Panel";
                }
                else
                {
                    fpSystemEffect.Columns[2].Label = "Site";
                    fpECSEffect.Columns[2].Label = "Site";
                    fpAdvisoryEffect.Columns[2].Label = "Site";
                    fpCause_Sheet1.Columns.Get(1).Label = "Site";
                }

                // Runs last so that it sees the visibility produced by the mode logic above.
                PopulateListOfDefaultHiddenColumnsAndShow();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        /// <summary>
        /// Records which system and advisory columns are hidden right now, takes a fixed set of
        /// indexes out of each list, and makes every column still listed visible. The result is
        /// that a hidden column stays hidden only if its index was removed.
        /// </summary>
        private void PopulateListOfDefaultHiddenColumnsAndShow()
        {
            // Both lists are cleared first, so indexes from the previous mode do not carry over.
            lstDefaultHiddenAdvisoryEffectColumns.Clear();
            lstDefaultHiddenSystemEffectColumns.Clear();

            // Uses the column's Index, which is the same as i here, so the lists hold plain column
            // positions.
            for(int i = 0; i < fpSystemEffect.ColumnCount; i++)
            {
                if(fpSystemEffect.Columns[i].Visible == false)
                {
                    lstDefaultHiddenSystemEffectColumns.Add(fpSystemEffect.Columns[i].Index);
                }
            }

            // List.Remove drops the first match and does nothing if the value is absent, so these
            // indexes (0, 1, 3 and 13) stay hidden whether or not they were hidden to begin with.
            lstDefaultHiddenSystemEffectColumns.Remove(0);
            lstDefaultHiddenSystemEffectColumns.Remove(1);
            lstDefaultHiddenSystemEffectColumns.Remove(3);
            lstDefaultHiddenSystemEffectColumns.Remove(13);

            // Same scan for the advisory grid. In zone mode almost every advisory column was just
            // hidden, so this list can hold nearly all of them.
            for (int i = 0; i < fpAdvisoryEffect.ColumnCount; i++)
            {
                if (fpAdvisoryEffect.Columns[i].Visible == false)
                {
                    lstDefaultHiddenAdvisoryEffectColumns.Add(fpAdvisoryEffect.Columns[i].Index);
                }
            }

            // Advisory indexes 0, 1, 3 and 29 are kept hidden. For example, in zone mode column 5
            // would be hidden above, recorded here, and then made visible again by the loop below.
            lstDefaultHiddenAdvisoryEffectColumns.Remove(0);
            lstDefaultHiddenAdvisoryEffectColumns.Remove(1);
            lstDefaultHiddenAdvisoryEffectColumns.Remove(3);
            lstDefaultHiddenAdvisoryEffectColumns.Remove(29);

            // The Contains check is a linear search on each pass, which is fine at grid sizes.
            // Columns not in the list keep their current visibility.
            for(int i =0; i < fpSystemEffect.ColumnCount; i++)
            {
                if (lstDefaultHiddenSystemEffectColumns.Contains(i))
                {
                    fpSystemEffect.Columns[i].Visible = true;
                }
            }

            for(int i = 0; i < fpAdvisoryEffect.ColumnCount; i++)
            {
                if (lstDefaultHiddenAdvisoryEffectColumns.Contains(i))
                {
                    fpAdvisoryEffect.Columns[i].Visible = true;
                }
            }
        }

        #region " mspMapping_SplitterMoved"
        /// <summary>
        /// Calls the resize routines directly without the try/catch in vResizeSpread, so an
        /// exception here reaches the event dispatcher instead of being logged.
        /// </summary>
        private void MappingSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            vResizeCauseSpread();
            vResizeEffectSpread();
        }
        #endregion

        #region " mspMapping_Resize"
        /// <summary>
        /// Routes through vResizeSpread so that any resize error is logged rather than thrown out
        /// of the event.
        /// </summary>
        private void pnlMapping_Resize(object sender, EventArgs e)
        {
            vResizeSpread();
        }
        #endregion

        #region chbViewAll_f_CheckedChanged
        /// <summary>
        /// Rebuilding the effect list can change fpEffect's active sheet, so the sheet is saved
        /// first and restored afterward, and the current selections are passed in so they survive
        /// the rebuild.
        /// </summary>
        private void chbViewAll_CheckedChanged(object sender, EventArgs e)
		{
			// retain the active sheet
			FarPoint.Win.Spread.SheetView currSheetView = fpEffect.ActiveSheet;

			// get current selections
			List<int> currSelections = lstGetEventListSelections();

			// vPopulateEffectList is expected to reapply the saved selections to the newly built
			// rows.
			vPopulateEffectList(currSelections);

			// Restore the active sheet
			fpEffect.ActiveSheet = currSheetView;
		}
        #endregion

        #region vResizeSpread
        /// <summary>
        /// Public entry point for refitting both the cause and effect spreads. It resizes the cause
        /// spread before the effect spread, the same order used everywhere else in this code.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                vResizeCauseSpread();
                vResizeEffectSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #endregion
    }
}
