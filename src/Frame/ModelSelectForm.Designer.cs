namespace ParameterTransfer.Frame
{
    partial class ModelSelectForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSelectForm));
            this.deviceModelListBox = new System.Windows.Forms.ListBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // deviceModelListBox
            // 
            resources.ApplyResources(this.deviceModelListBox, "deviceModelListBox");
            this.deviceModelListBox.FormattingEnabled = true;
            this.deviceModelListBox.Name = "deviceModelListBox";
            this.toolTip.SetToolTip(this.deviceModelListBox, resources.GetString("deviceModelListBox.ToolTip"));
            this.deviceModelListBox.SelectedIndexChanged += new System.EventHandler(this.deviceModelListBox_SelectedIndexChanged);
            this.deviceModelListBox.DoubleClick += new System.EventHandler(this.deviceModelListBox_DoubleClick);
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImage = global::ParameterTransfer.Properties.Resources.close;
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 10;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // ModelSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.deviceModelListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModelSelectForm";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox deviceModelListBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
