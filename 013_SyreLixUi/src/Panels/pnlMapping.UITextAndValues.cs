/*
 * Puts display text on the mapping panel's controls and tags each effect-grid column with the
 * event category it represents. vSetUIText fills in tooltips, captions, sheet names, column
 * headers and context-menu text, mostly from language-table lookups. The checkbox caption depends
 * on which radio button is checked, and the ECS header set depends on the panel type read from
 * configuration. vInitValues stores each effect column's category number as a decimal string in
 * the column's Tag. vSetUIText finds columns by enum position, while vInitValues finds them by
 * column name. Both methods catch any exception and only log it, so one failure leaves the later
 * assignments in that method undone.
 */
using System;
using System.Windows.Forms;
using SyreLix.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using PanelInterface;
using eEventCategories = PanelInterface.Enums.eEventCategories;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : System.Windows.Forms.UserControl
    {
        #region Private Methods

        /// <summary>
        /// Set the values to the UI Controls
        /// </summary>
        private void vSetUIText()
        {
            // Every assignment below sits in one try block, so the first exception skips all
            // remaining captions. The exception is logged, and the method still returns normally
            // to its caller.
            try
            {
                // WinForms ToolTip delays are in milliseconds. A tip appears after hovering for 1
                // second, stays up for 5 seconds, and takes 0.5 seconds to reappear when the
                // pointer moves to another control.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                // The cause grid and the effect grid each get their own tooltip text, looked up by
                // key. The two keys differ, so the hints can describe different right-click
                // actions on each grid.
                tpToolTip_p.SetToolTip(this.fpCause, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RTCLICKTTIP));
                tpToolTip_p.SetToolTip(this.fpEffect, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RTCLICKCOLTTIP));
                // Group caption and heading label text come from the language table. Any change to
                // the language strings shows up here the next time this method runs.
                this.pnlMappingInput.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MAPPINGINPUT);
                this.lblSWMapping.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MAPZEVENTS);

                // The caption follows the radio button that is checked now. Zone is tested before
                // Panel, so if both were somehow checked, the zone wording wins. If neither is
                // checked, the caption falls back to the localized generic text in the else
                // branch.
                if (this.radZone.Checked == true)
                {
                    // This caption and the one in the Panel branch are literal English strings,
                    // not language-table values. Only the fallback in the else branch is
                    // localized.
                    this.chbViewAll.Text = "View group(s) mapped to other zone event categories.";
                }
                else if (this.radPanel.Checked == true)
                {
                    this.chbViewAll.Text = "View group(s) mapped to other panel event categories.";
                }
                else
                {
                    // Reached when neither radZone nor radPanel is checked.
                    this.chbViewAll.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VIEWALLGROUPS);
                }

                // Cause Grid
                this.fpCause_Sheet1.Columns.Get((int)Enums.Cau_Columns.Panel).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL);
                // Columns.Get takes the enum member cast to int as a zero-based column index. Each
                // enum value must therefore match that column's position in the designer layout,
                // or the header lands on the wrong column.
                this.fpCause_Sheet1.Columns.Get((int)Enums.Cau_Columns.Zone).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONE);
                // These three assignments rename the effect sheets, which are the tab captions of
                // the effect grid. The Zone and Advisory names are plain lookups.
                this.fpZoneEffect.SheetName = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONEEVENTS);
                // The ECS sheet name comes from a language helper that takes a boolean argument.
                // That argument is whether the current panel reports an SED panel anywhere in the
                // system, so the tab caption can change with the configured system.
                this.fpECSEffect.SheetName = SyreLix.Lang.clsLang.GET_SKSS_ECSEVENTS(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
                this.fpAdvisoryEffect.SheetName = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADVEVENTS);
                // Zone Grid
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.InZone).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INPUTZONE);
                // The zone grid's headers are set by position through the Col_Zone_Event enum. The
                // position of its first column (InZone) has already been set on the line above.
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.OpGrp).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPGRP);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.ManPull).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MANPULL);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.WaterFlow).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_WFLOW);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.Det).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DET);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.Aux1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_AUX1);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.Aux2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_AUX2);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.PreAlrm).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PREALM);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.ILockAlert).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ILOCKALERT);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.ILockRelease).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ILOCKRELEASE);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.Super).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SUPER);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.COAlarm).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONECOALARM);
                this.fpZoneEffect.Columns.Get((int)Enums.Col_Zone_Event.COSuper).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONECOSUP);
                // System Grid
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.InZone).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.OpGrp).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPGRP);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.GenAlarm).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENALARM);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.FireDrill).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_FIREDRILL);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.Aux1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSAUX1);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.Aux2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSAUX2);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.GenSuper).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENSUPER);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.GenPreAlarm).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENPREALARM);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.GenCOAlarm).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENCOALARM);
                this.fpSystemEffect.Columns.Get((int)Enums.Col_Sys_Event.GenCOSup).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENCOSUP);
                // ECS Grid
                this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Sites).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SITE);
                this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.OpGrp).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPGRP);
                // GetPanelTypeFromConfig is called once for each comparison. An Integriti or ATES
                // panel selects the EVS-worded keys and also labels the eight point columns. Any
                // other type takes the else branch, which uses ECS-worded keys.
                if(PanelManager.currentPanel.GetPanelTypeFromConfig() == BrasaNo.DsConfig.PanelType.Integriti || PanelManager.currentPanel.GetPanelTypeFromConfig() == BrasaNo.DsConfig.PanelType.ATES)
                {
                    // EVS branch: the general alarm, supervisory, microphone and ECS1 to ECS8
                    // alarm headers use the EVS variants of the keys. The four voice auxiliary
                    // columns use the keys ending in _EVS.
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.GenECS).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENEVSALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECSSup).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENEVSSUP);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.MicECS).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MICEVSALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS1ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS2ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS3ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS4ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS5).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS5ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS6).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS6ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS7).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS7ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS8).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVS8ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX1ALARM_EVS);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX2ALARM_EVS);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX3ALARM_EVS);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX4ALARM_EVS);
                    // The eight point-alarm headers are literal English text, set only in this
                    // branch. In the else branch these columns keep whatever header the designer
                    // gave them.
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS1).Label = "Point EVS 1 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS2).Label = "Point EVS 2 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS3).Label = "Point EVS 3 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS4).Label = "Point EVS 4 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS5).Label = "Point EVS 5 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS6).Label = "Point EVS 6 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS7).Label = "Point EVS 7 Alarm";
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.PntECS8).Label = "Point EVS 8 Alarm";
                }
                else
                {
                    // Non-EVS branch: it covers the same columns as the EVS branch except the
                    // eight point-alarm columns. It uses the ECS-worded keys and the plain voice
                    // auxiliary keys.
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.GenECS).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENECSALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECSSup).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENECSSUP);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.MicECS).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MICECSALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS1ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS2ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS3ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS4ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS5).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS5ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS6).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS6ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS7).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS7ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.ECS8).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ECS8ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX1ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX2ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX3ALARM);
                    this.fpECSEffect.Columns.Get((int)Enums.Col_ECS_Event.Aux4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_VOICEAUX4ALARM);
                }
                // Advisory Grid
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.InZone).Label = "Input Zone";
                // The InZone header just above is a literal, but OpGrp and the trouble columns
                // that follow come from the language table.
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.OpGrp).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPGRP);

                // Advisory trouble headers, each set by position through Col_Adv_Event. Adding or
                // reordering a column means updating both the enum and the designer.
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.OpGrpTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPGRPTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SBUSExpTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SBUSEXPTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SBUSClsATrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SBUSCLASSATRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SLCLoopTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SLCLOOPTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.ACLossTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ACLOSSTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.BattTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_BATTTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.GrndFltTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GRNDFLTTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.PhLineTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PHLINETRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.RptAcctTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_REPACCTTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.PrntrTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PRNTRTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.AuxPwrTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_AUXPWRTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysSwtTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SWITCHTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.GenTrbl).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GENTRBL);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SitSlncd).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SITESILENCED);
                // SysF1 to SysF4 are labelled with the F1 to F4 key strings. vInitValues tags
                // these same columns with the matching F-key categories.
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysF1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F1KEY);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysF2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F2KEY);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysF3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F3KEY);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysF4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F4KEY);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SyAuVc1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSAUXVOICE1);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SyAuVc2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSAUXVOICE2);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.SysMic).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MICENGAGED);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.Trouble).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_TROUBLE);
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.StPntAct).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_STATUSPNTACT);
                // Background Music uses a literal header, like the InZone column of this grid.
                this.fpAdvisoryEffect.Columns.Get((int)Enums.Col_Adv_Event.BackgroundMusic).Label = "Background Music";

                // Context menu items
                this.cmiAddEvent.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SHOWZONESTOMAP);
                // The four add/remove items are for mapping zones to events and groups to effects.
                // All of their text comes from the language table.
                this.cmRemoveEvent.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_REMOVEZONEMAP);
                this.cmiAddEffect.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SELGRPTOMAP);
                this.cmiRemoveEffect.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_REMOVESELMAP);
                // Texts for the items that switch the view between zone events and system events.
                this.cmiDisplayZEvents.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DISZEVENTS);
                this.cmiDisplaySEvents.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DISPSEVENTS);
            }
            catch (Exception ex)
            {
                // The exception is only logged and not rethrown. Captions set before the failure
                // stay in place, and the rest keep their designer text.
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Tag each effect grid column with its event category
        /// </summary>
        private void vInitValues()
        {
            // As in vSetUIText, a single try block covers every tag. An exception on any one
            // column leaves every later column without its category tag.
            try
            {
                // Zone Grid
                this.fpZoneEffect.Columns["ManPull"].Tag = System.Convert.ToByte((int)eEventCategories.Manual).ToString();
                // Columns are looked up by their designer name, not their position. Each enum
                // category is cast to int, checked by Convert.ToByte, and stored as a decimal
                // string. For example, a category whose value is 7 gets the Tag "7". A value above
                // 255 or below 0 makes Convert.ToByte throw OverflowException, which ends up in
                // the catch below.
                this.fpZoneEffect.Columns["WaterFlow"].Tag = System.Convert.ToByte((int)eEventCategories.WaterFlow).ToString();
                // The zone grid tags cover only the event columns. InZone and OpGrp get no
                // category Tag.
                this.fpZoneEffect.Columns["Det"].Tag = System.Convert.ToByte((int)eEventCategories.Detector).ToString();
                this.fpZoneEffect.Columns["Super"].Tag = System.Convert.ToByte((int)eEventCategories.ZoneSupervisory).ToString();
                this.fpZoneEffect.Columns["Aux1"].Tag = System.Convert.ToByte((int)eEventCategories.Auxiliary1).ToString();
                this.fpZoneEffect.Columns["Aux2"].Tag = System.Convert.ToByte((int)eEventCategories.Auxiliary2).ToString();
                // The names used for lookup here (PreAlarm, InterlockAlert, InterlockRelease,
                // COAlrm, COSupr) differ from the Col_Zone_Event member names used in vSetUIText.
                // The string must match the designer's column name exactly.
                this.fpZoneEffect.Columns["PreAlarm"].Tag = System.Convert.ToByte((int)eEventCategories.PreAlarm).ToString();
                this.fpZoneEffect.Columns["InterlockAlert"].Tag = System.Convert.ToByte((int)eEventCategories.InterlockAlert).ToString();
                this.fpZoneEffect.Columns["InterlockRelease"].Tag = System.Convert.ToByte((int)eEventCategories.InterlockRelease).ToString();
                this.fpZoneEffect.Columns["COAlrm"].Tag = System.Convert.ToByte((int)eEventCategories.ZoneCOAlarm).ToString();
                this.fpZoneEffect.Columns["COSupr"].Tag = System.Convert.ToByte((int)eEventCategories.ZoneCOSupervisory).ToString();
                // System Grid
                this.fpSystemEffect.Columns["GenAlarm"].Tag = System.Convert.ToByte((int)eEventCategories.GenAlarm).ToString();
                this.fpSystemEffect.Columns["FireDrill"].Tag = System.Convert.ToByte((int)eEventCategories.FireDrill).ToString();
                // The system grid's Aux1 and Aux2 columns use the System_Auxiliary categories, not
                // the zone Auxiliary1 and Auxiliary2 categories used in the zone grid.
                this.fpSystemEffect.Columns["Aux1"].Tag = System.Convert.ToByte((int)eEventCategories.System_Auxiliary1).ToString();
                this.fpSystemEffect.Columns["Aux2"].Tag = System.Convert.ToByte((int)eEventCategories.System_Auxiliary2).ToString();
                this.fpSystemEffect.Columns["GenSuper"].Tag = System.Convert.ToByte((int)eEventCategories.GenSupervisory).ToString();
                this.fpSystemEffect.Columns["GenPreAlarm"].Tag = System.Convert.ToByte((int)eEventCategories.GenPreAlarm).ToString();
                this.fpSystemEffect.Columns["GenCOAlarm"].Tag = System.Convert.ToByte((int)eEventCategories.GeneralCOAlarm).ToString();
                this.fpSystemEffect.Columns["GenCOSup"].Tag = System.Convert.ToByte((int)eEventCategories.GeneralCOSupervisory).ToString();
                // ECS Grid
                this.fpECSEffect.Columns["GenECS"].Tag = System.Convert.ToByte((int)eEventCategories.EcsGenAlarm).ToString();
                this.fpECSEffect.Columns["ECSSup"].Tag = System.Convert.ToByte((int)eEventCategories.EcsSupervisory).ToString();
                // The voice auxiliary columns are found by the names ECSAux1 to ECSAux4. In
                // vSetUIText they are reached by position as Aux1 to Aux4.
                this.fpECSEffect.Columns["ECSAux1"].Tag = System.Convert.ToByte((int)eEventCategories.Voice_Auxiliary1).ToString();
                this.fpECSEffect.Columns["ECSAux2"].Tag = System.Convert.ToByte((int)eEventCategories.Voice_Auxiliary2).ToString();
                this.fpECSEffect.Columns["ECSAux3"].Tag = System.Convert.ToByte((int)eEventCategories.Voice_Auxiliary3).ToString();
                this.fpECSEffect.Columns["ECSAux4"].Tag = System.Convert.ToByte((int)eEventCategories.Voice_Auxiliary4).ToString();
                // The ECS0 column receives a category Tag here, while vSetUIText sets no header
                // for any ECS0 position.
                this.fpECSEffect.Columns["ECS0"].Tag = System.Convert.ToByte((int)eEventCategories.ECS0Alarm).ToString();
                this.fpECSEffect.Columns["ECS1"].Tag = System.Convert.ToByte((int)eEventCategories.ECS1Alarm).ToString();
                this.fpECSEffect.Columns["ECS2"].Tag = System.Convert.ToByte((int)eEventCategories.ECS2Alarm).ToString();
                this.fpECSEffect.Columns["ECS3"].Tag = System.Convert.ToByte((int)eEventCategories.ECS3Alarm).ToString();
                this.fpECSEffect.Columns["ECS4"].Tag = System.Convert.ToByte((int)eEventCategories.ECS4Alarm).ToString();
                this.fpECSEffect.Columns["ECS5"].Tag = System.Convert.ToByte((int)eEventCategories.ECS5Alarm).ToString();
                this.fpECSEffect.Columns["ECS6"].Tag = System.Convert.ToByte((int)eEventCategories.ECS6Alarm).ToString();
                this.fpECSEffect.Columns["ECS7"].Tag = System.Convert.ToByte((int)eEventCategories.ECS7Alarm).ToString();
                this.fpECSEffect.Columns["ECS8"].Tag = System.Convert.ToByte((int)eEventCategories.ECS8Alarm).ToString();
                // The eight point-ECS columns each map to their own PntECS category, numbered 1 to
                // 8, in step with the headers set only for Integriti and ATES panels.
                this.fpECSEffect.Columns["PntECS1"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS1Alarm).ToString();
                this.fpECSEffect.Columns["PntECS2"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS2Alarm).ToString();
                this.fpECSEffect.Columns["PntECS3"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS3Alarm).ToString();
                this.fpECSEffect.Columns["PntECS4"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS4Alarm).ToString();
                this.fpECSEffect.Columns["PntECS5"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS5Alarm).ToString();
                this.fpECSEffect.Columns["PntECS6"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS6Alarm).ToString();
                this.fpECSEffect.Columns["PntECS7"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS7Alarm).ToString();
                this.fpECSEffect.Columns["PntECS8"].Tag = System.Convert.ToByte((int)eEventCategories.PntECS8Alarm).ToString();
                // Advisory Grid
                this.fpAdvisoryEffect.Columns["OpgTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.OPGTrouble).ToString();
                this.fpAdvisoryEffect.Columns["SBUSExpTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.SBUSExpTrouble).ToString();
                this.fpAdvisoryEffect.Columns["SBUSClsATrbl"].Tag = System.Convert.ToByte((int)eEventCategories.SBUSClassATrouble).ToString();
                this.fpAdvisoryEffect.Columns["SLCLoopTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.SLCLoopTrouble).ToString();
                this.fpAdvisoryEffect.Columns["ACLossTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.ACLossTrouble).ToString();
                // The BattTrbl column maps to the ACBatteryTrouble category.
                this.fpAdvisoryEffect.Columns["BattTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.ACBatteryTrouble).ToString();
                this.fpAdvisoryEffect.Columns["GrndFltTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.GroundFaultTrouble).ToString();
                this.fpAdvisoryEffect.Columns["PhLineTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.PhoneLineTrouble).ToString();
                this.fpAdvisoryEffect.Columns["RptAcctTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.ReportingAccountTrouble).ToString();
                this.fpAdvisoryEffect.Columns["PrntrTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.PrinterTrouble).ToString();
                this.fpAdvisoryEffect.Columns["AuxPwrTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.AuxPowerTrouble).ToString();
                this.fpAdvisoryEffect.Columns["SysSwtTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.SystemSwitchTrouble).ToString();
                this.fpAdvisoryEffect.Columns["GenTrbl"].Tag = System.Convert.ToByte((int)eEventCategories.GenTrouble).ToString();
                this.fpAdvisoryEffect.Columns["SitSlncd"].Tag = System.Convert.ToByte((int)eEventCategories.SiteSilenced).ToString();
                this.fpAdvisoryEffect.Columns["SysF1"].Tag = System.Convert.ToByte((int)eEventCategories.F1key).ToString();
                this.fpAdvisoryEffect.Columns["SysF2"].Tag = System.Convert.ToByte((int)eEventCategories.F2key).ToString();
                this.fpAdvisoryEffect.Columns["SysF3"].Tag = System.Convert.ToByte((int)eEventCategories.F3key).ToString();
                this.fpAdvisoryEffect.Columns["SysF4"].Tag = System.Convert.ToByte((int)eEventCategories.F4key).ToString();
                // The names SyAuVc1 and SyAuVc2 must match the designer column names. The enum
                // members on the right are written exactly as they are declared.
                this.fpAdvisoryEffect.Columns["SyAuVc1"].Tag = System.Convert.ToByte((int)eEventCategories.SysAuxVocie1).ToString();
                this.fpAdvisoryEffect.Columns["SyAuVc2"].Tag = System.Convert.ToByte((int)eEventCategories.SysAuxVoice2).ToString();
                // The Trouble column is tagged PointTrouble, and StPntAct is tagged
                // PointOutOfAlarm. These Tag values, not the headers, decide which category each
                // column stands for.
                this.fpAdvisoryEffect.Columns["Trouble"].Tag = System.Convert.ToByte((int)eEventCategories.PointTrouble).ToString();
                this.fpAdvisoryEffect.Columns["StPntAct"].Tag = System.Convert.ToByte((int)eEventCategories.PointOutOfAlarm).ToString();
                this.fpAdvisoryEffect.Columns["SysMic"].Tag = System.Convert.ToByte((int)eEventCategories.SystemMic).ToString();
                this.fpAdvisoryEffect.Columns["BackgroundMusic"].Tag = System.Convert.ToByte((int)eEventCategories.BackgroundMusic).ToString();

                //cause panel
                this.fpCause.ContextMenuStrip = this.cmEvent;
            }
            catch (Exception e)
            {
                // As in vSetUIText, the error is only written to the log file, and the panel keeps
                // running with the tags that were set before the failure.
                clsLogger.LogMessageToFile(e);
            }
        }

        #endregion
    }
}
