namespace ParameterTransfer.Frame
{
    partial class LoadConfigurationForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadConfigurationForm));
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.lightAndTimePanel = new System.Windows.Forms.Panel();
            this.turnOnPeriod1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.nightTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnPeriod2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnPeriod1Label = new System.Windows.Forms.Label();
            this.turnOnPeriod2Label = new System.Windows.Forms.Label();
            this.lightCtrlPanel = new System.Windows.Forms.Panel();
            this.turnOffVoltTextBox = new System.Windows.Forms.TextBox();
            this.turnOnDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOnVoltLabel = new System.Windows.Forms.Label();
            this.turnOffDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOffVoltLabel = new System.Windows.Forms.Label();
            this.turnOnVoltTextBox = new System.Windows.Forms.TextBox();
            this.delaylabel2 = new System.Windows.Forms.Label();
            this.delayLabel = new System.Windows.Forms.Label();
            this.doubleTimePanel = new System.Windows.Forms.Panel();
            this.turnOffTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime2Label = new System.Windows.Forms.Label();
            this.turnOffTime2Label = new System.Windows.Forms.Label();
            this.turnOnTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.singleTimePanel = new System.Windows.Forms.Panel();
            this.turnOffTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime1Label = new System.Windows.Forms.Label();
            this.turnOffTime1Label = new System.Windows.Forms.Label();
            this.turnOnTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.lightAndTimingRadioButton = new System.Windows.Forms.RadioButton();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox.SuspendLayout();
            this.lightAndTimePanel.SuspendLayout();
            this.lightCtrlPanel.SuspendLayout();
            this.doubleTimePanel.SuspendLayout();
            this.singleTimePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.doubleTimingCheckBox);
            this.groupBox.Controls.Add(this.lightAndTimePanel);
            this.groupBox.Controls.Add(this.lightCtrlPanel);
            this.groupBox.Controls.Add(this.doubleTimePanel);
            this.groupBox.Controls.Add(this.singleTimePanel);
            this.groupBox.Controls.Add(this.timingRadioButton);
            this.groupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.groupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.groupBox.Controls.Add(this.lightAndTimingRadioButton);
            this.groupBox.Controls.Add(this.lightControlRadioButton);
            resources.ApplyResources(this.groupBox, "groupBox");
            this.groupBox.Name = "groupBox";
            this.groupBox.TabStop = false;
            this.groupBox.Tag = "";
            // 
            // doubleTimingCheckBox
            // 
            resources.ApplyResources(this.doubleTimingCheckBox, "doubleTimingCheckBox");
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            this.doubleTimingCheckBox.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightAndTimePanel
            // 
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod1DateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.nightTimeLabel);
            this.lightAndTimePanel.Controls.Add(this.nightTimeDateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod2DateTimePicker);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod1Label);
            this.lightAndTimePanel.Controls.Add(this.turnOnPeriod2Label);
            resources.ApplyResources(this.lightAndTimePanel, "lightAndTimePanel");
            this.lightAndTimePanel.Name = "lightAndTimePanel";
            // 
            // turnOnPeriod1DateTimePicker
            // 
            resources.ApplyResources(this.turnOnPeriod1DateTimePicker, "turnOnPeriod1DateTimePicker");
            this.turnOnPeriod1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnPeriod1DateTimePicker.Name = "turnOnPeriod1DateTimePicker";
            this.turnOnPeriod1DateTimePicker.ShowUpDown = true;
            this.turnOnPeriod1DateTimePicker.Tag = "";
            this.turnOnPeriod1DateTimePicker.Value = new System.DateTime(2013, 7, 11, 2, 0, 0, 0);
            // 
            // nightTimeLabel
            // 
            resources.ApplyResources(this.nightTimeLabel, "nightTimeLabel");
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Tag = "";
            // 
            // nightTimeDateTimePicker
            // 
            resources.ApplyResources(this.nightTimeDateTimePicker, "nightTimeDateTimePicker");
            this.nightTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightTimeDateTimePicker.MaxDate = new System.DateTime(2113, 11, 13, 23, 0, 0, 0);
            this.nightTimeDateTimePicker.MinDate = new System.DateTime(2013, 11, 13, 3, 0, 0, 0);
            this.nightTimeDateTimePicker.Name = "nightTimeDateTimePicker";
            this.nightTimeDateTimePicker.ShowUpDown = true;
            this.nightTimeDateTimePicker.Tag = "";
            this.nightTimeDateTimePicker.Value = new System.DateTime(2013, 11, 13, 3, 0, 0, 0);
            // 
            // turnOnPeriod2DateTimePicker
            // 
            resources.ApplyResources(this.turnOnPeriod2DateTimePicker, "turnOnPeriod2DateTimePicker");
            this.turnOnPeriod2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnPeriod2DateTimePicker.Name = "turnOnPeriod2DateTimePicker";
            this.turnOnPeriod2DateTimePicker.ShowUpDown = true;
            this.turnOnPeriod2DateTimePicker.Tag = "";
            this.turnOnPeriod2DateTimePicker.Value = new System.DateTime(2013, 7, 11, 2, 0, 0, 0);
            // 
            // turnOnPeriod1Label
            // 
            resources.ApplyResources(this.turnOnPeriod1Label, "turnOnPeriod1Label");
            this.turnOnPeriod1Label.Name = "turnOnPeriod1Label";
            this.turnOnPeriod1Label.Tag = "";
            // 
            // turnOnPeriod2Label
            // 
            resources.ApplyResources(this.turnOnPeriod2Label, "turnOnPeriod2Label");
            this.turnOnPeriod2Label.Name = "turnOnPeriod2Label";
            this.turnOnPeriod2Label.Tag = "";
            // 
            // lightCtrlPanel
            // 
            this.lightCtrlPanel.Controls.Add(this.turnOffVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.turnOnDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOnVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOffDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOffVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOnVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.delaylabel2);
            this.lightCtrlPanel.Controls.Add(this.delayLabel);
            resources.ApplyResources(this.lightCtrlPanel, "lightCtrlPanel");
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            // 
            // turnOffVoltTextBox
            // 
            resources.ApplyResources(this.turnOffVoltTextBox, "turnOffVoltTextBox");
            this.turnOffVoltTextBox.Name = "turnOffVoltTextBox";
            this.turnOffVoltTextBox.Tag = "Turn-OffVoltage";
            this.turnOffVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // turnOnDelayTextBox
            // 
            resources.ApplyResources(this.turnOnDelayTextBox, "turnOnDelayTextBox");
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Tag = "TurnOnDelay";
            this.turnOnDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // lightControlOnVoltLabel
            // 
            resources.ApplyResources(this.lightControlOnVoltLabel, "lightControlOnVoltLabel");
            this.lightControlOnVoltLabel.Name = "lightControlOnVoltLabel";
            this.lightControlOnVoltLabel.Tag = "";
            // 
            // turnOffDelayTextBox
            // 
            resources.ApplyResources(this.turnOffDelayTextBox, "turnOffDelayTextBox");
            this.turnOffDelayTextBox.Name = "turnOffDelayTextBox";
            this.turnOffDelayTextBox.Tag = "Turn-OffDalay";
            this.turnOffDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // lightControlOffVoltLabel
            // 
            resources.ApplyResources(this.lightControlOffVoltLabel, "lightControlOffVoltLabel");
            this.lightControlOffVoltLabel.Name = "lightControlOffVoltLabel";
            this.lightControlOffVoltLabel.Tag = "";
            // 
            // turnOnVoltTextBox
            // 
            resources.ApplyResources(this.turnOnVoltTextBox, "turnOnVoltTextBox");
            this.turnOnVoltTextBox.Name = "turnOnVoltTextBox";
            this.turnOnVoltTextBox.Tag = "Turn-OnVoltage";
            this.turnOnVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // delaylabel2
            // 
            resources.ApplyResources(this.delaylabel2, "delaylabel2");
            this.delaylabel2.Name = "delaylabel2";
            this.delaylabel2.Tag = "";
            // 
            // delayLabel
            // 
            resources.ApplyResources(this.delayLabel, "delayLabel");
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Tag = "";
            // 
            // doubleTimePanel
            // 
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            resources.ApplyResources(this.doubleTimePanel, "doubleTimePanel");
            this.doubleTimePanel.Name = "doubleTimePanel";
            // 
            // turnOffTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime2DateTimePicker, "turnOffTime2DateTimePicker");
            this.turnOffTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Tag = "";
            // 
            // turnOnTime2Label
            // 
            resources.ApplyResources(this.turnOnTime2Label, "turnOnTime2Label");
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Tag = "";
            // 
            // turnOffTime2Label
            // 
            resources.ApplyResources(this.turnOffTime2Label, "turnOffTime2Label");
            this.turnOffTime2Label.Name = "turnOffTime2Label";
            this.turnOffTime2Label.Tag = "";
            // 
            // turnOnTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime2DateTimePicker, "turnOnTime2DateTimePicker");
            this.turnOnTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Tag = "";
            // 
            // singleTimePanel
            // 
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            resources.ApplyResources(this.singleTimePanel, "singleTimePanel");
            this.singleTimePanel.Name = "singleTimePanel";
            // 
            // turnOffTime1DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime1DateTimePicker, "turnOffTime1DateTimePicker");
            this.turnOffTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime1DateTimePicker.Name = "turnOffTime1DateTimePicker";
            this.turnOffTime1DateTimePicker.ShowUpDown = true;
            this.turnOffTime1DateTimePicker.Tag = "";
            // 
            // turnOnTime1Label
            // 
            resources.ApplyResources(this.turnOnTime1Label, "turnOnTime1Label");
            this.turnOnTime1Label.Name = "turnOnTime1Label";
            this.turnOnTime1Label.Tag = "";
            // 
            // turnOffTime1Label
            // 
            resources.ApplyResources(this.turnOffTime1Label, "turnOffTime1Label");
            this.turnOffTime1Label.Name = "turnOffTime1Label";
            this.turnOffTime1Label.Tag = "";
            // 
            // turnOnTime1DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime1DateTimePicker, "turnOnTime1DateTimePicker");
            this.turnOnTime1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime1DateTimePicker.Name = "turnOnTime1DateTimePicker";
            this.turnOnTime1DateTimePicker.ShowUpDown = true;
            this.turnOnTime1DateTimePicker.Tag = "";
            // 
            // timingRadioButton
            // 
            resources.ApplyResources(this.timingRadioButton, "timingRadioButton");
            this.timingRadioButton.Name = "timingRadioButton";
            this.timingRadioButton.TabStop = true;
            this.timingRadioButton.Tag = "";
            this.timingRadioButton.UseVisualStyleBackColor = true;
            this.timingRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOnRadioButton
            // 
            resources.ApplyResources(this.manuallyDefaultOnRadioButton, "manuallyDefaultOnRadioButton");
            this.manuallyDefaultOnRadioButton.Name = "manuallyDefaultOnRadioButton";
            this.manuallyDefaultOnRadioButton.TabStop = true;
            this.manuallyDefaultOnRadioButton.Tag = "";
            this.manuallyDefaultOnRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOnRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // manuallyDefaultOffRadioButton
            // 
            resources.ApplyResources(this.manuallyDefaultOffRadioButton, "manuallyDefaultOffRadioButton");
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightAndTimingRadioButton
            // 
            resources.ApplyResources(this.lightAndTimingRadioButton, "lightAndTimingRadioButton");
            this.lightAndTimingRadioButton.Name = "lightAndTimingRadioButton";
            this.lightAndTimingRadioButton.TabStop = true;
            this.lightAndTimingRadioButton.Tag = "";
            this.lightAndTimingRadioButton.UseVisualStyleBackColor = true;
            this.lightAndTimingRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // lightControlRadioButton
            // 
            resources.ApplyResources(this.lightControlRadioButton, "lightControlRadioButton");
            this.lightControlRadioButton.Name = "lightControlRadioButton";
            this.lightControlRadioButton.TabStop = true;
            this.lightControlRadioButton.Tag = "";
            this.lightControlRadioButton.UseVisualStyleBackColor = true;
            this.lightControlRadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Tag = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.Tag = "";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // applyButton
            // 
            resources.ApplyResources(this.applyButton, "applyButton");
            this.applyButton.Name = "applyButton";
            this.applyButton.Tag = "";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Tag = "";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // LoadConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadConfigurationForm";
            this.Tag = "";
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.lightAndTimePanel.ResumeLayout(false);
            this.lightAndTimePanel.PerformLayout();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.DateTimePicker nightTimeDateTimePicker;
        private System.Windows.Forms.TextBox turnOffVoltTextBox;
        private System.Windows.Forms.TextBox turnOnVoltTextBox;
        private System.Windows.Forms.DateTimePicker turnOffTime2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOffTime1DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime1DateTimePicker;
        private System.Windows.Forms.Label lightControlOffVoltLabel;
        private System.Windows.Forms.Label nightTimeLabel;
        private System.Windows.Forms.Label lightControlOnVoltLabel;
        private System.Windows.Forms.Label turnOffTime2Label;
        private System.Windows.Forms.Label turnOffTime1Label;
        private System.Windows.Forms.Label turnOnTime2Label;
        private System.Windows.Forms.Label turnOnTime1Label;
        private System.Windows.Forms.RadioButton timingRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOnRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOffRadioButton;
        private System.Windows.Forms.RadioButton lightAndTimingRadioButton;
        private System.Windows.Forms.RadioButton lightControlRadioButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label turnOnPeriod2Label;
        private System.Windows.Forms.Label turnOnPeriod1Label;
        private System.Windows.Forms.DateTimePicker turnOnPeriod2DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnPeriod1DateTimePicker;
        private System.Windows.Forms.Label delaylabel2;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.TextBox turnOffDelayTextBox;
        private System.Windows.Forms.TextBox turnOnDelayTextBox;
        private System.Windows.Forms.Panel singleTimePanel;
        private System.Windows.Forms.Panel doubleTimePanel;
        private System.Windows.Forms.Panel lightCtrlPanel;
        private System.Windows.Forms.Panel lightAndTimePanel;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.CheckBox doubleTimingCheckBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
