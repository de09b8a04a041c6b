/*
 * Lets a user set a controller's operating mode, on/off voltages, delays and time values, then
 * either packs them into a 22-value register array for TransController.InitializeLoadConfig or, in
 * serial mode, reads them back from the device over its own serial port. In the OK/Apply path,
 * IsNullInput and InputInRange gate WriteOperationArray, which reads the controls through
 * displayControl's fixed index order. In serial mode the constructor closes the caller's port,
 * opens serialPort1 in its place and sends an address request; button1 then sends a read request
 * addressed to deviceID, and button3 gives the port back. serialPort1_DataReceived runs on the
 * port's thread, adds to receivedLength and hands each chunk to the UI thread, where TxData2 is
 * assembled, checked with CRC16_C and matched against the expected reply lengths before the
 * controls are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Modbus.Utility;
using ParameterTransfer.Controller;
using System.IO.Ports;
using ParameterTransfer.MultiLanguage;



namespace ParameterTransfer.Frame
{
    internal partial class LoadConfigurationForm : Form
    {
        /// <summary>
        /// All four lower bounds are 0, the array's default; the indices match MaxValue and
        /// displayControl[4..7]: turn-on voltage, turn-on delay, turn-off voltage, turn-off delay.
        /// </summary>
        private static readonly double[] MinValue = new double[4]; 
        /// <summary>
        /// Upper bounds checked by InputInRange: 34 for the two voltage boxes and 99 for the two
        /// delay boxes, in the same order as displayControl[4..7].
        /// </summary>
        private static readonly double[] MaxValue = new double[] { 34, 99, 34, 99 }; 
        /// <summary>
        /// Receives the packed array from OK and Apply; the serial read path does not use it.
        /// </summary>
        private readonly TransController controller;
        /// <summary>
        /// Written on the serial port thread and reset inside the Invoke callback on the UI thread;
        /// it is the length TxData2 is resized to.
        /// </summary>
        private int receivedLength;    //接收数据长度
        /// <summary>
        /// Stays 0 until button1 sets it to 63 or 71, which matters for the reset checks in
        /// serialPort1_DataReceived.
        /// </summary>
        private int parameterReplyLength;    //期望数据长度
        private int addressReplyLength; 
        /// <summary>
        /// The port handed in by the caller; the constructor closes it so serialPort1 can open the
        /// same port name, and button3 reopens it.
        /// </summary>
        private SerialPort portNew;
        /// <summary>
        /// Selects the 63-byte reply layout when true and the 71-byte one when false.
        /// </summary>
        bool controllerType = false;

        /// <summary>
        /// Each access builds a new array. The order fixes the indices used elsewhere: 0–3 the four
        /// on/off times, 4–7 the voltage and delay boxes, 8–10 the two period pickers and the
        /// night-time picker.
        /// </summary>
        private Control[] displayControl
        {
            get
            {
                return new Control[] { turnOnTime1DateTimePicker, turnOffTime1DateTimePicker, turnOnTime2DateTimePicker, turnOffTime2DateTimePicker, 
                                       turnOnVoltTextBox, turnOnDelayTextBox, turnOffVoltTextBox, turnOffDelayTextBox,
                                       turnOnPeriod1DateTimePicker, turnOnPeriod2DateTimePicker, nightTimeDateTimePicker};
            }
        }

        public ushort[] WriteOperationArray
        {
            get
            {
                // Registers 0–4 hold voltages, delays and mode, 5, 6 and 19 the packed period and
                // night times, 7–18 the four on/off times, 20 the double-timing flag and 21 the
                // manual default state. Slots a mode does not write stay 0.
                ushort[] turnOnOffAndDelay = new ushort[22];
                // An empty box becomes 0 instead of throwing; non-empty text must parse, which
                // okButton and applyButton check with InputInRange before reading this property.
                turnOnOffAndDelay[0] = turnOnVoltTextBox.Text != "" ? DataConverter.FloatToUshort((float)Convert.ToDouble(turnOnVoltTextBox.Text)) : (ushort)0;
                turnOnOffAndDelay[1] = turnOnDelayTextBox.Text != "" ? Convert.ToUInt16(turnOnDelayTextBox.Text) : (ushort)0;
                turnOnOffAndDelay[2] = turnOffVoltTextBox.Text != "" ? DataConverter.FloatToUshort((float)Convert.ToDouble(turnOffVoltTextBox.Text)) : (ushort)0;
                turnOnOffAndDelay[3] = turnOffDelayTextBox.Text != "" ? Convert.ToUInt16(turnOffDelayTextBox.Text) : (ushort)0;

                // The mode goes in register 4: 0 for both manual modes, 1 light control, 2 light
                // and timing, 3 timing. The branches are tried in order, and light and timing is
                // the fallback when none of the first four is checked.
                if (manuallyDefaultOnRadioButton.Checked)
                {
                    turnOnOffAndDelay[4] = 0;
                    // Register 21 tells the two manual modes apart: 1 for default on, 0 for
                    // default off.
                    turnOnOffAndDelay[21] = 1; 
                }
                else if (manuallyDefaultOffRadioButton.Checked)
                {
                    turnOnOffAndDelay[4] = 0;
                    turnOnOffAndDelay[21] = 0;
                }
                else if (timingRadioButton.Checked)
                {
                    turnOnOffAndDelay[4] = 3;
                    // Register 20 is written only in timing mode.
                    turnOnOffAndDelay[20] = doubleTimingCheckBox.Checked ? (ushort)1 : (ushort)0;
                }
                else if (lightControlRadioButton.Checked)
                {
                    turnOnOffAndDelay[4] = 1;
                }
                else
                {
                    turnOnOffAndDelay[4] = 2;
                }


                // Each picker adds its hour then minute as two bytes, and NetworkBytesToHostUInt16
                // joins each pair high byte first: a period of 02:00 gives bytes {2, 0} and the
                // value 0x0200 = 512.
                List<byte> time = new List<byte>();
                for (int i = 0; i < 3; i++)
                {
                    // An empty picker text falls back to the current time.
                    DateTime t = displayControl[i + 8].Text != "" ? Convert.ToDateTime(displayControl[i + 8].Text) : DateTime.Now;
                    time.AddRange(new byte[] { (byte)t.Hour, (byte)t.Minute });
                }
                ushort[] timeArray = ModbusUtility.NetworkBytesToHostUInt16(time.ToArray());
                turnOnOffAndDelay[5] = timeArray[0];
                turnOnOffAndDelay[6] = timeArray[1];
                // The night time goes to register 19, after the block of on/off times.
                turnOnOffAndDelay[19] = timeArray[2];

                // Each of the four time pickers takes three registers in second, minute, hour
                // order: i = 1 (turn-off time 1) fills 10, 11 and 12, and i = 3 ends at 18.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time1 = displayControl[i].Text != "" ? Convert.ToDateTime(displayControl[i].Text) : DateTime.Now;
                    turnOnOffAndDelay[7 + 3 * i] = (ushort)time1.Second;
                    turnOnOffAndDelay[8 + 3 * i] = (ushort)time1.Minute;
                    turnOnOffAndDelay[9 + 3 * i] = (ushort)time1.Hour;
                }
                return turnOnOffAndDelay;
            }
        }
        /// <summary>
        /// Collects reply bytes across DataReceived calls; it is resized to receivedLength on the
        /// UI thread each time.
        /// </summary>
        byte[] TxData2 = new byte[] { };

        /// <summary>
        /// Address put in the first byte of the read request; it stays 1 until a 5-byte reply with
        /// a valid CRC supplies its byte 2.
        /// </summary>
        private int deviceID = 1;

        public LoadConfigurationForm(TransController controller, string[] displayString, int controlMode, SerialPort port, bool comchecked, bool controllerType)
        {
            InitializeComponent();
            // Checking a default first leaves one mode selected when Display meets a controlMode
            // that no case matches.
            manuallyDefaultOnRadioButton.Checked = true;
            this.controller = controller;
            this.controllerType = controllerType;
            // Display runs before the port is set up, so the fields show the passed values until a
            // read reply replaces them.
            Display(displayString, controlMode);
            portNew = port;
            // In serial mode the read and close buttons replace OK, Cancel and Apply, so the
            // controller path is not offered.
            if (comchecked)
            {
                button1.Visible = true;
                button3.Visible = true;
                okButton.Visible = false;
                cancelButton.Visible = false;
                applyButton.Visible = false;
                try
                {
                    serialPort1.PortName = port.PortName;
                    serialPort1.BaudRate = port.BaudRate;
                    serialPort1.DataBits = 8;
                    serialPort1.Parity = Parity.None;
                    serialPort1.StopBits = StopBits.One;
                    // The caller's port is closed first because the same port name is opened here;
                    // if any step throws, the catch ignores it and the form stays open with no
                    // request sent.
                    port.Close(); serialPort1.Open(); 
                    int WriteLength = 8;

                    // Only the first six bytes are set; bytes 6 and 7 stay 0 but are still covered
                    // by the CRC and sent, giving a 10-byte frame.
                    Byte[] DataToSend = new Byte[WriteLength];
                    DataToSend[0] = Convert.ToByte(248);
                    DataToSend[1] = Convert.ToByte(69);//45
                    DataToSend[2] = Convert.ToByte(0);
                    DataToSend[3] = Convert.ToByte(1);
                    DataToSend[4] = Convert.ToByte(1);
                    DataToSend[5] = Convert.ToByte(248);
                    // addressReplyLength is the length of the expected reply to this request, CRC
                    // included.
                    addressReplyLength = 5;

                    byte[] FrameToSend = new byte[WriteLength + 2];
                    byte[] CrcToSend = CRC16_C(DataToSend);
                    for (int a = 0; a < WriteLength; a++)
                    {
                        FrameToSend[a] = DataToSend[a];
                    }
                    // CRC16_C returns {high, low}, so the low byte goes out first and the high
                    // byte last.
                    FrameToSend[WriteLength] = CrcToSend[1];
                    FrameToSend[WriteLength + 1] = CrcToSend[0];
                    serialPort1.Write(FrameToSend.ToArray(), 0, WriteLength + 2);
                }
                catch
                {

                }

            }
            else
            {
                button1.Visible = false;
                button3.Visible = false;
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;
            }
        }

        /// <summary>
        /// Wired to all five radio buttons and the double-timing checkbox. Each panel's state is
        /// recomputed from every control, so it does not matter which one fired or that switching
        /// radios raises the event for both the old and the new button.
        /// </summary>
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            singleTimePanel.Enabled = timingRadioButton.Checked;
            doubleTimingCheckBox.Enabled = timingRadioButton.Checked;
            // The second time panel needs both timing mode and the checkbox.
            doubleTimePanel.Enabled = timingRadioButton.Checked && doubleTimingCheckBox.Checked;
            // The voltage and delay boxes serve both light modes, while the period and night
            // pickers serve only light and timing.
            lightCtrlPanel.Enabled = lightControlRadioButton.Checked || lightAndTimingRadioButton.Checked;
            lightAndTimePanel.Enabled = lightAndTimingRadioButton.Checked;
        }

        public void UpdateView(string[] displayString, int controlMode)
        {
            // Invoke runs Display on the form's own thread and waits for it, so the caller may be
            // on another thread.
            Invoke(new MethodInvoker(() =>
                {
                    Display(displayString, controlMode);
                    return;
                }));
        }
        /// <summary>
        /// displayString must hold at least 12 entries: index 0 is not read here, and 1–11 go to
        /// displayControl[0..10] in order.
        /// </summary>
        private void Display(string[] displayString, int controlMode)
        {
            switch (controlMode)
            {
                case (int)EnumControlMode.ManuallyDefaultOn:
                    manuallyDefaultOnRadioButton.Checked = true;
                    break;
                case (int)EnumControlMode.ManuallyDefaultOff:
                    manuallyDefaultOffRadioButton.Checked = true;
                    break;
                case (int)EnumControlMode.Timing:
                case (int)EnumControlMode.DoubleTiming:
                    timingRadioButton.Checked = true;
                    // Both timing values select the same radio button; only the checkbox records
                    // which one it was.
                    doubleTimingCheckBox.Checked = controlMode == (int)EnumControlMode.DoubleTiming;
                    break;
                case (int)EnumControlMode.LightControl:
                    lightControlRadioButton.Checked = true;
                    break;
                case (int)EnumControlMode.LightAndTiming:
                    lightAndTimingRadioButton.Checked = true;
                    break;
                default:
                    break;
            }
            for (int i = 0; i < 11; i++)
            {
                // Setting Text on a DateTimePicker parses the string into its value.
                displayControl[i].Text = displayString[i + 1];
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The checks run in this order so WriteOperationArray only converts text that already
            // parsed as a number within range; on failure the form stays open.
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }

            if (!InputInRange())
                return;
            controller.InitializeLoadConfig(WriteOperationArray);
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same checks and send as okButton_Click, but the form stays open.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            if (IsNullInput)
            {
                MultiLanguageBunble.ShowMessage("NullInput");
                return;
            }
            if (!InputInRange())
                return;
            controller.InitializeLoadConfig(WriteOperationArray);
        }

        /// <summary>
        /// Only this one message code is dropped; since base.WndProc never sees it, the form's
        /// default response to it does not happen.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 监听鼠标左键双击消息
            if (m.Msg != 0xA3)
                base.WndProc(ref m);
            // 丢弃鼠标左键双击消息
            // 其他消息均正常处理
        }

        /// <summary>
        /// Used on the delay boxes: digits and backspace (char 8) pass, and any other key is marked
        /// handled so it never reaches the text.
        /// </summary>
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '8' && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Used on the voltage boxes; as LimitInputEvent, but a dot also passes so text such as
        /// 12.5 can be typed.
        /// </summary>
        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '8' && e.KeyChar != (char)8 && e.KeyChar != '.')
                e.Handled = true;
        }
        /// <summary>
        /// Only the voltage and delay boxes count, and only when a light mode has enabled their
        /// panel; empty time pickers instead fall back to the current time in WriteOperationArray.
        /// </summary>
        private bool IsNullInput
        {
            get
            {
                if (lightCtrlPanel.Enabled)
                {
                    for (int i = 4; i < 8; i++)
                    {
                        if (displayControl[i].Text == "")
                            return true;
                    }
                }
                return false;
            }
        }

        private bool InputInRange()
        {
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    // Outside the light-control modes an empty box is sent as 0, but any other
                    // text is converted by WriteOperationArray, so it is checked in every mode.
                    if (!lightCtrlPanel.Enabled && displayControl[i + 4].Text == "")
                        continue;
                    // Example: a turn-on voltage of 35 is compared with MaxValue[0] = 34 and
                    // fails; a turn-off delay of 99 equals MaxValue[3] and passes.
                    double data = Convert.ToDouble(displayControl[i + 4].Text);
                    if (data < MinValue[i] || data > MaxValue[i])
                    {
                        // The box's Tag, such as Turn-OnVoltage, is the key for the field name
                        // shown in the message.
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

        /// <summary>
        /// Returns the port to the caller before closing; if closing or reopening throws, the error
        /// is ignored and the form closes anyway.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try 
            {
                serialPort1.Close();
                portNew.Open();
            }
            catch
            {
            }
            Close(); 
        }

        /// <summary>
        /// Sends a read request addressed to deviceID; the reply arrives later through
        /// serialPort1_DataReceived. Any failure, such as the port not being open, is ignored
        /// silently.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                int WriteLength = 6;

                Byte[] DataToSend = new Byte[WriteLength];
                DataToSend[0] = Convert.ToByte(deviceID);
                DataToSend[1] = Convert.ToByte(67);
                DataToSend[2] = Convert.ToByte(0x90);//参数设置地址
                DataToSend[3] = Convert.ToByte(0x1E);
                DataToSend[4] = Convert.ToByte(0x00);
                DataToSend[5] = Convert.ToByte(0x4D);
                // parameterReplyLength must be set before the request goes out, since DataReceived
                // compares against it on another thread as soon as bytes arrive. It is the full
                // reply length, including the two CRC bytes.
                if (controllerType)
                {
                    parameterReplyLength = 63;
                }
                else
                {
                    parameterReplyLength = 71;
                }
                byte[] FrameToSend = new byte[WriteLength + 2];
                byte[] CrcToSend = CRC16_C(DataToSend);
                for (int a = 0; a < WriteLength; a++)
                {
                    FrameToSend[a] = DataToSend[a];
                }
                // Low CRC byte first, as in the constructor, for an 8-byte frame.
                FrameToSend[WriteLength] = CrcToSend[1];
                FrameToSend[WriteLength + 1] = CrcToSend[0];
                serialPort1.Write(FrameToSend.ToArray(), 0, WriteLength + 2);
            }
            catch
            {
            }
        }
        /// <summary>
        /// LCRLo holds the low byte of the CRC register and LCRHi the high byte. Each input byte is
        /// XORed into LCRLo, and the bit shifted out of LCRHi carries into bit 7 of LCRLo. This is
        /// CRC-16 with start value 0xFFFF and reflected polynomial 0xA001, as in Modbus RTU. The
        /// result comes back as {high, low}, so "123456789" gives {0x4B, 0x37}.
        /// </summary>
        public byte[] CRC16_C(byte[] data)
        {
            byte LCRLo = 0xFF, LCRHi = 0xFF, SaveLo, SaveHi;
            const byte POLY16_L = 0x01, POLY16_H = 0xA0;
            foreach (byte b in data)
            {
                LCRLo ^= b;
                for (int i = 0; i <= 7; i++)
                {
                    SaveHi = LCRHi;
                    SaveLo = LCRLo;
                    LCRHi >>= 1;
                    LCRLo >>= 1;
                    if ((SaveHi & 0x01) == 0x01)
                        LCRLo |= 0x80;
                    // The test uses the bit shifted out of the low byte, saved before the shift;
                    // when it is 1 the polynomial is XORed into both halves.
                    if ((SaveLo & 0x01) == 0x01)
                    {
                        LCRHi ^= POLY16_H;
                        LCRLo ^= POLY16_L;
                    }
                }
            }
            return new[] { LCRHi, LCRLo };
        }


        /// <summary>
        /// This runs on the serial port's thread. receivedLength counts bytes across chunks, and a
        /// reply is handled only when it reaches exactly parameterReplyLength or
        /// addressReplyLength. Five bytes that fail the CRC are kept while a longer parameter reply
        /// is awaited, as they may begin it, and bytes past both lengths are dropped. Invoke waits
        /// for the UI thread, so receivedLength is reset there before the next chunk is read.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // BytesToRead is read once, so bytes arriving after this are left for a later event.
            int dataLen = serialPort1.BytesToRead;

            Byte[] TxData = new Byte[dataLen];
            serialPort1.Read(TxData, 0, dataLen);
            receivedLength = receivedLength + dataLen;
            this.Invoke(new EventHandler(delegate
            {
                // Once receivedLength has been reset to 0, resizing to it trims the old reply away,
                // so the new chunk is copied from index 0.
                Array.Resize(ref TxData2, receivedLength);
                // The new chunk goes at the end: with chunks of 40 and 31 bytes, the first is
                // copied to 0–39 and the second to 40–70, and 71 then matches the reply length
                // when controllerType is false.
                TxData.CopyTo(TxData2, receivedLength - TxData.Length);
                // The reply layout depends on controllerType; this branch reads the 71-byte form.
                if (receivedLength == parameterReplyLength && !controllerType)
                {
                    // TxData2 is exactly parameterReplyLength long here, so the loop fills
                    // ReplyBody with everything but the last two bytes.
                    byte[] ReplyBody = new byte[parameterReplyLength - 2];
                    for (int a = 0; a < TxData2.Length - 2; a++)
                    {
                        ReplyBody[a] = TxData2[a];
                    }
                    byte[] ReplyCrc = new byte[2];
                    ReplyCrc[0] = (TxData2[TxData2.Length - 2]); ReplyCrc[1] = (TxData2[TxData2.Length - 1]);
                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    // The last two bytes are low then high, matching the send order, so they are
                    // compared crosswise with CRC16_C's {high, low}.
                    if ((ExpectedCrc[0] == ReplyCrc[1]) && (ExpectedCrc[1] == ReplyCrc[0]))//CRC检验
                    {
                        // Two bytes high first, divided by 100: bytes 0x04 and 0xB0 make 1200,
                        // shown as 12.00.
                        turnOnVoltTextBox.Text = ((TxData2[13] * 256 + TxData2[14]) / 100.0).ToString("0.00");
                        turnOnDelayTextBox.Text = ((TxData2[15] * 256) + TxData2[16]).ToString();
                        turnOffVoltTextBox.Text = ((TxData2[17] * 256 + TxData2[18]) / 100.0).ToString("0.00");
                        turnOffDelayTextBox.Text = ((TxData2[19] * 256) + TxData2[20]).ToString();
                        // Hours and minutes come as single bytes, each padded to two digits, so 2
                        // and 5 give 02:05.
                        turnOnPeriod1DateTimePicker.Text = (TxData2[23] ).ToString("00") + ':' + (TxData2[24] ).ToString("00");
                        turnOnPeriod2DateTimePicker.Text = (TxData2[25]).ToString("00") + ':' + (TxData2[26]).ToString("00");
                        // Each time takes hour, minute and second from every other byte, highest
                        // position first.
                        turnOnTime1DateTimePicker.Text = (TxData2[34] ).ToString("00") + ':' + (TxData2[32]).ToString("00") + ':' + (TxData2[30]).ToString("00");
                        turnOffTime1DateTimePicker.Text = (TxData2[40]).ToString("00") + ':' + (TxData2[38]).ToString("00") + ':' + (TxData2[36]).ToString("00");
                        turnOnTime2DateTimePicker.Text = (TxData2[46] ).ToString("00") + ':' + (TxData2[44] ).ToString("00") + ':' + (TxData2[42] ).ToString("00");
                        turnOffTime2DateTimePicker.Text = (TxData2[52]).ToString("00") + ':' + (TxData2[50]).ToString("00") + ':' + (TxData2[48]).ToString("00");
                        nightTimeDateTimePicker.Text = (TxData2[61]).ToString("00") + ':' + (TxData2[62] ).ToString("00");
                        // Byte 22 uses the same mode codes that WriteOperationArray puts in
                        // register 4; for mode 0 byte 68 picks default on or off, and for mode 3
                        // byte 66 sets the double-timing box.
                        switch (TxData2[22])
                        {
                            case 0:
                                if (TxData2[68] == 1)
                                {
                                    manuallyDefaultOnRadioButton.Checked = true;
                                }
                                else
                                {
                                    manuallyDefaultOffRadioButton.Checked = true;
                                }
                                break;
                            case 1:
                                lightControlRadioButton.Checked = true;
                                break;
                            case 2:
                                lightAndTimingRadioButton.Checked = true;
                                break;
                            case 3:
                                timingRadioButton.Checked = true;
                                if (TxData2[66] == 1)
                                {
                                    doubleTimingCheckBox.Checked = true;
                                }
                                else
                                {
                                    doubleTimingCheckBox.Checked = false;
                                }
                                break;
                            default: break;
                        }
                        // The message box appears only when the CRC matches; it blocks this
                        // callback, and the serial thread waiting on Invoke, until dismissed.
                        MessageBox.Show("读取成功");
                    }
                    // receivedLength is reset whether or not the CRC matched, and a frame with a
                    // bad CRC is dropped without any message.
                    receivedLength = 0;
                }
                else if (receivedLength == parameterReplyLength && controllerType)
                {
                    byte[] ReplyBody = new byte[parameterReplyLength - 2];
                    for (int a = 0; a < TxData2.Length - 2; a++)
                    {
                        ReplyBody[a] = TxData2[a];
                    }
                    byte[] ReplyCrc = new byte[2];
                    ReplyCrc[0] = (TxData2[TxData2.Length - 2]); ReplyCrc[1] = (TxData2[TxData2.Length - 1]);
                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    if ((ExpectedCrc[0] == ReplyCrc[1]) && (ExpectedCrc[1] == ReplyCrc[0]))//CRC检验
                    {
                        turnOnVoltTextBox.Text = ((TxData2[13] * 256 + TxData2[14]) / 100.0).ToString("0.00");
                        turnOnDelayTextBox.Text = ((TxData2[15] * 256) + TxData2[16]).ToString();
                        turnOffVoltTextBox.Text = ((TxData2[17] * 256 + TxData2[18]) / 100.0).ToString("0.00");
                        turnOffDelayTextBox.Text = ((TxData2[19] * 256) + TxData2[20]).ToString();
                        turnOnPeriod1DateTimePicker.Text = (TxData2[23]).ToString("00") + ':' + (TxData2[24]).ToString("00");
                        turnOnPeriod2DateTimePicker.Text = (TxData2[25]).ToString("00") + ':' + (TxData2[26]).ToString("00");
                        turnOnTime1DateTimePicker.Text = (TxData2[32]).ToString("00") + ':' + (TxData2[30]).ToString("00") + ':' + (TxData2[28]).ToString("00");
                        turnOffTime1DateTimePicker.Text = (TxData2[38]).ToString("00") + ':' + (TxData2[36]).ToString("00") + ':' + (TxData2[34]).ToString("00");
                        turnOnTime2DateTimePicker.Text = (TxData2[44]).ToString("00") + ':' + (TxData2[42]).ToString("00") + ':' + (TxData2[40]).ToString("00");
                        turnOffTime2DateTimePicker.Text = (TxData2[50]).ToString("00") + ':' + (TxData2[48]).ToString("00") + ':' + (TxData2[46]).ToString("00");
                        nightTimeDateTimePicker.Text = (TxData2[53]).ToString("00") + ':' + (TxData2[54]).ToString("00");
                        switch (TxData2[22])
                        {
                            case 0:
                                if (TxData2[60] == 1)
                                {
                                    manuallyDefaultOnRadioButton.Checked = true;
                                }
                                else
                                {
                                    manuallyDefaultOffRadioButton.Checked = true;
                                }
                                break;
                            case 1:
                                lightControlRadioButton.Checked = true;
                                break;
                            case 2:
                                lightAndTimingRadioButton.Checked = true;
                                break;
                            case 3:
                                timingRadioButton.Checked = true;
                                if (TxData2[58] == 1)
                                {
                                    doubleTimingCheckBox.Checked = true;
                                }
                                else
                                {
                                    doubleTimingCheckBox.Checked = false;
                                }
                                break;
                            default: break;
                        }
                        MessageBox.Show("读取成功");
                    }
                    receivedLength = 0;
                }
                else if (receivedLength == addressReplyLength)
                {
                    byte[] ReplyBody = new byte[addressReplyLength - 2];
                    for (int a = 0; a < TxData2.Length - 2; a++)
                    {
                        ReplyBody[a] = TxData2[a];
                    }
                    byte[] ReplyCrc = new byte[2];
                    ReplyCrc[0] = (TxData2[TxData2.Length - 2]); ReplyCrc[1] = (TxData2[TxData2.Length - 1]);
                    byte[] ExpectedCrc = CRC16_C(ReplyBody);
                    if ((ExpectedCrc[0] == ReplyCrc[1]) && (ExpectedCrc[1] == ReplyCrc[0]))//CRC检验
                    {
                        deviceID = Convert.ToInt32(TxData2[2]);
                        receivedLength = 0;
                    }
                    else if (receivedLength > parameterReplyLength)
                    {
                        receivedLength = 0;
                    }
                }
                else if (receivedLength > parameterReplyLength && receivedLength > addressReplyLength)
                {
                    receivedLength = 0;
                }
            }));
        }
    }
}
