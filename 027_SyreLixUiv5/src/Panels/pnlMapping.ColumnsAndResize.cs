/*
 * Shows or hides columns in the system and advisory effect grids according to which scope radio
 * button (panel, zone or site) is checked, and relabels the scope column of the effect and cause
 * grids to match. Event columns are found by a string key built from an event category's numeric
 * value, while a few columns are addressed by position. The remaining handlers resize the spreads
 * when the splitter or the panel changes size, and rebuild the effect list when the view-all box
 * changes. Dispose releases the designer's component container.
 */
using System;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Reads the three radio buttons once, then sets column visibility in a fixed order:
        /// panel-only columns first, then site-only columns, then the zone case last. The order
        /// matters because the zone branch clears every advisory column and would undo the earlier
        /// assignments if it ran first. Each column key is the category's numeric value as a
        /// decimal string, so a category whose underlying value is 19 selects the column keyed
        /// "19". Any exception ends the method partway, leaving later columns and labels unchanged.
        /// </summary>
        private void vShowHideEffectColumns()
        {
            try
            {
                
                // Each flag is taken from its own radio button, so none of them is derived from
                // the others.
                var isPanel = radPanel.Checked;
                var isZone = radZone.Checked;
                var isSite = radSite.Checked;

                #region ecs
               // ecs - system
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C19_ECS_SECURITY_GROUP_OPEN).ToString()]
                        .Visible = isPanel;
                // Panel scope shows these columns and any other scope hides them, because each
                // Visible is assigned the flag directly rather than only being set to true.
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C20_ECS_SECURITY_GROUP_CLOSED).ToString()]
                       .Visible = isPanel;

               // ecs - advisory
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C28_ECS_SECURITY_GROUP_OPEN_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C29_ECS_SECURITY_GROUP_CLOSED_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C30_ECS_PANEL_ALL_UNSET)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C31_ECS_PANEL_ALL_SET)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C32_ECS_PANEL_PART_SET_A)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C33_ECS_PANEL_PART_SET_A1)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C34_ECS_PARTSET_A_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C35_ECS_PART_SET_A1_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C36_ECS_PANEL_PART_SET_B)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C37_ECS_PART_SET_B1)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C38_ECS_PART_SET_B1_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C39_ECS_PART_SET_B_ZONE_COUNT)
                    .ToString()].Visible = isPanel;
                #endregion
                #region zone effects
                //Zone - system
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C17_ZONE_OPEN_CURRENT)
                    .ToString()].Visible = isSite;
                // These system columns appear only in site scope; panel and zone scope hide them.
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C18_ZONE_SHORT_CURRENT)
                    .ToString()].Visible = isSite;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C21_ZONE_UNSET_CURRENT)
                    .ToString()].Visible = isSite;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C22_ZONE_SET_CURRENT)
                    .ToString()].Visible = isSite;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C84_ZONE_PART_SET_A_CURRENT)
                    .ToString()].Visible = isSite;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C85_ZONE_PART_SET_B_CURRENT)
                    .ToString()].Visible = isSite;

                // zone - advisory
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C23_ANY_ZONE_ALARM_OR_T)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C50_ANY_ZONE_ISOLATE_OR_DEIOSL)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C53_ANY_ZONE_TAMPER)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C54_ANY_ZONE_MASK)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C55_ANY_ZONE_ISOLATED)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C56_ANY_ZONE_NOT_SEALED)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C78_ANY_ZONE_PART_SET_A)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C79_ANY_ZONE_PART_SET_B)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C83_ANY_ZONE_SEALED)
                    .ToString()].Visible = isSite;

                // zone user selected

                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C80_USER_SELECTED_ZONE1)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C78_ANY_ZONE_PART_SET_A)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C79_ANY_ZONE_PART_SET_B)
                    .ToString()].Visible = isSite;
                fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C83_ANY_ZONE_SEALED)
                    .ToString()].Visible = isSite;
                // Fault

                #endregion effects

                if (isZone)
                {
                    // In zone scope every advisory column is hidden first, so only the columns
                    // switched back on below remain visible, whatever the site and panel steps set
                    // above.
                    for (var i = 0; i < fpAdvisoryEffect.Columns.Count; i++)
                    {
                        fpAdvisoryEffect.Columns.Get(i).Visible = false;
                    }
                    // Positions 2 and 4 are addressed by index rather than by category key, and
                    // they stay visible in every scope; position 2 is the column relabelled
                    // further down.
                    fpAdvisoryEffect.Columns.Get(2).Visible = true;
                    fpAdvisoryEffect.Columns.Get(4).Visible = true;
                    // Inside this branch isZone is always true, so both fault columns are shown.
                    fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C10_ZONE_FAULT)
                        .ToString()].Visible = isZone;
                    fpAdvisoryEffect.Columns[Convert.ToByte(
                            DsConfig.eEventCategories.C11_USER_SELECTED_ZONE_FAULT).ToString()]
                            .Visible = isZone;
                } 
                else
                {
                    // Outside zone scope the zone fault columns are always hidden, and the
                    // advisory columns keep whatever the panel and site steps gave them.
                    fpAdvisoryEffect.Columns.Get(2).Visible = true;
                    fpAdvisoryEffect.Columns.Get(4).Visible = true;
                    fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C10_ZONE_FAULT)
                        .ToString()].Visible = false;
                    fpAdvisoryEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.C11_USER_SELECTED_ZONE_FAULT)
                        .ToString()].Visible = false;                
                }
                
                // This step checks the radio buttons directly rather than using the flags read
                // earlier; when more than one is checked, zone wins over panel.
                if (radZone.Checked)
                {
                    fpSystemEffect.Columns[2].Label = "Input Zone";
                    fpAdvisoryEffect.Columns[2].Label = "Input Zone";
                    fpECSEffect.Columns[2].Label = "Input Zone";
                    // The cause grid's column 1 reads "Panel" in both zone and panel scope; only
                    // site scope changes it.
                    fpCause_Sheet1.Columns.Get(1).Label = "Panel";
                }
                else if (radPanel.Checked)
                {
                    fpSystemEffect.Columns[2].Label = "Panel";
                    fpAdvisoryEffect.Columns[2].Label = "Panel";
                    fpECSEffect.Columns[2].Label = "Panel";
                    fpCause_Sheet1.Columns.Get(1).Label = "Panel";
                }
                else
                {
                    // Reached when neither zone nor panel is checked, so the "Site" labels also
                    // apply when no radio button is checked at all.
                    fpSystemEffect.Columns[2].Label = "Site";
                    fpECSEffect.Columns[2].Label = "Site";
                    fpAdvisoryEffect.Columns[2].Label = "Site";
                    fpCause_Sheet1.Columns.Get(1).Label = "Site";
                }
            }
            catch (Exception loEx)
            {
                // Failures are logged and swallowed, so the grid can be left with a mix of old and
                // new visibility and labels.
                clsLogger.LogMessageToFile(loEx);
            }
        }
        /// <summary>
        /// Moving the splitter changes the space given to both the cause and effect spreads, so
        /// both are resized.
        /// </summary>
        private void MappingSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            vResizeCauseSpread();
            vResizeEffectSpread();
        }

        /// <summary>
        /// A resize of the whole panel goes through the combined resize routine rather than the two
        /// separate ones.
        /// </summary>
        private void pnlMapping_Resize(object sender, EventArgs e)
        {
            vResizeSpread();
        }

        /// <summary>
        /// Rebuilds the effect list from the current event selections, for example after the
        /// view-all box is ticked.
        /// </summary>
        private void chbViewAll_CheckedChanged(object sender, EventArgs e)
        {
            // The active sheet is saved before the rebuild so it can be restored afterwards.
            var loSheetview = fpEffect.ActiveSheet;
            var loEventCodeList = lstGetEventListSelections();
            vPopulateEffectList(loEventCodeList);
            // Puts back the sheet that was active before the rebuild, whatever sheet
            // vPopulateEffectList left active.
            fpEffect.ActiveSheet = loSheetview;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing true),
            // not when called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base control is always disposed, whether or not the container was present.
            base.Dispose(disposing);
        }
    }
}
