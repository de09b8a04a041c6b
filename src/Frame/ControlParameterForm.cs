using System;
using System.Windows.Forms;
using ParameterTransfer.Controller;
using System.IO.Ports;
using ParameterTransfer.MultiLanguage;

namespace ParameterTransfer.Frame
{
    internal partial class ControlParameterForm : Form
    {
        private readonly TransController controller;
        /// <summary>
        /// Kept as the sibling forms keep them. No com-mode request is defined for control
        /// parameters, so they change nothing here.
        /// </summary>
        private SerialPort portNew;
        private bool comChecked = false;
        bool controllerType = false;

        /// <summary>
        /// The index order is the order of ControlParameterData.GetDisplayArray and of
        /// WriteOperationArray: 0 battery type, 1 capacity, 2 temperature compensation, 3 to 14 the
        /// twelve voltages, 15 rated voltage level, 16 and 17 the durations, 18 discharge, 19
        /// charge, 20 charge mode, 21 and 22 the Li temperature limits, 23 Li battery enable.
        /// </summary>
        private Control[] displayControl
        {
            get
            {
                return new Control[] { batteryTypeComboBox, batteryCapacityTextBox, tempCompensationTextBox,
                                       overvoltCutoffVoltTextBox, chargeLimitVoltTextBox, overvoltRecvVoltTextBox,
                                       equilChargeVoltTextBox, raiseChargeVoltTextBox, floatChargeVoltTextBox,
                                       raiseRecoveryVoltTextBox, lowVoltRecvVoltTextBox, warningRecvVoltTextBox,
                                       lowVoltWarnVoltTextBox, lowVoltCutoffVoltTextBox, dischargeLimitVoltTextBox,
                                       ratedVoltageLevelTextBox, equilDurationTextBox, raiseDurationTextBox,
                                       batteryDischargeTextBox, batteryChargeTextBox, chargeModeComboBox,
                                       liChargeTempLimitTextBox, liDischargeTempLimitTextBox, liBatteryEnableTextBox };
            }
        }

        /// <summary>
        /// Builds the 24 registers in ControlParameterData.WriteArray order, so that
        /// ControlParameterData.Initialize(ushort[]) takes them as they are. The compensation is
        /// shown negated and is negated back here. Throws on text that does not parse.
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                ushort[] data = new ushort[24];
                // 蓄电池类型代码即下拉框序号，0 为用户自定义
                data[0] = (ushort)batteryTypeComboBox.SelectedIndex;
                data[1] = Convert.ToUInt16(batteryCapacityTextBox.Text);
                data[2] = DataConverter.FloatToUshort(-(float)Convert.ToDouble(tempCompensationTextBox.Text));
                for (int i = 3; i < 15; i++)
                {
                    data[i] = DataConverter.FloatToUshort((float)Convert.ToDouble(displayControl[i].Text));
                }
                for (int i = 15; i < 20; i++)
                {
                    data[i] = Convert.ToUInt16(displayControl[i].Text);
                }
                data[20] = chargeModeComboBox.Text == "SOC" ? (ushort)1 : (ushort)0;
                data[21] = DataConverter.FloatToUshort((float)Convert.ToDouble(liChargeTempLimitTextBox.Text));
                data[22] = DataConverter.FloatToUshort((float)Convert.ToDouble(liDischargeTempLimitTextBox.Text));
                data[23] = Convert.ToUInt16(liBatteryEnableTextBox.Text);
                return data;
            }
        }

        public ControlParameterForm(TransController controller, string[] displayString, SerialPort port, bool comChecked, bool controllerType)
        {
            InitializeComponent();
            this.controller = controller;
            this.portNew = port;
            this.comChecked = comChecked;
            this.controllerType = controllerType;
            // 下拉框内容随当前语言生成
            foreach (string key in Model.Data.ParameterTransfer.BatteryType)
            {
                batteryTypeComboBox.Items.Add(MultiLanguageBunble.GetString(key));
            }
            // The item index is the charge mode code: 0 voltage compensation, 1 SOC.
            chargeModeComboBox.Items.Add(MultiLanguageBunble.GetString("VoltCompensation"));
            chargeModeComboBox.Items.Add("SOC");
            Display(displayString);
        }

        /// <summary>
        /// displayString needs 24 entries in displayControl order. A drop-down selects the entry
        /// whose text equals the string; with no such entry it stays empty.
        /// </summary>
        private void Display(string[] displayString)
        {
            for (int i = 0; i < 24; i++)
            {
                ComboBox comboBox = displayControl[i] as ComboBox;
                if (comboBox != null)
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(displayString[i]);
                else
                    displayControl[i].Text = displayString[i];
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }
            if (!IsValidInput())
                return;
            controller.InitializeControlParamter(WriteOperationArray);
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }
            if (!IsValidInput())
                return;
            controller.InitializeControlParamter(WriteOperationArray);
        }

        /// <summary>
        /// Skipping base.WndProc is what discards this message. Every other message must still
        /// reach base.WndProc, or the form stops responding.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 监听鼠标左键双击消息
            if (m.Msg != 0xA3)
                base.WndProc(ref m);
            // 丢弃鼠标左键双击消息
            // 其他消息均正常处理
        }

        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;
        }

        private void LimitInputEventDotMinus(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Every box and drop-down must hold something; a drop-down with nothing selected has
        /// empty Text.
        /// </summary>
        private bool IsNullInput
        {
            get
            {
                foreach (Control control in displayControl)
                {
                    if (control.Text == "")
                        return true;
                }
                return false;
            }
        }

        private bool IsValidInput()
        {
            try
            {
                // Text such as "." , "-" or "1.2.3" gets past the key filters but throws here, as
                // does a whole number over 65535.
                ushort[] data = WriteOperationArray;
                return true;
            }
            catch
            {
                MultiLanguageBunble.ShowMessage("InvalidInput");
                return false;
            }
        }
    }
}
