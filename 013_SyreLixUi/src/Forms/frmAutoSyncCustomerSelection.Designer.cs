namespace SyreLix.Ui.Forms
{
    partial class frmAutoSyncCustomerSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CboBuildings = new System.Windows.Forms.ComboBox();
            this.CboSites = new System.Windows.Forms.ComboBox();
            this.CboCustomers = new System.Windows.Forms.ComboBox();
            this.LblBuilding = new System.Windows.Forms.Label();
            this.LblSite = new System.Windows.Forms.Label();
            this.LblCustomer = new System.Windows.Forms.Label();
            this.LblSelectDetails = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new System.Drawing.Point(456, 137);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new System.Drawing.Size(181, 28);
            this.CboBuildings.TabIndex = 26;
            this.CboBuildings.SelectedValueChanged += new System.EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new System.Drawing.Point(244, 137);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new System.Drawing.Size(181, 28);
            this.CboSites.TabIndex = 25;
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new System.Drawing.Point(22, 137);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new System.Drawing.Size(181, 28);
            this.CboCustomers.TabIndex = 24;
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new System.Drawing.Point(456, 87);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new System.Drawing.Size(65, 20);
            this.LblBuilding.TabIndex = 23;
            this.LblBuilding.Text = "Building";
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new System.Drawing.Point(244, 87);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(37, 20);
            this.LblSite.TabIndex = 22;
            this.LblSite.Text = "Site";
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new System.Drawing.Point(22, 87);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new System.Drawing.Size(78, 20);
            this.LblCustomer.TabIndex = 21;
            this.LblCustomer.Text = "Customer";
            // 
            // LblSelectDetails
            // 
            this.LblSelectDetails.AutoSize = true;
            this.LblSelectDetails.Location = new System.Drawing.Point(22, 23);
            this.LblSelectDetails.Name = "LblSelectDetails";
            this.LblSelectDetails.Size = new System.Drawing.Size(254, 20);
            this.LblSelectDetails.TabIndex = 20;
            this.LblSelectDetails.Text = "Select Customer,Site and Building.";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(244, 243);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(181, 47);
            this.BtnOK.TabIndex = 27;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // frmAutoSyncCustomerSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(666, 302);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.LblSelectDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoSyncCustomerSelection";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Details";
            this.Load += new System.EventHandler(this.frmAutoSyncCustomerSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox CboBuildings;
        private System.Windows.Forms.ComboBox CboSites;
        private System.Windows.Forms.ComboBox CboCustomers;
        private System.Windows.Forms.Label LblBuilding;
        private System.Windows.Forms.Label LblSite;
        private System.Windows.Forms.Label LblCustomer;
        private System.Windows.Forms.Label LblSelectDetails;
        private System.Windows.Forms.Button BtnOK;
    }
}
