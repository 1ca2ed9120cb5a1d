namespace SyreLix.Ui.Forms
{
    partial class frmPanelPassword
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
            this.label6 = new System.Windows.Forms.Label();
            this.txtComputerCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtComputerAccess = new System.Windows.Forms.TextBox();
            this.btnGetPanelPasswords = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCrntAdminPassword = new System.Windows.Forms.TextBox();
            this.txtProfile3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProfile2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProfile1 = new System.Windows.Forms.TextBox();
            this.btnSetPanelPasswords = new System.Windows.Forms.Button();
            this.grpProfilePasswords = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtProfile21 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtProfile20 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtProfile19 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtProfile18 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtProfile17 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtProfile16 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtProfile15 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtProfile14 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtProfile13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProfile12 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtProfile11 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtProfile10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtProfile9 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtProfile8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtProfile7 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProfile6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtProfile5 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtProfile4 = new System.Windows.Forms.TextBox();
            this.grpPanelDetails = new System.Windows.Forms.GroupBox();
            this.grpProfilePasswords.SuspendLayout();
            this.grpPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "Current Computer Code";
            // 
            // txtComputerCode
            // 
            this.txtComputerCode.Location = new System.Drawing.Point(278, 71);
            this.txtComputerCode.Name = "txtComputerCode";
            this.txtComputerCode.Size = new System.Drawing.Size(186, 26);
            this.txtComputerCode.TabIndex = 2;
            this.txtComputerCode.Text = "0";
            this.txtComputerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "Current Computer Access #";
            // 
            // txtComputerAccess
            // 
            this.txtComputerAccess.Location = new System.Drawing.Point(32, 71);
            this.txtComputerAccess.Name = "txtComputerAccess";
            this.txtComputerAccess.Size = new System.Drawing.Size(186, 26);
            this.txtComputerAccess.TabIndex = 1;
            this.txtComputerAccess.Text = "123456";
            this.txtComputerAccess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // btnGetPanelPasswords
            // 
            this.btnGetPanelPasswords.Location = new System.Drawing.Point(758, 65);
            this.btnGetPanelPasswords.Name = "btnGetPanelPasswords";
            this.btnGetPanelPasswords.Size = new System.Drawing.Size(184, 38);
            this.btnGetPanelPasswords.TabIndex = 4;
            this.btnGetPanelPasswords.Text = "Get Panel Passwords";
            this.btnGetPanelPasswords.UseVisualStyleBackColor = true;
            this.btnGetPanelPasswords.Click += new System.EventHandler(this.btnGetPanelPasswords_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(519, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 20);
            this.label2.TabIndex = 9;
            this.label2.Text = "Current Admin1 Password ";
            // 
            // txtCrntAdminPassword
            // 
            this.txtCrntAdminPassword.Location = new System.Drawing.Point(524, 71);
            this.txtCrntAdminPassword.Name = "txtCrntAdminPassword";
            this.txtCrntAdminPassword.Size = new System.Drawing.Size(186, 26);
            this.txtCrntAdminPassword.TabIndex = 3;
            this.txtCrntAdminPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // txtProfile3
            // 
            this.txtProfile3.Enabled = false;
            this.txtProfile3.Location = new System.Drawing.Point(242, 120);
            this.txtProfile3.Name = "txtProfile3";
            this.txtProfile3.Size = new System.Drawing.Size(186, 26);
            this.txtProfile3.TabIndex = 7;
            this.txtProfile3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "Profile3 - Multi-Site Installer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "Profile2 - Installer ";
            // 
            // txtProfile2
            // 
            this.txtProfile2.Enabled = false;
            this.txtProfile2.Location = new System.Drawing.Point(242, 75);
            this.txtProfile2.Name = "txtProfile2";
            this.txtProfile2.Size = new System.Drawing.Size(186, 26);
            this.txtProfile2.TabIndex = 6;
            this.txtProfile2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(197, 20);
            this.label4.TabIndex = 14;
            this.label4.Text = "Profile1 - Fire Fighter's Key";
            // 
            // txtProfile1
            // 
            this.txtProfile1.Enabled = false;
            this.txtProfile1.Location = new System.Drawing.Point(242, 32);
            this.txtProfile1.Name = "txtProfile1";
            this.txtProfile1.Size = new System.Drawing.Size(186, 26);
            this.txtProfile1.TabIndex = 5;
            this.txtProfile1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // btnSetPanelPasswords
            // 
            this.btnSetPanelPasswords.Enabled = false;
            this.btnSetPanelPasswords.Location = new System.Drawing.Point(1114, 346);
            this.btnSetPanelPasswords.Name = "btnSetPanelPasswords";
            this.btnSetPanelPasswords.Size = new System.Drawing.Size(184, 38);
            this.btnSetPanelPasswords.TabIndex = 26;
            this.btnSetPanelPasswords.Text = "Set Panel Passwords";
            this.btnSetPanelPasswords.UseVisualStyleBackColor = true;
            this.btnSetPanelPasswords.Click += new System.EventHandler(this.btnSetPanelPasswords_Click);
            // 
            // grpProfilePasswords
            // 
            this.grpProfilePasswords.Controls.Add(this.label25);
            this.grpProfilePasswords.Controls.Add(this.txtProfile21);
            this.grpProfilePasswords.Controls.Add(this.label23);
            this.grpProfilePasswords.Controls.Add(this.txtProfile20);
            this.grpProfilePasswords.Controls.Add(this.label24);
            this.grpProfilePasswords.Controls.Add(this.txtProfile19);
            this.grpProfilePasswords.Controls.Add(this.label17);
            this.grpProfilePasswords.Controls.Add(this.txtProfile18);
            this.grpProfilePasswords.Controls.Add(this.label18);
            this.grpProfilePasswords.Controls.Add(this.txtProfile17);
            this.grpProfilePasswords.Controls.Add(this.label19);
            this.grpProfilePasswords.Controls.Add(this.txtProfile16);
            this.grpProfilePasswords.Controls.Add(this.label20);
            this.grpProfilePasswords.Controls.Add(this.txtProfile15);
            this.grpProfilePasswords.Controls.Add(this.label21);
            this.grpProfilePasswords.Controls.Add(this.txtProfile14);
            this.grpProfilePasswords.Controls.Add(this.label22);
            this.grpProfilePasswords.Controls.Add(this.txtProfile13);
            this.grpProfilePasswords.Controls.Add(this.label14);
            this.grpProfilePasswords.Controls.Add(this.txtProfile12);
            this.grpProfilePasswords.Controls.Add(this.label15);
            this.grpProfilePasswords.Controls.Add(this.txtProfile11);
            this.grpProfilePasswords.Controls.Add(this.label16);
            this.grpProfilePasswords.Controls.Add(this.txtProfile10);
            this.grpProfilePasswords.Controls.Add(this.label11);
            this.grpProfilePasswords.Controls.Add(this.txtProfile9);
            this.grpProfilePasswords.Controls.Add(this.label12);
            this.grpProfilePasswords.Controls.Add(this.txtProfile8);
            this.grpProfilePasswords.Controls.Add(this.label13);
            this.grpProfilePasswords.Controls.Add(this.txtProfile7);
            this.grpProfilePasswords.Controls.Add(this.label10);
            this.grpProfilePasswords.Controls.Add(this.txtProfile6);
            this.grpProfilePasswords.Controls.Add(this.label9);
            this.grpProfilePasswords.Controls.Add(this.txtProfile5);
            this.grpProfilePasswords.Controls.Add(this.label8);
            this.grpProfilePasswords.Controls.Add(this.label7);
            this.grpProfilePasswords.Controls.Add(this.btnSetPanelPasswords);
            this.grpProfilePasswords.Controls.Add(this.txtProfile4);
            this.grpProfilePasswords.Controls.Add(this.txtProfile3);
            this.grpProfilePasswords.Controls.Add(this.label4);
            this.grpProfilePasswords.Controls.Add(this.label1);
            this.grpProfilePasswords.Controls.Add(this.txtProfile1);
            this.grpProfilePasswords.Controls.Add(this.label3);
            this.grpProfilePasswords.Controls.Add(this.txtProfile2);
            this.grpProfilePasswords.Location = new System.Drawing.Point(12, 162);
            this.grpProfilePasswords.Name = "grpProfilePasswords";
            this.grpProfilePasswords.Size = new System.Drawing.Size(1334, 403);
            this.grpProfilePasswords.TabIndex = 18;
            this.grpProfilePasswords.TabStop = false;
            this.grpProfilePasswords.Text = "Profile Passwords";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(928, 302);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(183, 20);
            this.label25.TabIndex = 52;
            this.label25.Text = "New Computer Access #";
            // 
            // txtProfile21
            // 
            this.txtProfile21.Enabled = false;
            this.txtProfile21.Location = new System.Drawing.Point(1120, 298);
            this.txtProfile21.Name = "txtProfile21";
            this.txtProfile21.Size = new System.Drawing.Size(186, 26);
            this.txtProfile21.TabIndex = 25;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(928, 254);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(151, 20);
            this.label23.TabIndex = 50;
            this.label23.Text = "Profile20 - Admin #2";
            // 
            // txtProfile20
            // 
            this.txtProfile20.Enabled = false;
            this.txtProfile20.Location = new System.Drawing.Point(1120, 251);
            this.txtProfile20.Name = "txtProfile20";
            this.txtProfile20.Size = new System.Drawing.Size(186, 26);
            this.txtProfile20.TabIndex = 24;
            this.txtProfile20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(928, 211);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(151, 20);
            this.label24.TabIndex = 48;
            this.label24.Text = "Profile19 - Admin #1";
            // 
            // txtProfile19
            // 
            this.txtProfile19.Enabled = false;
            this.txtProfile19.Location = new System.Drawing.Point(1120, 208);
            this.txtProfile19.Name = "txtProfile19";
            this.txtProfile19.Size = new System.Drawing.Size(186, 26);
            this.txtProfile19.TabIndex = 23;
            this.txtProfile19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(928, 166);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.TabIndex = 46;
            this.label17.Text = "Profile18 - User 18";
            // 
            // txtProfile18
            // 
            this.txtProfile18.Enabled = false;
            this.txtProfile18.Location = new System.Drawing.Point(1120, 163);
            this.txtProfile18.Name = "txtProfile18";
            this.txtProfile18.Size = new System.Drawing.Size(186, 26);
            this.txtProfile18.TabIndex = 22;
            this.txtProfile18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(928, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.TabIndex = 44;
            this.label18.Text = "Profile17 - User 17";
            // 
            // txtProfile17
            // 
            this.txtProfile17.Enabled = false;
            this.txtProfile17.Location = new System.Drawing.Point(1120, 120);
            this.txtProfile17.Name = "txtProfile17";
            this.txtProfile17.Size = new System.Drawing.Size(186, 26);
            this.txtProfile17.TabIndex = 21;
            this.txtProfile17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(928, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.TabIndex = 42;
            this.label19.Text = "Profile16 - User 16";
            // 
            // txtProfile16
            // 
            this.txtProfile16.Enabled = false;
            this.txtProfile16.Location = new System.Drawing.Point(1120, 75);
            this.txtProfile16.Name = "txtProfile16";
            this.txtProfile16.Size = new System.Drawing.Size(186, 26);
            this.txtProfile16.TabIndex = 20;
            this.txtProfile16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(928, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.TabIndex = 40;
            this.label20.Text = "Profile15 - User 15";
            // 
            // txtProfile15
            // 
            this.txtProfile15.Enabled = false;
            this.txtProfile15.Location = new System.Drawing.Point(1120, 31);
            this.txtProfile15.Name = "txtProfile15";
            this.txtProfile15.Size = new System.Drawing.Size(186, 26);
            this.txtProfile15.TabIndex = 19;
            this.txtProfile15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(502, 302);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 20);
            this.label21.TabIndex = 38;
            this.label21.Text = "Profile14 - User 14";
            // 
            // txtProfile14
            // 
            this.txtProfile14.Enabled = false;
            this.txtProfile14.Location = new System.Drawing.Point(666, 298);
            this.txtProfile14.Name = "txtProfile14";
            this.txtProfile14.Size = new System.Drawing.Size(186, 26);
            this.txtProfile14.TabIndex = 18;
            this.txtProfile14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(502, 255);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 20);
            this.label22.TabIndex = 36;
            this.label22.Text = "Profile13 - User 13";
            // 
            // txtProfile13
            // 
            this.txtProfile13.Enabled = false;
            this.txtProfile13.Location = new System.Drawing.Point(666, 252);
            this.txtProfile13.Name = "txtProfile13";
            this.txtProfile13.Size = new System.Drawing.Size(186, 26);
            this.txtProfile13.TabIndex = 17;
            this.txtProfile13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(502, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.TabIndex = 34;
            this.label14.Text = "Profile12 - User 12";
            // 
            // txtProfile12
            // 
            this.txtProfile12.Enabled = false;
            this.txtProfile12.Location = new System.Drawing.Point(666, 211);
            this.txtProfile12.Name = "txtProfile12";
            this.txtProfile12.Size = new System.Drawing.Size(186, 26);
            this.txtProfile12.TabIndex = 16;
            this.txtProfile12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(502, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.TabIndex = 32;
            this.label15.Text = "Profile11 - User 11";
            // 
            // txtProfile11
            // 
            this.txtProfile11.Enabled = false;
            this.txtProfile11.Location = new System.Drawing.Point(666, 168);
            this.txtProfile11.Name = "txtProfile11";
            this.txtProfile11.Size = new System.Drawing.Size(186, 26);
            this.txtProfile11.TabIndex = 15;
            this.txtProfile11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(502, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.TabIndex = 30;
            this.label16.Text = "Profile10 - User 10";
            // 
            // txtProfile10
            // 
            this.txtProfile10.Enabled = false;
            this.txtProfile10.Location = new System.Drawing.Point(666, 123);
            this.txtProfile10.Name = "txtProfile10";
            this.txtProfile10.Size = new System.Drawing.Size(186, 26);
            this.txtProfile10.TabIndex = 14;
            this.txtProfile10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(502, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(122, 20);
            this.label11.TabIndex = 28;
            this.label11.Text = "Profile9 - User 9";
            // 
            // txtProfile9
            // 
            this.txtProfile9.Enabled = false;
            this.txtProfile9.Location = new System.Drawing.Point(666, 78);
            this.txtProfile9.Name = "txtProfile9";
            this.txtProfile9.Size = new System.Drawing.Size(186, 26);
            this.txtProfile9.TabIndex = 13;
            this.txtProfile9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(502, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 20);
            this.label12.TabIndex = 26;
            this.label12.Text = "Profile8 - User 8";
            // 
            // txtProfile8
            // 
            this.txtProfile8.Enabled = false;
            this.txtProfile8.Location = new System.Drawing.Point(666, 32);
            this.txtProfile8.Name = "txtProfile8";
            this.txtProfile8.Size = new System.Drawing.Size(186, 26);
            this.txtProfile8.TabIndex = 12;
            this.txtProfile8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 295);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 20);
            this.label13.TabIndex = 24;
            this.label13.Text = "Profile7 - User 7";
            // 
            // txtProfile7
            // 
            this.txtProfile7.Enabled = false;
            this.txtProfile7.Location = new System.Drawing.Point(242, 295);
            this.txtProfile7.Name = "txtProfile7";
            this.txtProfile7.Size = new System.Drawing.Size(186, 26);
            this.txtProfile7.TabIndex = 11;
            this.txtProfile7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 255);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 20);
            this.label10.TabIndex = 22;
            this.label10.Text = "Profile6 - User 6";
            // 
            // txtProfile6
            // 
            this.txtProfile6.Enabled = false;
            this.txtProfile6.Location = new System.Drawing.Point(242, 252);
            this.txtProfile6.Name = "txtProfile6";
            this.txtProfile6.Size = new System.Drawing.Size(186, 26);
            this.txtProfile6.TabIndex = 10;
            this.txtProfile6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Profile5 - User 5";
            // 
            // txtProfile5
            // 
            this.txtProfile5.Enabled = false;
            this.txtProfile5.Location = new System.Drawing.Point(242, 209);
            this.txtProfile5.Name = "txtProfile5";
            this.txtProfile5.Size = new System.Drawing.Size(186, 26);
            this.txtProfile5.TabIndex = 9;
            this.txtProfile5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(27, 355);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(828, 20);
            this.label8.TabIndex = 18;
            this.label8.Text = "Note: Panel Firmware version must be V7.0.16 or above. Modified passwords will be updated in all panels on network.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Profile4 - User 4";
            // 
            // txtProfile4
            // 
            this.txtProfile4.Enabled = false;
            this.txtProfile4.Location = new System.Drawing.Point(242, 165);
            this.txtProfile4.Name = "txtProfile4";
            this.txtProfile4.Size = new System.Drawing.Size(186, 26);
            this.txtProfile4.TabIndex = 8;
            this.txtProfile4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControl_KeyPress);
            // 
            // grpPanelDetails
            // 
            this.grpPanelDetails.Controls.Add(this.txtCrntAdminPassword);
            this.grpPanelDetails.Controls.Add(this.label2);
            this.grpPanelDetails.Controls.Add(this.label6);
            this.grpPanelDetails.Controls.Add(this.txtComputerCode);
            this.grpPanelDetails.Controls.Add(this.label5);
            this.grpPanelDetails.Controls.Add(this.txtComputerAccess);
            this.grpPanelDetails.Controls.Add(this.btnGetPanelPasswords);
            this.grpPanelDetails.Location = new System.Drawing.Point(12, 12);
            this.grpPanelDetails.Name = "grpPanelDetails";
            this.grpPanelDetails.Size = new System.Drawing.Size(970, 131);
            this.grpPanelDetails.TabIndex = 2;
            this.grpPanelDetails.TabStop = false;
            this.grpPanelDetails.Text = "Fetch Passwords";
            // 
            // frmPanelPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1362, 586);
            this.Controls.Add(this.grpProfilePasswords);
            this.Controls.Add(this.grpPanelDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPanelPassword";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View/Modify Passwords";
            this.grpProfilePasswords.ResumeLayout(false);
            this.grpProfilePasswords.PerformLayout();
            this.grpPanelDetails.ResumeLayout(false);
            this.grpPanelDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtComputerCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtComputerAccess;
        private System.Windows.Forms.Button btnGetPanelPasswords;
        private System.Windows.Forms.TextBox txtCrntAdminPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtProfile3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProfile2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtProfile1;
        private System.Windows.Forms.Button btnSetPanelPasswords;
        private System.Windows.Forms.GroupBox grpProfilePasswords;
        private System.Windows.Forms.GroupBox grpPanelDetails;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtProfile4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtProfile18;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtProfile17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtProfile16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtProfile15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtProfile14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtProfile13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtProfile12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtProfile11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtProfile10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtProfile9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtProfile8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtProfile7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtProfile6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtProfile5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtProfile20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtProfile19;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtProfile21;
    }
}
