namespace ParameterTransfer
{
    partial class mainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.portGroupBox = new System.Windows.Forms.GroupBox();
            this.portNameLabel = new System.Windows.Forms.Label();
            this.portNameComboBox = new System.Windows.Forms.ComboBox();
            this.baudRateLabel = new System.Windows.Forms.Label();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.slaveIdLabel = new System.Windows.Forms.Label();
            this.slaveIdTextBox = new System.Windows.Forms.TextBox();
            this.openPortButton = new System.Windows.Forms.Button();
            this.comModeCheckBox = new System.Windows.Forms.CheckBox();
            this.controllerTypeCheckBox = new System.Windows.Forms.CheckBox();
            this.modelGroupBox = new System.Windows.Forms.GroupBox();
            this.deviceModelTextBox = new System.Windows.Forms.TextBox();
            this.selectModelButton = new System.Windows.Forms.Button();
            this.transferGroupBox = new System.Windows.Forms.GroupBox();
            this.controlParameterCheckBox = new System.Windows.Forms.CheckBox();
            this.loadConfigCheckBox = new System.Windows.Forms.CheckBox();
            this.languageGroupBox = new System.Windows.Forms.GroupBox();
            this.chineseRadioButton = new System.Windows.Forms.RadioButton();
            this.englishRadioButton = new System.Windows.Forms.RadioButton();
            this.editGroupBox = new System.Windows.Forms.GroupBox();
            this.controlParameterButton = new System.Windows.Forms.Button();
            this.loadConfigButton = new System.Windows.Forms.Button();
            this.deviceParameterButton = new System.Windows.Forms.Button();
            this.realTimeClockButton = new System.Windows.Forms.Button();
            this.operationGroupBox = new System.Windows.Forms.GroupBox();
            this.downloadButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.portGroupBox.SuspendLayout();
            this.modelGroupBox.SuspendLayout();
            this.transferGroupBox.SuspendLayout();
            this.languageGroupBox.SuspendLayout();
            this.editGroupBox.SuspendLayout();
            this.operationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // portGroupBox
            // 
            this.portGroupBox.Controls.Add(this.portNameLabel);
            this.portGroupBox.Controls.Add(this.portNameComboBox);
            this.portGroupBox.Controls.Add(this.baudRateLabel);
            this.portGroupBox.Controls.Add(this.baudRateComboBox);
            this.portGroupBox.Controls.Add(this.slaveIdLabel);
            this.portGroupBox.Controls.Add(this.slaveIdTextBox);
            this.portGroupBox.Controls.Add(this.openPortButton);
            this.portGroupBox.Controls.Add(this.comModeCheckBox);
            this.portGroupBox.Controls.Add(this.controllerTypeCheckBox);
            resources.ApplyResources(this.portGroupBox, "portGroupBox");
            this.portGroupBox.Name = "portGroupBox";
            this.portGroupBox.TabStop = false;
            // 
            // portNameLabel
            // 
            resources.ApplyResources(this.portNameLabel, "portNameLabel");
            this.portNameLabel.Name = "portNameLabel";
            // 
            // portNameComboBox
            // 
            resources.ApplyResources(this.portNameComboBox, "portNameComboBox");
            this.portNameComboBox.FormattingEnabled = true;
            this.portNameComboBox.Name = "portNameComboBox";
            // 
            // baudRateLabel
            // 
            resources.ApplyResources(this.baudRateLabel, "baudRateLabel");
            this.baudRateLabel.Name = "baudRateLabel";
            // 
            // baudRateComboBox
            // 
            resources.ApplyResources(this.baudRateComboBox, "baudRateComboBox");
            this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "115200"});
            this.baudRateComboBox.Name = "baudRateComboBox";
            // 
            // slaveIdLabel
            // 
            resources.ApplyResources(this.slaveIdLabel, "slaveIdLabel");
            this.slaveIdLabel.Name = "slaveIdLabel";
            // 
            // slaveIdTextBox
            // 
            resources.ApplyResources(this.slaveIdTextBox, "slaveIdTextBox");
            this.slaveIdTextBox.Name = "slaveIdTextBox";
            this.slaveIdTextBox.Text = "1";
            // 
            // openPortButton
            // 
            resources.ApplyResources(this.openPortButton, "openPortButton");
            this.openPortButton.Name = "openPortButton";
            this.openPortButton.UseVisualStyleBackColor = true;
            this.openPortButton.Click += new System.EventHandler(this.openPortButton_Click);
            // 
            // comModeCheckBox
            // 
            resources.ApplyResources(this.comModeCheckBox, "comModeCheckBox");
            this.comModeCheckBox.Name = "comModeCheckBox";
            this.comModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // controllerTypeCheckBox
            // 
            resources.ApplyResources(this.controllerTypeCheckBox, "controllerTypeCheckBox");
            this.controllerTypeCheckBox.Name = "controllerTypeCheckBox";
            this.controllerTypeCheckBox.UseVisualStyleBackColor = true;
            // 
            // modelGroupBox
            // 
            this.modelGroupBox.Controls.Add(this.deviceModelTextBox);
            this.modelGroupBox.Controls.Add(this.selectModelButton);
            resources.ApplyResources(this.modelGroupBox, "modelGroupBox");
            this.modelGroupBox.Name = "modelGroupBox";
            this.modelGroupBox.TabStop = false;
            // 
            // deviceModelTextBox
            // 
            resources.ApplyResources(this.deviceModelTextBox, "deviceModelTextBox");
            this.deviceModelTextBox.Name = "deviceModelTextBox";
            // 
            // selectModelButton
            // 
            resources.ApplyResources(this.selectModelButton, "selectModelButton");
            this.selectModelButton.Name = "selectModelButton";
            this.selectModelButton.UseVisualStyleBackColor = true;
            this.selectModelButton.Click += new System.EventHandler(this.selectModelButton_Click);
            // 
            // transferGroupBox
            // 
            this.transferGroupBox.Controls.Add(this.controlParameterCheckBox);
            this.transferGroupBox.Controls.Add(this.loadConfigCheckBox);
            resources.ApplyResources(this.transferGroupBox, "transferGroupBox");
            this.transferGroupBox.Name = "transferGroupBox";
            this.transferGroupBox.TabStop = false;
            // 
            // controlParameterCheckBox
            // 
            resources.ApplyResources(this.controlParameterCheckBox, "controlParameterCheckBox");
            this.controlParameterCheckBox.Name = "controlParameterCheckBox";
            this.controlParameterCheckBox.UseVisualStyleBackColor = true;
            this.controlParameterCheckBox.CheckedChanged += new System.EventHandler(this.controlParameterCheckBox_CheckedChanged);
            // 
            // loadConfigCheckBox
            // 
            resources.ApplyResources(this.loadConfigCheckBox, "loadConfigCheckBox");
            this.loadConfigCheckBox.Name = "loadConfigCheckBox";
            this.loadConfigCheckBox.UseVisualStyleBackColor = true;
            this.loadConfigCheckBox.CheckedChanged += new System.EventHandler(this.loadConfigCheckBox_CheckedChanged);
            // 
            // languageGroupBox
            // 
            this.languageGroupBox.Controls.Add(this.chineseRadioButton);
            this.languageGroupBox.Controls.Add(this.englishRadioButton);
            resources.ApplyResources(this.languageGroupBox, "languageGroupBox");
            this.languageGroupBox.Name = "languageGroupBox";
            this.languageGroupBox.TabStop = false;
            // 
            // chineseRadioButton
            // 
            resources.ApplyResources(this.chineseRadioButton, "chineseRadioButton");
            this.chineseRadioButton.Checked = true;
            this.chineseRadioButton.Name = "chineseRadioButton";
            this.chineseRadioButton.UseVisualStyleBackColor = true;
            this.chineseRadioButton.CheckedChanged += new System.EventHandler(this.languageRadioButton_CheckedChanged);
            // 
            // englishRadioButton
            // 
            resources.ApplyResources(this.englishRadioButton, "englishRadioButton");
            this.englishRadioButton.Name = "englishRadioButton";
            this.englishRadioButton.UseVisualStyleBackColor = true;
            this.englishRadioButton.CheckedChanged += new System.EventHandler(this.languageRadioButton_CheckedChanged);
            // 
            // editGroupBox
            // 
            this.editGroupBox.Controls.Add(this.controlParameterButton);
            this.editGroupBox.Controls.Add(this.loadConfigButton);
            this.editGroupBox.Controls.Add(this.deviceParameterButton);
            this.editGroupBox.Controls.Add(this.realTimeClockButton);
            resources.ApplyResources(this.editGroupBox, "editGroupBox");
            this.editGroupBox.Name = "editGroupBox";
            this.editGroupBox.TabStop = false;
            // 
            // controlParameterButton
            // 
            resources.ApplyResources(this.controlParameterButton, "controlParameterButton");
            this.controlParameterButton.Name = "controlParameterButton";
            this.controlParameterButton.UseVisualStyleBackColor = true;
            this.controlParameterButton.Click += new System.EventHandler(this.controlParameterButton_Click);
            // 
            // loadConfigButton
            // 
            resources.ApplyResources(this.loadConfigButton, "loadConfigButton");
            this.loadConfigButton.Name = "loadConfigButton";
            this.loadConfigButton.UseVisualStyleBackColor = true;
            this.loadConfigButton.Click += new System.EventHandler(this.loadConfigButton_Click);
            // 
            // deviceParameterButton
            // 
            resources.ApplyResources(this.deviceParameterButton, "deviceParameterButton");
            this.deviceParameterButton.Name = "deviceParameterButton";
            this.deviceParameterButton.UseVisualStyleBackColor = true;
            this.deviceParameterButton.Click += new System.EventHandler(this.deviceParameterButton_Click);
            // 
            // realTimeClockButton
            // 
            resources.ApplyResources(this.realTimeClockButton, "realTimeClockButton");
            this.realTimeClockButton.Name = "realTimeClockButton";
            this.realTimeClockButton.UseVisualStyleBackColor = true;
            this.realTimeClockButton.Click += new System.EventHandler(this.realTimeClockButton_Click);
            // 
            // operationGroupBox
            // 
            this.operationGroupBox.Controls.Add(this.downloadButton);
            this.operationGroupBox.Controls.Add(this.writeButton);
            this.operationGroupBox.Controls.Add(this.clearButton);
            this.operationGroupBox.Controls.Add(this.exportButton);
            this.operationGroupBox.Controls.Add(this.importButton);
            resources.ApplyResources(this.operationGroupBox, "operationGroupBox");
            this.operationGroupBox.Name = "operationGroupBox";
            this.operationGroupBox.TabStop = false;
            // 
            // downloadButton
            // 
            resources.ApplyResources(this.downloadButton, "downloadButton");
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // writeButton
            // 
            resources.ApplyResources(this.writeButton, "writeButton");
            this.writeButton.Name = "writeButton";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // clearButton
            // 
            resources.ApplyResources(this.clearButton, "clearButton");
            this.clearButton.Name = "clearButton";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // exportButton
            // 
            resources.ApplyResources(this.exportButton, "exportButton");
            this.exportButton.Name = "exportButton";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // importButton
            // 
            resources.ApplyResources(this.importButton, "importButton");
            this.importButton.Name = "importButton";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // mainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.operationGroupBox);
            this.Controls.Add(this.editGroupBox);
            this.Controls.Add(this.languageGroupBox);
            this.Controls.Add(this.transferGroupBox);
            this.Controls.Add(this.modelGroupBox);
            this.Controls.Add(this.portGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.portGroupBox.ResumeLayout(false);
            this.portGroupBox.PerformLayout();
            this.modelGroupBox.ResumeLayout(false);
            this.modelGroupBox.PerformLayout();
            this.transferGroupBox.ResumeLayout(false);
            this.transferGroupBox.PerformLayout();
            this.languageGroupBox.ResumeLayout(false);
            this.languageGroupBox.PerformLayout();
            this.editGroupBox.ResumeLayout(false);
            this.operationGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox portGroupBox;
        private System.Windows.Forms.Label portNameLabel;
        private System.Windows.Forms.ComboBox portNameComboBox;
        private System.Windows.Forms.Label baudRateLabel;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        private System.Windows.Forms.Label slaveIdLabel;
        private System.Windows.Forms.TextBox slaveIdTextBox;
        private System.Windows.Forms.Button openPortButton;
        private System.Windows.Forms.CheckBox comModeCheckBox;
        private System.Windows.Forms.CheckBox controllerTypeCheckBox;
        private System.Windows.Forms.GroupBox modelGroupBox;
        private System.Windows.Forms.TextBox deviceModelTextBox;
        private System.Windows.Forms.Button selectModelButton;
        private System.Windows.Forms.GroupBox transferGroupBox;
        private System.Windows.Forms.CheckBox controlParameterCheckBox;
        private System.Windows.Forms.CheckBox loadConfigCheckBox;
        private System.Windows.Forms.GroupBox languageGroupBox;
        private System.Windows.Forms.RadioButton chineseRadioButton;
        private System.Windows.Forms.RadioButton englishRadioButton;
        private System.Windows.Forms.GroupBox editGroupBox;
        private System.Windows.Forms.Button controlParameterButton;
        private System.Windows.Forms.Button loadConfigButton;
        private System.Windows.Forms.Button deviceParameterButton;
        private System.Windows.Forms.Button realTimeClockButton;
        private System.Windows.Forms.GroupBox operationGroupBox;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button importButton;
    }
}
