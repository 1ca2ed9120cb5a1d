/*
 * Shows the mapping wizard's introduction page. At construction it fills every label, topic box
 * and link from the language table. When a link is clicked, it swaps the help group box's caption
 * and body. The constructor runs the designer setup and then vSetUIText, which loads the SKSS_
 * strings. Each link handler then calls vSetHelpText with its own translated caption as the header
 * and a matching STR_ string as the body. The help box starts with the definitions heading and
 * intro text, and afterwards keeps whatever the last clicked link set.
 */
using System.ComponentModel;
using System.Windows.Forms;

//Custom Packages
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    public partial class ucMappingWizardIntro : UserControl
    {
        public ucMappingWizardIntro()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls must exist first, and the
            // looked-up text has to replace the designer defaults.
            vSetUIText();
        }

        /// <summary>
        /// This method sets the display text for the common strings
        /// on this control 
        /// </summary>
        private void vSetUIText()
        {
            // The empty catch swallows any lookup failure: assignments already made stay, and
            // controls after the failing one keep their designer text.
            try
            {
                //Set the Label and Topic Text
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_MAPINTROHDR);
                txtTopic1.Text = clsLang.strGetValue(clsLang.SKSS_MAPINTRO1);
                txtTopic2.Text = clsLang.strGetValue(clsLang.SKSS_MAPINTRO2);
                txtTopic3.Text = clsLang.strGetValue(clsLang.SKSS_MAPINTRO3);

                //Set the LinkLabel strings.
                lnkMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                lnkMappingCharacteristics.Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGCHARACTERISTICS);
                lnkInputZones.Text = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);
                lnkOutputGroups.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);
                lnkZoneEvents.Text = clsLang.strGetValue(clsLang.SKSS_ZONEEVENTS);
                lnkZoneEventMapping.Text = clsLang.strGetValue(clsLang.SKSS_ZONEEVENTMAPPING);
                lnkSystemZone.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEMZONE);
                lnkSystemEvents.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEMEVENTS);
                lnkSystemEventMapping.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEMEVENTSMAPPING);

                //Set the Description text
                grpWizardHelp.Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGDEFINITIONS);
                // This is the help area's starting state; vSetHelpText later overwrites these same
                // two properties, so this text is not shown again until the control is rebuilt.
                txtHelpDetails.Text = clsLang.strGetValue(clsLang.SKSS_MAPDEFINTRO);
            }
            catch
            {}
        }

        /// <summary>
        /// This method sets the Wizard Help information correctly
        /// when one of the links is clicked.
        /// </summary>
        /// <param name="_strHeader">The header to display</param>
        /// <param name="_strHelpText">The help message to display</param>
        private void vSetHelpText(string _strHeader, string _strHelpText)
        {
            //Set the passed values to the control.
            this.grpWizardHelp.Text = _strHeader;
            // There is no null or empty check, so whatever string is passed, including an empty
            // one, replaces the current body.
            this.txtHelpDetails.Text = _strHelpText;
        }

        private void lnkMapping_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The header reuses the link caption set in vSetUIText, so the help heading matches
            // the clicked link in the current language; every handler below follows this pattern
            // with its own STR_ key.
            vSetHelpText(lnkMapping.Text, clsLang.strGetValue(clsLang.STR_MAPPING));
        }

        private void lnkMappingCharacteristics_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkMappingCharacteristics.Text, clsLang.strGetValue(clsLang.STR_MAPPING_CHARACTERISTICS));
        }

        private void lnkInputZones_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkInputZones.Text, clsLang.strGetValue(clsLang.STR_INPUT_ZONES));
        }

        private void lnkOutputGroups_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkOutputGroups.Text, clsLang.strGetValue(clsLang.STR_OUTPUT_GROUPS));
        }

        private void lnkZoneEvents_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkZoneEvents.Text, clsLang.strGetValue(clsLang.STR_ZONE_EVENTS));
        }

        private void lnkZoneEventMapping_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkZoneEventMapping.Text, clsLang.strGetValue(clsLang.STR_ZONE_EVENT_MAPPING));
        }

        private void lnkSystemZone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkSystemZone.Text, clsLang.strGetValue(clsLang.STR_SYSTEM_ZONE));
        }

        private void lnkSystemEvents_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkSystemEvents.Text, clsLang.strGetValue(clsLang.STR_SYSTEM_EVENTS));
        }

        private void lnkSystemEventMapping_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vSetHelpText(lnkSystemEventMapping.Text, clsLang.strGetValue(clsLang.STR_SYSTEM_EVENT_MAPPING));
        }
    }
}
