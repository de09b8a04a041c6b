using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using ParameterTransfer.Controller;
using ParameterTransfer.Frame;
using ParameterTransfer.Model.Data;
using ParameterTransfer.MultiLanguage;

namespace ParameterTransfer
{
    /// <summary>
    /// 主窗口
    /// </summary>
    internal partial class mainForm : Form
    {
        /// <summary>
        /// 控制器
        /// </summary>
        private readonly TransController controller;

        /// <summary>
        /// 已打开的串口，未打开时为 null
        /// </summary>
        private SerialPort port;

        /// <summary>
        /// 当前型号使用普通负载配置（true）还是LED负载配置（false）
        /// </summary>
        private bool commonLoadEnabled = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public mainForm()
        {
            // The culture is set before InitializeComponent, so the window and every form and
            // message after it start in Chinese (the neutral resources).
            MultiLanguageBunble.ChangeCulture(MultiLanguageBunble.Chinese);
            this.InitializeComponent();
            this.controller = new TransController(this);

            //列出可用串口，也可直接输入端口名
            this.portNameComboBox.Items.AddRange(SerialPort.GetPortNames());
            if (this.portNameComboBox.Items.Count > 0)
            {
                this.portNameComboBox.SelectedIndex = 0;
            }
            //默认波特率 9600
            this.baudRateComboBox.SelectedIndex = 0;
            this.ShowPortState();
        }

        /// <summary>
        /// 显示设备型号
        /// </summary>
        /// <param name="model">设备型号（可能带 NUL 填充）</param>
        public void SetDeviceModel(string model)
        {
            // Called from worker threads, so the change runs on the UI thread.
            this.Invoke(new MethodInvoker(delegate()
            {
                this.deviceModelTextBox.Text = model.TrimEnd('\0');
            }));
        }

