using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    partial class ucMappingWizardIntro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeader = new System.Windows.Forms.Label();
            pnlDescription = new System.Windows.Forms.Panel();
            picIxdaRen = new System.Windows.Forms.PictureBox();
            txtTopic3 = new System.Windows.Forms.RichTextBox();
            txtTopic2 = new System.Windows.Forms.RichTextBox();
            txtTopic1 = new System.Windows.Forms.RichTextBox();
            pnlHelpInfo = new System.Windows.Forms.Panel();
            grpWizardHelp = new System.Windows.Forms.GroupBox();
            txtHelpDetails = new System.Windows.Forms.RichTextBox();
            lnkSystemEventMapping = new System.Windows.Forms.LinkLabel();
            lnkSystemEvents = new System.Windows.Forms.LinkLabel();
            lnkSystemZone = new System.Windows.Forms.LinkLabel();
            lnkZoneEventMapping = new System.Windows.Forms.LinkLabel();
            lnkZoneEvents = new System.Windows.Forms.LinkLabel();
            lnkOutputGroups = new System.Windows.Forms.LinkLabel();
            lnkInputZones = new System.Windows.Forms.LinkLabel();
            lnkMappingCharacteristics = new System.Windows.Forms.LinkLabel();
            lnkMapping = new System.Windows.Forms.LinkLabel();
            pnlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picIxdaRen)).BeginInit();
            pnlHelpInfo.SuspendLayout();
            grpWizardHelp.SuspendLayout();
            SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeader.Location = new System.Drawing.Point(4, 6);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(532, 17);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "Welcome to the IxdaRen Software Suite (SKSS-2) Mapping Wizard!!!";
            // 
            // pnlDescription
            // 
            pnlDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            pnlDescription.Controls.Add(picIxdaRen);
            pnlDescription.Controls.Add(txtTopic3);
            pnlDescription.Controls.Add(txtTopic2);
            pnlDescription.Controls.Add(txtTopic1);
            pnlDescription.Location = new System.Drawing.Point(7, 26);
            pnlDescription.Name = "pnlDescription";
            pnlDescription.Size = new System.Drawing.Size(640, 179);
            pnlDescription.TabIndex = 1;
            // 
            // picIxdaRen
            // 
            picIxdaRen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            picIxdaRen.Image = global::SyreLix.Ui.v2.Properties.Resources.IxdaRen;
            picIxdaRen.Location = new System.Drawing.Point(5, 12);
            picIxdaRen.Name = "picIxdaRen";
            picIxdaRen.Size = new System.Drawing.Size(201, 157);
            picIxdaRen.TabIndex = 4;
            picIxdaRen.TabStop = false;
            // 
            // txtTopic3
            // 
            txtTopic3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtTopic3.BackColor = System.Drawing.SystemColors.Control;
            txtTopic3.BorderStyle = BorderStyle.None;
            txtTopic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTopic3.Location = new System.Drawing.Point(216, 124);
            txtTopic3.Name = "txtTopic3";
            txtTopic3.ReadOnly = true;
            txtTopic3.Size = new System.Drawing.Size(404, 32);
            txtTopic3.TabIndex = 2;
            txtTopic3.TabStop = false;
            txtTopic3.Text = "Finally you will create mapping relationships and define how Output Groups will function for System Events that occur on each Fire Panel.";
            txtTopic3.Visible = false;
            // 
            // txtTopic2
            // 
            txtTopic2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtTopic2.BackColor = System.Drawing.SystemColors.Control;
            txtTopic2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTopic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTopic2.Location = new System.Drawing.Point(216, 66);
            txtTopic2.Name = "txtTopic2";
            txtTopic2.ReadOnly = true;
            txtTopic2.Size = new System.Drawing.Size(404, 50);
            txtTopic2.TabIndex = 1;
            txtTopic2.TabStop = false;
            txtTopic2.Text = "After mapping Input Zones and Output Groups, you will then define how all Output Groups will function for each mapping event by setting default Mapping Characteristics.";
            // 
            // txtTopic1
            // 
            txtTopic1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtTopic1.BackColor = System.Drawing.SystemColors.Control;
            txtTopic1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTopic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTopic1.Location = new System.Drawing.Point(216, 25);
            txtTopic1.Name = "txtTopic1";
            txtTopic1.ReadOnly = true;
            txtTopic1.Size = new System.Drawing.Size(404, 37);
            txtTopic1.TabIndex = 0;
            txtTopic1.TabStop = false;
            txtTopic1.Text = "This wizard takes you through the steps needed to map Input Zones to Output Groups on your fire panel system.";
            // 
            // pnlHelpInfo
            // 
            pnlHelpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            pnlHelpInfo.Controls.Add(grpWizardHelp);
            pnlHelpInfo.Controls.Add(lnkSystemEventMapping);
            pnlHelpInfo.Controls.Add(lnkSystemEvents);
            pnlHelpInfo.Controls.Add(lnkSystemZone);
            pnlHelpInfo.Controls.Add(lnkZoneEventMapping);
            pnlHelpInfo.Controls.Add(lnkZoneEvents);
            pnlHelpInfo.Controls.Add(lnkOutputGroups);
            pnlHelpInfo.Controls.Add(lnkInputZones);
            pnlHelpInfo.Controls.Add(lnkMappingCharacteristics);
            pnlHelpInfo.Controls.Add(lnkMapping);
            pnlHelpInfo.Location = new System.Drawing.Point(7, 211);
            pnlHelpInfo.Name = "pnlHelpInfo";
            pnlHelpInfo.Size = new System.Drawing.Size(640, 305);
            pnlHelpInfo.TabIndex = 2;
            // 
            // grpWizardHelp
            // 
            grpWizardHelp.Controls.Add(txtHelpDetails);
            grpWizardHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpWizardHelp.Location = new System.Drawing.Point(198, 70);
            grpWizardHelp.Name = "grpWizardHelp";
            grpWizardHelp.Size = new System.Drawing.Size(422, 185);
            grpWizardHelp.TabIndex = 12;
            grpWizardHelp.TabStop = false;
            grpWizardHelp.Text = "Mapping Definitions";
            // 
            // txtHelpDetails
            // 
            txtHelpDetails.BackColor = System.Drawing.SystemColors.Control;
            txtHelpDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtHelpDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHelpDetails.Location = new System.Drawing.Point(9, 21);
            txtHelpDetails.Name = "txtHelpDetails";
            txtHelpDetails.ReadOnly = true;
            txtHelpDetails.Size = new System.Drawing.Size(396, 157);
            txtHelpDetails.TabIndex = 10;
            txtHelpDetails.TabStop = false;
            txtHelpDetails.Text = "Click on the links to the left for definitions that you may find useful before beginning the mapping wizard.";
            // 
            // lnkSystemEventMapping
            // 
            lnkSystemEventMapping.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkSystemEventMapping.AutoSize = true;
            lnkSystemEventMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkSystemEventMapping.Location = new System.Drawing.Point(16, 263);
            lnkSystemEventMapping.Name = "lnkSystemEventMapping";
            lnkSystemEventMapping.Size = new System.Drawing.Size(152, 17);
            lnkSystemEventMapping.TabIndex = 8;
            lnkSystemEventMapping.TabStop = true;
            lnkSystemEventMapping.Text = "System Event Mapping";
            lnkSystemEventMapping.Visible = false;
            lnkSystemEventMapping.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkSystemEventMapping_LinkClicked);
            // 
            // lnkSystemEvents
            // 
            lnkSystemEvents.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkSystemEvents.AutoSize = true;
            lnkSystemEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkSystemEvents.Location = new System.Drawing.Point(16, 235);
            lnkSystemEvents.Name = "lnkSystemEvents";
            lnkSystemEvents.Size = new System.Drawing.Size(101, 17);
            lnkSystemEvents.TabIndex = 7;
            lnkSystemEvents.TabStop = true;
            lnkSystemEvents.Text = "System Events";
            lnkSystemEvents.Visible = false;
            lnkSystemEvents.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkSystemEvents_LinkClicked);
            // 
            // lnkSystemZone
            // 
            lnkSystemZone.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkSystemZone.AutoSize = true;
            lnkSystemZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkSystemZone.Location = new System.Drawing.Point(16, 207);
            lnkSystemZone.Name = "lnkSystemZone";
            lnkSystemZone.Size = new System.Drawing.Size(91, 17);
            lnkSystemZone.TabIndex = 6;
            lnkSystemZone.TabStop = true;
            lnkSystemZone.Text = "System Zone";
            lnkSystemZone.Visible = false;
            lnkSystemZone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkSystemZone_LinkClicked);
            // 
            // lnkZoneEventMapping
            // 
            lnkZoneEventMapping.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkZoneEventMapping.AutoSize = true;
            lnkZoneEventMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkZoneEventMapping.Location = new System.Drawing.Point(16, 179);
            lnkZoneEventMapping.Name = "lnkZoneEventMapping";
            lnkZoneEventMapping.Size = new System.Drawing.Size(139, 17);
            lnkZoneEventMapping.TabIndex = 5;
            lnkZoneEventMapping.TabStop = true;
            lnkZoneEventMapping.Text = "Zone Event Mapping";
            lnkZoneEventMapping.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkZoneEventMapping_LinkClicked);
            // 
            // lnkZoneEvents
            // 
            lnkZoneEvents.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkZoneEvents.AutoSize = true;
            lnkZoneEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkZoneEvents.Location = new System.Drawing.Point(16, 151);
            lnkZoneEvents.Name = "lnkZoneEvents";
            lnkZoneEvents.Size = new System.Drawing.Size(88, 17);
            lnkZoneEvents.TabIndex = 4;
            lnkZoneEvents.TabStop = true;
            lnkZoneEvents.Text = "Zone Events";
            lnkZoneEvents.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkZoneEvents_LinkClicked);
            // 
            // lnkOutputGroups
            // 
            lnkOutputGroups.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkOutputGroups.AutoSize = true;
            lnkOutputGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkOutputGroups.Location = new System.Drawing.Point(16, 123);
            lnkOutputGroups.Name = "lnkOutputGroups";
            lnkOutputGroups.Size = new System.Drawing.Size(102, 17);
            lnkOutputGroups.TabIndex = 3;
            lnkOutputGroups.TabStop = true;
            lnkOutputGroups.Text = "Output Groups";
            lnkOutputGroups.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkOutputGroups_LinkClicked);
            // 
            // lnkInputZones
            // 
            lnkInputZones.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkInputZones.AutoSize = true;
            lnkInputZones.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkInputZones.Location = new System.Drawing.Point(16, 95);
            lnkInputZones.Name = "lnkInputZones";
            lnkInputZones.Size = new System.Drawing.Size(83, 17);
            lnkInputZones.TabIndex = 2;
            lnkInputZones.TabStop = true;
            lnkInputZones.Text = "Input Zones";
            lnkInputZones.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkInputZones_LinkClicked);
            // 
            // lnkMappingCharacteristics
            // 
            lnkMappingCharacteristics.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkMappingCharacteristics.AutoSize = true;
            lnkMappingCharacteristics.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkMappingCharacteristics.Location = new System.Drawing.Point(16, 67);
            lnkMappingCharacteristics.Name = "lnkMappingCharacteristics";
            lnkMappingCharacteristics.Size = new System.Drawing.Size(159, 17);
            lnkMappingCharacteristics.TabIndex = 1;
            lnkMappingCharacteristics.TabStop = true;
            lnkMappingCharacteristics.Text = "Mapping Characteristics";
            lnkMappingCharacteristics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkMappingCharacteristics_LinkClicked);
            // 
            // lnkMapping
            // 
            lnkMapping.ActiveLinkColor = System.Drawing.Color.Blue;
            lnkMapping.AutoSize = true;
            lnkMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lnkMapping.Location = new System.Drawing.Point(16, 39);
            lnkMapping.Name = "lnkMapping";
            lnkMapping.Size = new System.Drawing.Size(62, 17);
            lnkMapping.TabIndex = 0;
            lnkMapping.TabStop = true;
            lnkMapping.Text = "Mapping";
            lnkMapping.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkMapping_LinkClicked);
            // 
            // ucMappingWizardIntro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlHelpInfo);
            Controls.Add(pnlDescription);
            Controls.Add(lblHeader);
            Name = "ucMappingWizardIntro";
            Size = new System.Drawing.Size(659, 519);
            pnlDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picIxdaRen)).EndInit();
            pnlHelpInfo.ResumeLayout(false);
            pnlHelpInfo.PerformLayout();
            grpWizardHelp.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Panel pnlHelpInfo;
        private System.Windows.Forms.RichTextBox txtTopic1;
        private System.Windows.Forms.RichTextBox txtTopic2;
        private System.Windows.Forms.RichTextBox txtTopic3;
        private System.Windows.Forms.PictureBox picIxdaRen;
        private System.Windows.Forms.LinkLabel lnkMapping;
        private System.Windows.Forms.LinkLabel lnkSystemEventMapping;
        private System.Windows.Forms.LinkLabel lnkSystemEvents;
        private System.Windows.Forms.LinkLabel lnkSystemZone;
        private System.Windows.Forms.LinkLabel lnkZoneEventMapping;
        private System.Windows.Forms.LinkLabel lnkZoneEvents;
        private System.Windows.Forms.LinkLabel lnkOutputGroups;
        private System.Windows.Forms.LinkLabel lnkInputZones;
        private System.Windows.Forms.LinkLabel lnkMappingCharacteristics;
        private System.Windows.Forms.RichTextBox txtHelpDetails;
        private System.Windows.Forms.GroupBox grpWizardHelp;
    }
}
