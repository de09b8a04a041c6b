using System;
using System.Windows.Forms;

namespace ParameterTransfer.Frame
{
    /// <summary>
    /// 操作进度显示窗口。The worker thread ends every operation with ChangeStatus; only then can
    /// the window be closed.
    /// </summary>
    internal partial class OperatingStatusForm : Form
    {
        private readonly object statusLock = new object();
        private string finalStatus;

        public OperatingStatusForm(string status)
        {
            InitializeComponent();
            statusLabel.Text = status;
        }

        /// <summary>
        /// 显示最终状态并允许关闭窗口。May be called from any thread, also before ShowDialog has
        /// created the window: the status is then shown when it opens.
        /// </summary>
        public void ChangeStatus(string status)
        {
            lock (statusLock)
            {
                finalStatus = status;
                if (!IsHandleCreated)
                {
                    return;
                }
            }
            Invoke(new MethodInvoker(ShowFinalStatus));
        }

        private void ShowFinalStatus()
        {
            statusLabel.Text = finalStatus;
            okButton.Enabled = true;
        }

        private void OperatingStatusForm_Load(object sender, EventArgs e)
        {
            lock (statusLock)
            {
                if (finalStatus != null)
                {
                    ShowFinalStatus();
                }
            }
        }

        private void OperatingStatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 操作完成之前不能关闭窗口
            e.Cancel = !okButton.Enabled;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
