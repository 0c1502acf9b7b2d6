namespace BulkSuggest
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.labelInputInfo = new System.Windows.Forms.Label();
            this.richTextBoxInput = new System.Windows.Forms.RichTextBox();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.buttonSavePath = new System.Windows.Forms.Button();
            this.textBoxSavePath = new System.Windows.Forms.TextBox();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.radioButtonTXT = new System.Windows.Forms.RadioButton();
            this.radioButtonCSV = new System.Windows.Forms.RadioButton();
            this.radioButtonXml = new System.Windows.Forms.RadioButton();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageControl = new System.Windows.Forms.TabPage();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxSettingsUpdate = new System.Windows.Forms.CheckBox();
            this.checkBoxSettingsExportFormat = new System.Windows.Forms.CheckBox();
            this.checkBoxSettingsSavePath = new System.Windows.Forms.CheckBox();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.linkLabelCredits = new System.Windows.Forms.LinkLabel();
            this.buttonDonate = new System.Windows.Forms.Button();
            this.labelCredits = new System.Windows.Forms.Label();
            this.tabPageWorking = new System.Windows.Forms.TabPage();
            this.labelInfoStatus = new System.Windows.Forms.Label();
            this.labelWorkingInfo = new System.Windows.Forms.Label();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            this.checkBoxMultiply = new System.Windows.Forms.CheckBox();
            this.toolTipMultiply = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxInput.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageControl.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.tabPageWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxInput.Controls.Add(this.buttonOpenFile);
            this.groupBoxInput.Controls.Add(this.labelInputInfo);
            this.groupBoxInput.Controls.Add(this.richTextBoxInput);
            this.groupBoxInput.Location = new System.Drawing.Point(8, 6);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(696, 370);
            this.groupBoxInput.TabIndex = 0;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Input";
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.buttonOpenFile.Location = new System.Drawing.Point(610, 15);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenFile.TabIndex = 3;
            this.buttonOpenFile.Text = "open a file";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // labelInputInfo
            // 
            this.labelInputInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelInputInfo.AutoSize = true;
            this.labelInputInfo.Location = new System.Drawing.Point(283, 20);
            this.labelInputInfo.Name = "labelInputInfo";
            this.labelInputInfo.Size = new System.Drawing.Size(321, 13);
            this.labelInputInfo.TabIndex = 2;
            this.labelInputInfo.Text = "Write your keywords (one per line) into the textbox below or ";
            // 
            // richTextBoxInput
            // 
            this.richTextBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.richTextBoxInput.Location = new System.Drawing.Point(6, 44);
            this.richTextBoxInput.Name = "richTextBoxInput";
            this.richTextBoxInput.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBoxInput.Size = new System.Drawing.Size(684, 320);
            this.richTextBoxInput.TabIndex = 0;
            this.richTextBoxInput.Text = "";
            this.richTextBoxInput.WordWrap = false;
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.groupBoxOutput.Controls.Add(this.checkBoxMultiply);
            this.groupBoxOutput.Controls.Add(this.buttonSavePath);
            this.groupBoxOutput.Controls.Add(this.textBoxSavePath);
            this.groupBoxOutput.Controls.Add(this.buttonCheck);
            this.groupBoxOutput.Controls.Add(this.radioButtonTXT);
            this.groupBoxOutput.Controls.Add(this.radioButtonCSV);
            this.groupBoxOutput.Controls.Add(this.radioButtonXml);
            this.groupBoxOutput.Location = new System.Drawing.Point(8, 382);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(696, 87);
            this.groupBoxOutput.TabIndex = 1;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Output";
            // 
            // buttonSavePath
            // 
            this.buttonSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.buttonSavePath.Location = new System.Drawing.Point(446, 21);
            this.buttonSavePath.Name = "buttonSavePath";
            this.buttonSavePath.Size = new System.Drawing.Size(105, 23);
            this.buttonSavePath.TabIndex = 4;
            this.buttonSavePath.Text = "choose save path";
            this.buttonSavePath.UseVisualStyleBackColor = true;
            this.buttonSavePath.Click += new System.EventHandler(this.buttonSavePath_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.textBoxSavePath.Location = new System.Drawing.Point(23, 22);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.Size = new System.Drawing.Size(417, 22);
            this.textBoxSavePath.TabIndex = 4;
            this.textBoxSavePath.TextChanged += new System.EventHandler(this.textBoxSavePath_TextChanged);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.buttonCheck.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCheck.Location = new System.Drawing.Point(588, 21);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(97, 23);
            this.buttonCheck.TabIndex = 3;
            this.buttonCheck.Text = "Begin check!";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // radioButtonTXT
            // 
            this.radioButtonTXT.AutoSize = true;
            this.radioButtonTXT.Location = new System.Drawing.Point(127, 53);
            this.radioButtonTXT.Name = "radioButtonTXT";
            this.radioButtonTXT.Size = new System.Drawing.Size(41, 17);
            this.radioButtonTXT.TabIndex = 2;
            this.radioButtonTXT.TabStop = true;
            this.radioButtonTXT.Text = "TXT";
            this.radioButtonTXT.UseVisualStyleBackColor = true;
            this.radioButtonTXT.CheckedChanged += new System.EventHandler(this.radioButtonFormat_CheckedChanged);
            // 
            // radioButtonCSV
            // 
            this.radioButtonCSV.AutoSize = true;
            this.radioButtonCSV.Location = new System.Drawing.Point(76, 53);
            this.radioButtonCSV.Name = "radioButtonCSV";
            this.radioButtonCSV.Size = new System.Drawing.Size(45, 17);
            this.radioButtonCSV.TabIndex = 1;
            this.radioButtonCSV.TabStop = true;
            this.radioButtonCSV.Text = "CSV";
            this.radioButtonCSV.UseVisualStyleBackColor = true;
            this.radioButtonCSV.CheckedChanged += new System.EventHandler(this.radioButtonFormat_CheckedChanged);
            // 
            // radioButtonXml
            // 
            this.radioButtonXml.AutoSize = true;
            this.radioButtonXml.Checked = true;
            this.radioButtonXml.Location = new System.Drawing.Point(23, 53);
            this.radioButtonXml.Name = "radioButtonXml";
            this.radioButtonXml.Size = new System.Drawing.Size(46, 17);
            this.radioButtonXml.TabIndex = 0;
            this.radioButtonXml.TabStop = true;
            this.radioButtonXml.Text = "XML";
            this.radioButtonXml.UseVisualStyleBackColor = true;
            this.radioButtonXml.CheckedChanged += new System.EventHandler(this.radioButtonFormat_CheckedChanged);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageControl);
            this.tabControlMain.Controls.Add(this.tabPageInfo);
            this.tabControlMain.Controls.Add(this.tabPageWorking);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(720, 503);
            this.tabControlMain.TabIndex = 2;
            // 
            // tabPageControl
            // 
            this.tabPageControl.Controls.Add(this.groupBoxOutput);
            this.tabPageControl.Controls.Add(this.groupBoxInput);
            this.tabPageControl.Location = new System.Drawing.Point(4, 22);
            this.tabPageControl.Name = "tabPageControl";
            this.tabPageControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControl.Size = new System.Drawing.Size(712, 477);
            this.tabPageControl.TabIndex = 0;
            this.tabPageControl.Text = "Control";
            this.tabPageControl.UseVisualStyleBackColor = true;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.groupBoxSettings);
            this.tabPageInfo.Controls.Add(this.groupBoxInfo);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(712, 477);
            this.tabPageInfo.TabIndex = 1;
            this.tabPageInfo.Text = "Info & Settings";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.checkBoxSettingsUpdate);
            this.groupBoxSettings.Controls.Add(this.checkBoxSettingsExportFormat);
            this.groupBoxSettings.Controls.Add(this.checkBoxSettingsSavePath);
            this.groupBoxSettings.Location = new System.Drawing.Point(8, 163);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(316, 98);
            this.groupBoxSettings.TabIndex = 3;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // checkBoxSettingsUpdate
            // 
            this.checkBoxSettingsUpdate.AutoSize = true;
            this.checkBoxSettingsUpdate.Location = new System.Drawing.Point(21, 67);
            this.checkBoxSettingsUpdate.Name = "checkBoxSettingsUpdate";
            this.checkBoxSettingsUpdate.Size = new System.Drawing.Size(177, 17);
            this.checkBoxSettingsUpdate.TabIndex = 2;
            this.checkBoxSettingsUpdate.Text = "Check for updates on startup";
            this.checkBoxSettingsUpdate.UseVisualStyleBackColor = true;
            this.checkBoxSettingsUpdate.CheckedChanged += new System.EventHandler(this.checkBoxSetting_CheckedChanged);
            // 
            // checkBoxSettingsExportFormat
            // 
            this.checkBoxSettingsExportFormat.AutoSize = true;
            this.checkBoxSettingsExportFormat.Location = new System.Drawing.Point(21, 44);
            this.checkBoxSettingsExportFormat.Name = "checkBoxSettingsExportFormat";
            this.checkBoxSettingsExportFormat.Size = new System.Drawing.Size(145, 17);
            this.checkBoxSettingsExportFormat.TabIndex = 1;
            this.checkBoxSettingsExportFormat.Text = "Keep last export format";
            this.checkBoxSettingsExportFormat.UseVisualStyleBackColor = true;
            this.checkBoxSettingsExportFormat.CheckedChanged += new System.EventHandler(this.checkBoxSetting_CheckedChanged);
            // 
            // checkBoxSettingsSavePath
            // 
            this.checkBoxSettingsSavePath.AutoSize = true;
            this.checkBoxSettingsSavePath.Location = new System.Drawing.Point(21, 21);
            this.checkBoxSettingsSavePath.Name = "checkBoxSettingsSavePath";
            this.checkBoxSettingsSavePath.Size = new System.Drawing.Size(124, 17);
            this.checkBoxSettingsSavePath.TabIndex = 0;
            this.checkBoxSettingsSavePath.Text = "Keep last save path";
            this.checkBoxSettingsSavePath.UseVisualStyleBackColor = true;
            this.checkBoxSettingsSavePath.CheckedChanged += new System.EventHandler(this.checkBoxSetting_CheckedChanged);
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.buttonDonate);
            this.groupBoxInfo.Controls.Add(this.linkLabelCredits);
            this.groupBoxInfo.Controls.Add(this.labelCredits);
            this.groupBoxInfo.Location = new System.Drawing.Point(8, 6);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(316, 151);
            this.groupBoxInfo.TabIndex = 0;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Info / Credits";
            // 
            // linkLabelCredits
            // 
            this.linkLabelCredits.AutoSize = true;
            this.linkLabelCredits.Location = new System.Drawing.Point(18, 109);
            this.linkLabelCredits.Name = "linkLabelCredits";
            this.linkLabelCredits.Size = new System.Drawing.Size(83, 13);
            this.linkLabelCredits.TabIndex = 2;
            this.linkLabelCredits.TabStop = true;
            this.linkLabelCredits.Text = "devsite.example";
            this.linkLabelCredits.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCredits_LinkClicked);
            // 
            // buttonDonate
            // 
            this.buttonDonate.Location = new System.Drawing.Point(223, 104);
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Size = new System.Drawing.Size(75, 23);
            this.buttonDonate.TabIndex = 3;
            this.buttonDonate.Text = "Donate";
            this.buttonDonate.UseVisualStyleBackColor = true;
            this.buttonDonate.Click += new System.EventHandler(this.buttonDonate_Click);
            // 
            // labelCredits
            // 
            this.labelCredits.AutoSize = true;
            this.labelCredits.Location = new System.Drawing.Point(18, 30);
            this.labelCredits.Name = "labelCredits";
            this.labelCredits.Size = new System.Drawing.Size(280, 104);
            this.labelCredits.TabIndex = 1;
            this.labelCredits.Text = resources.GetString("labelCredits.Text");
            // 
            // tabPageWorking
            // 
            this.tabPageWorking.Controls.Add(this.labelInfoStatus);
            this.tabPageWorking.Controls.Add(this.labelWorkingInfo);
            this.tabPageWorking.Controls.Add(this.progressBarStatus);
            this.tabPageWorking.Location = new System.Drawing.Point(4, 22);
            this.tabPageWorking.Name = "tabPageWorking";
            this.tabPageWorking.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWorking.Size = new System.Drawing.Size(712, 477);
            this.tabPageWorking.TabIndex = 2;
            this.tabPageWorking.Text = "Please wait...";
            this.tabPageWorking.UseVisualStyleBackColor = true;
            // 
            // labelInfoStatus
            // 
            this.labelInfoStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelInfoStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoStatus.Location = new System.Drawing.Point(79, 291);
            this.labelInfoStatus.Name = "labelInfoStatus";
            this.labelInfoStatus.Size = new System.Drawing.Size(555, 24);
            this.labelInfoStatus.TabIndex = 2;
            this.labelInfoStatus.Text = "0 / 0";
            this.labelInfoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWorkingInfo
            // 
            this.labelWorkingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelWorkingInfo.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWorkingInfo.Location = new System.Drawing.Point(79, 202);
            this.labelWorkingInfo.Name = "labelWorkingInfo";
            this.labelWorkingInfo.Size = new System.Drawing.Size(555, 36);
            this.labelWorkingInfo.TabIndex = 1;
            this.labelWorkingInfo.Text = "Please wait...";
            this.labelWorkingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.progressBarStatus.Location = new System.Drawing.Point(79, 241);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new System.Drawing.Size(555, 47);
            this.progressBarStatus.TabIndex = 0;
            // 
            // checkBoxMultiply
            // 
            this.checkBoxMultiply.AutoSize = true;
            this.checkBoxMultiply.Location = new System.Drawing.Point(207, 54);
            this.checkBoxMultiply.Name = "checkBoxMultiply";
            this.checkBoxMultiply.Size = new System.Drawing.Size(226, 17);
            this.checkBoxMultiply.TabIndex = 5;
            this.checkBoxMultiply.Text = "Generate \"keyword + a-z0-9\"-keywords";
            this.checkBoxMultiply.UseVisualStyleBackColor = true;
            this.checkBoxMultiply.CheckedChanged += new System.EventHandler(this.checkBoxSetting_CheckedChanged);
            // 
            // toolTipMultiply
            // 
            this.toolTipMultiply.AutoPopDelay = 10000;
            this.toolTipMultiply.InitialDelay = 500;
            this.toolTipMultiply.IsBalloon = true;
            this.toolTipMultiply.ReshowDelay = 100;
            this.toolTipMultiply.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMultiply.ToolTipTitle = "Multiply Keywords";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 503);
            this.Controls.Add(this.tabControlMain);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "BulkSuggest";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxInput.PerformLayout();
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageControl.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.tabPageWorking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxInput;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.RadioButton radioButtonTXT;
        private System.Windows.Forms.RadioButton radioButtonCSV;
        private System.Windows.Forms.RadioButton radioButtonXml;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageControl;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelCredits;
        private System.Windows.Forms.RichTextBox richTextBoxInput;
        private System.Windows.Forms.LinkLabel linkLabelCredits;
        private System.Windows.Forms.Button buttonDonate;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.Label labelInputInfo;
        private System.Windows.Forms.TabPage tabPageWorking;
        private System.Windows.Forms.Label labelInfoStatus;
        private System.Windows.Forms.Label labelWorkingInfo;
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.Button buttonSavePath;
        private System.Windows.Forms.TextBox textBoxSavePath;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.CheckBox checkBoxSettingsUpdate;
        private System.Windows.Forms.CheckBox checkBoxSettingsExportFormat;
        private System.Windows.Forms.CheckBox checkBoxSettingsSavePath;
        private System.Windows.Forms.CheckBox checkBoxMultiply;
        private System.Windows.Forms.ToolTip toolTipMultiply;
    }
}
