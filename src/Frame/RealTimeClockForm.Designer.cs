namespace ParameterTransfer.Frame
{
    partial class RealTimeClockForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealTimeClockForm));
            this.controllerTimeTextBox = new System.Windows.Forms.TextBox();
            this.readDeviceButton = new System.Windows.Forms.Button();
            this.writeControllerButton = new System.Windows.Forms.Button();
            this.timeControlMethodButton = new System.Windows.Forms.Button();
            this.controllerTimeLabel = new System.Windows.Forms.Label();
            this.localTimeLabel = new System.Windows.Forms.Label();
            this.localDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.localTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // controllerTimeTextBox
            // 
            resources.ApplyResources(this.controllerTimeTextBox, "controllerTimeTextBox");
            this.controllerTimeTextBox.Name = "controllerTimeTextBox";
            this.controllerTimeTextBox.ReadOnly = true;
            // 
            // readDeviceButton
            // 
            resources.ApplyResources(this.readDeviceButton, "readDeviceButton");
            this.readDeviceButton.Name = "readDeviceButton";
            this.readDeviceButton.Tag = "";
            this.readDeviceButton.UseVisualStyleBackColor = true;
            this.readDeviceButton.Click += new System.EventHandler(this.readDeviceButton_Click);
            // 
            // writeControllerButton
            // 
            resources.ApplyResources(this.writeControllerButton, "writeControllerButton");
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Tag = "";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new System.EventHandler(this.writeControllerButton_Click);
            // 
            // timeControlMethodButton
            // 
            resources.ApplyResources(this.timeControlMethodButton, "timeControlMethodButton");
            this.timeControlMethodButton.Name = "timeControlMethodButton";
            this.timeControlMethodButton.Tag = "";
            this.timeControlMethodButton.UseVisualStyleBackColor = true;
            this.timeControlMethodButton.Click += new System.EventHandler(this.timeControlMethodButton_Click);
            // 
            // controllerTimeLabel
            // 
            resources.ApplyResources(this.controllerTimeLabel, "controllerTimeLabel");
            this.controllerTimeLabel.Name = "controllerTimeLabel";
            this.controllerTimeLabel.Tag = "";
            // 
            // localTimeLabel
            // 
            resources.ApplyResources(this.localTimeLabel, "localTimeLabel");
            this.localTimeLabel.Name = "localTimeLabel";
            this.localTimeLabel.Tag = "";
            // 
            // localDateDateTimePicker
            // 
            this.localDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.localDateDateTimePicker, "localDateDateTimePicker");
            this.localDateDateTimePicker.Name = "localDateDateTimePicker";
            // 
            // localTimeDateTimePicker
            // 
            this.localTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.localTimeDateTimePicker, "localTimeDateTimePicker");
            this.localTimeDateTimePicker.Name = "localTimeDateTimePicker";
            this.localTimeDateTimePicker.ShowUpDown = true;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // RealTimeClockForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.localTimeDateTimePicker);
            this.Controls.Add(this.localDateDateTimePicker);
            this.Controls.Add(this.controllerTimeTextBox);
            this.Controls.Add(this.readDeviceButton);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.timeControlMethodButton);
            this.Controls.Add(this.controllerTimeLabel);
            this.Controls.Add(this.localTimeLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RealTimeClockForm";
            this.Tag = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox controllerTimeTextBox;
        private System.Windows.Forms.Button readDeviceButton;
        private System.Windows.Forms.Button writeControllerButton;
        private System.Windows.Forms.Button timeControlMethodButton;
        private System.Windows.Forms.Label controllerTimeLabel;
        private System.Windows.Forms.Label localTimeLabel;
        private System.Windows.Forms.DateTimePicker localDateDateTimePicker;
        private System.Windows.Forms.DateTimePicker localTimeDateTimePicker;
        private System.Windows.Forms.Timer timer;
    }
}
