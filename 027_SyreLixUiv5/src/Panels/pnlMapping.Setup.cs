/*
 * Sets up the mapping panel's six spread grids. vApplySkin gives each grid the same skin, and
 * vSetConfig runs the one-time setup. That setup stores the configuration defaults and parent
 * control, translates captions, column labels and tooltips, runs the value initialisation and
 * binding, and then records starting grid and column widths in a hashtable keyed by name.
 * vInitConfig and vResizeSpread later re-run only the cause and effect resizing, and vInitConfig
 * first swaps in new defaults. Each public method catches any exception, logs it to file and
 * returns normally, so callers never see a failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Dal;
using SyreLix.Lang;
using SyreLix.Ui.v5.Classes;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Dal.v5.Schemas;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BrasaNo;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : UserControl
    {
        #region -- Class level declarations --

        MappingCharacteristics aobjMapChar_p = new MappingCharacteristics();
        System.Collections.Generic.List<string> lststrZoneLastSelPID_p = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<string> lststrGroupLastSelPID_p = new System.Collections.Generic.List<string>();
        string strAutoFilteredValue_p = string.Empty;
        /// <summary>
        /// One tooltip object is shared by the cause and effect grids; vSetUIText sets its delays
        /// and texts.
        /// </summary>
        ToolTip tpToolTip_p = new ToolTip();

        #endregion
        #region -- Constructor --

        public pnlMapping()
        {
            InitializeComponent();            
        }
        #endregion
        #region -- User Methods --

        /// <summary>
        /// Applies the given skin to each of the six grids in turn, so they share one look.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            // A single try covers all six calls: if one Apply throws, the grids after it keep
            // their old skin and the error is only logged.
            try
            {
                // this code is called to apply the required skin across all spreads in the interface
                _spSkin.Apply(this.fpCause);
                _spSkin.Apply(this.fpEffect);
                _spSkin.Apply(this.fpSystemEffect);
                _spSkin.Apply(this.fpZoneEffect);
                _spSkin.Apply(this.fpECSEffect);
                _spSkin.Apply(this.fpAdvisoryEffect);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Must run before the panel is used, since it is the only method here that sets
        /// bIsInitialized_f. The order is: store inputs, translate text, initialise values, bind
        /// data, then capture widths.
        /// </summary>
        public void vSetConfig(SyreLix.Dal.v5.Schemas.dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                // Both fields are assigned before the three setup calls below, so those calls run
                // against the new defaults and parent rather than any earlier ones.
                objdsConfigDefaults_p = _dsDefaults ;
                ucParent_p = _ucParent ;
                vSetUIText();
                vInitValues();
                vBindMappingValues();
                // A fresh table on each call matters because Hashtable.Add throws on a duplicate
                // key. Reusing the old table would make a second vSetConfig fail at the first Add.
                // Widths are read only after binding, so they reflect the grids as bound.
                htSpreadColWidth_p = new System.Collections.Hashtable();
                // The key "fpCause" holds the width of the whole cause control, while the keys
                // below with a column suffix hold widths of columns in its first sheet.
                htSpreadColWidth_p.Add("fpCause", fpCause.Width);
                htSpreadColWidth_p.Add("fpCausePID", fpCause_Sheet1.Columns["PID"].Width);
                htSpreadColWidth_p.Add("fpCauseZoneName", fpCause_Sheet1.Columns["ZoneName"].Width);

                // The key "fpZoneEffect" stores the width of the fpEffect control, not of a sheet.
                // The next two keys read named columns of the fpZoneEffect sheet.
                htSpreadColWidth_p.Add("fpZoneEffect", fpEffect.Width);
                htSpreadColWidth_p.Add("fpZoneEffectZoneEvent", fpZoneEffect.Columns["ZoneEvent"].Width);
                htSpreadColWidth_p.Add("fpZoneEffectZoneEffect", fpZoneEffect.Columns["ZoneEffect"].Width);

                // For each event category, the key is "fpZoneEffect" plus the enum's byte value
                // written in decimal, and the column is looked up by that same digit string. For
                // example, a category whose value is 3 gives the key "fpZoneEffect3" and reads
                // column "3". Convert.ToByte throws OverflowException for a value above 255, which
                // would land in the catch below.
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_FireAlarm).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_FireAlarm).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_PreAlarm).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_PreAlarm).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_FireFault).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_FireFault).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_SpecialZone2).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_SpecialZone2).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_Supervisory).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_Supervisory).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_SpecialZone1).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_SpecialZone1).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_MedicalAlert).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_MedicalAlert).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_NonFire).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_NonFire).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_WaterStatus).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_WaterStatus).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_SecurityAlarm).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_SecurityAlarm).ToString()].Width);
                htSpreadColWidth_p.Add("fpZoneEffect" + Convert.ToByte(DsConfig.eEventCategories.CAT_SecurityFlt).ToString(), fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.CAT_SecurityFlt).ToString()].Width);
                // Set only when every step above finished without an exception. A failure anywhere
                // earlier leaves the flag unchanged and the width table partly filled.
                bIsInitialized_f = true;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Replaces the stored defaults and resizes both spreads. It does not redo text, binding or
        /// width capture, so it assumes vSetConfig has already built the grids.
        /// </summary>
        public void vInitConfig(SyreLix.Dal.v5.Schemas.dsConfigDefaults _dsDefaults)
        {
            try
            {
                this.objdsConfigDefaults_p = _dsDefaults;
                // The cause grid is resized before the effect grid; if the first call throws, the
                // second is skipped and the error is logged.
                this.vResizeCauseSpread();
                this.vResizeEffectSpread();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }
        // Resize spreads
        public void vResizeSpread()
        {
            // Same resizing as vInitConfig but keeps the current defaults. An exception in the
            // cause resize skips the effect resize.
            try
            {
                vResizeCauseSpread();
                vResizeEffectSpread();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /* Function to translate UI Text */
        private void vSetUIText()
        {
            // One try covers every assignment below, so a failing lookup leaves all later captions
            // and labels in their previous text.
            try
            {

                // Delays are in milliseconds. The tip appears after 1 second of hovering, stays
                // for 5 seconds, and takes 0.5 seconds to reappear when moving between controls.
                // They are set before SetToolTip attaches the texts.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                // Only the cause and effect grids get a tooltip; the two texts come from different
                // language keys.
                tpToolTip_p.SetToolTip(this.fpCause, clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP));
                tpToolTip_p.SetToolTip(this.fpEffect, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                pnlMappingInput.Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGINPUT);
                lblSWMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTS);
                chbViewAll.Text = clsLang.strGetValue(clsLang.SKSS_VIEWALLGROUPS);
                // Columns are addressed by zero-based index. In the cause sheet only indices 1 and
                // 3 get translated labels here; the others keep what they already have.
                this.fpCause_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_PANEL); 
                this.fpCause_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                // SheetName sets the tab caption of each effect sheet.
                this.fpZoneEffect.SheetName = clsLang.strGetValue(clsLang.SKSS_SYSEVENTS);
                // The ECS tab caption comes from GET_SKSS_ECSEVENTS(false) instead of strGetValue,
                // unlike the other two tabs.
                this.fpECSEffect.SheetName = clsLang.GET_SKSS_ECSEVENTS(false);
                this.fpAdvisoryEffect.SheetName = clsLang.strGetValue(clsLang.SKSS_ADVEVENTS);                
                // Zone-effect labels are set for index 2 and for 4 through 15; indices 0, 1 and 3
                // are left as they are.
                this.fpZoneEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_INPUTZONE);
                this.fpZoneEffect.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_OPGRP);
                this.fpZoneEffect.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_MANPULL);
                this.fpZoneEffect.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_WFLOW);
                this.fpZoneEffect.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_DET);
                this.fpZoneEffect.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_AUX1);
                this.fpZoneEffect.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_AUX2);
                this.fpZoneEffect.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_PREALM); 
                this.fpZoneEffect.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKALERT);
                this.fpZoneEffect.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_ILOCKRELEASE);
                this.fpZoneEffect.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_SUPER);
                this.fpZoneEffect.Columns.Get(14).Label = clsLang.strGetValue(clsLang.SKSS_ZONECOALARM);
                this.fpZoneEffect.Columns.Get(15).Label = clsLang.strGetValue(clsLang.SKSS_ZONECOSUP);
                // System-effect labels are set for index 2 and for 4 through 12, skipping 3 as the
                // other sheets do.
                this.fpSystemEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                this.fpSystemEffect.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_OPGRP);
                this.fpSystemEffect.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_GENALARM);
                this.fpSystemEffect.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_FIREDRILL);
                this.fpSystemEffect.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_SYSAUX1);
                this.fpSystemEffect.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_SYSAUX2);
                this.fpSystemEffect.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_GENSUPER);
                this.fpSystemEffect.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_GENPREALARM); 
                this.fpSystemEffect.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_GENCOALARM);
                this.fpSystemEffect.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_GENCOSUP);
                // ECS labels run from index 2 and 4 through 19: general, microphone, eight
                // numbered ECS alarms, then four voice auxiliary alarms.
                this.fpECSEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_SITE);
                this.fpECSEffect.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_OPGRP);
                this.fpECSEffect.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_GENECSALARM);
                this.fpECSEffect.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_GENECSSUP);
                this.fpECSEffect.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_MICECSALARM);
                this.fpECSEffect.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_ECS1ALARM);
                this.fpECSEffect.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_ECS2ALARM); 
                this.fpECSEffect.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_ECS3ALARM); 
                this.fpECSEffect.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_ECS4ALARM);
                this.fpECSEffect.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_ECS5ALARM);
                this.fpECSEffect.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ECS6ALARM);
                this.fpECSEffect.Columns.Get(14).Label = clsLang.strGetValue(clsLang.SKSS_ECS7ALARM);
                this.fpECSEffect.Columns.Get(15).Label = clsLang.strGetValue(clsLang.SKSS_ECS8ALARM);
                this.fpECSEffect.Columns.Get(16).Label = clsLang.strGetValue(clsLang.SKSS_VOICEAUX1ALARM);
                this.fpECSEffect.Columns.Get(17).Label = clsLang.strGetValue(clsLang.SKSS_VOICEAUX2ALARM);
                this.fpECSEffect.Columns.Get(18).Label = clsLang.strGetValue(clsLang.SKSS_VOICEAUX3ALARM);
                this.fpECSEffect.Columns.Get(19).Label = clsLang.strGetValue(clsLang.SKSS_VOICEAUX4ALARM);
                // Columns 2 and 28 of the advisory sheet get fixed English text rather than a
                // clsLang lookup, so they read the same in every language.
                this.fpAdvisoryEffect.Columns.Get(2).Label = "Input Zone";
                // The remaining advisory labels, 4 through 27, are all translated through
                // clsLang.strGetValue.
                this.fpAdvisoryEffect.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_OPGRP);
                this.fpAdvisoryEffect.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_OPGRPTRBL);
                this.fpAdvisoryEffect.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_SBUSEXPTRBL);
                this.fpAdvisoryEffect.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_SBUSCLASSATRBL);
                this.fpAdvisoryEffect.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_SLCLOOPTRBL);
                this.fpAdvisoryEffect.Columns.Get(9).Label = clsLang.strGetValue(clsLang.SKSS_ACLOSSTRBL);
                this.fpAdvisoryEffect.Columns.Get(10).Label = clsLang.strGetValue(clsLang.SKSS_BATTTRBL);
                this.fpAdvisoryEffect.Columns.Get(11).Label = clsLang.strGetValue(clsLang.SKSS_GRNDFLTTRBL);
                this.fpAdvisoryEffect.Columns.Get(12).Label = clsLang.strGetValue(clsLang.SKSS_PHLINETRBL);
                this.fpAdvisoryEffect.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_REPACCTTRBL);
                this.fpAdvisoryEffect.Columns.Get(14).Label = clsLang.strGetValue(clsLang.SKSS_PRNTRTRBL);
                this.fpAdvisoryEffect.Columns.Get(15).Label = clsLang.strGetValue(clsLang.SKSS_AUXPWRTRBL);
                this.fpAdvisoryEffect.Columns.Get(16).Label = clsLang.strGetValue(clsLang.SKSS_SWITCHTRBL);
                this.fpAdvisoryEffect.Columns.Get(17).Label = clsLang.strGetValue(clsLang.SKSS_GENTRBL);
                this.fpAdvisoryEffect.Columns.Get(18).Label = clsLang.strGetValue(clsLang.SKSS_SITESILENCED);
                this.fpAdvisoryEffect.Columns.Get(19).Label = clsLang.strGetValue(clsLang.SKSS_F1KEY);
                this.fpAdvisoryEffect.Columns.Get(20).Label = clsLang.strGetValue(clsLang.SKSS_F2KEY);
                this.fpAdvisoryEffect.Columns.Get(21).Label = clsLang.strGetValue(clsLang.SKSS_F3KEY);
                this.fpAdvisoryEffect.Columns.Get(22).Label = clsLang.strGetValue(clsLang.SKSS_F4KEY);
                this.fpAdvisoryEffect.Columns.Get(23).Label = clsLang.strGetValue(clsLang.SKSS_SYSAUXVOICE1);
                this.fpAdvisoryEffect.Columns.Get(24).Label = clsLang.strGetValue(clsLang.SKSS_SYSAUXVOICE2);
                this.fpAdvisoryEffect.Columns.Get(25).Label = clsLang.strGetValue(clsLang.SKSS_MICENGAGED);
                this.fpAdvisoryEffect.Columns.Get(26).Label = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                this.fpAdvisoryEffect.Columns.Get(27).Label = clsLang.strGetValue(clsLang.SKSS_STATUSPNTACT);
                this.fpAdvisoryEffect.Columns.Get(28).Label = "Background Music";
                // Sets the texts of the context menu items for adding and removing zone maps and
                // effects, and for switching between zone and system event views.
                this.cmiAddEvent.Text = clsLang.strGetValue(clsLang.SKSS_SHOWZONESTOMAP);
                this.cmRemoveEvent.Text = clsLang.strGetValue(clsLang.SKSS_REMOVEZONEMAP);
                this.cmiAddEffect.Text = clsLang.strGetValue(clsLang.SKSS_SELGRPTOMAP);
                this.cmiRemoveEffect.Text = clsLang.strGetValue(clsLang.SKSS_REMOVESELMAP);
                this.cmiDisplayZEvents.Text = clsLang.strGetValue(clsLang.SKSS_DISZEVENTS);
                this.cmiDisplaySEvents.Text = clsLang.strGetValue(clsLang.SKSS_DISPSEVENTS);
                
            }
            catch (Exception _exc)
            {
                // Logs the exception and returns, leaving any labels not yet reached untranslated.
                clsLogger.LogMessageToFile(_exc);
            }
        }
        
        #endregion
    }
}
