/*
 * Shows a fixed-size dialog that lists the features in PersistentVariables.Instance.FeaturesList.
 * It closes with DialogResult.OK when its button is pressed. On Load the feature list is split
 * into a basic list and a professional list. LoadControls then builds one icon-and-label row per
 * feature in one of two tables, and SetUIText fills every text from clsLang. The order matters
 * because SetUIText reads _panelTypes, which LoadControls fills from professional features whose
 * training is not complete. Each step catches and logs its own exceptions, so a failure leaves the
 * dialog partly filled rather than stopping it.
 */
using SyreLix.Lang;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.Auth_Management.Screens
{
    public class LicInformationOptions : Form
    {
        /// <summary>
        /// Features whose Feature_Id is 119 go to _professionalLicenseFeatureList and every other
        /// feature goes here. Both lists are rebuilt on every Load.
        /// </summary>
        private IList<LicenseFeatures> _basicLicenseFeatureList;
        private IList<LicenseFeatures> _professionalLicenseFeatureList;
        /// <summary>
        /// Holds the panel types of professional features whose training is not complete, in list
        /// order with duplicates kept. LoadControls fills it and SetUIText joins it into the
        /// upgrade note.
        /// </summary>
        private IList<string> _panelTypes;

        private IContainer components = null;
        private Label lblAssociatedFeatures1;
        private TableLayoutPanel tblFeatureOptions;
        private Button BtnGotIt;
        private TableLayoutPanel tblProfessionalFeatureOptions;
        private Label lblOtherAvailableFeatures;
        private Panel pnlProfessionalLicense;
        private Label lblToUpgradeCompleteTraining;
        private Label lblHorizontalLine;
        private Label lblAssociatedFeatures3;
        private Label lblAssociatedFeatures2;
        private Label lblAssociatedFeatures4;

        public LicInformationOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult to OK makes ShowDialog report OK to the caller. ControlBox is
        /// turned off in InitializeComponent, so the title bar has no close box and this button is
        /// the dialog's own way to close.
        /// </summary>
        private void BtnGotIt_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void LicInformationOptions_Load(object sender, EventArgs e)
        {
            // The try here guards only the list creation and the sequence of calls. Each called
            // method logs its own exceptions, so later steps still run after an earlier one fails.
            try
            {
                // _panelTypes must exist before LoadControls adds to it and SetUIText reads it.
                // Creating it here also drops any types left from an earlier Load.
                _panelTypes = new List<string>();
                InitializeBasicAndProfessionalLicenseList();
                LoadControls();
                SetUIText();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void InitializeBasicAndProfessionalLicenseList()
        {
            try
            {
                _basicLicenseFeatureList = new List<LicenseFeatures>();
                _professionalLicenseFeatureList = new List<LicenseFeatures>();
                // If FeaturesList is null, the foreach throws and the exception is logged. Both
                // lists then stay empty, so LoadControls adds no rows and hides the professional
                // section.
                foreach (LicenseFeatures item in PersistentVariables.Instance.FeaturesList)
                {
                    // Only the id 119 is sorted as professional. With no such feature the
                    // professional list is empty.
                    if (item.Feature_Id == 119)
                    {
                        _professionalLicenseFeatureList.Add(item);
                    }
                    else
                    {
                        _basicLicenseFeatureList.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SetUIText()
        {
            try
            {
                // The language is set to "en-US" on every call, before any lookup.
                clsLang.vInitialize("en-US");

                this.Text = clsLang.strGetValue(clsLang.SKSS_LICENSE_DETAILS);// "License Details";
                lblAssociatedFeatures1.Text = clsLang.strGetValue(clsLang.SKSS_ASSOCIATED_FEATURES1);// "You are assigned to the";

                // The professional text is chosen only when IsValidLicenseForSetConfiguration is
                // true and at least one of IsFarenyht or IsGamewell is true.
                bool hasProfessionalLicense = PersistentVariables.Instance.IsValidLicenseForSetConfiguration
                    && (PersistentVariables.Instance.IsFarenyht || PersistentVariables.Instance.IsGamewell);
                string featureLicense = hasProfessionalLicense ? clsLang.strGetValue(clsLang.SKSS_ASSOCIATED_FEATURES2_Professional)
                    : clsLang.strGetValue(clsLang.SKSS_ASSOCIATED_FEATURES2_BASIC);// "Basic License.";
                lblAssociatedFeatures2.Text = featureLicense;

                // When the professional text is shown, lblAssociatedFeatures3 moves from its
                // designer position (333, 9) to (305, 7).
                if (hasProfessionalLicense)
                {
                    lblAssociatedFeatures3.Location = new Point(305, 7);
                }
                lblAssociatedFeatures3.Text = clsLang.strGetValue(clsLang.SKSS_ASSOCIATED_FEATURES3);// "Below are the list of features you can access under";
                // The "%1" placeholder takes the same license text that lblAssociatedFeatures2
                // shows.
                lblAssociatedFeatures4.Text = clsLang.strGetValue(clsLang.SKSS_ASSOCIATED_FEATURES4).Replace("%1", featureLicense);// "the basic license.";

                lblOtherAvailableFeatures.Text = clsLang.strGetValue(clsLang.SKSS_OTHER_AVAILABLE_FEATURES);// "Other available features (with Professional/Expert License)";

                // The dedicated message is used only when exactly one locked feature exists and
                // its panel type is "Dallavia". Any other mix, including duplicates of "Dallavia", uses
                // the generic message with the types joined by " , ".
                if (_panelTypes.Count == 1 && _panelTypes[0] == "Dallavia")
                {
                    lblToUpgradeCompleteTraining.Text = clsLang.strGetValue(clsLang.SKSS_TO_UPGRADE_COMPLETE_TRAINING_DALLAVIA);
                }
                else
                {
                    // An empty _panelTypes fills the placeholder with an empty string. Two types A
                    // and B are joined as "A , B".
                    lblToUpgradeCompleteTraining.Text = clsLang.strGetValue(clsLang.SKSS_TO_UPGRADE_COMPLETE_TRAINING).Replace("%1", string.Join(" , ", _panelTypes));
                }

                BtnGotIt.Text = clsLang.strGetValue(clsLang.SKSS_GOT_IT);// "GOT IT";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void LoadControls()
        {
            try
            {
                // Reads the "Success" and "Fail" images from this form's embedded resources.
                System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(LicInformationOptions));
                if (_basicLicenseFeatureList.Count > 0)
                {
                    int i = 0;
                    // Basic features fill two side-by-side column pairs, left pair first. With 5
                    // features, size is 3: items 0–2 go to columns 0 and 1 at rows 0–2, and items
                    // 3 and 4 go to columns 3 and 4 at rows 0 and 1. Column 2 stays empty as a
                    // gap. A row style is added only for left-pair items, so each row gets one
                    // style.
                    int size = (int)Math.Ceiling(_basicLicenseFeatureList.Count / 2d);
                    foreach (LicenseFeatures item in _basicLicenseFeatureList)
                    {
                        #region Label
                        // Each label sits in a 490×20 panel and has 10 pixels of left padding. The
                        // label's Name and Text are both the feature name.
                        Panel pnlLabel = new Panel()
                        {
                            Size = new Size(490, 20)
                        };
                        var lblFeatureOptions = new Label()
                        {
                            Padding = new Padding(10, 0, 0, 0)
                        };
                        pnlLabel.Controls.Add(lblFeatureOptions);
                        lblFeatureOptions.Name = item.Feature_Name;
                        lblFeatureOptions.Visible = true;
                        lblFeatureOptions.Size = new Size(480, 20);
                        lblFeatureOptions.Text = item.Feature_Name;
                        #endregion

                        #region Picturebox
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.Name = "licenseStatusPictureBox";
                        pictureBox.Size = new Size(15, 15);
                        pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        Bitmap tick = (System.Drawing.Bitmap)resource.GetObject("Success");
                        pictureBox.Image = (System.Drawing.Image)tick;
                        #endregion

                        if (i < size)
                        {
                            tblFeatureOptions.RowStyles.Add(new RowStyle(SizeType.AutoSize, 10));
                            tblFeatureOptions.Controls.Add(pictureBox, 0, i);
                            tblFeatureOptions.Controls.Add(pnlLabel, 1, i);
                        }
                        else
                        {
                            tblFeatureOptions.Controls.Add(pictureBox, 3, (i - size));
                            tblFeatureOptions.Controls.Add(pnlLabel, 4, (i - size));
                        }

                        i++;
                    }
                }

                if (_professionalLicenseFeatureList.Count > 0)
                {
                    int j = 0;
                    // size is computed from the whole professional list, including features whose
                    // training is not complete, while j counts only completed ones. With 3
                    // features of which 2 are complete, size is 2, so both completed features land
                    // in the left column pair.
                    int size = (int)Math.Ceiling(_professionalLicenseFeatureList.Count / 2d);

                    bool isValidTraining = false;
                    int k = 0;
                    foreach (LicenseFeatures item in _professionalLicenseFeatureList)
                    {
                        // A feature with completed training gets the "Success" icon in
                        // tblFeatureOptions. Any other feature goes to the professional panel with
                        // the "Fail" icon.
                        if (item.Feature_isTrainingCompleted_notExpired)
                        {
                            #region Label
                            Panel pnlLabel = new Panel()
                            {
                                Size = new Size(490, 20)
                            };
                            var lblFeatureOptions = new Label()
                            {
                                Padding = new Padding(10, 0, 0, 0)
                            };
                            pnlLabel.Controls.Add(lblFeatureOptions);
                            lblFeatureOptions.Name = item.Feature_Name;
                            lblFeatureOptions.Visible = true;
                            lblFeatureOptions.Size = new Size(480, 20);
                            lblFeatureOptions.Text = item.Feature_Name;
                            #endregion

                            #region Picturebox
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.Name = "licenseStatusPictureBox";
                            pictureBox.Size = new Size(15, 15);
                            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                            Bitmap success = (System.Drawing.Bitmap)resource.GetObject("Success");
                            pictureBox.Image = (System.Drawing.Image)success;
                            #endregion

                            if (j < size)
                            {
                                tblFeatureOptions.RowStyles.Add(new RowStyle(SizeType.AutoSize, 10));
                                // Rows here are j offset by 2, so the first completed feature is
                                // placed at row 2.
                                tblFeatureOptions.Controls.Add(pictureBox, 0, j + 2);
                                tblFeatureOptions.Controls.Add(pnlLabel, 1, j + 2);
                            }
                            else
                            {
                                tblFeatureOptions.Controls.Add(pictureBox, 3, (j - size) + 2);
                                tblFeatureOptions.Controls.Add(pnlLabel, 4, (j - size) + 2);
                            }
                            j++;
                        }
                        else
                        {
                            #region Label
                            Panel pnlLabel = new Panel()
                            {
                                Size = new Size(490, 20)
                            };
                            var lblFeatureOptions = new Label()
                            {
                                Padding = new Padding(10, 0, 0, 0)
                            };
                            pnlLabel.Controls.Add(lblFeatureOptions);
                            lblFeatureOptions.Name = item.Feature_Name;
                            lblFeatureOptions.Visible = true;
                            lblFeatureOptions.Size = new Size(480, 20);
                            lblFeatureOptions.Text = item.Feature_Name;
                            #endregion

                            #region Picturebox
                            PictureBox pictureBox = new PictureBox();
                            pictureBox.Name = "licenseStatusPictureBox";
                            pictureBox.Size = new Size(15, 15);
                            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                            Bitmap fail = (System.Drawing.Bitmap)resource.GetObject("Fail");
                            pictureBox.Image = (System.Drawing.Image)fail;
                            #endregion

                            // tblProfessionalFeatureOptions has one icon column and one label
                            // column, so k only counts rows.
                            tblProfessionalFeatureOptions.RowStyles.Add(new RowStyle(SizeType.AutoSize, 10));
                            tblProfessionalFeatureOptions.Controls.Add(pictureBox, 0, k);
                            tblProfessionalFeatureOptions.Controls.Add(pnlLabel, 1, k);

                            // Recording the panel type here is what supplies the upgrade note
                            // built in SetUIText.
                            _panelTypes.Add(item.Feature_PanelType);
                            // isValidTraining becomes true as soon as any feature lacks completed
                            // training. The separator line, heading and professional panel are
                            // shown only in that case.
                            isValidTraining = true;
                            k++;
                        }
                    }

                    if (isValidTraining)
                    {
                        lblHorizontalLine.Visible = true;
                        lblOtherAvailableFeatures.Visible = true;
                        pnlProfessionalLicense.Visible = true;
                    }
                    else
                    {
                        lblHorizontalLine.Visible = false;
                        lblOtherAvailableFeatures.Visible = false;
                        pnlProfessionalLicense.Visible = false;
                    }
                }
                else
                {
                    // With no professional features at all, the whole lower section stays hidden.
                    lblHorizontalLine.Visible = false;
                    lblOtherAvailableFeatures.Visible = false;
                    pnlProfessionalLicense.Visible = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not from the
        /// finalizer. Controls created at runtime sit in the form's Controls collection, so
        /// base.Dispose disposes them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the fixed layout. The Text values set here are English defaults that SetUIText
        /// replaces on Load. tblFeatureOptions has five columns (a 30 px icon column, a label
        /// column, a spacer, another 30 px icon column and another label column), matching the
        /// columns LoadControls fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAssociatedFeatures1 = new Label();
            this.tblFeatureOptions = new TableLayoutPanel();
            this.BtnGotIt = new Button();
            this.tblProfessionalFeatureOptions = new TableLayoutPanel();
            this.lblOtherAvailableFeatures = new Label();
            this.pnlProfessionalLicense = new Panel();
            this.lblToUpgradeCompleteTraining = new Label();
            this.lblHorizontalLine = new Label();
            this.lblAssociatedFeatures3 = new Label();
            this.lblAssociatedFeatures2 = new Label();
            this.lblAssociatedFeatures4 = new Label();
            this.pnlProfessionalLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAssociatedFeatures1
            // 
            this.lblAssociatedFeatures1.AutoSize = true;
            this.lblAssociatedFeatures1.Location = new Point(24, 9);
            this.lblAssociatedFeatures1.Name = "lblAssociatedFeatures1";
            this.lblAssociatedFeatures1.Size = new Size(178, 20);
            this.lblAssociatedFeatures1.TabIndex = 1;
            this.lblAssociatedFeatures1.Text = "You are assigned to the";
            // 
            // tblFeatureOptions
            // 
            this.tblFeatureOptions.ColumnCount = 5;
            this.tblFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tblFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.85714F));
            this.tblFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            this.tblFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tblFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.85714F));
            this.tblFeatureOptions.Location = new Point(24, 83);
            this.tblFeatureOptions.Name = "tblFeatureOptions";
            this.tblFeatureOptions.RowCount = 1;
            this.tblFeatureOptions.RowStyles.Add(new RowStyle());
            this.tblFeatureOptions.Size = new Size(659, 134);
            this.tblFeatureOptions.TabIndex = 2;
            // 
            // BtnGotIt
            // 
            this.BtnGotIt.Location = new Point(268, 432);
            this.BtnGotIt.Name = "BtnGotIt";
            this.BtnGotIt.Size = new Size(217, 39);
            this.BtnGotIt.TabIndex = 3;
            this.BtnGotIt.Text = "GOT IT";
            this.BtnGotIt.UseVisualStyleBackColor = true;
            this.BtnGotIt.Click += new EventHandler(this.BtnGotIt_Click);
            // 
            // tblProfessionalFeatureOptions
            // 
            this.tblProfessionalFeatureOptions.ColumnCount = 2;
            this.tblProfessionalFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tblProfessionalFeatureOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblProfessionalFeatureOptions.Location = new Point(14, 14);
            this.tblProfessionalFeatureOptions.Name = "tblProfessionalFeatureOptions";
            this.tblProfessionalFeatureOptions.RowCount = 1;
            this.tblProfessionalFeatureOptions.RowStyles.Add(new RowStyle());
            this.tblProfessionalFeatureOptions.Size = new Size(528, 76);
            this.tblProfessionalFeatureOptions.TabIndex = 3;
            // 
            // lblOtherAvailableFeatures
            // 
            this.lblOtherAvailableFeatures.AutoSize = true;
            this.lblOtherAvailableFeatures.Location = new Point(24, 238);
            this.lblOtherAvailableFeatures.Name = "lblOtherAvailableFeatures";
            this.lblOtherAvailableFeatures.Size = new Size(419, 20);
            this.lblOtherAvailableFeatures.TabIndex = 4;
            this.lblOtherAvailableFeatures.Text = "Other available features (with Professional/Expert License)";
            // 
            // pnlProfessionalLicense
            // 
            this.pnlProfessionalLicense.BackColor = Color.WhiteSmoke;
            this.pnlProfessionalLicense.Controls.Add(this.lblToUpgradeCompleteTraining);
            this.pnlProfessionalLicense.Controls.Add(this.tblProfessionalFeatureOptions);
            this.pnlProfessionalLicense.Location = new Point(28, 275);
            this.pnlProfessionalLicense.Name = "pnlProfessionalLicense";
            this.pnlProfessionalLicense.Size = new Size(655, 137);
            this.pnlProfessionalLicense.TabIndex = 5;
            // 
            // lblToUpgradeCompleteTraining
            // 
            this.lblToUpgradeCompleteTraining.AutoSize = true;
            this.lblToUpgradeCompleteTraining.Location = new Point(14, 100);
            this.lblToUpgradeCompleteTraining.Name = "lblToUpgradeCompleteTraining";
            this.lblToUpgradeCompleteTraining.Size = new Size(528, 20);
            this.lblToUpgradeCompleteTraining.TabIndex = 7;
            this.lblToUpgradeCompleteTraining.Text = "Note: To upgrade, please complete all the trainings or contact your Admin.";
            // 
            // lblHorizontalLine
            // 
            this.lblHorizontalLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblHorizontalLine.Location = new Point(24, 227);
            this.lblHorizontalLine.Name = "lblHorizontalLine";
            this.lblHorizontalLine.Size = new Size(820, 2);
            this.lblHorizontalLine.TabIndex = 6;
            // 
            // lblAssociatedFeatures3
            // 
            this.lblAssociatedFeatures3.AutoSize = true;
            this.lblAssociatedFeatures3.Location = new Point(333, 9);
            this.lblAssociatedFeatures3.Name = "lblAssociatedFeatures3";
            this.lblAssociatedFeatures3.Size = new Size(368, 20);
            this.lblAssociatedFeatures3.TabIndex = 7;
            this.lblAssociatedFeatures3.Text = "Below are the list of features you can access under";
            // 
            // lblAssociatedFeatures2
            // 
            this.lblAssociatedFeatures2.AutoSize = true;
            this.lblAssociatedFeatures2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAssociatedFeatures2.Location = new Point(203, 9);
            this.lblAssociatedFeatures2.Name = "lblAssociatedFeatures2";
            this.lblAssociatedFeatures2.Size = new Size(125, 20);
            this.lblAssociatedFeatures2.TabIndex = 8;
            this.lblAssociatedFeatures2.Text = "Basic License.";
            // 
            // lblAssociatedFeatures4
            // 
            this.lblAssociatedFeatures4.AutoSize = true;
            this.lblAssociatedFeatures4.Location = new Point(24, 36);
            this.lblAssociatedFeatures4.Name = "lblAssociatedFeatures4";
            this.lblAssociatedFeatures4.Size = new Size(130, 20);
            this.lblAssociatedFeatures4.TabIndex = 9;
            this.lblAssociatedFeatures4.Text = "the basic license.";
            // 
            // LicInformationOptions
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(842, 517);
            this.ControlBox = false;
            this.Controls.Add(this.lblAssociatedFeatures4);
            this.Controls.Add(this.lblAssociatedFeatures2);
            this.Controls.Add(this.lblAssociatedFeatures3);
            this.Controls.Add(this.lblHorizontalLine);
            this.Controls.Add(this.pnlProfessionalLicense);
            this.Controls.Add(this.lblOtherAvailableFeatures);
            this.Controls.Add(this.BtnGotIt);
            this.Controls.Add(this.tblFeatureOptions);
            this.Controls.Add(this.lblAssociatedFeatures1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "LicInformationOptions";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "License Details";
            this.Load += new EventHandler(this.LicInformationOptions_Load);
            this.pnlProfessionalLicense.ResumeLayout(false);
            this.pnlProfessionalLicense.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
