namespace ParameterTransfer.Frame
{
    partial class ControlParameterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlParameterForm));
            this.batteryTypeLabel = new System.Windows.Forms.Label();
            this.batteryTypeComboBox = new System.Windows.Forms.ComboBox();
            this.batteryCapacityLabel = new System.Windows.Forms.Label();
            this.batteryCapacityTextBox = new System.Windows.Forms.TextBox();
            this.tempCompensationLabel = new System.Windows.Forms.Label();
            this.tempCompensationTextBox = new System.Windows.Forms.TextBox();
            this.overvoltCutoffVoltLabel = new System.Windows.Forms.Label();
            this.overvoltCutoffVoltTextBox = new System.Windows.Forms.TextBox();
            this.chargeLimitVoltLabel = new System.Windows.Forms.Label();
            this.chargeLimitVoltTextBox = new System.Windows.Forms.TextBox();
            this.overvoltRecvVoltLabel = new System.Windows.Forms.Label();
            this.overvoltRecvVoltTextBox = new System.Windows.Forms.TextBox();
            this.equilChargeVoltLabel = new System.Windows.Forms.Label();
            this.equilChargeVoltTextBox = new System.Windows.Forms.TextBox();
            this.raiseChargeVoltLabel = new System.Windows.Forms.Label();
            this.raiseChargeVoltTextBox = new System.Windows.Forms.TextBox();
            this.floatChargeVoltLabel = new System.Windows.Forms.Label();
            this.floatChargeVoltTextBox = new System.Windows.Forms.TextBox();
            this.raiseRecoveryVoltLabel = new System.Windows.Forms.Label();
            this.raiseRecoveryVoltTextBox = new System.Windows.Forms.TextBox();
            this.lowVoltRecvVoltLabel = new System.Windows.Forms.Label();
            this.lowVoltRecvVoltTextBox = new System.Windows.Forms.TextBox();
            this.warningRecvVoltLabel = new System.Windows.Forms.Label();
            this.warningRecvVoltTextBox = new System.Windows.Forms.TextBox();
            this.lowVoltWarnVoltLabel = new System.Windows.Forms.Label();
            this.lowVoltWarnVoltTextBox = new System.Windows.Forms.TextBox();
            this.lowVoltCutoffVoltLabel = new System.Windows.Forms.Label();
            this.lowVoltCutoffVoltTextBox = new System.Windows.Forms.TextBox();
            this.dischargeLimitVoltLabel = new System.Windows.Forms.Label();
            this.dischargeLimitVoltTextBox = new System.Windows.Forms.TextBox();
            this.ratedVoltageLevelLabel = new System.Windows.Forms.Label();
            this.ratedVoltageLevelTextBox = new System.Windows.Forms.TextBox();
            this.equilDurationLabel = new System.Windows.Forms.Label();
            this.equilDurationTextBox = new System.Windows.Forms.TextBox();
            this.raiseDurationLabel = new System.Windows.Forms.Label();
            this.raiseDurationTextBox = new System.Windows.Forms.TextBox();
            this.batteryDischargeLabel = new System.Windows.Forms.Label();
            this.batteryDischargeTextBox = new System.Windows.Forms.TextBox();
            this.batteryChargeLabel = new System.Windows.Forms.Label();
            this.batteryChargeTextBox = new System.Windows.Forms.TextBox();
            this.chargeModeLabel = new System.Windows.Forms.Label();
            this.chargeModeComboBox = new System.Windows.Forms.ComboBox();
            this.liChargeTempLimitLabel = new System.Windows.Forms.Label();
            this.liChargeTempLimitTextBox = new System.Windows.Forms.TextBox();
            this.liDischargeTempLimitLabel = new System.Windows.Forms.Label();
            this.liDischargeTempLimitTextBox = new System.Windows.Forms.TextBox();
            this.liBatteryEnableLabel = new System.Windows.Forms.Label();
            this.liBatteryEnableTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // batteryTypeLabel
            // 
            resources.ApplyResources(this.batteryTypeLabel, "batteryTypeLabel");
            this.batteryTypeLabel.Name = "batteryTypeLabel";
            // 
            // batteryTypeComboBox
            // 
            resources.ApplyResources(this.batteryTypeComboBox, "batteryTypeComboBox");
            this.batteryTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.batteryTypeComboBox.FormattingEnabled = true;
            this.batteryTypeComboBox.Name = "batteryTypeComboBox";
            // 
            // batteryCapacityLabel
            // 
            resources.ApplyResources(this.batteryCapacityLabel, "batteryCapacityLabel");
            this.batteryCapacityLabel.Name = "batteryCapacityLabel";
            // 
            // batteryCapacityTextBox
            // 
            resources.ApplyResources(this.batteryCapacityTextBox, "batteryCapacityTextBox");
            this.batteryCapacityTextBox.Name = "batteryCapacityTextBox";
            this.batteryCapacityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // tempCompensationLabel
            // 
            resources.ApplyResources(this.tempCompensationLabel, "tempCompensationLabel");
            this.tempCompensationLabel.Name = "tempCompensationLabel";
            // 
            // tempCompensationTextBox
            // 
            resources.ApplyResources(this.tempCompensationTextBox, "tempCompensationTextBox");
            this.tempCompensationTextBox.Name = "tempCompensationTextBox";
            this.tempCompensationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventDotMinus);
            // 
            // overvoltCutoffVoltLabel
            // 
            resources.ApplyResources(this.overvoltCutoffVoltLabel, "overvoltCutoffVoltLabel");
            this.overvoltCutoffVoltLabel.Name = "overvoltCutoffVoltLabel";
            // 
            // overvoltCutoffVoltTextBox
            // 
            resources.ApplyResources(this.overvoltCutoffVoltTextBox, "overvoltCutoffVoltTextBox");
            this.overvoltCutoffVoltTextBox.Name = "overvoltCutoffVoltTextBox";
            this.overvoltCutoffVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // chargeLimitVoltLabel
            // 
            resources.ApplyResources(this.chargeLimitVoltLabel, "chargeLimitVoltLabel");
            this.chargeLimitVoltLabel.Name = "chargeLimitVoltLabel";
            // 
            // chargeLimitVoltTextBox
            // 
            resources.ApplyResources(this.chargeLimitVoltTextBox, "chargeLimitVoltTextBox");
            this.chargeLimitVoltTextBox.Name = "chargeLimitVoltTextBox";
            this.chargeLimitVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // overvoltRecvVoltLabel
            // 
            resources.ApplyResources(this.overvoltRecvVoltLabel, "overvoltRecvVoltLabel");
            this.overvoltRecvVoltLabel.Name = "overvoltRecvVoltLabel";
            // 
            // overvoltRecvVoltTextBox
            // 
            resources.ApplyResources(this.overvoltRecvVoltTextBox, "overvoltRecvVoltTextBox");
            this.overvoltRecvVoltTextBox.Name = "overvoltRecvVoltTextBox";
            this.overvoltRecvVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // equilChargeVoltLabel
            // 
            resources.ApplyResources(this.equilChargeVoltLabel, "equilChargeVoltLabel");
            this.equilChargeVoltLabel.Name = "equilChargeVoltLabel";
            // 
            // equilChargeVoltTextBox
            // 
            resources.ApplyResources(this.equilChargeVoltTextBox, "equilChargeVoltTextBox");
            this.equilChargeVoltTextBox.Name = "equilChargeVoltTextBox";
            this.equilChargeVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // raiseChargeVoltLabel
            // 
            resources.ApplyResources(this.raiseChargeVoltLabel, "raiseChargeVoltLabel");
            this.raiseChargeVoltLabel.Name = "raiseChargeVoltLabel";
            // 
            // raiseChargeVoltTextBox
            // 
            resources.ApplyResources(this.raiseChargeVoltTextBox, "raiseChargeVoltTextBox");
            this.raiseChargeVoltTextBox.Name = "raiseChargeVoltTextBox";
            this.raiseChargeVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // floatChargeVoltLabel
            // 
            resources.ApplyResources(this.floatChargeVoltLabel, "floatChargeVoltLabel");
            this.floatChargeVoltLabel.Name = "floatChargeVoltLabel";
            // 
            // floatChargeVoltTextBox
            // 
            resources.ApplyResources(this.floatChargeVoltTextBox, "floatChargeVoltTextBox");
            this.floatChargeVoltTextBox.Name = "floatChargeVoltTextBox";
            this.floatChargeVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // raiseRecoveryVoltLabel
            // 
            resources.ApplyResources(this.raiseRecoveryVoltLabel, "raiseRecoveryVoltLabel");
            this.raiseRecoveryVoltLabel.Name = "raiseRecoveryVoltLabel";
            // 
            // raiseRecoveryVoltTextBox
            // 
            resources.ApplyResources(this.raiseRecoveryVoltTextBox, "raiseRecoveryVoltTextBox");
            this.raiseRecoveryVoltTextBox.Name = "raiseRecoveryVoltTextBox";
            this.raiseRecoveryVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // lowVoltRecvVoltLabel
            // 
            resources.ApplyResources(this.lowVoltRecvVoltLabel, "lowVoltRecvVoltLabel");
            this.lowVoltRecvVoltLabel.Name = "lowVoltRecvVoltLabel";
            // 
            // lowVoltRecvVoltTextBox
            // 
            resources.ApplyResources(this.lowVoltRecvVoltTextBox, "lowVoltRecvVoltTextBox");
            this.lowVoltRecvVoltTextBox.Name = "lowVoltRecvVoltTextBox";
            this.lowVoltRecvVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // warningRecvVoltLabel
            // 
            resources.ApplyResources(this.warningRecvVoltLabel, "warningRecvVoltLabel");
            this.warningRecvVoltLabel.Name = "warningRecvVoltLabel";
            // 
            // warningRecvVoltTextBox
            // 
            resources.ApplyResources(this.warningRecvVoltTextBox, "warningRecvVoltTextBox");
            this.warningRecvVoltTextBox.Name = "warningRecvVoltTextBox";
            this.warningRecvVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // lowVoltWarnVoltLabel
            // 
            resources.ApplyResources(this.lowVoltWarnVoltLabel, "lowVoltWarnVoltLabel");
            this.lowVoltWarnVoltLabel.Name = "lowVoltWarnVoltLabel";
            // 
            // lowVoltWarnVoltTextBox
            // 
            resources.ApplyResources(this.lowVoltWarnVoltTextBox, "lowVoltWarnVoltTextBox");
            this.lowVoltWarnVoltTextBox.Name = "lowVoltWarnVoltTextBox";
            this.lowVoltWarnVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // lowVoltCutoffVoltLabel
            // 
            resources.ApplyResources(this.lowVoltCutoffVoltLabel, "lowVoltCutoffVoltLabel");
            this.lowVoltCutoffVoltLabel.Name = "lowVoltCutoffVoltLabel";
            // 
            // lowVoltCutoffVoltTextBox
            // 
            resources.ApplyResources(this.lowVoltCutoffVoltTextBox, "lowVoltCutoffVoltTextBox");
            this.lowVoltCutoffVoltTextBox.Name = "lowVoltCutoffVoltTextBox";
            this.lowVoltCutoffVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // dischargeLimitVoltLabel
            // 
            resources.ApplyResources(this.dischargeLimitVoltLabel, "dischargeLimitVoltLabel");
            this.dischargeLimitVoltLabel.Name = "dischargeLimitVoltLabel";
            // 
            // dischargeLimitVoltTextBox
            // 
            resources.ApplyResources(this.dischargeLimitVoltTextBox, "dischargeLimitVoltTextBox");
            this.dischargeLimitVoltTextBox.Name = "dischargeLimitVoltTextBox";
            this.dischargeLimitVoltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventAllowDot);
            // 
            // ratedVoltageLevelLabel
            // 
            resources.ApplyResources(this.ratedVoltageLevelLabel, "ratedVoltageLevelLabel");
            this.ratedVoltageLevelLabel.Name = "ratedVoltageLevelLabel";
            // 
            // ratedVoltageLevelTextBox
            // 
            resources.ApplyResources(this.ratedVoltageLevelTextBox, "ratedVoltageLevelTextBox");
            this.ratedVoltageLevelTextBox.Name = "ratedVoltageLevelTextBox";
            this.ratedVoltageLevelTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // equilDurationLabel
            // 
            resources.ApplyResources(this.equilDurationLabel, "equilDurationLabel");
            this.equilDurationLabel.Name = "equilDurationLabel";
            // 
            // equilDurationTextBox
            // 
            resources.ApplyResources(this.equilDurationTextBox, "equilDurationTextBox");
            this.equilDurationTextBox.Name = "equilDurationTextBox";
            this.equilDurationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // raiseDurationLabel
            // 
            resources.ApplyResources(this.raiseDurationLabel, "raiseDurationLabel");
            this.raiseDurationLabel.Name = "raiseDurationLabel";
            // 
            // raiseDurationTextBox
            // 
            resources.ApplyResources(this.raiseDurationTextBox, "raiseDurationTextBox");
            this.raiseDurationTextBox.Name = "raiseDurationTextBox";
            this.raiseDurationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // batteryDischargeLabel
            // 
            resources.ApplyResources(this.batteryDischargeLabel, "batteryDischargeLabel");
            this.batteryDischargeLabel.Name = "batteryDischargeLabel";
            // 
            // batteryDischargeTextBox
            // 
            resources.ApplyResources(this.batteryDischargeTextBox, "batteryDischargeTextBox");
            this.batteryDischargeTextBox.Name = "batteryDischargeTextBox";
            this.batteryDischargeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // batteryChargeLabel
            // 
            resources.ApplyResources(this.batteryChargeLabel, "batteryChargeLabel");
            this.batteryChargeLabel.Name = "batteryChargeLabel";
            // 
            // batteryChargeTextBox
            // 
            resources.ApplyResources(this.batteryChargeTextBox, "batteryChargeTextBox");
            this.batteryChargeTextBox.Name = "batteryChargeTextBox";
            this.batteryChargeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // chargeModeLabel
            // 
            resources.ApplyResources(this.chargeModeLabel, "chargeModeLabel");
            this.chargeModeLabel.Name = "chargeModeLabel";
            // 
            // chargeModeComboBox
            // 
            resources.ApplyResources(this.chargeModeComboBox, "chargeModeComboBox");
            this.chargeModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chargeModeComboBox.FormattingEnabled = true;
            this.chargeModeComboBox.Name = "chargeModeComboBox";
            // 
            // liChargeTempLimitLabel
            // 
            resources.ApplyResources(this.liChargeTempLimitLabel, "liChargeTempLimitLabel");
            this.liChargeTempLimitLabel.Name = "liChargeTempLimitLabel";
            // 
            // liChargeTempLimitTextBox
            // 
            resources.ApplyResources(this.liChargeTempLimitTextBox, "liChargeTempLimitTextBox");
            this.liChargeTempLimitTextBox.Name = "liChargeTempLimitTextBox";
            this.liChargeTempLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventDotMinus);
            // 
            // liDischargeTempLimitLabel
            // 
            resources.ApplyResources(this.liDischargeTempLimitLabel, "liDischargeTempLimitLabel");
            this.liDischargeTempLimitLabel.Name = "liDischargeTempLimitLabel";
            // 
            // liDischargeTempLimitTextBox
            // 
            resources.ApplyResources(this.liDischargeTempLimitTextBox, "liDischargeTempLimitTextBox");
            this.liDischargeTempLimitTextBox.Name = "liDischargeTempLimitTextBox";
            this.liDischargeTempLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEventDotMinus);
            // 
            // liBatteryEnableLabel
            // 
            resources.ApplyResources(this.liBatteryEnableLabel, "liBatteryEnableLabel");
            this.liBatteryEnableLabel.Name = "liBatteryEnableLabel";
            // 
            // liBatteryEnableTextBox
            // 
            resources.ApplyResources(this.liBatteryEnableTextBox, "liBatteryEnableTextBox");
            this.liBatteryEnableTextBox.Name = "liBatteryEnableTextBox";
            this.liBatteryEnableTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LimitInputEvent);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // applyButton
            // 
            resources.ApplyResources(this.applyButton, "applyButton");
            this.applyButton.Name = "applyButton";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // ControlParameterForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.batteryTypeLabel);
            this.Controls.Add(this.batteryTypeComboBox);
            this.Controls.Add(this.batteryCapacityLabel);
            this.Controls.Add(this.batteryCapacityTextBox);
            this.Controls.Add(this.tempCompensationLabel);
            this.Controls.Add(this.tempCompensationTextBox);
            this.Controls.Add(this.ratedVoltageLevelLabel);
            this.Controls.Add(this.ratedVoltageLevelTextBox);
            this.Controls.Add(this.equilDurationLabel);
            this.Controls.Add(this.equilDurationTextBox);
            this.Controls.Add(this.raiseDurationLabel);
            this.Controls.Add(this.raiseDurationTextBox);
            this.Controls.Add(this.batteryDischargeLabel);
            this.Controls.Add(this.batteryDischargeTextBox);
            this.Controls.Add(this.batteryChargeLabel);
            this.Controls.Add(this.batteryChargeTextBox);
            this.Controls.Add(this.chargeModeLabel);
            this.Controls.Add(this.chargeModeComboBox);
            this.Controls.Add(this.liChargeTempLimitLabel);
            this.Controls.Add(this.liChargeTempLimitTextBox);
            this.Controls.Add(this.liDischargeTempLimitLabel);
            this.Controls.Add(this.liDischargeTempLimitTextBox);
            this.Controls.Add(this.liBatteryEnableLabel);
            this.Controls.Add(this.liBatteryEnableTextBox);
            this.Controls.Add(this.overvoltCutoffVoltLabel);
            this.Controls.Add(this.overvoltCutoffVoltTextBox);
            this.Controls.Add(this.chargeLimitVoltLabel);
            this.Controls.Add(this.chargeLimitVoltTextBox);
            this.Controls.Add(this.overvoltRecvVoltLabel);
            this.Controls.Add(this.overvoltRecvVoltTextBox);
            this.Controls.Add(this.equilChargeVoltLabel);
            this.Controls.Add(this.equilChargeVoltTextBox);
            this.Controls.Add(this.raiseChargeVoltLabel);
            this.Controls.Add(this.raiseChargeVoltTextBox);
            this.Controls.Add(this.floatChargeVoltLabel);
            this.Controls.Add(this.floatChargeVoltTextBox);
            this.Controls.Add(this.raiseRecoveryVoltLabel);
            this.Controls.Add(this.raiseRecoveryVoltTextBox);
            this.Controls.Add(this.lowVoltRecvVoltLabel);
            this.Controls.Add(this.lowVoltRecvVoltTextBox);
            this.Controls.Add(this.warningRecvVoltLabel);
            this.Controls.Add(this.warningRecvVoltTextBox);
            this.Controls.Add(this.lowVoltWarnVoltLabel);
            this.Controls.Add(this.lowVoltWarnVoltTextBox);
            this.Controls.Add(this.lowVoltCutoffVoltLabel);
            this.Controls.Add(this.lowVoltCutoffVoltTextBox);
            this.Controls.Add(this.dischargeLimitVoltLabel);
            this.Controls.Add(this.dischargeLimitVoltTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlParameterForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label batteryTypeLabel;
        private System.Windows.Forms.ComboBox batteryTypeComboBox;
        private System.Windows.Forms.Label batteryCapacityLabel;
        private System.Windows.Forms.TextBox batteryCapacityTextBox;
        private System.Windows.Forms.Label tempCompensationLabel;
        private System.Windows.Forms.TextBox tempCompensationTextBox;
        private System.Windows.Forms.Label overvoltCutoffVoltLabel;
        private System.Windows.Forms.TextBox overvoltCutoffVoltTextBox;
        private System.Windows.Forms.Label chargeLimitVoltLabel;
        private System.Windows.Forms.TextBox chargeLimitVoltTextBox;
        private System.Windows.Forms.Label overvoltRecvVoltLabel;
        private System.Windows.Forms.TextBox overvoltRecvVoltTextBox;
        private System.Windows.Forms.Label equilChargeVoltLabel;
        private System.Windows.Forms.TextBox equilChargeVoltTextBox;
        private System.Windows.Forms.Label raiseChargeVoltLabel;
        private System.Windows.Forms.TextBox raiseChargeVoltTextBox;
        private System.Windows.Forms.Label floatChargeVoltLabel;
        private System.Windows.Forms.TextBox floatChargeVoltTextBox;
        private System.Windows.Forms.Label raiseRecoveryVoltLabel;
        private System.Windows.Forms.TextBox raiseRecoveryVoltTextBox;
        private System.Windows.Forms.Label lowVoltRecvVoltLabel;
        private System.Windows.Forms.TextBox lowVoltRecvVoltTextBox;
        private System.Windows.Forms.Label warningRecvVoltLabel;
        private System.Windows.Forms.TextBox warningRecvVoltTextBox;
        private System.Windows.Forms.Label lowVoltWarnVoltLabel;
        private System.Windows.Forms.TextBox lowVoltWarnVoltTextBox;
        private System.Windows.Forms.Label lowVoltCutoffVoltLabel;
        private System.Windows.Forms.TextBox lowVoltCutoffVoltTextBox;
        private System.Windows.Forms.Label dischargeLimitVoltLabel;
        private System.Windows.Forms.TextBox dischargeLimitVoltTextBox;
        private System.Windows.Forms.Label ratedVoltageLevelLabel;
        private System.Windows.Forms.TextBox ratedVoltageLevelTextBox;
        private System.Windows.Forms.Label equilDurationLabel;
        private System.Windows.Forms.TextBox equilDurationTextBox;
        private System.Windows.Forms.Label raiseDurationLabel;
        private System.Windows.Forms.TextBox raiseDurationTextBox;
        private System.Windows.Forms.Label batteryDischargeLabel;
        private System.Windows.Forms.TextBox batteryDischargeTextBox;
        private System.Windows.Forms.Label batteryChargeLabel;
        private System.Windows.Forms.TextBox batteryChargeTextBox;
        private System.Windows.Forms.Label chargeModeLabel;
        private System.Windows.Forms.ComboBox chargeModeComboBox;
        private System.Windows.Forms.Label liChargeTempLimitLabel;
        private System.Windows.Forms.TextBox liChargeTempLimitTextBox;
        private System.Windows.Forms.Label liDischargeTempLimitLabel;
        private System.Windows.Forms.TextBox liDischargeTempLimitTextBox;
        private System.Windows.Forms.Label liBatteryEnableLabel;
        private System.Windows.Forms.TextBox liBatteryEnableTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button applyButton;
    }
}
