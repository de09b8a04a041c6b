/*
 * Lets the user view and edit an LED load's settings (control mode, timed periods with dimming
 * levels, light-control voltages and delays, battery under-voltage control, rated current) and
 * turns them into a register array. A caller passes a string array and a mode code. Display copies
 * those into the controls in the index order fixed by displayControl. OK and Apply run IsNullInput
 * and InputInRange, then hand the 78-word WriteOperationArray to the controller. When opened in
 * serial mode, the form closes the caller's port, opens its own, and sends a CRC-16 framed
 * request. serialPort1_DataReceived builds replies up in TxData2 and decodes matching frames into
 * the same controls.
 */
using Modbus.Utility;
using ParameterTransfer.Controller;
using ParameterTransfer.MultiLanguage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace ParameterTransfer.Frame
{
    internal partial class LedLoadConfigurationForm : Form
    {
        /// <summary>
        /// Receives the register array built by WriteOperationArray when OK or Apply passes
        /// validation.
        /// </summary>
        TransController controller;
        
        /// <summary>
        /// The five mode radio buttons all use RadioButtonCheckChangedEvent, so every Checked
        /// assignment below also enables or disables the matching panels. comchecked picks between
        /// serial mode (dialog buttons hidden, request sent) and edit mode (dialog buttons shown).
        /// displayString must hold at least 53 entries for Display.
        /// </summary>
        public LedLoadConfigurationForm(TransController controller, string[] displayString, int controlMode, SerialPort port,bool comchecked,bool controllerType)
        {
            InitializeComponent();
            // Checking a mode before Display runs sets up the panel states through the
            // CheckedChanged handler, even when Display then picks another mode.
            manuallyDefaultOnRadioButton.Checked = true;
            // The marker files are checked in order, and only the first one found applies. With
            // neither present, the designer defaults stay in force.
            if (File.Exists("c:/MelraRa/Test1.xml") == true)
            {
                turnOnVoltTextBox.Enabled = false;
                turnOffVoltTextBox.Enabled = false;
                manuallyDefaultOffRadioButton.Visible = false;
            }
            else if (File.Exists("c:/MelraRa/Test2.xml") == true)
            {
                turnOnVoltTextBox.Enabled = true;
                turnOffVoltTextBox.Enabled = true;
                manuallyDefaultOffRadioButton.Visible = true;
            }
            // controllerType must be stored before any later code reads it. Display runs after the
            // marker-file settings, so it only changes values, not enabled or visible states.
            this.controller = controller;
            this.controllerType = controllerType;
            Display(displayString, controlMode);
            portNew = port;
            
            if (comchecked)
            {
                okButton.Visible = false;
                cancelButton.Visible = false;
                applyButton.Visible = false;
                try
                {
                    // The caller's baud rate and port name are copied, while framing is fixed at 8
                    // data bits, no parity and one stop bit.
                    serialPort1.PortName = port.PortName;
                    serialPort1.BaudRate = port.BaudRate;
                    serialPort1.DataBits = 8;
                    serialPort1.Parity = Parity.None;
                    serialPort1.StopBits = StopBits.One;
                    // The caller's port is closed before serialPort1 opens the same name, because
                    // the system allows only one open handle per serial port.
                    port.Close();
                    serialPort1.Open();
                    // DataToSend is 8 bytes long but only six are set. The two trailing zero bytes
                    // are still covered by the CRC and sent, so the frame is 10 bytes.
                    int WriteLength = 8;
                    byte[] DataToSend = new byte[WriteLength];

                    DataToSend[0] = Convert.ToByte(0xf8);
                    DataToSend[1] = Convert.ToByte(0x45);
                    DataToSend[2] = Convert.ToByte(0x00);
                    DataToSend[3] = Convert.ToByte(0x01);
                    DataToSend[4] = Convert.ToByte(0x01);
                    DataToSend[5] = Convert.ToByte(0xf8);
                    // addressReplyLength must hold the expected reply length before the write,
                    // since the reply can arrive as soon as the request is out.
                    addressReplyLength = 5;
                    // The frame is the eight data bytes followed by the two CRC bytes.
                    byte[] FrameToSend = new byte[WriteLength + 2];
                    byte[] CrcToSend = CRC16_C(DataToSend);

                    for (int j = 0; j < WriteLength; j++)
                    {
                        FrameToSend[j] = DataToSend[j];
                    }

                    // CRC16_C returns high then low, so index 1 is written first and the CRC goes
                    // out low byte first. This is the same order the receive handler expects in
                    // replies.
                    FrameToSend[WriteLength] = CrcToSend[1];
                    FrameToSend[WriteLength + 1] = CrcToSend[0];

                    // If setting the port, opening it or writing fails, the empty catch leaves the
                    // form open with no request sent and receivedLength still 0.
                    serialPort1.Write(FrameToSend.ToArray<byte>(), 0, WriteLength + 2);

                }
                catch
                { }
            }
            else
            {
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;
            }
        }

        /// <summary>
        /// Reports true when the file cannot be opened for writing for any reason, including being
        /// locked by another process, missing directories or lacking rights. The stream is closed
        /// again at once.
        /// </summary>
        public bool IsOpenFile(string file)
        {
            bool isOpen = false;
            try
            {
                using (FileStream fs = File.OpenWrite(file))
                {
                }
            }
            catch (Exception)
            {
                isOpen = true;
            }
            return isOpen;
        }
        
        /// <summary>
        /// Shared by the five mode radio buttons and doubleTimingCheckBox. It recomputes every
        /// panel's Enabled state from the current check states instead of from the sender, so
        /// calling order does not matter.
        /// </summary>
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            //设置手动与默认控制模式参数输入框是否可以输入
            manualPanel.Enabled = (manuallyDefaultOnRadioButton.Checked || manuallyDefaultOffRadioButton.Checked);
            //设置单时段时间控制模式参数输入框的可输入情况
            singleTimePanel.Enabled = timingRadioButton.Checked;
            // All five double-time panels follow the timing radio button alone.
            // doubleTimingCheckBox's own state does not enable them here.
            doubleTimePanel.Enabled = timingRadioButton.Checked;
            doubleTimePanel3.Enabled = timingRadioButton.Checked;
            doubleTimePanel4.Enabled = timingRadioButton.Checked;
            doubleTimePanel5.Enabled = timingRadioButton.Checked;
            doubleTimePanel6.Enabled = timingRadioButton.Checked;
            //设置光控参数输入框是否可输入
            lightCtrlPanel.Enabled = lightControlRadioButton.Checked || mode1RadioButton.Checked || mode2RadioButton.Checked;
            //设置一般ai控模式输入框是否可以输入
            mode1Panel.Enabled = mode1RadioButton.Checked;
            mode2Panel.Enabled = mode2RadioButton.Checked;

            // mode1Panel and mode2Panel share screen space. Only mode2 shows mode2Panel, and every
            // other mode shows mode1Panel, even when it is disabled.
            if (mode2RadioButton.Checked == true)
            {
                mode1Panel.Visible = false;
                mode2Panel.Visible = true;
            }
            else
            {
                mode1Panel.Visible = true;
                mode2Panel.Visible = false;
            }
        }

        /// <summary>
        /// 刷新界面参数显示
        /// </summary>
        /// <param name="displayString">参数列表</param>
        public void UpdateView(string[] displayString, int controlMode)
        {
            // Marshals onto the UI thread, so it may be called from a worker or serial thread.
            // Invoke blocks until Display finishes.
            this.Invoke(new MethodInvoker(delegate()
            {
                Display(displayString, controlMode);
            }));
        }

        /// <summary>
        /// 显示参数
        /// </summary>
        /// <param name="displayString"></param>
        private void Display(string[] displayString, int controlMode)
        {
            // A controlMode matching no case leaves the radio buttons as they were. The timing
            // case checks doubleTimingCheckBox only when controlMode is exactly one more than
            // Timing.
            switch (controlMode)
            {
                case (int)ModelType.ManualOn: manuallyDefaultOnRadioButton.Checked = true; break;
                case (int)ModelType.ManualOff: manuallyDefaultOffRadioButton.Checked = true; break;
                case (int)ModelType.Timing:
                case (int)ModelType.MultiPeriod:
                    timingRadioButton.Checked = true;
                    doubleTimingCheckBox.Checked = controlMode - (int)ModelType.Timing == 1;
                    break;
                case (int)ModelType.Light: lightControlRadioButton.Checked = true; break;
                case (int)ModelType.Rise2Fall: mode2RadioButton.Checked = true; break;
                case (int)ModelType.Rise4: mode1RadioButton.Checked = true; break;
            }
            // displayString[0] is skipped. Entries 1 to 15 go to controls 0 to 14 (on/off times 1
            // and 2, the four light boxes, then the seven hour:minute pickers).
            for (int i = 0; i < 15; i++)
            {
                // Setting a DateTimePicker's Text parses the string, so a value the picker cannot
                // parse throws here.
                displayControl[i].Text = displayString[i + 1];
            }
            for (int i = 15; i < 25; i++)
            {
                ((NumericUpDown)displayControl[i]).Value = System.Convert.ToDecimal(displayString[i + 1]);
            }
            // Entries 26 and 27 are read directly. That is why the following loops use i + 2
            // instead of i + 1.
            ledRatedCurTextBox.Text = displayString[26];
            // Any nonzero number turns under-voltage control on. For example, "0" clears the box
            // and "65535" checks it.
            batUnderVolCtrlCheckBox.Checked =!( System.Convert.ToUInt16(displayString[27]) == 0);
            // Entries 28 to 35 fill the on/off pickers for periods 3 to 6 (controls 26 to 33).
            for (int i = 26; i < 34; i++)
            {
                displayControl[i].Text = displayString[i + 2];
            }
            for (int i = 34; i < 38; i++)
            {
                ((NumericUpDown)displayControl[i]).Value = System.Convert.ToDecimal(displayString[i + 2]);
            }
            for (int i = 38; i < 41; i++)
            {
                displayControl[i].Text = displayString[i + 2];
            }
            for (int i = 41; i < 44; i++)
            {
                ((NumericUpDown)displayControl[i]).Value = System.Convert.ToDecimal(displayString[i + 2]);
            }
            for (int i = 44; i < 47; i++)
            {
                displayControl[i].Text = displayString[i + 2];
            }
            for (int i = 47; i < 50; i++)
            {
                ((NumericUpDown)displayControl[i]).Value = System.Convert.ToDecimal(displayString[i + 2]);
            }
            // The box shows the stored value plus one, and WriteOperationArray subtracts one
            // again. For example, "0" is shown as "1" and written back as 0.
            ledRatedCurTextBox2.Text = (System.Convert.ToInt16(displayString[52]) + 1).ToString();
        }

        /// <summary>
        /// 获取显示控件
        /// </summary>
        private Control[] displayControl
        {
            // A new array is built on each get. Its index order is the contract shared by Display,
            // WriteOperationArray, IsNullInput and InputInRange: 0-3 times 1 and 2, 4-7 light
            // boxes, 8-14 hour:minute pickers, 15-24 percentages, 25 rated current, 26-33 times
            // 3-6, 34-37 their levels, 38-49 periods 4-6 of both modes. Reordering entries
            // silently moves values between registers.
            get
            {
                return new Control[]{
                    turnOnTime1DateTimePicker,turnOffTime1DateTimePicker,
                    turnOnTime2DateTimePicker,turnOffTime2DateTimePicker,
                    turnOnVoltTextBox,turnOnDelayTextBox,turnOffVoltTextBox,turnOffDelayTextBox,
                    mode2Period1DateTimePicker,mode2Period2DateTimePicker,mode2Period3DateTimePicker,
                    nightTimeDateTimePicker,mode1Period1DateTimePicker,mode1Period2DateTimePicker,
                    mode1Period3DateTimePicker,
                    manualNumericUpDown,mode1Period1NumericUpDown,mode1Period2NumericUpDown,
                    mode1Period3NumericUpDown,mode2Period1NumericUpDown,mode2Period2NumericUpDown,
                    mode2Period3NumericUpDown,
                    singleTimeNumericUpDown,doubelTimeNumericUpDown,underVoltNumericUpDown,
                    ledRatedCurTextBox,
                    turnOnTime3DateTimePicker,turnOffTime3DateTimePicker,
                    turnOnTime4DateTimePicker,turnOffTime4DateTimePicker,
                    turnOnTime5DateTimePicker,turnOffTime5DateTimePicker,
                    turnOnTime6DateTimePicker,turnOffTime6DateTimePicker,
                    doubelTime3NumericUpDown,doubelTime4NumericUpDown,
                    doubelTime5NumericUpDown,doubelTime6NumericUpDown,
                    mode1Period4DateTimePicker,mode1Period5DateTimePicker,
                    mode1Period6DateTimePicker,
                    mode1Period4NumericUpDown,mode1Period5NumericUpDown,
                    mode1Period6NumericUpDown,
                    mode2Period4DateTimePicker,mode2Period5DateTimePicker,
                    mode2Period6DateTimePicker,
                    mode2Period4NumericUpDown,mode2Period5NumericUpDown,
                    mode2Period6NumericUpDown
                };
            }
        }

        /// <summary>
        /// 获得待写参数数组
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                // Any index not assigned below stays 0.
                ushort[] operationArray = new ushort[78];
                
                // Voltages and rated current pass through DataConverter.FloatToUshort, while
                // delays are stored as plain integers. Text that does not parse throws out of the
                // getter.
                operationArray[0] = DataConverter.FloatToUshort(((float)Convert.ToDouble(turnOnVoltTextBox.Text)));
                operationArray[1] = System.Convert.ToUInt16(turnOnDelayTextBox.Text);
                operationArray[2] = DataConverter.FloatToUshort(((float)Convert.ToDouble(turnOffVoltTextBox.Text)));
                operationArray[3] = System.Convert.ToUInt16(turnOffDelayTextBox.Text);
                operationArray[24] = (ushort)(System.Convert.ToInt16(ledRatedCurTextBox2.Text)-1);
                operationArray[25] = 0;
                // The mode code in word 4 uses the same numbers the receive handler reads at byte
                // 25: manual 0, light 1, mode2 2, timing 3, otherwise (mode1) 4. Word 25 tells
                // manual-on (1) from manual-off (0).
                if (manuallyDefaultOnRadioButton.Checked)
                {
                    operationArray[4] = 0;
                    operationArray[25] = 1;
                }
                else if (manuallyDefaultOffRadioButton.Checked)
                {
                    operationArray[4] = 0;
                }
                else if (timingRadioButton.Checked)
                {
                    operationArray[4] = 3;
                    operationArray[24] = (ushort)(System.Convert.ToInt16(ledRatedCurTextBox2.Text)-1);
                }
                else if (lightControlRadioButton.Checked)
                {
                    operationArray[4] = 1;
                }
                else if (mode2RadioButton.Checked)
                {
                    operationArray[4] = 2;
                }
                else
                {
                    operationArray[4] = 4;
                }
                // Controls 8 to 14 give seven hour:minute pairs. An empty picker text falls back
                // to the current clock time.
                List<byte> timerlist = new List<byte>();
                for (int i = 0; i < 7; i++)
                {
                    DateTime time = displayControl[i + 8].Text != "" ? System.Convert.ToDateTime(displayControl[i + 8].Text) : DateTime.Now;
                    timerlist.AddRange(new byte[] { (byte)time.Hour,(byte)time.Minute });
                }
                // Each hour/minute byte pair becomes one word with the hour as the high byte. For
                // example, 06:30 becomes 0x061E, which is 1566.
                ushort[] tempResult = ModbusUtility.NetworkBytesToHostUInt16(timerlist.ToArray());
                for (int i = 0; i < 3; i++)
                {
                    // Words 0-2 are the mode2 periods and go to 5-7. Words 4-6 are the mode1
                    // periods and go to 29-31. Word 3, the night time, goes to 23.
                    operationArray[i + 5] = tempResult[i];
                    operationArray[i + 29] = tempResult[i+4];
                }
                operationArray[23] = tempResult[3];
                // Times 1 and 2 (controls 0-3) each take three words in the order second, minute,
                // hour. For example, i = 1 (turn-off 1) fills words 11, 12 and 13.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = System.Convert.ToDateTime(displayControl[i].Text);
                    operationArray[8 + 3 * i] = (ushort)time.Second;
                    operationArray[9 + 3 * i] = (ushort)time.Minute;
                    operationArray[10 + 3 * i] = (ushort)time.Hour;
                }
                // The ten percentage boxes (controls 15-24) are scaled by 100. For example, 85
                // becomes 8500, which matches the division by 100 on receive.
                List<ushort> tList = new List<ushort>();
                for (int i = 15; i < 25; i++)
                {
                    tList.Add((ushort)(Convert.ToUInt16(((NumericUpDown)displayControl[i]).Value) * 100));
                }
                // tList[4..6] (mode2 levels) go to words 20-22, and tList[1..3] (mode1 levels) go
                // to words 32-34.
                for (int i = 0; i < 3; i++)
                {
                    operationArray[i + 20] = tList[i + 4];
                    operationArray[i + 32] = tList[i + 1];
                }
                // tList[0] is the manual level. Entries 7, 8 and 9 are the single-time,
                // double-time and under-voltage values.
                operationArray[28] = tList[0];
                operationArray[35] = tList[7];
                operationArray[36] = tList[8];
                operationArray[37] = tList[9];
                // Under-voltage control is sent as all bits set or zero. The receive side tests
                // only the high byte for 0xff.
                operationArray[26] = batUnderVolCtrlCheckBox.Checked ? (ushort)0xffff : (ushort)0;
                operationArray[27] = DataConverter.FloatToUshort(((float)Convert.ToDouble(ledRatedCurTextBox.Text)));

                // Times 3 and 4 (controls 26-29) fill words 38-49 with the same second, minute,
                // hour triples. Times 5 and 6 follow at 50-61.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = System.Convert.ToDateTime(displayControl[i + 26].Text);
                    operationArray[38 + 3 * i] = (ushort)time.Second;
                    operationArray[39 + 3 * i] = (ushort)time.Minute;
                    operationArray[40 + 3 * i] = (ushort)time.Hour;
                }
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = System.Convert.ToDateTime(displayControl[i + 30].Text);
                    operationArray[50 + 3 * i] = (ushort)time.Second;
                    operationArray[51 + 3 * i] = (ushort)time.Minute;
                    operationArray[52 + 3 * i] = (ushort)time.Hour;
                }
                operationArray[62] = (ushort)(Convert.ToUInt16(doubelTime3NumericUpDown.Value) * 100);
                operationArray[63] = (ushort)(Convert.ToUInt16(doubelTime4NumericUpDown.Value) * 100);
                operationArray[64] = (ushort)(Convert.ToUInt16(doubelTime5NumericUpDown.Value) * 100);
                operationArray[65] = (ushort)(Convert.ToUInt16(doubelTime6NumericUpDown.Value) * 100);
                // Periods 4-6 of each mode read the picker Value directly, not its Text, and pack
                // hour and minute the same way as the seven earlier pairs.
                operationArray[66] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period4DateTimePicker.Value.Hour, (byte)mode1Period4DateTimePicker.Value.Minute })[0];
                operationArray[67] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period5DateTimePicker.Value.Hour, (byte)mode1Period5DateTimePicker.Value.Minute })[0];
                operationArray[68] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode1Period6DateTimePicker.Value.Hour, (byte)mode1Period6DateTimePicker.Value.Minute })[0];
                operationArray[69] = (ushort)(Convert.ToUInt16(mode1Period4NumericUpDown.Value) * 100);
                operationArray[70] = (ushort)(Convert.ToUInt16(mode1Period5NumericUpDown.Value) * 100);
                operationArray[71] = (ushort)(Convert.ToUInt16(mode1Period6NumericUpDown.Value) * 100);
                operationArray[72] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period4DateTimePicker.Value.Hour, (byte)mode2Period4DateTimePicker.Value.Minute })[0];
                operationArray[73] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period5DateTimePicker.Value.Hour, (byte)mode2Period5DateTimePicker.Value.Minute })[0];
                operationArray[74] = ModbusUtility.NetworkBytesToHostUInt16(new byte[] { (byte)mode2Period6DateTimePicker.Value.Hour, (byte)mode2Period6DateTimePicker.Value.Minute })[0];
                operationArray[75] = (ushort)(Convert.ToUInt16(mode2Period4NumericUpDown.Value) * 100);
                operationArray[76] = (ushort)(Convert.ToUInt16(mode2Period5NumericUpDown.Value) * 100);
                operationArray[77] = (ushort)(Convert.ToUInt16(mode2Period6NumericUpDown.Value) * 100);
                return operationArray;
            }
        }

        #region //记录输入参数范围 MinValue MaxValue
        /// <summary>
        /// These bounds apply, by index, to the turn-on voltage, turn-on delay, turn-off voltage
        /// and turn-off delay (controls 4-7). Each minimum is 0, so the ranges are 0-34, 0-99, 0-34
        /// and 0-99, inclusive.
        /// </summary>
        private static readonly double[] MinValue = new double[4];
        private static readonly double[] MaxValue = new double[] { 34, 99, 34, 99 };
        /// <summary>
        /// Checks run in order: empty fields, then parse and range, then the write. The form closes
        /// only when the write call returns without throwing.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }
            if (InputInRange())
            {
                controller.InitializeLedLoadConfig(WriteOperationArray);
                this.Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Same checks and write as OK, but the form stays open so further edits can be applied.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }
            if (InputInRange())
            {
                controller.InitializeLedLoadConfig(WriteOperationArray);
            }
        }

        /// <summary>
        /// 屏蔽标题栏双击消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Message 0xa3 is dropped before the base window procedure sees it, so a double-click
            // on the title bar has no effect. All other messages pass through.
            if (m.Msg != 0xa3 )
                base.WndProc(ref m);
        }

        /// <summary>
        /// Lets only digits and backspace (character 8) through, and swallows every other key.
        /// Pasted text does not go through KeyPress.
        /// </summary>
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '8' && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Also lets '.' through, with no limit on how many. Text like "1.2.3" is therefore
        /// accepted at typing time and rejected later by the parse in InputInRange.
        /// </summary>
        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '8' && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
        }

        private bool IsNullInput
        {
            get
            {
                // The rated current is always required. The four light fields are required only
                // for lightControlRadioButton, but InputInRange parses them in every mode, so an
                // empty one in any other mode ends in InvalidInput.
                if (ledRatedCurTextBox.Text == "") return true;
                if (lightControlRadioButton.Checked)
                {
                    for (int i = 4; i < 8; i++)
                    {
                        if (displayControl[i].Text == "") return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Any parse failure lands in the catch and shows InvalidInput. A parsed value that is out
        /// of range shows the offending box's Tag name with NotInRange and stops at the first one
        /// found.
        /// </summary>
        private bool InputInRange()
        {
            try
            {
                double ledRatedCurrent = Convert.ToDouble(ledRatedCurTextBox.Text);
                // Zero and negative currents are rejected, and there is no upper bound.
                if (ledRatedCurrent <= 0)
                {
                    MessageBox.Show(MultiLanguageBunble.GetString(ledRatedCurTextBox.Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                    return false;
                }
                // WriteOperationArray converts these four boxes in every mode, so they are checked
                // in every mode.
                for (int i = 0; i < 4; i++)
                {
                    double param = Convert.ToDouble(displayControl[i + 4].Text);
                    if (param < MinValue[i] || param > MaxValue[i])
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString(displayControl[i + 4].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                        return false;
                    }
                }
                return true;

            }
            catch
            {
                MultiLanguageBunble.ShowMessage("InvalidInput");
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Only the under-voltage percentage panel follows this checkbox. Display and the receive
        /// handler also trigger it when they set Checked.
        /// </summary>
        private void batUnderVolCtrlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            underVoltPanel.Enabled = batUnderVolCtrlCheckBox.Checked;
        }

        /// <summary>
        /// Load runs after the constructor, so with the first marker file present these zeros
        /// replace the delays that Display or the device supplied.
        /// </summary>
        private void LedLoadConfigurationForm_Load(object sender, EventArgs e)
        {
            if (File.Exists("c:/MelraRa/Test1.xml") == true)
            {
                turnOnDelayTextBox.Text = "0";
                turnOffDelayTextBox.Text = "0";
            }
        }
        /// <summary>
        /// Accumulation buffer for received bytes. Its length always equals receivedLength after
        /// each chunk is appended.
        /// </summary>
        private byte[] TxData2 = new byte[0];
        private int deviceID = 1;

        /// <summary>
        /// Computes a CRC-16 with start value 0xFFFF and the reflected polynomial 0xA001 (CH:CL),
        /// shifting right one bit at a time, which is the Modbus RTU CRC. An empty array returns
        /// 0xFF, 0xFF.
        /// </summary>
        public byte[] CRC16_C(byte[] data)
        {
            byte CRC16Lo, CRC16Hi, CL, CH, SaveHi, SaveLo;
            CRC16Lo = 0xFF;
            CRC16Hi = 0xFF;
            CL = 0x01;
            CH = 0xA0;
            foreach (byte b in data)
            {
                CRC16Lo = (byte)(CRC16Lo ^ b); //每一个数据与CRC寄存器进行异或 
                for (int i = 0; i <= 7; i++)
                {
                    SaveHi = CRC16Hi;
                    SaveLo = CRC16Lo;
                    // The 16-bit register is held in two bytes. The bit shifted out of the high
                    // byte is carried into bit 7 of the low byte just below.
                    CRC16Hi >>= 1;      //高位右移一位 
                    CRC16Lo >>= 1;      //低位右移一位 
                    if ((SaveHi & 0x01) == 0x01) //如果高位字节最后一位为1 
                        CRC16Lo |= 0x80; //则低位字节右移后前面补1 
                    if ((SaveLo & 0x01) == 0x01) //如果LSB为1，则与多项式码进行异或 
                    {
                        CRC16Hi = (byte)(CRC16Hi ^ CH);
                        CRC16Lo = (byte)(CRC16Lo ^ CL);
                    }
                }
            }
            //两位byte 高低位相反
            return new byte[] { CRC16Hi, CRC16Lo };
        }

        /// <summary>
        /// receivedLength counts bytes since the last matched or dropped frame. The *ReplyLength
        /// fields give the frame sizes that the receive handler accepts.
        /// </summary>
        int receivedLength = 0;
        int parameterReplyLength = 0;
        int addressReplyLength = 0;
        bool controllerType = false;
        private SerialPort portNew;

        /// <summary>
        /// Runs on the serial port's worker thread. Reading the bytes happens there, while
        /// buffering and decoding happen on the UI thread through Invoke, because they touch
        /// controls.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int dataLen = serialPort1.BytesToRead;
            byte[] TxData = new byte[dataLen];
            serialPort1.Read(TxData, 0, dataLen);
            // receivedLength is advanced before the Invoke, so the copy offset below is computed
            // from the total that includes this chunk.
            receivedLength += dataLen;
            this.Invoke(new EventHandler(delegate
            {

                // TxData2 is resized to receivedLength, so it holds exactly the bytes received
                // since the last matched frame. Each chunk is appended at its end.
                Array.Resize<byte>(ref TxData2, receivedLength);
                TxData.CopyTo(TxData2, receivedLength - TxData.Length);
                // A 120-byte reply is recognised only when parameterReplyLength is 120 and exactly
                // that many bytes have accumulated. receivedLength returns to 0 when one of these
                // branches matches, or when more bytes have come than either reply holds.
                if (receivedLength == parameterReplyLength && parameterReplyLength == 120)
                {
                    // The body is everything but the last two bytes, and the CRC is computed over
                    // it.
                    byte[] ReplyBody = new byte[parameterReplyLength - 2];

                    for (int i = 0; i < TxData2.Length - 2; i++)
                    {
                        ReplyBody[i] = TxData2[i];
                    }
                    byte[] ReplyCrc = new byte[2];

                    // The last two bytes are the CRC, low byte first. That is why ExpectedCrc[0]
                    // (high) is compared with ReplyCrc[1] and ExpectedCrc[1] (low) with
                    // ReplyCrc[0].
                    ReplyCrc[0] = TxData2[TxData2.Length - 2];
                    ReplyCrc[1] = TxData2[TxData2.Length - 1];

                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    if (ExpectedCrc[0] == ReplyCrc[1] && ExpectedCrc[1] == ReplyCrc[0])
                    {
                        // Multi-byte values are big-endian pairs. Voltages and current are divided
                        // by 100.0 and shown with two decimals, for example 0x01, 0x2C gives 300
                        // and then "3.00".
                        turnOnVoltTextBox.Text = ((TxData2[16] * 256 + TxData2[17]) / 100.0).ToString("0.00");
                        turnOnDelayTextBox.Text = ((TxData2[18] * 256 + TxData2[19])).ToString();
                        turnOffVoltTextBox.Text = ((TxData2[20] * 256 + TxData2[21]) / 100.0).ToString("0.00");
                        turnOffDelayTextBox.Text = ((TxData2[22] * 256 + TxData2[23])).ToString();
                        mode2Period1DateTimePicker.Text = TxData2[26].ToString("00") + ":" + TxData2[27].ToString("00");
                        mode2Period2DateTimePicker.Text= TxData2[28].ToString("00") + ":" + TxData2[29].ToString("00");
                        mode2Period3DateTimePicker.Text= TxData2[30].ToString("00") + ":" + TxData2[31].ToString("00");
                        // Each time field takes the low byte of a 16-bit register, laid out
                        // second, minute, hour, which is the same order WriteOperationArray
                        // writes.
                        turnOnTime1DateTimePicker.Text = TxData2[37].ToString("00") + ":" + TxData2[35].ToString("00") + ":" + TxData2[33].ToString("00");
                        turnOffTime1DateTimePicker.Text = TxData2[43].ToString("00") + ":" + TxData2[41].ToString("00") + ":" + TxData2[39].ToString("00");
                        turnOnTime2DateTimePicker.Text = TxData2[49].ToString("00") + ":" + TxData2[47].ToString("00") + ":" + TxData2[45].ToString("00");
                        turnOffTime2DateTimePicker.Text = TxData2[55].ToString("00") + ":" + TxData2[53].ToString("00") + ":" + TxData2[51].ToString("00");
                        // Integer division drops any remainder. For example, 8550 is shown as 85,
                        // and a quotient outside the control's Minimum and Maximum makes setting
                        // Value throw.
                        mode2Period1NumericUpDown.Value = (TxData2[56] * 256 + TxData2[57]) / 100;
                        mode2Period2NumericUpDown.Value = (TxData2[58] * 256 + TxData2[59]) / 100;
                        mode2Period3NumericUpDown.Value = (TxData2[60] * 256 + TxData2[61]) / 100;
                        nightTimeDateTimePicker.Text = TxData2[64].ToString("00") + ":" + TxData2[65].ToString("00");
                        underVoltNumericUpDown.Value = (TxData2[88] * 256 + TxData2[89])/100;
                        ledRatedCurTextBox.Text = ((TxData2[98] * 256 + TxData2[99]) / 100.0).ToString("0.00");
                        manualNumericUpDown.Value = (TxData2[100] * 256 + TxData2[101])/100;
                        mode1Period1DateTimePicker.Text=TxData2[102].ToString("00") + ":" + TxData2[103].ToString("00");
                        mode1Period2DateTimePicker.Text=TxData2[104].ToString("00") + ":" + TxData2[105].ToString("00");
                        mode1Period3DateTimePicker.Text=TxData2[106].ToString("00") + ":" + TxData2[107].ToString("00");
                        mode1Period1NumericUpDown.Value=(TxData2[108] * 256 + TxData2[109])/100;
                        mode1Period2NumericUpDown.Value = (TxData2[110] * 256 + TxData2[111])/100;
                        mode1Period3NumericUpDown.Value = (TxData2[112] * 256 + TxData2[113])/100;
                        singleTimeNumericUpDown.Value = (TxData2[114] * 256 + TxData2[115])/100;
                        doubelTimeNumericUpDown.Value = (TxData2[116] * 256 + TxData2[117])/100;
                        // Only the high byte of the under-voltage flag word is tested.
                        if (TxData2[86] == 0xff)
                        {
                            batUnderVolCtrlCheckBox.Checked = true;
                        }
                        else
                        {
                            batUnderVolCtrlCheckBox.Checked = false;
                        }
                        // Byte 25 carries the mode code from word 4 of the write array. In manual
                        // mode, byte 71 tells on from off, and in timing mode byte 69 sets the
                        // double-timing box.
                        switch (TxData2[25])
                        {
                            case 0:
                                if (TxData2[71] == 1)
                                {
                                    manuallyDefaultOnRadioButton.Checked = true;
                                }
                                else
                                {
                                    manuallyDefaultOffRadioButton.Checked = true;
                                }
                                break;
                            case 1: lightControlRadioButton.Checked = true; break;
                            case 2: mode2RadioButton.Checked = true; break;
                            case 3: timingRadioButton.Checked = true;
                                if (TxData2[69] == 1)
                                {
                                    doubleTimingCheckBox.Checked = true;
                                }
                                else
                                {
                                    doubleTimingCheckBox.Checked = false;
                                }
                                break;
                            case 4: mode1RadioButton.Checked = true; break;

                        }
                        // The success message appears only when the CRC matches. A mismatch resets
                        // the buffer with no message.
                        MessageBox.Show("读取成功");
                    }
                    // receivedLength is reset whether or not the CRC matched, so a bad frame is
                    // dropped and the next bytes start a new frame.
                    receivedLength = 0;
                }
                else if (receivedLength == parameterReplyLength && parameterReplyLength == 13)
                {
                    // Handles a 13-byte reply. It only checks the CRC and reports success, without
                    // changing any control.
                    byte[] ReplyBody = new byte[parameterReplyLength - 2];

                    for (int i = 0; i < TxData2.Length - 2; i++)
                    {
                        ReplyBody[i] = TxData2[i];
                    }
                    byte[] ReplyCrc = new byte[2];

                    ReplyCrc[0] = TxData2[TxData2.Length - 2];
                    ReplyCrc[1] = TxData2[TxData2.Length - 1];

                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    if (ExpectedCrc[0] == ReplyCrc[1] && ExpectedCrc[1] == ReplyCrc[0])
                    {
                        MessageBox.Show("读取成功");
                    }
                    receivedLength = 0;
                }
                else if (receivedLength == addressReplyLength)
                {
                    // addressReplyLength was set to 5 in the constructor before the request went
                    // out.
                    byte[] ReplyBody = new byte[addressReplyLength - 2];

                    for (int i = 0; i < TxData2.Length - 2; i++)
                    {
                        ReplyBody[i] = TxData2[i];
                    }
                    byte[] ReplyCrc = new byte[2];

                    ReplyCrc[0] = TxData2[TxData2.Length - 2];
                    ReplyCrc[1] = TxData2[TxData2.Length - 1];

                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    if (ExpectedCrc[0] == ReplyCrc[1] && ExpectedCrc[1] == ReplyCrc[0])
                    {
                        // On a valid reply, the third byte is kept as the device ID.
                        deviceID = System.Convert.ToInt32(TxData2[2]);
                    }
                    receivedLength = 0;
                }
                else if (receivedLength > parameterReplyLength && receivedLength > addressReplyLength)
                {
                    // Once more bytes have arrived than either expected reply holds, the count
                    // restarts so the next chunk starts a new frame.
                    receivedLength = 0;
                }
            }));
        }

    }
}
