/*
 * Sets up and refreshes the mapping screen's spreadsheet grids, and routes help requests for it.
 * vBindMappingValues binds the cause sheet's columns to data fields and gives every event-category
 * column of the zone, system, ECS and advisory effect grids its own MappingCellType.
 * vPopulateMappingList picks which effect grids are visible from the zone/panel radio buttons. It
 * then rebuilds the event list, its descriptions and sort, and the effect list from the listed
 * events, and re-sorts the zone and system effect grids in that fixed order. The help handlers
 * choose a help id from the current mode, and Dispose releases the designer's components
 * container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;
using static PanelInterface.Enums;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Each step runs in turn inside one try block, so the first step that throws skips all
        /// later ones. Examples are a missing column key, a null current panel or a failed cast.
        /// Every grid column assigned before that point keeps its new data field or cell type.
        /// </summary>
        private void vBindMappingValues()
        {
            try
            {
                // The grid column key "OpgID" and the bound data field "opgId" are separate
                // strings, and each must match its own side exactly: the sheet's column tag and
                // the bound table's column name.
                fpCause_Sheet1.Columns["OpgID"].DataField = "opgId";
                fpCause_Sheet1.Columns[ColumnPId].DataField = ColumnPanelId;
                // The panel-id column's cell type is built from the "NetworkMember" table of the
                // current panel's OLDDSCONFIG. The explicit cast to DataSet throws
                // InvalidCastException if that object is another type, and the catch below then
                // logs it.
                fpCause_Sheet1.Columns[ColumnPId].CellType = new Forms.PanelCellType(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkMember"]);
                fpCause_Sheet1.Columns[ColumnZId].DataField = ColumnZone;
                // Effect grid columns are keyed by the category's underlying number, converted to
                // byte and then to a decimal string. For example, a category whose value is 12
                // looks up column "12". Convert.ToByte throws OverflowException for a value
                // outside 0 to 255. Each column gets a separate MappingCellType instance rather
                // than a shared one.
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatPreAlarm).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatAlarm).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatTroubleFault).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatTroubleFire).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatSupervisory).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatTroubleSystem).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatMonitorFire).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatMonitorSystem).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatMonitorSecurity).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatRemote2).ToString()].CellType = new Forms.MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ssCatRemote3).ToString()].CellType = new Forms.MappingCellType();

                // System-wide event categories go to fpSystemEffect, which vPopulateMappingList
                // shows in panel mode and in the fallback mode, but not in zone mode.
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireSystem).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireProtection).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireSecurity).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireMedical).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireHazardous).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatFireEmergency).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatIDC_NAC_Status).ToString()].CellType = new Forms.MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(eEventCategories.ssCatMasterVoice_TalkSystemAutomatic_Manual).ToString()].CellType = new Forms.MappingCellType();


                // ECS channel, rack fault/disable, rack IDC/NAC and auxiliary categories go to
                // fpECSEffect. It is visible only when neither the zone nor the panel radio button
                // is checked.
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch32).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch33).ToString()].CellType = new Forms.MappingCellType();

                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatRackAFault).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatRackADisable).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatRackBFault).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatRackBDisable).ToString()].CellType = new Forms.MappingCellType();

                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackIDCFail).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackIDCDIs).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackNACFail).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackNACDis).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch34).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch35).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch36).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1Ch37).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackIDC_A).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackIDC_B).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackNAC_A).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackNAC_B).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackAuxCh64).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackAuxCh65).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackAuxCh66).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackAuxLineCh67).ToString()].CellType = new Forms.MappingCellType();
                fpECSEffect.Columns[Convert.ToByte(eEventCategories.ssCatECS1RackAuxLineCh68).ToString()].CellType = new Forms.MappingCellType();

                // Agent, discharge, smoke control, annunciator coding, timer and relay categories
                // go to fpAdvisoryEffect, which every branch of vPopulateMappingList makes
                // visible.
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentCo2PreDischargeActivated).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentCo2DischargeActivated).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentActivatedNitrogenPreDischarge).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentActivatedNitrogenDischarge).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentIsolationValveClose).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatReliefVentOpen).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAirHandlingUnitShutdown).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentPreDischargeAbort).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentDischargeAbort).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentDischargeHoldActivation).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentDischargeHoldActive).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatSmokeControlActivated).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatSmokeControlActive).ToString()].CellType = new Forms.MappingCellType();

                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatHoldOffTime).ToString()].CellType = new Forms.MappingCellType();

                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAnnunciator_PrimaryFireTemporalIIICodingStatus).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAnnunciator_SecondaryFireTemporalIIICodingStatus).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAnnunciator_SupervisoryTemporalIIICodingStatus).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAnnunciator_TroubleTemporalIIICodingStatus).ToString()].CellType = new Forms.MappingCellType();

                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatCoResetDelayTimerActivation).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatCoResetDelayTimerActive).ToString()].CellType = new Forms.MappingCellType();

                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatPreAlarmDetector).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatLowHighLightMode).ToString()].CellType = new Forms.MappingCellType();

                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAuxiliary_Relay_Control).ToString()].CellType = new Forms.MappingCellType();
                fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ssCatAgentTrouble).ToString()].CellType = new Forms.MappingCellType();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets no signal that binding
                // stopped partway.
                clsLogger.LogMessageToFile(ex);
            }
        }

        ///--------------------------------------------------------
        /// Procedure   : vPopulateMappingList
        /// Description : Populiate the mapping information
        /// Arguments   : N/A
        /// Returns     : N/A
        ///---------------------------------------------------------
        public void vPopulateMappingList()
        {
            // Every step below shares one try block, so an exception in any populate or sort call
            // stops the remaining ones and is only logged.
            try
            {
                // The wait cursor is set for the whole rebuild. It is put back to Default only as
                // the last statement of the try block.
                Cursor = Cursors.WaitCursor;
                // Each of the five sort-order fields is inverted here, before the sort calls
                // below. A second call to this method therefore leaves all five fields as they
                // began.
                bCauseSortOrder_p = !bCauseSortOrder_p;
                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;
                // Visibility by mode: zone shows the zone and advisory grids, and panel shows the
                // system and advisory grids. Any other state, including neither button checked,
                // shows the system, ECS and advisory grids. The advisory grid is visible in all
                // three cases, and the zone grid only in zone mode.
                if (radZone.Checked)
                {
                    fpSystemEffect.Visible = false;
                    fpECSEffect.Visible = false;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = true;
                }
                else if (radPanel.Checked)
                {
                    fpSystemEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpECSEffect.Visible = false;
                    fpZoneEffect.Visible = false;
                }
                else
                {
                    fpSystemEffect.Visible = true;
                    fpECSEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = false;
                }

                //Populate the event listing box with the correct events
                vPopulateEventList();
                //Get the display names for each zone in the cause spreadsheet and the zone order
                vBuildEventDescription();
                //The event list is now initially sorted by zone
                vSortEventList();

                //create a list of all events which current appear in the event box (this causes
                //the event list to scroll to the top 
                List<int> pnewEvents = lstGetEventListSelections();

                // The effect grids are filled from the event ids collected just above, so they
                // reflect the event list as it stands after the populate, describe and sort steps.
                vPopulateEffectList(pnewEvents);

                // The zone effect grid is sorted before the system effect grid. Both sorts come
                // after vPopulateEffectList, the last step that fills the effect grids here.
                vSortZoneEffectList();
                vSortSysEffectList();

                // Reached only when no earlier step threw. After a logged exception the cursor
                // stays as WaitCursor.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A help request on the control as a whole always asks for the general mapping help id,
        /// whatever mode the radio buttons are in.
        /// </summary>
        private void pnlMapping_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.skMMMapping);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        /// <summary>
        /// The order of checks here differs from vPopulateMappingList. Site is tested first and
        /// zone second. The final branch covers panel mode and also the case where no button is
        /// checked, and it maps both to system mapping help.
        /// </summary>
        private void MappingSplitContainer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (radSite.Checked)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.skMMDefault);
            }
            else if (radZone.Checked)
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.skZoneMapping);
            }
            else
            {
                ShowHelp(clsSharedProp.eSKSSHelpIds.skSystemMapping);
            }
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose call
        /// (disposing is true) and only if it was created. base.Dispose runs in every case so the
        /// UserControl releases its own handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

    }
}
