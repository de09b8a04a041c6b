/*
 * Shows the local clock next to a time read from a controller, and sends read and write requests
 * through the TransController. A one-second timer, enabled in the designer, keeps both pickers on
 * the current local time. The mode button stops the timer so the user can edit the pickers by
 * hand. A write combines the date picker and the time picker into one value. ButtonsEnabled and
 * UpdateView marshal onto the UI thread, so they can be called from other threads.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ParameterTransfer.MultiLanguage;
using ParameterTransfer.Controller;

namespace ParameterTransfer.Frame
{
    /// <summary>
    /// 实时时钟读取设置窗
    /// </summary>
    internal partial class RealTimeClockForm : Form
    {
        /// <summary>
        /// 控制器
        /// </summary>
        private TransController controller;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="controller">控制器</param>
        public RealTimeClockForm(TransController controller)
        {
            this.InitializeComponent();
            // Kept for the form's lifetime; the read and write buttons both call into it.
            this.controller = controller;
        }

        /// <summary>
        /// 按钮是否可用
        /// </summary>
        public bool ButtonsEnabled
        {
            // Write-only. Invoke blocks the caller until the UI thread applies the change, and it
            // needs the window handle to exist. Only the read and write buttons change, so the
            // mode button stays usable.
            set
            {
                //同步代理
                this.Invoke(new MethodInvoker(delegate()
                {
                    //设置按钮公用可用状态
                    this.readDeviceButton.Enabled = value;
                    this.writeControllerButton.Enabled = value;
                }
                ));
            }
        }

        /// <summary>
        /// 时间控制方法按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeControlMethodButton_Click(object sender, EventArgs e)
        {
            //时间控制方法按钮改变
            this.timeControlMethodButton.Tag = !this.timer.Enabled ?
                MultiLanguageBunble.GetString("Manually") : MultiLanguageBunble.GetString("LocalTime");

            //时间控制方式互斥
            this.timer.Enabled = !this.timer.Enabled;

            //显示按钮文字
            this.timeControlMethodButton.Text = this.timeControlMethodButton.Tag.ToString();
        }

        /// <summary>
        /// 定时刷新时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            //显示本地时间
            this.localDateDateTimePicker.Value = DateTime.Now;
            // Each tick overwrites any manual edit. While the timer runs, the mode button shows
            // the Manually text; a click stops the timer and switches the text to LocalTime, and
            // another click restarts it.
            this.localTimeDateTimePicker.Value = DateTime.Now;
        }

        /// <summary>
        /// 更新控制器日期时间
        /// </summary>
        /// <param name="deviceDateTime"></param>
        public void UpdateView(string deviceDateTime)
        {
            //显示控制器时间
            this.Invoke(new MethodInvoker(delegate()
            {
                // The string is shown exactly as given, with no parsing, so its format is whatever
                // the caller supplies.
                this.controllerTimeTextBox.Text = deviceDateTime;
            }));
        }

        /// <summary>
        /// 读取设备时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void readDeviceButton_Click(object sender, EventArgs e)
        {
            //读取设备时间
            this.controller.RequestReadDateTime();
        }

        /// <summary>
        /// 写入控制器时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void writeControllerButton_Click(object sender, EventArgs e)
        {
            //设置时间
            DateTime writeDate = Convert.ToDateTime(this.localDateDateTimePicker.Text);
            // Both picker texts are parsed back with the current culture. Only year, month and day
            // are taken from the date picker, and only hour, minute and second from the time
            // picker, so milliseconds are dropped.
            DateTime writeTime = Convert.ToDateTime(this.localTimeDateTimePicker.Text);

            //设置写入时间
            DateTime writeDateTime = new DateTime(writeDate.Year, writeDate.Month, writeDate.Day,
                writeTime.Hour, writeTime.Minute, writeTime.Second);

            //写入时间
            this.controller.RequestWriteDateTime(writeDateTime);
        }

        /// <summary>
        /// 拦截标题栏双击消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // 0xA3 is WM_NCLBUTTONDBLCLK. Dropping it stops the default title-bar double-click
            // handling, such as maximizing, while every other message still goes to the base
            // handler.
            if (m.Msg != 0xA3) // Trap WM_NCLBUTTONDBLCLK
            {
                base.WndProc(ref m);
            }
        }
    }
}
