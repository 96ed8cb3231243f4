namespace OSIsoft.I18N
{
    partial class LSTControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LSTControl));
            this.COMB_SelectedLang = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.radioBtn_Windows = new System.Windows.Forms.RadioButton();
            this.radioBtn_Preferred = new System.Windows.Forms.RadioButton();
            this.radioBtn_Install = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_alert = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.tabPageLanguage = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.linkLabel_techsupport = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.richTextBoxCopyRight = new System.Windows.Forms.RichTextBox();
            this.pictureBoxPILogo = new System.Windows.Forms.PictureBox();
            this.tabControlAbout = new System.Windows.Forms.TabControl();
            this.panel1.SuspendLayout();
            this.tabPageLanguage.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPILogo)).BeginInit();
            this.tabControlAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // COMB_SelectedLang
            // 
            resources.ApplyResources(this.COMB_SelectedLang, "COMB_SelectedLang");
            this.COMB_SelectedLang.DropDownHeight = 275;
            this.COMB_SelectedLang.Name = "COMB_SelectedLang";
            this.COMB_SelectedLang.SelectedIndexChanged += new System.EventHandler(this.COMB_SelectedLang_SelectionChangeCommitted);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // radioBtn_Windows
            // 
            resources.ApplyResources(this.radioBtn_Windows, "radioBtn_Windows");
            this.radioBtn_Windows.Name = "radioBtn_Windows";
            this.radioBtn_Windows.TabStop = true;
            this.radioBtn_Windows.UseVisualStyleBackColor = true;
            this.radioBtn_Windows.CheckedChanged += new System.EventHandler(this.radioBtn_Windows_CheckedChanged);
            // 
            // radioBtn_Preferred
            // 
            resources.ApplyResources(this.radioBtn_Preferred, "radioBtn_Preferred");
            this.radioBtn_Preferred.Name = "radioBtn_Preferred";
            this.radioBtn_Preferred.TabStop = true;
            this.radioBtn_Preferred.UseVisualStyleBackColor = true;
            this.radioBtn_Preferred.CheckedChanged += new System.EventHandler(this.radioBtn_Preferred_CheckedChanged);
            // 
            // radioBtn_Install
            // 
            resources.ApplyResources(this.radioBtn_Install, "radioBtn_Install");
            this.radioBtn_Install.Checked = true;
            this.radioBtn_Install.Name = "radioBtn_Install";
            this.radioBtn_Install.TabStop = true;
            this.radioBtn_Install.UseVisualStyleBackColor = true;
            this.radioBtn_Install.CheckedChanged += new System.EventHandler(this.radioBtn_Install_CheckedChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.COMB_SelectedLang);
            this.panel1.Controls.Add(this.radioBtn_Windows);
            this.panel1.Controls.Add(this.radioBtn_Preferred);
            this.panel1.Controls.Add(this.radioBtn_Install);
            this.panel1.Name = "panel1";
            // 
            // lbl_alert
            // 
            resources.ApplyResources(this.lbl_alert, "lbl_alert");
            this.lbl_alert.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbl_alert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_alert.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbl_alert.Name = "lbl_alert";
            // 
            // lblTop
            // 
            resources.ApplyResources(this.lblTop, "lblTop");
            this.lblTop.Name = "lblTop";
            // 
            // tabPageLanguage
            // 
            resources.ApplyResources(this.tabPageLanguage, "tabPageLanguage");
            this.tabPageLanguage.Controls.Add(this.panel1);
            this.tabPageLanguage.Controls.Add(this.lbl_alert);
            this.tabPageLanguage.Controls.Add(this.lblTop);
            this.tabPageLanguage.Name = "tabPageLanguage";
            this.tabPageLanguage.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPageAbout
            // 
            resources.ApplyResources(this.tabPageAbout, "tabPageAbout");
            this.tabPageAbout.Controls.Add(this.linkLabel_techsupport);
            this.tabPageAbout.Controls.Add(this.lblVersion);
            this.tabPageAbout.Controls.Add(this.lblTitle);
            this.tabPageAbout.Controls.Add(this.richTextBoxCopyRight);
            this.tabPageAbout.Controls.Add(this.pictureBoxPILogo);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // linkLabel_techsupport
            // 
            resources.ApplyResources(this.linkLabel_techsupport, "linkLabel_techsupport");
            this.linkLabel_techsupport.Name = "linkLabel_techsupport";
            this.linkLabel_techsupport.TabStop = true;
            this.linkLabel_techsupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_techsupport_LinkClicked_1);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // richTextBoxCopyRight
            // 
            resources.ApplyResources(this.richTextBoxCopyRight, "richTextBoxCopyRight");
            this.richTextBoxCopyRight.BackColor = System.Drawing.SystemColors.MenuBar;
            this.richTextBoxCopyRight.Name = "richTextBoxCopyRight";
            // 
            // pictureBoxPILogo
            // 
            resources.ApplyResources(this.pictureBoxPILogo, "pictureBoxPILogo");
            this.pictureBoxPILogo.Name = "pictureBoxPILogo";
            this.pictureBoxPILogo.TabStop = false;
            // 
            // tabControlAbout
            // 
            resources.ApplyResources(this.tabControlAbout, "tabControlAbout");
            this.tabControlAbout.Controls.Add(this.tabPageLanguage);
            this.tabControlAbout.Controls.Add(this.tabPageAbout);
            this.tabControlAbout.Name = "tabControlAbout";
            this.tabControlAbout.SelectedIndex = 0;
            // 
            // LSTControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControlAbout);
            this.Name = "LSTControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageLanguage.ResumeLayout(false);
            this.tabPageLanguage.PerformLayout();
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPILogo)).EndInit();
            this.tabControlAbout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox COMB_SelectedLang;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton radioBtn_Windows;
        private System.Windows.Forms.RadioButton radioBtn_Preferred;
        private System.Windows.Forms.RadioButton radioBtn_Install;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_alert;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.TabPage tabPageLanguage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.LinkLabel linkLabel_techsupport;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBoxPILogo;
        private System.Windows.Forms.TabControl tabControlAbout;
        private System.Windows.Forms.RichTextBox richTextBoxCopyRight;
    }
}
