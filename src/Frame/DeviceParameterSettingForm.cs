/*
 * A dialog that shows five device settings in text boxes, limits the keys each box accepts, checks
 * each value against fixed bounds and turns the text into ushort values for writing. Display fills
 * the boxes from a string array in CurrentTextBoxes order, and WriteOperationArray reads them back
 * in that same order. UpdateView runs Display through Invoke, which makes it callable from a
 * non-UI thread. OK and Apply both reject empty boxes and run the range check, but only OK closes
 * the form, and only when every value is in range.
 */
using ParameterTransfer.Controller;
using ParameterTransfer.MultiLanguage;
using ParameterTransfer.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ParameterTransfer.Frame
{
	internal class DeviceParameterSettingForm : Form
	{
		public DeviceParameterSettingForm(TransController controller, string[] displayString)
		{
			this.InitializeComponent();
			this.controller = controller;
			this.Display(displayString);
		}

		/// <summary>
		/// Index 0 to 3 are converted from floating-point text with DataConverter.FloatToUshort.
		/// Index 4, the backlight box, is parsed directly, so "120" gives 120. Empty text gives 0,
		/// and text that cannot be parsed throws from Convert.
		/// </summary>
		public ushort[] WriteOperationArray
		{
			get
			{
				List<ushort> list = new List<ushort>();
				for (int i = 0; i < this.CurrentTextBoxes.Length; i++)
				{
					if (i >= 4)
					{
						list.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : Convert.ToUInt16(this.CurrentTextBoxes[i].Text));
					}
					else
					{
						list.Add((this.CurrentTextBoxes[i].Text == "") ? (ushort)0 : DataConverter.FloatToUshort((float)Convert.ToDouble(this.CurrentTextBoxes[i].Text)));
					}
				}
				return list.ToArray();
			}
		}

		public void UpdateView(string[] displayString)
		{
			base.Invoke(new MethodInvoker(delegate()
			{
				this.Display(displayString);
			}));
		}

		/// <summary>
		/// displayString needs at least five entries. Entry i goes to CurrentTextBoxes[i].
		/// </summary>
		private void Display(string[] displayString)
		{
			for (int i = 0; i < this.CurrentTextBoxes.Length; i++)
			{
				this.CurrentTextBoxes[i].Text = displayString[i];
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (this.InputNull())
			{
				MultiLanguageBunble.ShowMessage("NullInput");
				return;
			}
			if (!this.ValuesInRange())
			{
				return;
			}
			base.Close();
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void applyButton_Click(object sender, EventArgs e)
		{
			if (this.InputNull())
			{
				MultiLanguageBunble.ShowMessage("NullInput");
				return;
			}
			// The result is not used here; the check only shows its messages, and the form stays
			// open.
			this.ValuesInRange();
		}

		private bool InputNull()
		{
			foreach (TextBox textBox in this.CurrentTextBoxes)
			{
				if (textBox.Text == "")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Allows only digits and backspace, so this box cannot take a dot or a minus sign.
		/// </summary>
		private void LimitInputEvent(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != 8 && e.KeyChar != '.')
			{
				e.Handled = true;
			}
		}

		private void LimitInputEventDotMinus(object sender, KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Messages with code 163 are dropped instead of being passed to the base procedure. Every
		/// other message is handled normally.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg != 163)
			{
				base.WndProc(ref m);
			}
		}

		/// <summary>
		/// Box i is compared with MinValues[i] and MaxValues[i]. The first box out of range shows
		/// its Tag with a localized suffix and returns false. For example, "-50" in box 1 is below
		/// -40. Text that Convert cannot read, such as "1.2.3" or a lone "-", is caught and
		/// reported as invalid input.
		/// </summary>
		private bool ValuesInRange()
		{
			try
			{
				for (int i = 0; i < 5; i++)
				{
					double num = Convert.ToDouble(this.CurrentTextBoxes[i].Text);
					if (num < DeviceParameterSettingForm.MinValues[i] || num > DeviceParameterSettingForm.MaxValues[i])
					{
						MessageBox.Show(this.CurrentTextBoxes[i].Tag.ToString() + MultiLanguageBunble.GetString("NotInRange"));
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DeviceParameterSettingForm));
			this.backLightControlLabel = new Label();
			this.label2 = new Label();
			this.backLightCurrentTextBox = new TextBox();
			this.devUpperTempLimitCurrentTextBox = new TextBox();
			this.label3 = new Label();
			this.devUpperTempLimitLabel = new Label();
			this.devRecoveryTempCurrentTextBox = new TextBox();
			this.label5 = new Label();
			this.devRecoveryTempLabel = new Label();
			this.batUpperTempLimitCurrentTextBox = new TextBox();
			this.label7 = new Label();
			this.batUpperTempLimitLabel = new Label();
			this.batLowerTempLimitCurrentTextBox = new TextBox();
			this.label9 = new Label();
			this.batLowerTempLimitLabel = new Label();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.applyButton = new Button();
			SuspendLayout();
			this.backLightControlLabel.AutoSize = true;
			this.backLightControlLabel.Location = new Point(65, 15);
			this.backLightControlLabel.Name = "backLightControlLabel";
			this.backLightControlLabel.Size = new Size(53, 12);
			this.backLightControlLabel.TabIndex = 8;
			this.backLightControlLabel.Tag = "";
			this.backLightControlLabel.Text = "背光控制";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(132, 15);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 9;
			this.label2.Tag = "";
			this.label2.Text = "(0 - 999s)";
			this.backLightCurrentTextBox.Location = new Point(225, 12);
			this.backLightCurrentTextBox.Name = "backLightCurrentTextBox";
			this.backLightCurrentTextBox.Size = new Size(59, 21);
			this.backLightCurrentTextBox.TabIndex = 10;
			this.backLightCurrentTextBox.Tag = "背光控制";
			this.backLightCurrentTextBox.TextAlign = HorizontalAlignment.Center;
			this.backLightCurrentTextBox.KeyPress += this.LimitInputEvent;
			this.devUpperTempLimitCurrentTextBox.Location = new Point(225, 43);
			this.devUpperTempLimitCurrentTextBox.Name = "devUpperTempLimitCurrentTextBox";
			this.devUpperTempLimitCurrentTextBox.Size = new Size(59, 21);
			this.devUpperTempLimitCurrentTextBox.TabIndex = 18;
			this.devUpperTempLimitCurrentTextBox.Tag = "机内温度上限";
			this.devUpperTempLimitCurrentTextBox.TextAlign = HorizontalAlignment.Center;
			this.devUpperTempLimitCurrentTextBox.KeyPress += this.LimitInputEventAllowDot;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(132, 46);
			this.label3.Name = "label3";
			this.label3.Size = new Size(77, 12);
			this.label3.TabIndex = 17;
			this.label3.Tag = "";
			this.label3.Text = "(65 - 100℃)";
			this.devUpperTempLimitLabel.AutoSize = true;
			this.devUpperTempLimitLabel.Location = new Point(41, 46);
			this.devUpperTempLimitLabel.Name = "devUpperTempLimitLabel";
			this.devUpperTempLimitLabel.Size = new Size(77, 12);
			this.devUpperTempLimitLabel.TabIndex = 16;
			this.devUpperTempLimitLabel.Tag = "";
			this.devUpperTempLimitLabel.Text = "机内温度上限";
			this.devRecoveryTempCurrentTextBox.Location = new Point(225, 74);
			this.devRecoveryTempCurrentTextBox.Name = "devRecoveryTempCurrentTextBox";
			this.devRecoveryTempCurrentTextBox.Size = new Size(59, 21);
			this.devRecoveryTempCurrentTextBox.TabIndex = 22;
			this.devRecoveryTempCurrentTextBox.Tag = "机内温度恢复";
			this.devRecoveryTempCurrentTextBox.TextAlign = HorizontalAlignment.Center;
			this.devRecoveryTempCurrentTextBox.KeyPress += this.LimitInputEventAllowDot;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(132, 77);
			this.label5.Name = "label5";
			this.label5.Size = new Size(71, 12);
			this.label5.TabIndex = 21;
			this.label5.Tag = "";
			this.label5.Text = "(55 - 80℃)";
			this.devRecoveryTempLabel.AutoSize = true;
			this.devRecoveryTempLabel.Location = new Point(41, 77);
			this.devRecoveryTempLabel.Name = "devRecoveryTempLabel";
			this.devRecoveryTempLabel.Size = new Size(77, 12);
			this.devRecoveryTempLabel.TabIndex = 20;
			this.devRecoveryTempLabel.Tag = "";
			this.devRecoveryTempLabel.Text = "机内温度恢复";
			this.batUpperTempLimitCurrentTextBox.Location = new Point(225, 105);
			this.batUpperTempLimitCurrentTextBox.Name = "batUpperTempLimitCurrentTextBox";
			this.batUpperTempLimitCurrentTextBox.Size = new Size(59, 21);
			this.batUpperTempLimitCurrentTextBox.TabIndex = 26;
			this.batUpperTempLimitCurrentTextBox.Tag = "蓄电池温度上限";
			this.batUpperTempLimitCurrentTextBox.TextAlign = HorizontalAlignment.Center;
			this.batUpperTempLimitCurrentTextBox.KeyPress += this.LimitInputEventAllowDot;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(132, 108);
			this.label7.Name = "label7";
			this.label7.Size = new Size(71, 12);
			this.label7.TabIndex = 25;
			this.label7.Tag = "";
			this.label7.Text = "(50 - 80℃)";
			this.batUpperTempLimitLabel.AutoSize = true;
			this.batUpperTempLimitLabel.Location = new Point(29, 108);
			this.batUpperTempLimitLabel.Name = "batUpperTempLimitLabel";
			this.batUpperTempLimitLabel.Size = new Size(89, 12);
			this.batUpperTempLimitLabel.TabIndex = 24;
			this.batUpperTempLimitLabel.Tag = "";
			this.batUpperTempLimitLabel.Text = "蓄电池温度上限";
			this.batLowerTempLimitCurrentTextBox.Location = new Point(225, 135);
			this.batLowerTempLimitCurrentTextBox.Name = "batLowerTempLimitCurrentTextBox";
			this.batLowerTempLimitCurrentTextBox.Size = new Size(59, 21);
			this.batLowerTempLimitCurrentTextBox.TabIndex = 30;
			this.batLowerTempLimitCurrentTextBox.Tag = "蓄电池温度恢复";
			this.batLowerTempLimitCurrentTextBox.TextAlign = HorizontalAlignment.Center;
			this.batLowerTempLimitCurrentTextBox.KeyPress += this.LimitInputEventDotMinus;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(132, 138);
			this.label9.Name = "label9";
			this.label9.Size = new Size(71, 12);
			this.label9.TabIndex = 29;
			this.label9.Tag = "";
			this.label9.Text = "(0 - -40℃)";
			this.batLowerTempLimitLabel.AutoSize = true;
			this.batLowerTempLimitLabel.Location = new Point(29, 138);
			this.batLowerTempLimitLabel.Name = "batLowerTempLimitLabel";
			this.batLowerTempLimitLabel.Size = new Size(89, 12);
			this.batLowerTempLimitLabel.TabIndex = 28;
			this.batLowerTempLimitLabel.Tag = "";
			this.batLowerTempLimitLabel.Text = "蓄电池温度下限";
			this.okButton.Location = new Point(44, 170);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(64, 26);
			this.okButton.TabIndex = 35;
			this.okButton.Tag = "";
			this.okButton.Text = "确定";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += this.okButton_Click;
			this.cancelButton.Location = new Point(120, 170);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(64, 26);
			this.cancelButton.TabIndex = 36;
			this.cancelButton.Tag = "";
			this.cancelButton.Text = "取消";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += this.cancelButton_Click;
			this.applyButton.Location = new Point(201, 170);
			this.applyButton.Name = "applyButton";
			this.applyButton.Size = new Size(64, 26);
			this.applyButton.TabIndex = 37;
			this.applyButton.Tag = "";
			this.applyButton.Text = "应用";
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += this.applyButton_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(312, 207);
			base.Controls.Add(this.applyButton);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.batLowerTempLimitCurrentTextBox);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.batLowerTempLimitLabel);
			base.Controls.Add(this.batUpperTempLimitCurrentTextBox);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.batUpperTempLimitLabel);
			base.Controls.Add(this.devRecoveryTempCurrentTextBox);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.devRecoveryTempLabel);
			base.Controls.Add(this.devUpperTempLimitCurrentTextBox);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.devUpperTempLimitLabel);
			base.Controls.Add(this.backLightCurrentTextBox);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.backLightControlLabel);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DeviceParameterSettingForm";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "";
			this.Text = "设备参数";
			ResumeLayout(false);
			PerformLayout();
		}

		private TransController controller;

		private IContainer components;

		/// <summary>
		/// This order sets the index used by Display, WriteOperationArray and both bounds tables. A
		/// new array is built on each access.
		/// </summary>
		private TextBox[] CurrentTextBoxes
		{
			get
			{
				return new TextBox[]
				{
					this.batUpperTempLimitCurrentTextBox,
					this.batLowerTempLimitCurrentTextBox,
					this.devUpperTempLimitCurrentTextBox,
					this.devRecoveryTempCurrentTextBox,
					this.backLightCurrentTextBox
				};
			}
		}

		/// <summary>
		/// Parallel to CurrentTextBoxes and MaxValues. Index 1 runs from -40 to 0.
		/// </summary>
		private static readonly double[] MinValues = new double[]
		{
			50.0,
			-40.0,
			65.0,
			55.0,
			0.0
		};

		private static readonly double[] MaxValues = new double[]
		{
			80.0,
			0.0,
			100.0,
			80.0,
			999.0
		};

		private Label backLightControlLabel;

		private Label label2;

		private TextBox backLightCurrentTextBox;

		private TextBox devUpperTempLimitCurrentTextBox;

		private Label label3;

		private Label devUpperTempLimitLabel;

		private TextBox devRecoveryTempCurrentTextBox;

		private Label label5;

		private Label devRecoveryTempLabel;

		private TextBox batUpperTempLimitCurrentTextBox;

		private Label label7;

		private Label batUpperTempLimitLabel;

		private TextBox batLowerTempLimitCurrentTextBox;

		private Label label9;

		private Label batLowerTempLimitLabel;

		private Button okButton;

		private Button cancelButton;

		private Button applyButton;
	}
}
