namespace ParameterTransfer.Frame
{
    partial class LedLoadConfigurationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedLoadConfigurationForm));
            this.controlModeGroupBox = new System.Windows.Forms.GroupBox();
            this.doubleTimePanel6 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.doubelTime6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOnTime6Label = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.turnOnTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOffTime6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOffTime6Label = new System.Windows.Forms.Label();
            this.doubleTimePanel4 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.turnOffTime4Label = new System.Windows.Forms.Label();
            this.doubelTime4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOnTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime4Label = new System.Windows.Forms.Label();
            this.turnOffTime4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.doubleTimePanel5 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.turnOffTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.doubelTime5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOnTime5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOffTime5Label = new System.Windows.Forms.Label();
            this.turnOnTime5Label = new System.Windows.Forms.Label();
            this.mode2Panel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mode2Period6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod6Label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.mode2Period4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.mode2Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.mode2Period5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod3Label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.timingPeriod4Label2 = new System.Windows.Forms.Label();
            this.mode2Period4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod5Label2 = new System.Windows.Forms.Label();
            this.mode2Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nightTimeLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nightTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode2Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode2Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.timingPeriod1Label2 = new System.Windows.Forms.Label();
            this.mode2Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timingPeriod2Label2 = new System.Windows.Forms.Label();
            this.doubleTimePanel = new System.Windows.Forms.Panel();
            this.doubelTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOnTime2Label = new System.Windows.Forms.Label();
            this.turnOnTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.turnOffTime2Label = new System.Windows.Forms.Label();
            this.turnOffTime2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.doubleTimePanel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.doubelTime3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOffTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOffTime3Label = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.turnOnTime3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime3Label = new System.Windows.Forms.Label();
            this.underVoltPanel = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.underVoltNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.manualPanel = new System.Windows.Forms.Panel();
            this.manualNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.mode1Panel = new System.Windows.Forms.Panel();
            this.mode1PictureBox = new System.Windows.Forms.PictureBox();
            this.mode1Period4DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod6Label = new System.Windows.Forms.Label();
            this.mode1Period6DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode1Period5DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod4Label = new System.Windows.Forms.Label();
            this.timingPeriod5Label = new System.Windows.Forms.Label();
            this.mode1Period4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.mode1Period5NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Period6NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.mode1Period1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod3Label = new System.Windows.Forms.Label();
            this.mode1Period3DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mode1Period2DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timingPeriod1Label = new System.Windows.Forms.Label();
            this.timingPeriod2Label = new System.Windows.Forms.Label();
            this.mode1Period1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mode1Period2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mode1Period3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.mode1RadioButton = new System.Windows.Forms.RadioButton();
            this.singleTimePanel = new System.Windows.Forms.Panel();
            this.singleTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.turnOffTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.turnOnTime1Label = new System.Windows.Forms.Label();
            this.turnOffTime1Label = new System.Windows.Forms.Label();
            this.turnOnTime1DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.batUnderVolCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.doubleTimingCheckBox = new System.Windows.Forms.CheckBox();
            this.ratedCurrentPercentageLabel = new System.Windows.Forms.Label();
            this.lightCtrlPanel = new System.Windows.Forms.Panel();
            this.turnOffVoltTextBox = new System.Windows.Forms.TextBox();
            this.turnOnDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOnVoltLabel = new System.Windows.Forms.Label();
            this.turnOffDelayTextBox = new System.Windows.Forms.TextBox();
            this.lightControlOffVoltLabel = new System.Windows.Forms.Label();
            this.turnOnVoltTextBox = new System.Windows.Forms.TextBox();
            this.delaylabel2 = new System.Windows.Forms.Label();
            this.delayLabel = new System.Windows.Forms.Label();
            this.timingRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOnRadioButton = new System.Windows.Forms.RadioButton();
            this.manuallyDefaultOffRadioButton = new System.Windows.Forms.RadioButton();
            this.mode2RadioButton = new System.Windows.Forms.RadioButton();
            this.lightControlRadioButton = new System.Windows.Forms.RadioButton();
            this.ratedParaConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.ledRatedCurTextBox = new System.Windows.Forms.TextBox();
            this.ledRatedCurrentLabel = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.ledRatedCurTextBox2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.controlModeGroupBox.SuspendLayout();
            this.doubleTimePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime6NumericUpDown)).BeginInit();
            this.doubleTimePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime4NumericUpDown)).BeginInit();
            this.doubleTimePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime5NumericUpDown)).BeginInit();
            this.mode2Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period6NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).BeginInit();
            this.doubleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTimeNumericUpDown)).BeginInit();
            this.doubleTimePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime3NumericUpDown)).BeginInit();
            this.underVoltPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.underVoltNumericUpDown)).BeginInit();
            this.manualPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).BeginInit();
            this.mode1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).BeginInit();
            this.singleTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimeNumericUpDown)).BeginInit();
            this.lightCtrlPanel.SuspendLayout();
            this.ratedParaConfigGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlModeGroupBox
            // 
            resources.ApplyResources(this.controlModeGroupBox, "controlModeGroupBox");
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel6);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel4);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel5);
            this.controlModeGroupBox.Controls.Add(this.mode2Panel);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel3);
            this.controlModeGroupBox.Controls.Add(this.underVoltPanel);
            this.controlModeGroupBox.Controls.Add(this.manualPanel);
            this.controlModeGroupBox.Controls.Add(this.mode1Panel);
            this.controlModeGroupBox.Controls.Add(this.mode1RadioButton);
            this.controlModeGroupBox.Controls.Add(this.singleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.batUnderVolCtrlCheckBox);
            this.controlModeGroupBox.Controls.Add(this.doubleTimingCheckBox);
            this.controlModeGroupBox.Controls.Add(this.ratedCurrentPercentageLabel);
            this.controlModeGroupBox.Controls.Add(this.lightCtrlPanel);
            this.controlModeGroupBox.Controls.Add(this.timingRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.controlModeGroupBox.Controls.Add(this.mode2RadioButton);
            this.controlModeGroupBox.Controls.Add(this.lightControlRadioButton);
            this.controlModeGroupBox.Name = "controlModeGroupBox";
            this.controlModeGroupBox.TabStop = false;
            this.controlModeGroupBox.Tag = "";
            // 
            // doubleTimePanel6
            // 
            resources.ApplyResources(this.doubleTimePanel6, "doubleTimePanel6");
            this.doubleTimePanel6.Controls.Add(this.label8);
            this.doubleTimePanel6.Controls.Add(this.doubelTime6NumericUpDown);
            this.doubleTimePanel6.Controls.Add(this.turnOnTime6Label);
            this.doubleTimePanel6.Controls.Add(this.label19);
            this.doubleTimePanel6.Controls.Add(this.turnOnTime6DateTimePicker);
            this.doubleTimePanel6.Controls.Add(this.turnOffTime6DateTimePicker);
            this.doubleTimePanel6.Controls.Add(this.turnOffTime6Label);
            this.doubleTimePanel6.Name = "doubleTimePanel6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // doubelTime6NumericUpDown
            // 
            resources.ApplyResources(this.doubelTime6NumericUpDown, "doubelTime6NumericUpDown");
            this.doubelTime6NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.doubelTime6NumericUpDown.Name = "doubelTime6NumericUpDown";
            this.doubelTime6NumericUpDown.ReadOnly = true;
            this.doubelTime6NumericUpDown.Tag = "";
            this.doubelTime6NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // turnOnTime6Label
            // 
            resources.ApplyResources(this.turnOnTime6Label, "turnOnTime6Label");
            this.turnOnTime6Label.Name = "turnOnTime6Label";
            this.turnOnTime6Label.Tag = "";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // turnOnTime6DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime6DateTimePicker, "turnOnTime6DateTimePicker");
            this.turnOnTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime6DateTimePicker.Name = "turnOnTime6DateTimePicker";
            this.turnOnTime6DateTimePicker.ShowUpDown = true;
            this.turnOnTime6DateTimePicker.Tag = "";
            // 
            // turnOffTime6DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime6DateTimePicker, "turnOffTime6DateTimePicker");
            this.turnOffTime6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime6DateTimePicker.Name = "turnOffTime6DateTimePicker";
            this.turnOffTime6DateTimePicker.ShowUpDown = true;
            this.turnOffTime6DateTimePicker.Tag = "";
            // 
            // turnOffTime6Label
            // 
            resources.ApplyResources(this.turnOffTime6Label, "turnOffTime6Label");
            this.turnOffTime6Label.Name = "turnOffTime6Label";
            this.turnOffTime6Label.Tag = "";
            // 
            // doubleTimePanel4
            // 
            resources.ApplyResources(this.doubleTimePanel4, "doubleTimePanel4");
            this.doubleTimePanel4.Controls.Add(this.label9);
            this.doubleTimePanel4.Controls.Add(this.turnOffTime4Label);
            this.doubleTimePanel4.Controls.Add(this.doubelTime4NumericUpDown);
            this.doubleTimePanel4.Controls.Add(this.turnOnTime4DateTimePicker);
            this.doubleTimePanel4.Controls.Add(this.turnOnTime4Label);
            this.doubleTimePanel4.Controls.Add(this.turnOffTime4DateTimePicker);
            this.doubleTimePanel4.Name = "doubleTimePanel4";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // turnOffTime4Label
            // 
            resources.ApplyResources(this.turnOffTime4Label, "turnOffTime4Label");
            this.turnOffTime4Label.Name = "turnOffTime4Label";
            this.turnOffTime4Label.Tag = "";
            // 
            // doubelTime4NumericUpDown
            // 
            resources.ApplyResources(this.doubelTime4NumericUpDown, "doubelTime4NumericUpDown");
            this.doubelTime4NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.doubelTime4NumericUpDown.Name = "doubelTime4NumericUpDown";
            this.doubelTime4NumericUpDown.ReadOnly = true;
            this.doubelTime4NumericUpDown.Tag = "";
            this.doubelTime4NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // turnOnTime4DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime4DateTimePicker, "turnOnTime4DateTimePicker");
            this.turnOnTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime4DateTimePicker.Name = "turnOnTime4DateTimePicker";
            this.turnOnTime4DateTimePicker.ShowUpDown = true;
            this.turnOnTime4DateTimePicker.Tag = "";
            // 
            // turnOnTime4Label
            // 
            resources.ApplyResources(this.turnOnTime4Label, "turnOnTime4Label");
            this.turnOnTime4Label.Name = "turnOnTime4Label";
            this.turnOnTime4Label.Tag = "";
            // 
            // turnOffTime4DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime4DateTimePicker, "turnOffTime4DateTimePicker");
            this.turnOffTime4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime4DateTimePicker.Name = "turnOffTime4DateTimePicker";
            this.turnOffTime4DateTimePicker.ShowUpDown = true;
            this.turnOffTime4DateTimePicker.Tag = "";
            // 
            // doubleTimePanel5
            // 
            resources.ApplyResources(this.doubleTimePanel5, "doubleTimePanel5");
            this.doubleTimePanel5.Controls.Add(this.label10);
            this.doubleTimePanel5.Controls.Add(this.turnOffTime5DateTimePicker);
            this.doubleTimePanel5.Controls.Add(this.doubelTime5NumericUpDown);
            this.doubleTimePanel5.Controls.Add(this.turnOnTime5DateTimePicker);
            this.doubleTimePanel5.Controls.Add(this.turnOffTime5Label);
            this.doubleTimePanel5.Controls.Add(this.turnOnTime5Label);
            this.doubleTimePanel5.Name = "doubleTimePanel5";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // turnOffTime5DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime5DateTimePicker, "turnOffTime5DateTimePicker");
            this.turnOffTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime5DateTimePicker.Name = "turnOffTime5DateTimePicker";
            this.turnOffTime5DateTimePicker.ShowUpDown = true;
            this.turnOffTime5DateTimePicker.Tag = "";
            // 
            // doubelTime5NumericUpDown
            // 
            resources.ApplyResources(this.doubelTime5NumericUpDown, "doubelTime5NumericUpDown");
            this.doubelTime5NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.doubelTime5NumericUpDown.Name = "doubelTime5NumericUpDown";
            this.doubelTime5NumericUpDown.ReadOnly = true;
            this.doubelTime5NumericUpDown.Tag = "";
            this.doubelTime5NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // turnOnTime5DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime5DateTimePicker, "turnOnTime5DateTimePicker");
            this.turnOnTime5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime5DateTimePicker.Name = "turnOnTime5DateTimePicker";
            this.turnOnTime5DateTimePicker.ShowUpDown = true;
            this.turnOnTime5DateTimePicker.Tag = "";
            // 
            // turnOffTime5Label
            // 
            resources.ApplyResources(this.turnOffTime5Label, "turnOffTime5Label");
            this.turnOffTime5Label.Name = "turnOffTime5Label";
            this.turnOffTime5Label.Tag = "";
            // 
            // turnOnTime5Label
            // 
            resources.ApplyResources(this.turnOnTime5Label, "turnOnTime5Label");
            this.turnOnTime5Label.Name = "turnOnTime5Label";
            this.turnOnTime5Label.Tag = "";
            // 
            // mode2Panel
            // 
            resources.ApplyResources(this.mode2Panel, "mode2Panel");
            this.mode2Panel.Controls.Add(this.pictureBox1);
            this.mode2Panel.Controls.Add(this.mode2Period6DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod6Label2);
            this.mode2Panel.Controls.Add(this.label24);
            this.mode2Panel.Controls.Add(this.mode2Period4DateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period6NumericUpDown);
            this.mode2Panel.Controls.Add(this.label25);
            this.mode2Panel.Controls.Add(this.mode2Period3DateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period3NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period5NumericUpDown);
            this.mode2Panel.Controls.Add(this.label2);
            this.mode2Panel.Controls.Add(this.mode2Period5DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod3Label2);
            this.mode2Panel.Controls.Add(this.label26);
            this.mode2Panel.Controls.Add(this.timingPeriod4Label2);
            this.mode2Panel.Controls.Add(this.mode2Period4NumericUpDown);
            this.mode2Panel.Controls.Add(this.timingPeriod5Label2);
            this.mode2Panel.Controls.Add(this.mode2Period1DateTimePicker);
            this.mode2Panel.Controls.Add(this.nightTimeLabel);
            this.mode2Panel.Controls.Add(this.label3);
            this.mode2Panel.Controls.Add(this.nightTimeDateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period2NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period2DateTimePicker);
            this.mode2Panel.Controls.Add(this.label4);
            this.mode2Panel.Controls.Add(this.timingPeriod1Label2);
            this.mode2Panel.Controls.Add(this.mode2Period1NumericUpDown);
            this.mode2Panel.Controls.Add(this.timingPeriod2Label2);
            this.mode2Panel.Name = "mode2Panel";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // mode2Period6DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period6DateTimePicker, "mode2Period6DateTimePicker");
            this.mode2Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period6DateTimePicker.Name = "mode2Period6DateTimePicker";
            this.mode2Period6DateTimePicker.ShowUpDown = true;
            this.mode2Period6DateTimePicker.Tag = "";
            this.mode2Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod6Label2
            // 
            resources.ApplyResources(this.timingPeriod6Label2, "timingPeriod6Label2");
            this.timingPeriod6Label2.Name = "timingPeriod6Label2";
            this.timingPeriod6Label2.Tag = "";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // mode2Period4DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period4DateTimePicker, "mode2Period4DateTimePicker");
            this.mode2Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period4DateTimePicker.Name = "mode2Period4DateTimePicker";
            this.mode2Period4DateTimePicker.ShowUpDown = true;
            this.mode2Period4DateTimePicker.Tag = "";
            this.mode2Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode2Period6NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period6NumericUpDown, "mode2Period6NumericUpDown");
            this.mode2Period6NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period6NumericUpDown.Name = "mode2Period6NumericUpDown";
            this.mode2Period6NumericUpDown.ReadOnly = true;
            this.mode2Period6NumericUpDown.Tag = "";
            this.mode2Period6NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // mode2Period3DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period3DateTimePicker, "mode2Period3DateTimePicker");
            this.mode2Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period3DateTimePicker.Name = "mode2Period3DateTimePicker";
            this.mode2Period3DateTimePicker.ShowUpDown = true;
            this.mode2Period3DateTimePicker.Tag = "";
            this.mode2Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode2Period3NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period3NumericUpDown, "mode2Period3NumericUpDown");
            this.mode2Period3NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period3NumericUpDown.Name = "mode2Period3NumericUpDown";
            this.mode2Period3NumericUpDown.ReadOnly = true;
            this.mode2Period3NumericUpDown.Tag = "";
            this.mode2Period3NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // mode2Period5NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period5NumericUpDown, "mode2Period5NumericUpDown");
            this.mode2Period5NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period5NumericUpDown.Name = "mode2Period5NumericUpDown";
            this.mode2Period5NumericUpDown.ReadOnly = true;
            this.mode2Period5NumericUpDown.Tag = "";
            this.mode2Period5NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mode2Period5DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period5DateTimePicker, "mode2Period5DateTimePicker");
            this.mode2Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period5DateTimePicker.Name = "mode2Period5DateTimePicker";
            this.mode2Period5DateTimePicker.ShowUpDown = true;
            this.mode2Period5DateTimePicker.Tag = "";
            this.mode2Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label2
            // 
            resources.ApplyResources(this.timingPeriod3Label2, "timingPeriod3Label2");
            this.timingPeriod3Label2.Name = "timingPeriod3Label2";
            this.timingPeriod3Label2.Tag = "";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // timingPeriod4Label2
            // 
            resources.ApplyResources(this.timingPeriod4Label2, "timingPeriod4Label2");
            this.timingPeriod4Label2.Name = "timingPeriod4Label2";
            this.timingPeriod4Label2.Tag = "";
            // 
            // mode2Period4NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period4NumericUpDown, "mode2Period4NumericUpDown");
            this.mode2Period4NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period4NumericUpDown.Name = "mode2Period4NumericUpDown";
            this.mode2Period4NumericUpDown.ReadOnly = true;
            this.mode2Period4NumericUpDown.Tag = "";
            this.mode2Period4NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // timingPeriod5Label2
            // 
            resources.ApplyResources(this.timingPeriod5Label2, "timingPeriod5Label2");
            this.timingPeriod5Label2.Name = "timingPeriod5Label2";
            this.timingPeriod5Label2.Tag = "";
            // 
            // mode2Period1DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period1DateTimePicker, "mode2Period1DateTimePicker");
            this.mode2Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period1DateTimePicker.Name = "mode2Period1DateTimePicker";
            this.mode2Period1DateTimePicker.ShowUpDown = true;
            this.mode2Period1DateTimePicker.Tag = "";
            this.mode2Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // nightTimeLabel
            // 
            resources.ApplyResources(this.nightTimeLabel, "nightTimeLabel");
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Tag = "";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // nightTimeDateTimePicker
            // 
            resources.ApplyResources(this.nightTimeDateTimePicker, "nightTimeDateTimePicker");
            this.nightTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nightTimeDateTimePicker.MaxDate = new System.DateTime(2113, 11, 14, 23, 0, 0, 0);
            this.nightTimeDateTimePicker.MinDate = new System.DateTime(2013, 11, 14, 3, 0, 0, 0);
            this.nightTimeDateTimePicker.Name = "nightTimeDateTimePicker";
            this.nightTimeDateTimePicker.ShowUpDown = true;
            this.nightTimeDateTimePicker.Tag = "";
            this.nightTimeDateTimePicker.Value = new System.DateTime(2013, 11, 14, 3, 0, 0, 0);
            // 
            // mode2Period2NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period2NumericUpDown, "mode2Period2NumericUpDown");
            this.mode2Period2NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period2NumericUpDown.Name = "mode2Period2NumericUpDown";
            this.mode2Period2NumericUpDown.ReadOnly = true;
            this.mode2Period2NumericUpDown.Tag = "";
            this.mode2Period2NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // mode2Period2DateTimePicker
            // 
            resources.ApplyResources(this.mode2Period2DateTimePicker, "mode2Period2DateTimePicker");
            this.mode2Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode2Period2DateTimePicker.Name = "mode2Period2DateTimePicker";
            this.mode2Period2DateTimePicker.ShowUpDown = true;
            this.mode2Period2DateTimePicker.Tag = "";
            this.mode2Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // timingPeriod1Label2
            // 
            resources.ApplyResources(this.timingPeriod1Label2, "timingPeriod1Label2");
            this.timingPeriod1Label2.Name = "timingPeriod1Label2";
            this.timingPeriod1Label2.Tag = "";
            // 
            // mode2Period1NumericUpDown
            // 
            resources.ApplyResources(this.mode2Period1NumericUpDown, "mode2Period1NumericUpDown");
            this.mode2Period1NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode2Period1NumericUpDown.Name = "mode2Period1NumericUpDown";
            this.mode2Period1NumericUpDown.ReadOnly = true;
            this.mode2Period1NumericUpDown.Tag = "";
            this.mode2Period1NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // timingPeriod2Label2
            // 
            resources.ApplyResources(this.timingPeriod2Label2, "timingPeriod2Label2");
            this.timingPeriod2Label2.Name = "timingPeriod2Label2";
            this.timingPeriod2Label2.Tag = "";
            // 
            // doubleTimePanel
            // 
            resources.ApplyResources(this.doubleTimePanel, "doubleTimePanel");
            this.doubleTimePanel.Controls.Add(this.doubelTimeNumericUpDown);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.label13);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Name = "doubleTimePanel";
            // 
            // doubelTimeNumericUpDown
            // 
            resources.ApplyResources(this.doubelTimeNumericUpDown, "doubelTimeNumericUpDown");
            this.doubelTimeNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.doubelTimeNumericUpDown.Name = "doubelTimeNumericUpDown";
            this.doubelTimeNumericUpDown.ReadOnly = true;
            this.doubelTimeNumericUpDown.Tag = "";
            this.doubelTimeNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // turnOnTime2Label
            // 
            resources.ApplyResources(this.turnOnTime2Label, "turnOnTime2Label");
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Tag = "";
            // 
            // turnOnTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime2DateTimePicker, "turnOnTime2DateTimePicker");
            this.turnOnTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Tag = "";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // turnOffTime2Label
            // 
            resources.ApplyResources(this.turnOffTime2Label, "turnOffTime2Label");
            this.turnOffTime2Label.Name = "turnOffTime2Label";
            this.turnOffTime2Label.Tag = "";
            // 
            // turnOffTime2DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime2DateTimePicker, "turnOffTime2DateTimePicker");
            this.turnOffTime2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Tag = "";
            // 
            // doubleTimePanel3
            // 
            resources.ApplyResources(this.doubleTimePanel3, "doubleTimePanel3");
            this.doubleTimePanel3.Controls.Add(this.label12);
            this.doubleTimePanel3.Controls.Add(this.doubelTime3NumericUpDown);
            this.doubleTimePanel3.Controls.Add(this.turnOffTime3DateTimePicker);
            this.doubleTimePanel3.Controls.Add(this.turnOffTime3Label);
            this.doubleTimePanel3.Controls.Add(this.label23);
            this.doubleTimePanel3.Controls.Add(this.turnOnTime3DateTimePicker);
            this.doubleTimePanel3.Controls.Add(this.turnOnTime3Label);
            this.doubleTimePanel3.Name = "doubleTimePanel3";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // doubelTime3NumericUpDown
            // 
            resources.ApplyResources(this.doubelTime3NumericUpDown, "doubelTime3NumericUpDown");
            this.doubelTime3NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.doubelTime3NumericUpDown.Name = "doubelTime3NumericUpDown";
            this.doubelTime3NumericUpDown.ReadOnly = true;
            this.doubelTime3NumericUpDown.Tag = "";
            this.doubelTime3NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // turnOffTime3DateTimePicker
            // 
            resources.ApplyResources(this.turnOffTime3DateTimePicker, "turnOffTime3DateTimePicker");
            this.turnOffTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOffTime3DateTimePicker.Name = "turnOffTime3DateTimePicker";
            this.turnOffTime3DateTimePicker.ShowUpDown = true;
            this.turnOffTime3DateTimePicker.Tag = "";
            // 
            // turnOffTime3Label
            // 
            resources.ApplyResources(this.turnOffTime3Label, "turnOffTime3Label");
            this.turnOffTime3Label.Name = "turnOffTime3Label";
            this.turnOffTime3Label.Tag = "";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // turnOnTime3DateTimePicker
            // 
            resources.ApplyResources(this.turnOnTime3DateTimePicker, "turnOnTime3DateTimePicker");
            this.turnOnTime3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.turnOnTime3DateTimePicker.Name = "turnOnTime3DateTimePicker";
            this.turnOnTime3DateTimePicker.ShowUpDown = true;
            this.turnOnTime3DateTimePicker.Tag = "";
            // 
            // turnOnTime3Label
            // 
            resources.ApplyResources(this.turnOnTime3Label, "turnOnTime3Label");
            this.turnOnTime3Label.Name = "turnOnTime3Label";
            this.turnOnTime3Label.Tag = "";
            // 
            // underVoltPanel
            // 
            resources.ApplyResources(this.underVoltPanel, "underVoltPanel");
            this.underVoltPanel.Controls.Add(this.label15);
            this.underVoltPanel.Controls.Add(this.underVoltNumericUpDown);
            this.underVoltPanel.Name = "underVoltPanel";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // underVoltNumericUpDown
            // 
            resources.ApplyResources(this.underVoltNumericUpDown, "underVoltNumericUpDown");
            this.underVoltNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.underVoltNumericUpDown.Name = "underVoltNumericUpDown";
            this.underVoltNumericUpDown.ReadOnly = true;
            this.underVoltNumericUpDown.Tag = "";
            this.underVoltNumericUpDown.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // manualPanel
            // 
            resources.ApplyResources(this.manualPanel, "manualPanel");
            this.manualPanel.Controls.Add(this.manualNumericUpDown);
            this.manualPanel.Controls.Add(this.label1);
            this.manualPanel.Name = "manualPanel";
            // 
            // manualNumericUpDown
            // 
            resources.ApplyResources(this.manualNumericUpDown, "manualNumericUpDown");
            this.manualNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.manualNumericUpDown.Name = "manualNumericUpDown";
            this.manualNumericUpDown.ReadOnly = true;
            this.manualNumericUpDown.Tag = "";
            this.manualNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mode1Panel
            // 
            resources.ApplyResources(this.mode1Panel, "mode1Panel");
            this.mode1Panel.Controls.Add(this.mode1PictureBox);
            this.mode1Panel.Controls.Add(this.mode1Period4DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod6Label);
            this.mode1Panel.Controls.Add(this.mode1Period6DateTimePicker);
            this.mode1Panel.Controls.Add(this.mode1Period5DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod4Label);
            this.mode1Panel.Controls.Add(this.timingPeriod5Label);
            this.mode1Panel.Controls.Add(this.mode1Period4NumericUpDown);
            this.mode1Panel.Controls.Add(this.label20);
            this.mode1Panel.Controls.Add(this.label21);
            this.mode1Panel.Controls.Add(this.mode1Period5NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1Period6NumericUpDown);
            this.mode1Panel.Controls.Add(this.label22);
            this.mode1Panel.Controls.Add(this.mode1Period1DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod3Label);
            this.mode1Panel.Controls.Add(this.mode1Period3DateTimePicker);
            this.mode1Panel.Controls.Add(this.mode1Period2DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod1Label);
            this.mode1Panel.Controls.Add(this.timingPeriod2Label);
            this.mode1Panel.Controls.Add(this.mode1Period1NumericUpDown);
            this.mode1Panel.Controls.Add(this.label5);
            this.mode1Panel.Controls.Add(this.label7);
            this.mode1Panel.Controls.Add(this.mode1Period2NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1Period3NumericUpDown);
            this.mode1Panel.Controls.Add(this.label6);
            this.mode1Panel.Name = "mode1Panel";
            // 
            // mode1PictureBox
            // 
            resources.ApplyResources(this.mode1PictureBox, "mode1PictureBox");
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.TabStop = false;
            // 
            // mode1Period4DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period4DateTimePicker, "mode1Period4DateTimePicker");
            this.mode1Period4DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period4DateTimePicker.Name = "mode1Period4DateTimePicker";
            this.mode1Period4DateTimePicker.ShowUpDown = true;
            this.mode1Period4DateTimePicker.Tag = "";
            this.mode1Period4DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod6Label
            // 
            resources.ApplyResources(this.timingPeriod6Label, "timingPeriod6Label");
            this.timingPeriod6Label.Name = "timingPeriod6Label";
            this.timingPeriod6Label.Tag = "";
            // 
            // mode1Period6DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period6DateTimePicker, "mode1Period6DateTimePicker");
            this.mode1Period6DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period6DateTimePicker.Name = "mode1Period6DateTimePicker";
            this.mode1Period6DateTimePicker.ShowUpDown = true;
            this.mode1Period6DateTimePicker.Tag = "";
            this.mode1Period6DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode1Period5DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period5DateTimePicker, "mode1Period5DateTimePicker");
            this.mode1Period5DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period5DateTimePicker.Name = "mode1Period5DateTimePicker";
            this.mode1Period5DateTimePicker.ShowUpDown = true;
            this.mode1Period5DateTimePicker.Tag = "";
            this.mode1Period5DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod4Label
            // 
            resources.ApplyResources(this.timingPeriod4Label, "timingPeriod4Label");
            this.timingPeriod4Label.Name = "timingPeriod4Label";
            this.timingPeriod4Label.Tag = "";
            // 
            // timingPeriod5Label
            // 
            resources.ApplyResources(this.timingPeriod5Label, "timingPeriod5Label");
            this.timingPeriod5Label.Name = "timingPeriod5Label";
            this.timingPeriod5Label.Tag = "";
            // 
            // mode1Period4NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period4NumericUpDown, "mode1Period4NumericUpDown");
            this.mode1Period4NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period4NumericUpDown.Name = "mode1Period4NumericUpDown";
            this.mode1Period4NumericUpDown.ReadOnly = true;
            this.mode1Period4NumericUpDown.Tag = "";
            this.mode1Period4NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // mode1Period5NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period5NumericUpDown, "mode1Period5NumericUpDown");
            this.mode1Period5NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period5NumericUpDown.Name = "mode1Period5NumericUpDown";
            this.mode1Period5NumericUpDown.ReadOnly = true;
            this.mode1Period5NumericUpDown.Tag = "";
            this.mode1Period5NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // mode1Period6NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period6NumericUpDown, "mode1Period6NumericUpDown");
            this.mode1Period6NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period6NumericUpDown.Name = "mode1Period6NumericUpDown";
            this.mode1Period6NumericUpDown.ReadOnly = true;
            this.mode1Period6NumericUpDown.Tag = "";
            this.mode1Period6NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // mode1Period1DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period1DateTimePicker, "mode1Period1DateTimePicker");
            this.mode1Period1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period1DateTimePicker.Name = "mode1Period1DateTimePicker";
            this.mode1Period1DateTimePicker.ShowUpDown = true;
            this.mode1Period1DateTimePicker.Tag = "";
            this.mode1Period1DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod3Label
            // 
            resources.ApplyResources(this.timingPeriod3Label, "timingPeriod3Label");
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Tag = "";
            // 
            // mode1Period3DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period3DateTimePicker, "mode1Period3DateTimePicker");
            this.mode1Period3DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period3DateTimePicker.Name = "mode1Period3DateTimePicker";
            this.mode1Period3DateTimePicker.ShowUpDown = true;
            this.mode1Period3DateTimePicker.Tag = "";
            this.mode1Period3DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // mode1Period2DateTimePicker
            // 
            resources.ApplyResources(this.mode1Period2DateTimePicker, "mode1Period2DateTimePicker");
            this.mode1Period2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mode1Period2DateTimePicker.Name = "mode1Period2DateTimePicker";
            this.mode1Period2DateTimePicker.ShowUpDown = true;
            this.mode1Period2DateTimePicker.Tag = "";
            this.mode1Period2DateTimePicker.Value = new System.DateTime(2013, 6, 30, 2, 0, 0, 0);
            // 
            // timingPeriod1Label
            // 
            resources.ApplyResources(this.timingPeriod1Label, "timingPeriod1Label");
            this.timingPeriod1Label.Name = "timingPeriod1Label";
            this.timingPeriod1Label.Tag = "";
            // 
            // timingPeriod2Label
            // 
            resources.ApplyResources(this.timingPeriod2Label, "timingPeriod2Label");
            this.timingPeriod2Label.Name = "timingPeriod2Label";
            this.timingPeriod2Label.Tag = "";
            // 
            // mode1Period1NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period1NumericUpDown, "mode1Period1NumericUpDown");
            this.mode1Period1NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period1NumericUpDown.Name = "mode1Period1NumericUpDown";
            this.mode1Period1NumericUpDown.ReadOnly = true;
            this.mode1Period1NumericUpDown.Tag = "";
            this.mode1Period1NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // mode1Period2NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period2NumericUpDown, "mode1Period2NumericUpDown");
            this.mode1Period2NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period2NumericUpDown.Name = "mode1Period2NumericUpDown";
            this.mode1Period2NumericUpDown.ReadOnly = true;
            this.mode1Period2NumericUpDown.Tag = "";
            this.mode1Period2NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // mode1Period3NumericUpDown
            // 
            resources.ApplyResources(this.mode1Period3NumericUpDown, "mode1Period3NumericUpDown");
            this.mode1Period3NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.mode1Period3NumericUpDown.Name = "mode1Period3NumericUpDown";
            this.mode1Period3NumericUpDown.ReadOnly = true;
            this.mode1Period3NumericUpDown.Tag = "";
            this.mode1Period3NumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // mode1RadioButton
            // 
            resources.ApplyResources(this.mode1RadioButton, "mode1RadioButton");
            this.mode1RadioButton.Name = "mode1RadioButton";
            this.mode1RadioButton.TabStop = true;
            this.mode1RadioButton.Tag = "";
            this.mode1RadioButton.UseVisualStyleBackColor = true;
            this.mode1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // singleTimePanel
            // 
            resources.ApplyResources(this.singleTimePanel, "singleTimePanel");
            this.singleTimePanel.Controls.Add(this.singleTimeNumericUpDown);
            this.singleTimePanel.Controls.Add(this.label11);
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            this.singleTimePanel.Name = "singleTimePanel";
            // 
            // singleTimeNumericUpDown
            // 
            resources.ApplyResources(this.singleTimeNumericUpDown, "singleTimeNumericUpDown");
            this.singleTimeNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.singleTimeNumericUpDown.Name = "singleTimeNumericUpDown";
            this.singleTimeNumericUpDown.ReadOnly = true;
            this.singleTimeNumericUpDown.Tag = "";
            this.singleTimeNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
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
            // batUnderVolCtrlCheckBox
            // 
            resources.ApplyResources(this.batUnderVolCtrlCheckBox, "batUnderVolCtrlCheckBox");
            this.batUnderVolCtrlCheckBox.Name = "batUnderVolCtrlCheckBox";
            this.batUnderVolCtrlCheckBox.Tag = "";
            this.batUnderVolCtrlCheckBox.UseVisualStyleBackColor = true;
            this.batUnderVolCtrlCheckBox.CheckedChanged += new System.EventHandler(this.batUnderVolCtrlCheckBox_CheckedChanged);
            // 
            // doubleTimingCheckBox
            // 
            resources.ApplyResources(this.doubleTimingCheckBox, "doubleTimingCheckBox");
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            this.doubleTimingCheckBox.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
            // 
            // ratedCurrentPercentageLabel
            // 
            resources.ApplyResources(this.ratedCurrentPercentageLabel, "ratedCurrentPercentageLabel");
            this.ratedCurrentPercentageLabel.Name = "ratedCurrentPercentageLabel";
            this.ratedCurrentPercentageLabel.Tag = "";
            // 
            // lightCtrlPanel
            // 
            resources.ApplyResources(this.lightCtrlPanel, "lightCtrlPanel");
            this.lightCtrlPanel.Controls.Add(this.turnOffVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.turnOnDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOnVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOffDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOffVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOnVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.delaylabel2);
            this.lightCtrlPanel.Controls.Add(this.delayLabel);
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
            this.turnOnDelayTextBox.Tag = "Turn-OnDelay";
            this.turnOnDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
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
            this.turnOffDelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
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
            // mode2RadioButton
            // 
            resources.ApplyResources(this.mode2RadioButton, "mode2RadioButton");
            this.mode2RadioButton.Name = "mode2RadioButton";
            this.mode2RadioButton.TabStop = true;
            this.mode2RadioButton.Tag = "";
            this.mode2RadioButton.UseVisualStyleBackColor = true;
            this.mode2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckChangedEvent);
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
            // ratedParaConfigGroupBox
            // 
            resources.ApplyResources(this.ratedParaConfigGroupBox, "ratedParaConfigGroupBox");
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurTextBox);
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurrentLabel);
            this.ratedParaConfigGroupBox.Name = "ratedParaConfigGroupBox";
            this.ratedParaConfigGroupBox.TabStop = false;
            this.ratedParaConfigGroupBox.Tag = "";
            // 
            // ledRatedCurTextBox
            // 
            resources.ApplyResources(this.ledRatedCurTextBox, "ledRatedCurTextBox");
            this.ledRatedCurTextBox.Name = "ledRatedCurTextBox";
            this.ledRatedCurTextBox.Tag = "LEDRatedCurrent";
            this.ledRatedCurTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // ledRatedCurrentLabel
            // 
            resources.ApplyResources(this.ledRatedCurrentLabel, "ledRatedCurrentLabel");
            this.ledRatedCurrentLabel.Name = "ledRatedCurrentLabel";
            this.ledRatedCurrentLabel.Tag = "";
            // 
            // applyButton
            // 
            resources.ApplyResources(this.applyButton, "applyButton");
            this.applyButton.Name = "applyButton";
            this.applyButton.Tag = "";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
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
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // ledRatedCurTextBox2
            // 
            resources.ApplyResources(this.ledRatedCurTextBox2, "ledRatedCurTextBox2");
            this.ledRatedCurTextBox2.Name = "ledRatedCurTextBox2";
            this.ledRatedCurTextBox2.Tag = "LEDRatedCurrent2";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Tag = "";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.ledRatedCurTextBox2);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "";
            // 
            // LedLoadConfigurationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.ratedParaConfigGroupBox);
            this.Controls.Add(this.controlModeGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LedLoadConfigurationForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.LedLoadConfigurationForm_Load);
            this.controlModeGroupBox.ResumeLayout(false);
            this.controlModeGroupBox.PerformLayout();
            this.doubleTimePanel6.ResumeLayout(false);
            this.doubleTimePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime6NumericUpDown)).EndInit();
            this.doubleTimePanel4.ResumeLayout(false);
            this.doubleTimePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime4NumericUpDown)).EndInit();
            this.doubleTimePanel5.ResumeLayout(false);
            this.doubleTimePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime5NumericUpDown)).EndInit();
            this.mode2Panel.ResumeLayout(false);
            this.mode2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period6NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode2Period1NumericUpDown)).EndInit();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTimeNumericUpDown)).EndInit();
            this.doubleTimePanel3.ResumeLayout(false);
            this.doubleTimePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubelTime3NumericUpDown)).EndInit();
            this.underVoltPanel.ResumeLayout(false);
            this.underVoltPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.underVoltNumericUpDown)).EndInit();
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.manualNumericUpDown)).EndInit();
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period5NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period6NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode1Period3NumericUpDown)).EndInit();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleTimeNumericUpDown)).EndInit();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.ratedParaConfigGroupBox.ResumeLayout(false);
            this.ratedParaConfigGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox controlModeGroupBox;
        private System.Windows.Forms.Panel mode2Panel;
        private System.Windows.Forms.DateTimePicker mode2Period1DateTimePicker;
        private System.Windows.Forms.Label nightTimeLabel;
        private System.Windows.Forms.DateTimePicker nightTimeDateTimePicker;
        private System.Windows.Forms.DateTimePicker mode2Period2DateTimePicker;
        private System.Windows.Forms.Label timingPeriod1Label2;
        private System.Windows.Forms.Label timingPeriod2Label2;
        private System.Windows.Forms.Panel lightCtrlPanel;
        private System.Windows.Forms.TextBox turnOffVoltTextBox;
        private System.Windows.Forms.TextBox turnOnDelayTextBox;
        private System.Windows.Forms.Label lightControlOnVoltLabel;
        private System.Windows.Forms.TextBox turnOffDelayTextBox;
        private System.Windows.Forms.Label lightControlOffVoltLabel;
        private System.Windows.Forms.TextBox turnOnVoltTextBox;
        private System.Windows.Forms.Label delaylabel2;
        private System.Windows.Forms.Label delayLabel;
        private System.Windows.Forms.DateTimePicker turnOffTime2DateTimePicker;
        private System.Windows.Forms.Label turnOnTime2Label;
        private System.Windows.Forms.Label turnOffTime2Label;
        private System.Windows.Forms.DateTimePicker turnOnTime2DateTimePicker;
        private System.Windows.Forms.Panel singleTimePanel;
        private System.Windows.Forms.DateTimePicker turnOffTime1DateTimePicker;
        private System.Windows.Forms.Label turnOnTime1Label;
        private System.Windows.Forms.Label turnOffTime1Label;
        private System.Windows.Forms.DateTimePicker turnOnTime1DateTimePicker;
        private System.Windows.Forms.RadioButton timingRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOnRadioButton;
        private System.Windows.Forms.RadioButton manuallyDefaultOffRadioButton;
        private System.Windows.Forms.RadioButton mode2RadioButton;
        private System.Windows.Forms.RadioButton lightControlRadioButton;
        private System.Windows.Forms.GroupBox ratedParaConfigGroupBox;
        private System.Windows.Forms.TextBox ledRatedCurTextBox;
        private System.Windows.Forms.Label ledRatedCurrentLabel;
        private System.Windows.Forms.NumericUpDown manualNumericUpDown;
        private System.Windows.Forms.Label ratedCurrentPercentageLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox doubleTimingCheckBox;
        private System.Windows.Forms.RadioButton mode1RadioButton;
        private System.Windows.Forms.Panel mode1Panel;
        private System.Windows.Forms.DateTimePicker mode1Period1DateTimePicker;
        private System.Windows.Forms.Label timingPeriod3Label;
        private System.Windows.Forms.DateTimePicker mode1Period3DateTimePicker;
        private System.Windows.Forms.DateTimePicker mode1Period2DateTimePicker;
        private System.Windows.Forms.Label timingPeriod1Label;
        private System.Windows.Forms.Label timingPeriod2Label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown mode1Period3NumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown mode1Period2NumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown mode1Period1NumericUpDown;
        private System.Windows.Forms.DateTimePicker mode2Period3DateTimePicker;
        private System.Windows.Forms.Label timingPeriod3Label2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown mode2Period3NumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown mode2Period2NumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown mode2Period1NumericUpDown;
        private System.Windows.Forms.CheckBox batUnderVolCtrlCheckBox;
        private System.Windows.Forms.Panel manualPanel;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.NumericUpDown singleTimeNumericUpDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown doubelTimeNumericUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown underVoltNumericUpDown;
        private System.Windows.Forms.Panel underVoltPanel;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.PictureBox mode1PictureBox;
        private System.Windows.Forms.DateTimePicker mode1Period4DateTimePicker;
        private System.Windows.Forms.Label timingPeriod6Label;
        private System.Windows.Forms.DateTimePicker mode1Period6DateTimePicker;
        private System.Windows.Forms.DateTimePicker mode1Period5DateTimePicker;
        private System.Windows.Forms.Label timingPeriod4Label;
        private System.Windows.Forms.Label timingPeriod5Label;
        private System.Windows.Forms.NumericUpDown mode1Period4NumericUpDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown mode1Period5NumericUpDown;
        private System.Windows.Forms.NumericUpDown mode1Period6NumericUpDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DateTimePicker mode2Period6DateTimePicker;
        private System.Windows.Forms.Label timingPeriod6Label2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker mode2Period4DateTimePicker;
        private System.Windows.Forms.NumericUpDown mode2Period6NumericUpDown;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown mode2Period5NumericUpDown;
        private System.Windows.Forms.DateTimePicker mode2Period5DateTimePicker;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label timingPeriod4Label2;
        private System.Windows.Forms.NumericUpDown mode2Period4NumericUpDown;
        private System.Windows.Forms.Label timingPeriod5Label2;
        private System.Windows.Forms.TextBox ledRatedCurTextBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown doubelTime6NumericUpDown;
        private System.Windows.Forms.NumericUpDown doubelTime5NumericUpDown;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker turnOffTime6DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOffTime5DateTimePicker;
        private System.Windows.Forms.Label turnOnTime6Label;
        private System.Windows.Forms.Label turnOnTime5Label;
        private System.Windows.Forms.Label turnOffTime6Label;
        private System.Windows.Forms.Label turnOffTime5Label;
        private System.Windows.Forms.DateTimePicker turnOnTime6DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime5DateTimePicker;
        private System.Windows.Forms.Panel doubleTimePanel3;
        private System.Windows.Forms.NumericUpDown doubelTime4NumericUpDown;
        private System.Windows.Forms.NumericUpDown doubelTime3NumericUpDown;
        private System.Windows.Forms.DateTimePicker turnOffTime4DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOffTime3DateTimePicker;
        private System.Windows.Forms.Label turnOnTime4Label;
        private System.Windows.Forms.Label turnOnTime3Label;
        private System.Windows.Forms.Label turnOffTime4Label;
        private System.Windows.Forms.Label turnOffTime3Label;
        private System.Windows.Forms.DateTimePicker turnOnTime4DateTimePicker;
        private System.Windows.Forms.DateTimePicker turnOnTime3DateTimePicker;
        private System.Windows.Forms.Panel doubleTimePanel4;
        private System.Windows.Forms.Panel doubleTimePanel;
        private System.Windows.Forms.Panel doubleTimePanel6;
        private System.Windows.Forms.Panel doubleTimePanel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
    }
}