        /// <summary>
        /// 设置数据组的选择状态
        /// </summary>
        /// <param name="flags">控制参数、负载（任一种）、普通负载、LED负载</param>
        public void SetControlChecked(bool[] flags)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // The load kind follows the data: plain load or LED load, whichever is selected.
                // With neither selected the current kind is kept.
                if (flags[2] || flags[3])
                {
                    this.commonLoadEnabled = flags[2];
                }
                this.controlParameterCheckBox.Checked = flags[0];
                this.loadConfigCheckBox.Checked = flags[1];
            }));
        }

        /// <summary>
        /// 按当前负载种类设置负载数据的选择状态
        /// </summary>
        private void SelectLoad()
        {
            // Only the load kind of the current model is selected; the other one is cleared.
            this.controller.SelectedLoadConfig(this.loadConfigCheckBox.Checked && this.commonLoadEnabled);
            this.controller.SelectedLedLoadConfig(this.loadConfigCheckBox.Checked && !this.commonLoadEnabled);
        }

        /// <summary>
        /// 按串口状态显示打开/关闭按钮文字
        /// </summary>
        private void ShowPortState()
        {
            this.openPortButton.Text = MultiLanguageBunble.GetString(this.port != null ? "ClosePort" : "OpenPort");
        }

        #region 串口

        /// <summary>
        /// 打开或关闭串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openPortButton_Click(object sender, EventArgs e)
        {
            if (this.port != null)
            {
                //关闭串口
                this.port.Close();
                this.port = null;
                this.ShowPortState();
                return;
            }

            byte slaveID;
            if (!byte.TryParse(this.slaveIdTextBox.Text, out slaveID))
            {
                MultiLanguageBunble.ShowMessage("InvalidInput");
                return;
            }

            SerialPort newPort;
            try
            {
                //打开串口：8 数据位，无校验，1 停止位
                newPort = new SerialPort(this.portNameComboBox.Text, Convert.ToInt32(this.baudRateComboBox.Text),
                                         Parity.None, 8, StopBits.One);
                newPort.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MultiLanguageBunble.ShowMessage("OpenPortFailed");
                return;
            }

            this.port = newPort;
            this.controller.Port = newPort;
            this.controller.SlaveID = slaveID;
            this.ShowPortState();
        }

        #endregion

        #region 设备型号

        /// <summary>
        /// 打开型号选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectModelButton_Click(object sender, EventArgs e)
        {
            ModelSelectForm form = new ModelSelectForm();
            form.SelectModelHandler += new EventHandler(this.modelSelectForm_SelectModel);
            form.ShowDialog();
        }

        /// <summary>
        /// 选择了机型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modelSelectForm_SelectModel(object sender, EventArgs e)
        {
            ModelSelectForm form = sender as ModelSelectForm;
            this.deviceModelTextBox.Text = form.ModelText;
            this.commonLoadEnabled = form.CommonLoadEnabled;
            // A ticked load box moves to the load kind of the new model.
            this.SelectLoad();
        }

        #endregion

        #region 数据选择

        /// <summary>
        /// 选择控制参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void controlParameterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.controller.SelectedControlParameter(this.controlParameterCheckBox.Checked);
        }

        /// <summary>
        /// 选择负载配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadConfigCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.SelectLoad();
        }

        #endregion

        #region 参数编辑

        /// <summary>
        /// 控制参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void controlParameterButton_Click(object sender, EventArgs e)
        {
            this.controller.CallControlParameterForm(this.port, this.comModeCheckBox.Checked, this.controllerTypeCheckBox.Checked);
        }

        /// <summary>
        /// 负载配置（普通或LED，按型号）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadConfigButton_Click(object sender, EventArgs e)
        {
            if (this.commonLoadEnabled)
            {
                this.controller.CallLoadConfigForm(this.port, this.comModeCheckBox.Checked, this.controllerTypeCheckBox.Checked);
            }
            else
            {
                this.controller.CallLedParameterForm(this.port, this.comModeCheckBox.Checked, this.controllerTypeCheckBox.Checked);
            }
        }

        /// <summary>
        /// 设备参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceParameterButton_Click(object sender, EventArgs e)
        {
            new DeviceParameterSettingForm(this.controller, new DeviceParameterData().GetDisplayArray()).ShowDialog();
        }

        /// <summary>
        /// 实时时钟
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void realTimeClockButton_Click(object sender, EventArgs e)
        {
            this.controller.CallDateTimeForm();
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downloadButton_Click(object sender, EventArgs e)
        {
            this.controller.RequestDownloadData();
        }

        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void writeButton_Click(object sender, EventArgs e)
        {
            this.controller.RequestWriteData(this.deviceModelTextBox.Text);
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearButton_Click(object sender, EventArgs e)
        {
            this.controller.RequestClearData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportButton_Click(object sender, EventArgs e)
        {
            string path = FileOperator.GetFilePath<SaveFileDialog>();
            // A cancelled dialog gives an empty path.
            if (path != "")
            {
                this.controller.ExportData(path, this.deviceModelTextBox.Text);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void importButton_Click(object sender, EventArgs e)
        {
            string path = FileOperator.GetFilePath<OpenFileDialog>();
            if (path != "")
            {
                this.controller.ImportData(path);
            }
        }

        #endregion

        #region 语言

        /// <summary>
        /// 切换中文/英文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void languageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons raise the event on a switch; only the one being checked acts.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            MultiLanguageBunble.ChangeCulture(this.chineseRadioButton.Checked ?
                MultiLanguageBunble.Chinese : MultiLanguageBunble.English);

            //重新读取窗口及全部控件的文字
            List<object> items = new List<object>();
            this.AddControls(this, items);
            MultiLanguageBunble.ChangeLanguage(typeof(mainForm), items.ToArray());
            // The form's own entries are named "$this", not after its Name.
            MultiLanguageBunble.ChangeLanguage(this, "$this");
            this.ShowPortState();
        }

        /// <summary>
        /// 收集全部控件（含嵌套控件）
        /// </summary>
        private void AddControls(Control parent, List<object> items)
        {
            foreach (Control control in parent.Controls)
            {
                items.Add(control);
                this.AddControls(control, items);
            }
        }

        #endregion
    }
}
