namespace HumanoidTeachingProgram
{
    partial class RobotBasicSettingForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotBasicSettingForm));
            this.gbxZeroPosition = new System.Windows.Forms.GroupBox();
            this.gbxCapture = new System.Windows.Forms.GroupBox();
            this.buttonGetSet = new System.Windows.Forms.Button();
            this.radioButtonGetAll = new System.Windows.Forms.RadioButton();
            this.radioButtonGetLower = new System.Windows.Forms.RadioButton();
            this.radioButtonGetUpper = new System.Windows.Forms.RadioButton();
            this.motorSetZeroPos21 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos16 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos19 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos14 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos20 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos15 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos18 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos13 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos10 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos9 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos8 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos4 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos3 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos2 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos11 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos5 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos17 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos12 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos6 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos23 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos22 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos7 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos1 = new System.Windows.Forms.NumericUpDown();
            this.motorSetZeroPos0 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_ZeroPosition = new System.Windows.Forms.PictureBox();
            this.toolTip_BasicSetting = new System.Windows.Forms.ToolTip(this.components);
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_FactoryReset = new System.Windows.Forms.Button();
            this.pictureBox_ActuatorDirection = new System.Windows.Forms.PictureBox();
            this.toolTip_LegStructure = new System.Windows.Forms.ToolTip(this.components);
            this.gbxActuatorProperty = new System.Windows.Forms.GroupBox();
            this.checkEnable = new System.Windows.Forms.CheckBox();
            this.motorJogSelectedID = new System.Windows.Forms.DomainUpDown();
            this.gbxDirection = new System.Windows.Forms.GroupBox();
            this.radioButton_DirectionNormal = new System.Windows.Forms.RadioButton();
            this.radioButton_DirectionReverse = new System.Windows.Forms.RadioButton();
            this.gbxDirectionTest = new System.Windows.Forms.GroupBox();
            this.button_DirectionTest_Negative = new System.Windows.Forms.Button();
            this.button_DirectionTest_Positive = new System.Windows.Forms.Button();
            this.trackBar_DirectionTest = new System.Windows.Forms.TrackBar();
            this.tabControl_BasicSetting = new System.Windows.Forms.TabControl();
            this.tabPageRobotBasic = new System.Windows.Forms.TabPage();
            this.motorJogBatteryFullVoltage = new System.Windows.Forms.DomainUpDown();
            this.labelPowFullVoltage = new System.Windows.Forms.Label();
            this.motorJogMotionSpeedRate = new System.Windows.Forms.DomainUpDown();
            this.label_MotionSpeedRate = new System.Windows.Forms.Label();
            this.motorJogBatteryLowWarningVoltage = new System.Windows.Forms.DomainUpDown();
            this.labelPowLowWarningVoltage = new System.Windows.Forms.Label();
            this.motorSetRobotID = new System.Windows.Forms.NumericUpDown();
            this.labelRobotID = new System.Windows.Forms.Label();
            this.tabPage_BasicBalancing = new System.Windows.Forms.TabPage();
            this.checkBalanceControlEnable = new System.Windows.Forms.CheckBox();
            this.gbxBalancingControlConstant = new System.Windows.Forms.GroupBox();
            this.motorSetBalance_PID_Kd = new System.Windows.Forms.NumericUpDown();
            this.motorSetBalance_PID_Ki = new System.Windows.Forms.NumericUpDown();
            this.motorSetBalance_PID_Kp = new System.Windows.Forms.NumericUpDown();
            this.label_Balance_PID_Ki = new System.Windows.Forms.Label();
            this.label_Balance_PID_Kd = new System.Windows.Forms.Label();
            this.label_Balance_PID_Kp = new System.Windows.Forms.Label();
            this.label_Balance_Ki = new System.Windows.Forms.Label();
            this.label_Balance_Kd = new System.Windows.Forms.Label();
            this.label_Balance_Kp = new System.Windows.Forms.Label();
            this.tabPage_AutoRiseRecovery = new System.Windows.Forms.TabPage();
            this.gbxRecoveryMotion = new System.Windows.Forms.GroupBox();
            this.label_RearDownRecoveryMotion = new System.Windows.Forms.Label();
            this.motorSetRearDownRecoveryMotion = new System.Windows.Forms.NumericUpDown();
            this.label_FrontDownRecoveryMotion = new System.Windows.Forms.Label();
            this.motorSetFrontDownRecoveryMotion = new System.Windows.Forms.NumericUpDown();
            this.motorJogAutoRecoveryTriggerAngle = new System.Windows.Forms.DomainUpDown();
            this.label_AutoRiseRecoveryTriggerAngle = new System.Windows.Forms.Label();
            this.checkAutoRecoveryEnable = new System.Windows.Forms.CheckBox();
            this.timer_FeedbackRequest = new System.Windows.Forms.Timer(this.components);
            this.button_Apply = new System.Windows.Forms.Button();
            this.timer_MovementTest = new System.Windows.Forms.Timer(this.components);
            this.timerRobotZeroPositionSave = new System.Windows.Forms.Timer(this.components);
            this.timerRobotBasicSettingSave = new System.Windows.Forms.Timer(this.components);
            this.timerRobotFactoryReset = new System.Windows.Forms.Timer(this.components);
            this.timer_DisplayUpdate = new System.Windows.Forms.Timer(this.components);
            this.checkBox_FactoryZero = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.gbxZeroPosition.SuspendLayout();
            this.gbxCapture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZeroPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ActuatorDirection)).BeginInit();
            this.gbxActuatorProperty.SuspendLayout();
            this.gbxDirection.SuspendLayout();
            this.gbxDirectionTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_DirectionTest)).BeginInit();
            this.tabControl_BasicSetting.SuspendLayout();
            this.tabPageRobotBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRobotID)).BeginInit();
            this.tabPage_BasicBalancing.SuspendLayout();
            this.gbxBalancingControlConstant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Kd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Ki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Kp)).BeginInit();
            this.tabPage_AutoRiseRecovery.SuspendLayout();
            this.gbxRecoveryMotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRearDownRecoveryMotion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetFrontDownRecoveryMotion)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxZeroPosition
            // 
            this.gbxZeroPosition.Controls.Add(this.gbxCapture);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos21);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos16);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos19);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos14);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos20);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos15);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos18);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos13);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos10);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos9);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos8);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos4);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos3);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos2);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos11);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos5);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos17);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos12);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos6);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos23);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos22);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos7);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos1);
            this.gbxZeroPosition.Controls.Add(this.motorSetZeroPos0);
            this.gbxZeroPosition.Controls.Add(this.pictureBox_ZeroPosition);
            this.gbxZeroPosition.Location = new System.Drawing.Point(12, 10);
            this.gbxZeroPosition.Name = "gbxZeroPosition";
            this.gbxZeroPosition.Size = new System.Drawing.Size(856, 570);
            this.gbxZeroPosition.TabIndex = 0;
            this.gbxZeroPosition.TabStop = false;
            this.gbxZeroPosition.Text = "Actuator Zero-Position Adjust";
            // 
            // gbxCapture
            // 
            this.gbxCapture.Controls.Add(this.buttonGetSet);
            this.gbxCapture.Controls.Add(this.radioButtonGetAll);
            this.gbxCapture.Controls.Add(this.radioButtonGetLower);
            this.gbxCapture.Controls.Add(this.radioButtonGetUpper);
            this.gbxCapture.Location = new System.Drawing.Point(692, 30);
            this.gbxCapture.Name = "gbxCapture";
            this.gbxCapture.Size = new System.Drawing.Size(147, 87);
            this.gbxCapture.TabIndex = 25;
            this.gbxCapture.TabStop = false;
            this.gbxCapture.Text = "Zero Pose Capture";
            // 
            // buttonGetSet
            // 
            this.buttonGetSet.Enabled = false;
            this.buttonGetSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonGetSet.Location = new System.Drawing.Point(87, 23);
            this.buttonGetSet.Name = "buttonGetSet";
            this.buttonGetSet.Size = new System.Drawing.Size(47, 53);
            this.buttonGetSet.TabIndex = 3;
            this.buttonGetSet.Text = "SET";
            this.buttonGetSet.UseVisualStyleBackColor = true;
            this.buttonGetSet.Click += new System.EventHandler(this.buttonGetSet_Click);
            // 
            // radioButtonGetAll
            // 
            this.radioButtonGetAll.AutoSize = true;
            this.radioButtonGetAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonGetAll.Location = new System.Drawing.Point(9, 60);
            this.radioButtonGetAll.Name = "radioButtonGetAll";
            this.radioButtonGetAll.Size = new System.Drawing.Size(38, 19);
            this.radioButtonGetAll.TabIndex = 2;
            this.radioButtonGetAll.TabStop = true;
            this.radioButtonGetAll.Text = "All";
            this.radioButtonGetAll.UseVisualStyleBackColor = true;
            this.radioButtonGetAll.CheckedChanged += new System.EventHandler(this.radioButtonGetAll_CheckedChanged);
            // 
            // radioButtonGetLower
            // 
            this.radioButtonGetLower.AutoSize = true;
            this.radioButtonGetLower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonGetLower.Location = new System.Drawing.Point(9, 40);
            this.radioButtonGetLower.Name = "radioButtonGetLower";
            this.radioButtonGetLower.Size = new System.Drawing.Size(59, 19);
            this.radioButtonGetLower.TabIndex = 1;
            this.radioButtonGetLower.TabStop = true;
            this.radioButtonGetLower.Text = "Lower";
            this.radioButtonGetLower.UseVisualStyleBackColor = true;
            this.radioButtonGetLower.CheckedChanged += new System.EventHandler(this.radioButtonGetLower_CheckedChanged);
            // 
            // radioButtonGetUpper
            // 
            this.radioButtonGetUpper.AutoSize = true;
            this.radioButtonGetUpper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonGetUpper.Location = new System.Drawing.Point(9, 20);
            this.radioButtonGetUpper.Name = "radioButtonGetUpper";
            this.radioButtonGetUpper.Size = new System.Drawing.Size(59, 19);
            this.radioButtonGetUpper.TabIndex = 0;
            this.radioButtonGetUpper.TabStop = true;
            this.radioButtonGetUpper.Text = "Upper";
            this.radioButtonGetUpper.UseVisualStyleBackColor = true;
            this.radioButtonGetUpper.CheckedChanged += new System.EventHandler(this.radioButtonGetUpper_CheckedChanged);
            // 
            // motorSetZeroPos21
            // 
            this.motorSetZeroPos21.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos21.Location = new System.Drawing.Point(616, 181);
            this.motorSetZeroPos21.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos21.Name = "motorSetZeroPos21";
            this.motorSetZeroPos21.ReadOnly = true;
            this.motorSetZeroPos21.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos21.TabIndex = 24;
            this.motorSetZeroPos21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos21, "ID 21");
            this.motorSetZeroPos21.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos21.ValueChanged += new System.EventHandler(this.motorSetZeroPos21_ValueChanged);
            this.motorSetZeroPos21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos21_MouseDown);
            // 
            // motorSetZeroPos16
            // 
            this.motorSetZeroPos16.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos16.Location = new System.Drawing.Point(190, 181);
            this.motorSetZeroPos16.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos16.Name = "motorSetZeroPos16";
            this.motorSetZeroPos16.ReadOnly = true;
            this.motorSetZeroPos16.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos16.TabIndex = 23;
            this.motorSetZeroPos16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos16, "ID 16");
            this.motorSetZeroPos16.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos16.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos16.ValueChanged += new System.EventHandler(this.motorSetZeroPos16_ValueChanged);
            this.motorSetZeroPos16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos16_MouseDown);
            // 
            // motorSetZeroPos19
            // 
            this.motorSetZeroPos19.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos19.Location = new System.Drawing.Point(539, 181);
            this.motorSetZeroPos19.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos19.Name = "motorSetZeroPos19";
            this.motorSetZeroPos19.ReadOnly = true;
            this.motorSetZeroPos19.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos19.TabIndex = 22;
            this.motorSetZeroPos19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos19, "ID 19");
            this.motorSetZeroPos19.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos19.ValueChanged += new System.EventHandler(this.motorSetZeroPos19_ValueChanged);
            this.motorSetZeroPos19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos19_MouseDown);
            // 
            // motorSetZeroPos14
            // 
            this.motorSetZeroPos14.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos14.Location = new System.Drawing.Point(268, 181);
            this.motorSetZeroPos14.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos14.Name = "motorSetZeroPos14";
            this.motorSetZeroPos14.ReadOnly = true;
            this.motorSetZeroPos14.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos14.TabIndex = 21;
            this.motorSetZeroPos14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos14, "ID 14");
            this.motorSetZeroPos14.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos14.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos14.ValueChanged += new System.EventHandler(this.motorSetZeroPos14_ValueChanged);
            this.motorSetZeroPos14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos14_MouseDown);
            // 
            // motorSetZeroPos20
            // 
            this.motorSetZeroPos20.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos20.Location = new System.Drawing.Point(552, 62);
            this.motorSetZeroPos20.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos20.Name = "motorSetZeroPos20";
            this.motorSetZeroPos20.ReadOnly = true;
            this.motorSetZeroPos20.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos20.TabIndex = 20;
            this.motorSetZeroPos20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos20, "ID 20");
            this.motorSetZeroPos20.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos20.ValueChanged += new System.EventHandler(this.motorSetZeroPos20_ValueChanged);
            this.motorSetZeroPos20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos20_MouseDown);
            // 
            // motorSetZeroPos15
            // 
            this.motorSetZeroPos15.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos15.Location = new System.Drawing.Point(254, 62);
            this.motorSetZeroPos15.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos15.Name = "motorSetZeroPos15";
            this.motorSetZeroPos15.ReadOnly = true;
            this.motorSetZeroPos15.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos15.TabIndex = 19;
            this.motorSetZeroPos15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos15, "ID 15");
            this.motorSetZeroPos15.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos15.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos15.ValueChanged += new System.EventHandler(this.motorSetZeroPos15_ValueChanged);
            this.motorSetZeroPos15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos15_MouseDown);
            // 
            // motorSetZeroPos18
            // 
            this.motorSetZeroPos18.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos18.Location = new System.Drawing.Point(493, 62);
            this.motorSetZeroPos18.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos18.Name = "motorSetZeroPos18";
            this.motorSetZeroPos18.ReadOnly = true;
            this.motorSetZeroPos18.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos18.TabIndex = 18;
            this.motorSetZeroPos18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos18, "ID 18");
            this.motorSetZeroPos18.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos18.ValueChanged += new System.EventHandler(this.motorSetZeroPos18_ValueChanged);
            this.motorSetZeroPos18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos18_MouseDown);
            // 
            // motorSetZeroPos13
            // 
            this.motorSetZeroPos13.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos13.Location = new System.Drawing.Point(313, 62);
            this.motorSetZeroPos13.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos13.Name = "motorSetZeroPos13";
            this.motorSetZeroPos13.ReadOnly = true;
            this.motorSetZeroPos13.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos13.TabIndex = 17;
            this.motorSetZeroPos13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos13, "ID 13");
            this.motorSetZeroPos13.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos13.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos13.ValueChanged += new System.EventHandler(this.motorSetZeroPos13_ValueChanged);
            this.motorSetZeroPos13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos13_MouseDown);
            // 
            // motorSetZeroPos10
            // 
            this.motorSetZeroPos10.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos10.Location = new System.Drawing.Point(761, 474);
            this.motorSetZeroPos10.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos10.Name = "motorSetZeroPos10";
            this.motorSetZeroPos10.ReadOnly = true;
            this.motorSetZeroPos10.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos10.TabIndex = 16;
            this.motorSetZeroPos10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos10, "ID 10");
            this.motorSetZeroPos10.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos10.ValueChanged += new System.EventHandler(this.motorSetZeroPos10_ValueChanged);
            this.motorSetZeroPos10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos10_MouseDown);
            // 
            // motorSetZeroPos9
            // 
            this.motorSetZeroPos9.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos9.Location = new System.Drawing.Point(641, 407);
            this.motorSetZeroPos9.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos9.Name = "motorSetZeroPos9";
            this.motorSetZeroPos9.ReadOnly = true;
            this.motorSetZeroPos9.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos9.TabIndex = 15;
            this.motorSetZeroPos9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos9, "ID 9");
            this.motorSetZeroPos9.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos9.ValueChanged += new System.EventHandler(this.motorSetZeroPos9_ValueChanged);
            this.motorSetZeroPos9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos9_MouseDown);
            // 
            // motorSetZeroPos8
            // 
            this.motorSetZeroPos8.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos8.Location = new System.Drawing.Point(761, 345);
            this.motorSetZeroPos8.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos8.Name = "motorSetZeroPos8";
            this.motorSetZeroPos8.ReadOnly = true;
            this.motorSetZeroPos8.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos8.TabIndex = 14;
            this.motorSetZeroPos8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos8, "ID 8");
            this.motorSetZeroPos8.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos8.ValueChanged += new System.EventHandler(this.motorSetZeroPos8_ValueChanged);
            this.motorSetZeroPos8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos8_MouseDown);
            // 
            // motorSetZeroPos4
            // 
            this.motorSetZeroPos4.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos4.Location = new System.Drawing.Point(45, 474);
            this.motorSetZeroPos4.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos4.Name = "motorSetZeroPos4";
            this.motorSetZeroPos4.ReadOnly = true;
            this.motorSetZeroPos4.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos4.TabIndex = 13;
            this.motorSetZeroPos4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos4, "ID 4");
            this.motorSetZeroPos4.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos4.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos4.ValueChanged += new System.EventHandler(this.motorSetZeroPos4_ValueChanged);
            this.motorSetZeroPos4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos4_MouseDown);
            // 
            // motorSetZeroPos3
            // 
            this.motorSetZeroPos3.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos3.Location = new System.Drawing.Point(162, 407);
            this.motorSetZeroPos3.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos3.Name = "motorSetZeroPos3";
            this.motorSetZeroPos3.ReadOnly = true;
            this.motorSetZeroPos3.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos3.TabIndex = 12;
            this.motorSetZeroPos3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos3, "ID 3");
            this.motorSetZeroPos3.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos3.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos3.ValueChanged += new System.EventHandler(this.motorSetZeroPos3_ValueChanged);
            this.motorSetZeroPos3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos3_MouseDown);
            // 
            // motorSetZeroPos2
            // 
            this.motorSetZeroPos2.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos2.Location = new System.Drawing.Point(45, 345);
            this.motorSetZeroPos2.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos2.Name = "motorSetZeroPos2";
            this.motorSetZeroPos2.ReadOnly = true;
            this.motorSetZeroPos2.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos2.TabIndex = 11;
            this.motorSetZeroPos2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos2, "ID 2");
            this.motorSetZeroPos2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos2.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos2.ValueChanged += new System.EventHandler(this.motorSetZeroPos2_ValueChanged);
            this.motorSetZeroPos2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos2_MouseDown);
            // 
            // motorSetZeroPos11
            // 
            this.motorSetZeroPos11.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos11.Location = new System.Drawing.Point(437, 511);
            this.motorSetZeroPos11.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos11.Name = "motorSetZeroPos11";
            this.motorSetZeroPos11.ReadOnly = true;
            this.motorSetZeroPos11.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos11.TabIndex = 10;
            this.motorSetZeroPos11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos11, "ID 11");
            this.motorSetZeroPos11.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos11.ValueChanged += new System.EventHandler(this.motorSetZeroPos11_ValueChanged);
            this.motorSetZeroPos11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos11_MouseDown);
            // 
            // motorSetZeroPos5
            // 
            this.motorSetZeroPos5.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos5.Location = new System.Drawing.Point(369, 511);
            this.motorSetZeroPos5.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos5.Name = "motorSetZeroPos5";
            this.motorSetZeroPos5.ReadOnly = true;
            this.motorSetZeroPos5.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos5.TabIndex = 9;
            this.motorSetZeroPos5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos5, "ID 5");
            this.motorSetZeroPos5.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos5.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos5.ValueChanged += new System.EventHandler(this.motorSetZeroPos5_ValueChanged);
            this.motorSetZeroPos5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos5_MouseDown);
            // 
            // motorSetZeroPos17
            // 
            this.motorSetZeroPos17.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos17.Location = new System.Drawing.Point(437, 224);
            this.motorSetZeroPos17.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos17.Name = "motorSetZeroPos17";
            this.motorSetZeroPos17.ReadOnly = true;
            this.motorSetZeroPos17.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos17.TabIndex = 8;
            this.motorSetZeroPos17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos17, "ID 17");
            this.motorSetZeroPos17.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos17.ValueChanged += new System.EventHandler(this.motorSetZeroPos17_ValueChanged);
            this.motorSetZeroPos17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos17_MouseDown);
            // 
            // motorSetZeroPos12
            // 
            this.motorSetZeroPos12.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos12.Location = new System.Drawing.Point(369, 224);
            this.motorSetZeroPos12.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos12.Name = "motorSetZeroPos12";
            this.motorSetZeroPos12.ReadOnly = true;
            this.motorSetZeroPos12.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos12.TabIndex = 7;
            this.motorSetZeroPos12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos12, "ID 12");
            this.motorSetZeroPos12.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos12.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos12.ValueChanged += new System.EventHandler(this.motorSetZeroPos12_ValueChanged);
            this.motorSetZeroPos12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos12_MouseDown);
            // 
            // motorSetZeroPos6
            // 
            this.motorSetZeroPos6.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos6.Location = new System.Drawing.Point(716, 275);
            this.motorSetZeroPos6.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos6.Name = "motorSetZeroPos6";
            this.motorSetZeroPos6.ReadOnly = true;
            this.motorSetZeroPos6.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos6.TabIndex = 6;
            this.motorSetZeroPos6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos6, "ID 6");
            this.motorSetZeroPos6.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos6.ValueChanged += new System.EventHandler(this.motorSetZeroPos6_ValueChanged);
            this.motorSetZeroPos6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos6_MouseDown);
            // 
            // motorSetZeroPos23
            // 
            this.motorSetZeroPos23.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos23.Location = new System.Drawing.Point(402, 43);
            this.motorSetZeroPos23.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos23.Name = "motorSetZeroPos23";
            this.motorSetZeroPos23.ReadOnly = true;
            this.motorSetZeroPos23.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos23.TabIndex = 5;
            this.motorSetZeroPos23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos23, "ID 23");
            this.motorSetZeroPos23.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos23.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos23.ValueChanged += new System.EventHandler(this.motorSetZeroPos23_ValueChanged);
            this.motorSetZeroPos23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos23_MouseDown);
            // 
            // motorSetZeroPos22
            // 
            this.motorSetZeroPos22.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos22.Location = new System.Drawing.Point(402, 257);
            this.motorSetZeroPos22.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos22.Name = "motorSetZeroPos22";
            this.motorSetZeroPos22.ReadOnly = true;
            this.motorSetZeroPos22.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos22.TabIndex = 4;
            this.motorSetZeroPos22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos22, "ID 22");
            this.motorSetZeroPos22.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos22.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos22.ValueChanged += new System.EventHandler(this.motorSetZeroPos22_ValueChanged);
            this.motorSetZeroPos22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos22_MouseDown);
            // 
            // motorSetZeroPos7
            // 
            this.motorSetZeroPos7.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos7.Location = new System.Drawing.Point(437, 289);
            this.motorSetZeroPos7.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos7.Name = "motorSetZeroPos7";
            this.motorSetZeroPos7.ReadOnly = true;
            this.motorSetZeroPos7.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos7.TabIndex = 3;
            this.motorSetZeroPos7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos7, "ID 7");
            this.motorSetZeroPos7.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos7.ValueChanged += new System.EventHandler(this.motorSetZeroPos7_ValueChanged);
            this.motorSetZeroPos7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos7_MouseDown);
            // 
            // motorSetZeroPos1
            // 
            this.motorSetZeroPos1.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos1.Location = new System.Drawing.Point(369, 289);
            this.motorSetZeroPos1.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos1.Name = "motorSetZeroPos1";
            this.motorSetZeroPos1.ReadOnly = true;
            this.motorSetZeroPos1.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos1.TabIndex = 2;
            this.motorSetZeroPos1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos1, "ID 1");
            this.motorSetZeroPos1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos1.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos1.ValueChanged += new System.EventHandler(this.motorSetZeroPos1_ValueChanged);
            this.motorSetZeroPos1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos1_MouseDown);
            // 
            // motorSetZeroPos0
            // 
            this.motorSetZeroPos0.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetZeroPos0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetZeroPos0.Location = new System.Drawing.Point(90, 275);
            this.motorSetZeroPos0.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.motorSetZeroPos0.Name = "motorSetZeroPos0";
            this.motorSetZeroPos0.ReadOnly = true;
            this.motorSetZeroPos0.Size = new System.Drawing.Size(53, 24);
            this.motorSetZeroPos0.TabIndex = 1;
            this.motorSetZeroPos0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_BasicSetting.SetToolTip(this.motorSetZeroPos0, "ID 0");
            this.motorSetZeroPos0.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.motorSetZeroPos0.Value = new decimal(new int[] { 512, 0, 0, 0 });
            this.motorSetZeroPos0.ValueChanged += new System.EventHandler(this.motorSetZeroPos0_ValueChanged);
            this.motorSetZeroPos0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetZeroPos0_MouseDown);
            // 
            // pictureBox_ZeroPosition
            // 
            this.pictureBox_ZeroPosition.BackgroundImage = global::HumanoidTeachingProgram.Properties.Resources.Ironboy_Zero_Position;
            this.pictureBox_ZeroPosition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_ZeroPosition.Location = new System.Drawing.Point(8, 19);
            this.pictureBox_ZeroPosition.Name = "pictureBox_ZeroPosition";
            this.pictureBox_ZeroPosition.Size = new System.Drawing.Size(840, 542);
            this.pictureBox_ZeroPosition.TabIndex = 0;
            this.pictureBox_ZeroPosition.TabStop = false;
            // 
            // toolTip_BasicSetting
            // 
            this.toolTip_BasicSetting.AutomaticDelay = 250;
            this.toolTip_BasicSetting.BackColor = System.Drawing.Color.Orange;
            this.toolTip_BasicSetting.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_BasicSetting_Draw);
            this.toolTip_BasicSetting.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_BasicSetting_Popup);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.White;
            this.button_Save.Image = global::HumanoidTeachingProgram.Properties.Resources.AdjustSave;
            this.button_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save.Location = new System.Drawing.Point(947, 535);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(82, 42);
            this.button_Save.TabIndex = 3;
            this.button_Save.Text = "Save";
            this.button_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip_BasicSetting.SetToolTip(this.button_Save, "Save Basic Setting");
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.White;
            this.button_Close.Image = global::HumanoidTeachingProgram.Properties.Resources.Exit;
            this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Close.Location = new System.Drawing.Point(1032, 535);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(82, 42);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "Close";
            this.button_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip_BasicSetting.SetToolTip(this.button_Close, "Close");
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_FactoryReset
            // 
            this.button_FactoryReset.BackColor = System.Drawing.Color.White;
            this.button_FactoryReset.Font = new System.Drawing.Font("Arial", 9F);
            this.button_FactoryReset.Image = global::HumanoidTeachingProgram.Properties.Resources.Factory_Default;
            this.button_FactoryReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_FactoryReset.Location = new System.Drawing.Point(878, 535);
            this.button_FactoryReset.Name = "button_FactoryReset";
            this.button_FactoryReset.Size = new System.Drawing.Size(42, 42);
            this.button_FactoryReset.TabIndex = 22;
            this.button_FactoryReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_FactoryReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip_BasicSetting.SetToolTip(this.button_FactoryReset, "Restore Factory Default Setting");
            this.button_FactoryReset.UseVisualStyleBackColor = false;
            this.button_FactoryReset.Click += new System.EventHandler(this.button_FactoryReset_Click);
            // 
            // pictureBox_ActuatorDirection
            // 
            this.pictureBox_ActuatorDirection.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_ActuatorDirection.Image = global::HumanoidTeachingProgram.Properties.Resources.Up_Down_Arrow;
            this.pictureBox_ActuatorDirection.Location = new System.Drawing.Point(54, 38);
            this.pictureBox_ActuatorDirection.Name = "pictureBox_ActuatorDirection";
            this.pictureBox_ActuatorDirection.Size = new System.Drawing.Size(46, 68);
            this.pictureBox_ActuatorDirection.TabIndex = 1;
            this.pictureBox_ActuatorDirection.TabStop = false;
            // 
            // toolTip_LegStructure
            // 
            this.toolTip_LegStructure.AutomaticDelay = 250;
            this.toolTip_LegStructure.AutoPopDelay = 7500;
            this.toolTip_LegStructure.InitialDelay = 250;
            this.toolTip_LegStructure.OwnerDraw = true;
            this.toolTip_LegStructure.ReshowDelay = 50;
            this.toolTip_LegStructure.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_LegStructure_Draw);
            this.toolTip_LegStructure.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_LegStructure_Popup);
            // 
            // gbxActuatorProperty
            // 
            this.gbxActuatorProperty.Controls.Add(this.checkEnable);
            this.gbxActuatorProperty.Controls.Add(this.motorJogSelectedID);
            this.gbxActuatorProperty.Controls.Add(this.gbxDirection);
            this.gbxActuatorProperty.Controls.Add(this.gbxDirectionTest);
            this.gbxActuatorProperty.Location = new System.Drawing.Point(874, 10);
            this.gbxActuatorProperty.Name = "gbxActuatorProperty";
            this.gbxActuatorProperty.Size = new System.Drawing.Size(236, 177);
            this.gbxActuatorProperty.TabIndex = 2;
            this.gbxActuatorProperty.TabStop = false;
            this.gbxActuatorProperty.Text = "Actuator Property";
            // 
            // checkEnable
            // 
            this.checkEnable.AutoSize = true;
            this.checkEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEnable.Location = new System.Drawing.Point(17, 66);
            this.checkEnable.Name = "checkEnable";
            this.checkEnable.Size = new System.Drawing.Size(80, 20);
            this.checkEnable.TabIndex = 4;
            this.checkEnable.Text = "ENABLE";
            this.checkEnable.UseVisualStyleBackColor = true;
            this.checkEnable.CheckedChanged += new System.EventHandler(this.checkEnable_CheckedChanged);
            // 
            // motorJogSelectedID
            // 
            this.motorJogSelectedID.BackColor = System.Drawing.Color.YellowGreen;
            this.motorJogSelectedID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorJogSelectedID.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.motorJogSelectedID.Location = new System.Drawing.Point(17, 30);
            this.motorJogSelectedID.Name = "motorJogSelectedID";
            this.motorJogSelectedID.ReadOnly = true;
            this.motorJogSelectedID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.motorJogSelectedID.Size = new System.Drawing.Size(82, 29);
            this.motorJogSelectedID.TabIndex = 0;
            this.motorJogSelectedID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogSelectedID.SelectedItemChanged += new System.EventHandler(this.motorJogSelectedID_SelectedItemChanged);
            // 
            // gbxDirection
            // 
            this.gbxDirection.Controls.Add(this.radioButton_DirectionNormal);
            this.gbxDirection.Controls.Add(this.radioButton_DirectionReverse);
            this.gbxDirection.Location = new System.Drawing.Point(17, 92);
            this.gbxDirection.Name = "gbxDirection";
            this.gbxDirection.Size = new System.Drawing.Size(82, 72);
            this.gbxDirection.TabIndex = 5;
            this.gbxDirection.TabStop = false;
            this.gbxDirection.Text = "Direction";
            // 
            // radioButton_DirectionNormal
            // 
            this.radioButton_DirectionNormal.AutoSize = true;
            this.radioButton_DirectionNormal.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButton_DirectionNormal.Location = new System.Drawing.Point(7, 22);
            this.radioButton_DirectionNormal.Name = "radioButton_DirectionNormal";
            this.radioButton_DirectionNormal.Size = new System.Drawing.Size(66, 19);
            this.radioButton_DirectionNormal.TabIndex = 2;
            this.radioButton_DirectionNormal.TabStop = true;
            this.radioButton_DirectionNormal.Text = "Normal";
            this.radioButton_DirectionNormal.UseVisualStyleBackColor = true;
            this.radioButton_DirectionNormal.CheckedChanged += new System.EventHandler(this.radioButton_DirectionNormal_CheckedChanged);
            // 
            // radioButton_DirectionReverse
            // 
            this.radioButton_DirectionReverse.AutoSize = true;
            this.radioButton_DirectionReverse.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButton_DirectionReverse.Location = new System.Drawing.Point(7, 46);
            this.radioButton_DirectionReverse.Name = "radioButton_DirectionReverse";
            this.radioButton_DirectionReverse.Size = new System.Drawing.Size(71, 19);
            this.radioButton_DirectionReverse.TabIndex = 3;
            this.radioButton_DirectionReverse.TabStop = true;
            this.radioButton_DirectionReverse.Text = "Reverse";
            this.radioButton_DirectionReverse.UseVisualStyleBackColor = true;
            this.radioButton_DirectionReverse.CheckedChanged += new System.EventHandler(this.radioButton_DirectionReverse_CheckedChanged);
            // 
            // gbxDirectionTest
            // 
            this.gbxDirectionTest.Controls.Add(this.button_DirectionTest_Negative);
            this.gbxDirectionTest.Controls.Add(this.button_DirectionTest_Positive);
            this.gbxDirectionTest.Controls.Add(this.pictureBox_ActuatorDirection);
            this.gbxDirectionTest.Controls.Add(this.trackBar_DirectionTest);
            this.gbxDirectionTest.Location = new System.Drawing.Point(111, 30);
            this.gbxDirectionTest.Name = "gbxDirectionTest";
            this.gbxDirectionTest.Size = new System.Drawing.Size(114, 134);
            this.gbxDirectionTest.TabIndex = 6;
            this.gbxDirectionTest.TabStop = false;
            this.gbxDirectionTest.Text = "Direction Test";
            // 
            // button_DirectionTest_Negative
            // 
            this.button_DirectionTest_Negative.BackColor = System.Drawing.Color.MistyRose;
            this.button_DirectionTest_Negative.Location = new System.Drawing.Point(54, 108);
            this.button_DirectionTest_Negative.Name = "button_DirectionTest_Negative";
            this.button_DirectionTest_Negative.Size = new System.Drawing.Size(46, 17);
            this.button_DirectionTest_Negative.TabIndex = 3;
            this.button_DirectionTest_Negative.UseVisualStyleBackColor = false;
            this.button_DirectionTest_Negative.Click += new System.EventHandler(this.button_DirectionTest_Negative_Click);
            // 
            // button_DirectionTest_Positive
            // 
            this.button_DirectionTest_Positive.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button_DirectionTest_Positive.Location = new System.Drawing.Point(54, 20);
            this.button_DirectionTest_Positive.Name = "button_DirectionTest_Positive";
            this.button_DirectionTest_Positive.Size = new System.Drawing.Size(46, 17);
            this.button_DirectionTest_Positive.TabIndex = 2;
            this.button_DirectionTest_Positive.UseVisualStyleBackColor = false;
            this.button_DirectionTest_Positive.Click += new System.EventHandler(this.button_DirectionTest_Positive_Click);
            // 
            // trackBar_DirectionTest
            // 
            this.trackBar_DirectionTest.Location = new System.Drawing.Point(10, 17);
            this.trackBar_DirectionTest.Maximum = 50;
            this.trackBar_DirectionTest.Minimum = -50;
            this.trackBar_DirectionTest.Name = "trackBar_DirectionTest";
            this.trackBar_DirectionTest.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_DirectionTest.Size = new System.Drawing.Size(45, 110);
            this.trackBar_DirectionTest.TabIndex = 1;
            this.trackBar_DirectionTest.TickFrequency = 25;
            // 
            // tabControl_BasicSetting
            // 
            this.tabControl_BasicSetting.Controls.Add(this.tabPageRobotBasic);
            this.tabControl_BasicSetting.Controls.Add(this.tabPage_BasicBalancing);
            this.tabControl_BasicSetting.Controls.Add(this.tabPage_AutoRiseRecovery);
            this.tabControl_BasicSetting.Location = new System.Drawing.Point(874, 210);
            this.tabControl_BasicSetting.Name = "tabControl_BasicSetting";
            this.tabControl_BasicSetting.SelectedIndex = 0;
            this.tabControl_BasicSetting.Size = new System.Drawing.Size(240, 185);
            this.tabControl_BasicSetting.TabIndex = 5;
            // 
            // tabPageRobotBasic
            // 
            this.tabPageRobotBasic.Controls.Add(this.motorJogBatteryFullVoltage);
            this.tabPageRobotBasic.Controls.Add(this.labelPowFullVoltage);
            this.tabPageRobotBasic.Controls.Add(this.motorJogMotionSpeedRate);
            this.tabPageRobotBasic.Controls.Add(this.label_MotionSpeedRate);
            this.tabPageRobotBasic.Controls.Add(this.motorJogBatteryLowWarningVoltage);
            this.tabPageRobotBasic.Controls.Add(this.labelPowLowWarningVoltage);
            this.tabPageRobotBasic.Controls.Add(this.motorSetRobotID);
            this.tabPageRobotBasic.Controls.Add(this.labelRobotID);
            this.tabPageRobotBasic.Location = new System.Drawing.Point(4, 24);
            this.tabPageRobotBasic.Name = "tabPageRobotBasic";
            this.tabPageRobotBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRobotBasic.Size = new System.Drawing.Size(232, 157);
            this.tabPageRobotBasic.TabIndex = 0;
            this.tabPageRobotBasic.Text = "Basic";
            this.tabPageRobotBasic.UseVisualStyleBackColor = true;
            // 
            // motorJogBatteryFullVoltage
            // 
            this.motorJogBatteryFullVoltage.BackColor = System.Drawing.Color.Honeydew;
            this.motorJogBatteryFullVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogBatteryFullVoltage.Location = new System.Drawing.Point(141, 56);
            this.motorJogBatteryFullVoltage.Name = "motorJogBatteryFullVoltage";
            this.motorJogBatteryFullVoltage.ReadOnly = true;
            this.motorJogBatteryFullVoltage.Size = new System.Drawing.Size(70, 24);
            this.motorJogBatteryFullVoltage.TabIndex = 24;
            this.motorJogBatteryFullVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogBatteryFullVoltage.SelectedItemChanged += new System.EventHandler(this.motorJogBatteryFullVoltage_SelectedItemChanged);
            // 
            // labelPowFullVoltage
            // 
            this.labelPowFullVoltage.AutoSize = true;
            this.labelPowFullVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.labelPowFullVoltage.Location = new System.Drawing.Point(16, 61);
            this.labelPowFullVoltage.Name = "labelPowFullVoltage";
            this.labelPowFullVoltage.Size = new System.Drawing.Size(110, 15);
            this.labelPowFullVoltage.TabIndex = 23;
            this.labelPowFullVoltage.Text = "Battery Full Voltage";
            // 
            // motorJogMotionSpeedRate
            // 
            this.motorJogMotionSpeedRate.BackColor = System.Drawing.Color.PowderBlue;
            this.motorJogMotionSpeedRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogMotionSpeedRate.Location = new System.Drawing.Point(141, 118);
            this.motorJogMotionSpeedRate.Name = "motorJogMotionSpeedRate";
            this.motorJogMotionSpeedRate.ReadOnly = true;
            this.motorJogMotionSpeedRate.Size = new System.Drawing.Size(70, 24);
            this.motorJogMotionSpeedRate.TabIndex = 22;
            this.motorJogMotionSpeedRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogMotionSpeedRate.SelectedItemChanged += new System.EventHandler(this.motorJogMotionSpeedRate_SelectedItemChanged);
            // 
            // label_MotionSpeedRate
            // 
            this.label_MotionSpeedRate.AutoSize = true;
            this.label_MotionSpeedRate.Font = new System.Drawing.Font("Arial", 9F);
            this.label_MotionSpeedRate.Location = new System.Drawing.Point(16, 123);
            this.label_MotionSpeedRate.Name = "label_MotionSpeedRate";
            this.label_MotionSpeedRate.Size = new System.Drawing.Size(111, 15);
            this.label_MotionSpeedRate.TabIndex = 21;
            this.label_MotionSpeedRate.Text = "Motion Speed Rate";
            // 
            // motorJogBatteryLowWarningVoltage
            // 
            this.motorJogBatteryLowWarningVoltage.BackColor = System.Drawing.Color.LavenderBlush;
            this.motorJogBatteryLowWarningVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogBatteryLowWarningVoltage.Location = new System.Drawing.Point(141, 87);
            this.motorJogBatteryLowWarningVoltage.Name = "motorJogBatteryLowWarningVoltage";
            this.motorJogBatteryLowWarningVoltage.ReadOnly = true;
            this.motorJogBatteryLowWarningVoltage.Size = new System.Drawing.Size(70, 24);
            this.motorJogBatteryLowWarningVoltage.TabIndex = 20;
            this.motorJogBatteryLowWarningVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogBatteryLowWarningVoltage.SelectedItemChanged += new System.EventHandler(this.motorJogBatteryLowWarningVoltage_SelectedItemChanged);
            // 
            // labelPowLowWarningVoltage
            // 
            this.labelPowLowWarningVoltage.AutoSize = true;
            this.labelPowLowWarningVoltage.Font = new System.Drawing.Font("Arial", 9F);
            this.labelPowLowWarningVoltage.Location = new System.Drawing.Point(16, 92);
            this.labelPowLowWarningVoltage.Name = "labelPowLowWarningVoltage";
            this.labelPowLowWarningVoltage.Size = new System.Drawing.Size(113, 15);
            this.labelPowLowWarningVoltage.TabIndex = 19;
            this.labelPowLowWarningVoltage.Text = "Battery Low Voltage";
            // 
            // motorSetRobotID
            // 
            this.motorSetRobotID.BackColor = System.Drawing.Color.Khaki;
            this.motorSetRobotID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetRobotID.Location = new System.Drawing.Point(141, 25);
            this.motorSetRobotID.Maximum = new decimal(new int[] { 253, 0, 0, 0 });
            this.motorSetRobotID.Name = "motorSetRobotID";
            this.motorSetRobotID.ReadOnly = true;
            this.motorSetRobotID.Size = new System.Drawing.Size(70, 24);
            this.motorSetRobotID.TabIndex = 1;
            this.motorSetRobotID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetRobotID.ValueChanged += new System.EventHandler(this.motorSetRobotID_ValueChanged);
            this.motorSetRobotID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetRobotID_KeyUp);
            this.motorSetRobotID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetRobotID_MouseUp);
            // 
            // labelRobotID
            // 
            this.labelRobotID.AutoSize = true;
            this.labelRobotID.Font = new System.Drawing.Font("Arial", 9F);
            this.labelRobotID.Location = new System.Drawing.Point(16, 30);
            this.labelRobotID.Name = "labelRobotID";
            this.labelRobotID.Size = new System.Drawing.Size(55, 15);
            this.labelRobotID.TabIndex = 0;
            this.labelRobotID.Text = "Robot ID";
            // 
            // tabPage_BasicBalancing
            // 
            this.tabPage_BasicBalancing.Controls.Add(this.checkBalanceControlEnable);
            this.tabPage_BasicBalancing.Controls.Add(this.gbxBalancingControlConstant);
            this.tabPage_BasicBalancing.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BasicBalancing.Name = "tabPage_BasicBalancing";
            this.tabPage_BasicBalancing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BasicBalancing.Size = new System.Drawing.Size(232, 159);
            this.tabPage_BasicBalancing.TabIndex = 1;
            this.tabPage_BasicBalancing.Text = "Balance Control";
            this.tabPage_BasicBalancing.UseVisualStyleBackColor = true;
            // 
            // checkBalanceControlEnable
            // 
            this.checkBalanceControlEnable.AutoSize = true;
            this.checkBalanceControlEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBalanceControlEnable.Location = new System.Drawing.Point(13, 9);
            this.checkBalanceControlEnable.Name = "checkBalanceControlEnable";
            this.checkBalanceControlEnable.Size = new System.Drawing.Size(80, 20);
            this.checkBalanceControlEnable.TabIndex = 6;
            this.checkBalanceControlEnable.Text = "ENABLE";
            this.checkBalanceControlEnable.UseVisualStyleBackColor = true;
            this.checkBalanceControlEnable.CheckedChanged += new System.EventHandler(this.checkBalanceControlEnable_CheckedChanged);
            // 
            // gbxBalancingControlConstant
            // 
            this.gbxBalancingControlConstant.Controls.Add(this.motorSetBalance_PID_Kd);
            this.gbxBalancingControlConstant.Controls.Add(this.motorSetBalance_PID_Ki);
            this.gbxBalancingControlConstant.Controls.Add(this.motorSetBalance_PID_Kp);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_PID_Ki);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_PID_Kd);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_PID_Kp);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_Ki);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_Kd);
            this.gbxBalancingControlConstant.Controls.Add(this.label_Balance_Kp);
            this.gbxBalancingControlConstant.Location = new System.Drawing.Point(15, 35);
            this.gbxBalancingControlConstant.Name = "gbxBalancingControlConstant";
            this.gbxBalancingControlConstant.Size = new System.Drawing.Size(195, 115);
            this.gbxBalancingControlConstant.TabIndex = 11;
            this.gbxBalancingControlConstant.TabStop = false;
            this.gbxBalancingControlConstant.Text = "Balance PID Constant";
            this.gbxBalancingControlConstant.Visible = false;
            // 
            // motorSetBalance_PID_Kd
            // 
            this.motorSetBalance_PID_Kd.BackColor = System.Drawing.Color.SkyBlue;
            this.motorSetBalance_PID_Kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetBalance_PID_Kd.Location = new System.Drawing.Point(119, 79);
            this.motorSetBalance_PID_Kd.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.motorSetBalance_PID_Kd.Name = "motorSetBalance_PID_Kd";
            this.motorSetBalance_PID_Kd.ReadOnly = true;
            this.motorSetBalance_PID_Kd.Size = new System.Drawing.Size(57, 24);
            this.motorSetBalance_PID_Kd.TabIndex = 15;
            this.motorSetBalance_PID_Kd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetBalance_PID_Kd.ValueChanged += new System.EventHandler(this.motorSetBalance_PID_Kd_ValueChanged);
            this.motorSetBalance_PID_Kd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetBalance_PID_Kd_KeyUp);
            this.motorSetBalance_PID_Kd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetBalance_PID_Kd_MouseUp);
            // 
            // motorSetBalance_PID_Ki
            // 
            this.motorSetBalance_PID_Ki.BackColor = System.Drawing.Color.LightSteelBlue;
            this.motorSetBalance_PID_Ki.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetBalance_PID_Ki.Location = new System.Drawing.Point(119, 49);
            this.motorSetBalance_PID_Ki.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.motorSetBalance_PID_Ki.Name = "motorSetBalance_PID_Ki";
            this.motorSetBalance_PID_Ki.ReadOnly = true;
            this.motorSetBalance_PID_Ki.Size = new System.Drawing.Size(57, 24);
            this.motorSetBalance_PID_Ki.TabIndex = 14;
            this.motorSetBalance_PID_Ki.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetBalance_PID_Ki.ValueChanged += new System.EventHandler(this.motorSetBalance_PID_Ki_ValueChanged);
            this.motorSetBalance_PID_Ki.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetBalance_PID_Ki_KeyUp);
            this.motorSetBalance_PID_Ki.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetBalance_PID_Ki_MouseUp);
            // 
            // motorSetBalance_PID_Kp
            // 
            this.motorSetBalance_PID_Kp.BackColor = System.Drawing.Color.Khaki;
            this.motorSetBalance_PID_Kp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetBalance_PID_Kp.Location = new System.Drawing.Point(119, 19);
            this.motorSetBalance_PID_Kp.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.motorSetBalance_PID_Kp.Name = "motorSetBalance_PID_Kp";
            this.motorSetBalance_PID_Kp.ReadOnly = true;
            this.motorSetBalance_PID_Kp.Size = new System.Drawing.Size(57, 24);
            this.motorSetBalance_PID_Kp.TabIndex = 10;
            this.motorSetBalance_PID_Kp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetBalance_PID_Kp.ValueChanged += new System.EventHandler(this.motorSetBalance_PID_Kp_ValueChanged);
            this.motorSetBalance_PID_Kp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetBalance_PID_Kp_KeyUp);
            this.motorSetBalance_PID_Kp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetBalance_PID_Kp_MouseUp);
            // 
            // label_Balance_PID_Ki
            // 
            this.label_Balance_PID_Ki.AutoSize = true;
            this.label_Balance_PID_Ki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Balance_PID_Ki.Location = new System.Drawing.Point(88, 53);
            this.label_Balance_PID_Ki.Name = "label_Balance_PID_Ki";
            this.label_Balance_PID_Ki.Size = new System.Drawing.Size(19, 16);
            this.label_Balance_PID_Ki.TabIndex = 8;
            this.label_Balance_PID_Ki.Text = "Ki";
            // 
            // label_Balance_PID_Kd
            // 
            this.label_Balance_PID_Kd.AutoSize = true;
            this.label_Balance_PID_Kd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Balance_PID_Kd.Location = new System.Drawing.Point(88, 83);
            this.label_Balance_PID_Kd.Name = "label_Balance_PID_Kd";
            this.label_Balance_PID_Kd.Size = new System.Drawing.Size(24, 16);
            this.label_Balance_PID_Kd.TabIndex = 9;
            this.label_Balance_PID_Kd.Text = "Kd";
            // 
            // label_Balance_PID_Kp
            // 
            this.label_Balance_PID_Kp.AutoSize = true;
            this.label_Balance_PID_Kp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_Balance_PID_Kp.Location = new System.Drawing.Point(88, 23);
            this.label_Balance_PID_Kp.Name = "label_Balance_PID_Kp";
            this.label_Balance_PID_Kp.Size = new System.Drawing.Size(24, 16);
            this.label_Balance_PID_Kp.TabIndex = 7;
            this.label_Balance_PID_Kp.Text = "Kp";
            // 
            // label_Balance_Ki
            // 
            this.label_Balance_Ki.AutoSize = true;
            this.label_Balance_Ki.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Balance_Ki.Location = new System.Drawing.Point(12, 54);
            this.label_Balance_Ki.Name = "label_Balance_Ki";
            this.label_Balance_Ki.Size = new System.Drawing.Size(48, 15);
            this.label_Balance_Ki.TabIndex = 12;
            this.label_Balance_Ki.Text = "Integral";
            // 
            // label_Balance_Kd
            // 
            this.label_Balance_Kd.AutoSize = true;
            this.label_Balance_Kd.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Balance_Kd.Location = new System.Drawing.Point(12, 84);
            this.label_Balance_Kd.Name = "label_Balance_Kd";
            this.label_Balance_Kd.Size = new System.Drawing.Size(60, 15);
            this.label_Balance_Kd.TabIndex = 13;
            this.label_Balance_Kd.Text = "Derivative";
            // 
            // label_Balance_Kp
            // 
            this.label_Balance_Kp.AutoSize = true;
            this.label_Balance_Kp.Font = new System.Drawing.Font("Arial", 9F);
            this.label_Balance_Kp.Location = new System.Drawing.Point(12, 24);
            this.label_Balance_Kp.Name = "label_Balance_Kp";
            this.label_Balance_Kp.Size = new System.Drawing.Size(74, 15);
            this.label_Balance_Kp.TabIndex = 11;
            this.label_Balance_Kp.Text = "Propertional";
            // 
            // tabPage_AutoRiseRecovery
            // 
            this.tabPage_AutoRiseRecovery.Controls.Add(this.gbxRecoveryMotion);
            this.tabPage_AutoRiseRecovery.Controls.Add(this.motorJogAutoRecoveryTriggerAngle);
            this.tabPage_AutoRiseRecovery.Controls.Add(this.label_AutoRiseRecoveryTriggerAngle);
            this.tabPage_AutoRiseRecovery.Controls.Add(this.checkAutoRecoveryEnable);
            this.tabPage_AutoRiseRecovery.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AutoRiseRecovery.Name = "tabPage_AutoRiseRecovery";
            this.tabPage_AutoRiseRecovery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AutoRiseRecovery.Size = new System.Drawing.Size(232, 159);
            this.tabPage_AutoRiseRecovery.TabIndex = 3;
            this.tabPage_AutoRiseRecovery.Text = "Auto Recovery";
            this.tabPage_AutoRiseRecovery.UseVisualStyleBackColor = true;
            // 
            // gbxRecoveryMotion
            // 
            this.gbxRecoveryMotion.Controls.Add(this.label_RearDownRecoveryMotion);
            this.gbxRecoveryMotion.Controls.Add(this.motorSetRearDownRecoveryMotion);
            this.gbxRecoveryMotion.Controls.Add(this.label_FrontDownRecoveryMotion);
            this.gbxRecoveryMotion.Controls.Add(this.motorSetFrontDownRecoveryMotion);
            this.gbxRecoveryMotion.Location = new System.Drawing.Point(15, 68);
            this.gbxRecoveryMotion.Name = "gbxRecoveryMotion";
            this.gbxRecoveryMotion.Size = new System.Drawing.Size(195, 83);
            this.gbxRecoveryMotion.TabIndex = 19;
            this.gbxRecoveryMotion.TabStop = false;
            this.gbxRecoveryMotion.Text = "Recovery Motion";
            // 
            // label_RearDownRecoveryMotion
            // 
            this.label_RearDownRecoveryMotion.AutoSize = true;
            this.label_RearDownRecoveryMotion.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RearDownRecoveryMotion.Location = new System.Drawing.Point(11, 53);
            this.label_RearDownRecoveryMotion.Name = "label_RearDownRecoveryMotion";
            this.label_RearDownRecoveryMotion.Size = new System.Drawing.Size(69, 15);
            this.label_RearDownRecoveryMotion.TabIndex = 15;
            this.label_RearDownRecoveryMotion.Text = "Back Down";
            // 
            // motorSetRearDownRecoveryMotion
            // 
            this.motorSetRearDownRecoveryMotion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.motorSetRearDownRecoveryMotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetRearDownRecoveryMotion.Location = new System.Drawing.Point(123, 48);
            this.motorSetRearDownRecoveryMotion.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.motorSetRearDownRecoveryMotion.Name = "motorSetRearDownRecoveryMotion";
            this.motorSetRearDownRecoveryMotion.ReadOnly = true;
            this.motorSetRearDownRecoveryMotion.Size = new System.Drawing.Size(57, 24);
            this.motorSetRearDownRecoveryMotion.TabIndex = 14;
            this.motorSetRearDownRecoveryMotion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetRearDownRecoveryMotion.ValueChanged += new System.EventHandler(this.motorSetRearDownRecoveryMotion_ValueChanged);
            this.motorSetRearDownRecoveryMotion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetRearDownRecoveryMotion_KeyUp);
            this.motorSetRearDownRecoveryMotion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetRearDownRecoveryMotion_MouseUp);
            // 
            // label_FrontDownRecoveryMotion
            // 
            this.label_FrontDownRecoveryMotion.AutoSize = true;
            this.label_FrontDownRecoveryMotion.Font = new System.Drawing.Font("Arial", 9F);
            this.label_FrontDownRecoveryMotion.Location = new System.Drawing.Point(11, 23);
            this.label_FrontDownRecoveryMotion.Name = "label_FrontDownRecoveryMotion";
            this.label_FrontDownRecoveryMotion.Size = new System.Drawing.Size(70, 15);
            this.label_FrontDownRecoveryMotion.TabIndex = 11;
            this.label_FrontDownRecoveryMotion.Text = "Front Down";
            // 
            // motorSetFrontDownRecoveryMotion
            // 
            this.motorSetFrontDownRecoveryMotion.BackColor = System.Drawing.Color.Khaki;
            this.motorSetFrontDownRecoveryMotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetFrontDownRecoveryMotion.Location = new System.Drawing.Point(123, 18);
            this.motorSetFrontDownRecoveryMotion.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.motorSetFrontDownRecoveryMotion.Name = "motorSetFrontDownRecoveryMotion";
            this.motorSetFrontDownRecoveryMotion.ReadOnly = true;
            this.motorSetFrontDownRecoveryMotion.Size = new System.Drawing.Size(57, 24);
            this.motorSetFrontDownRecoveryMotion.TabIndex = 10;
            this.motorSetFrontDownRecoveryMotion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetFrontDownRecoveryMotion.ValueChanged += new System.EventHandler(this.motorSetFrontDownRecoveryMotion_ValueChanged);
            this.motorSetFrontDownRecoveryMotion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.motorSetFrontDownRecoveryMotion_KeyUp);
            this.motorSetFrontDownRecoveryMotion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.motorSetFrontDownRecoveryMotion_MouseUp);
            // 
            // motorJogAutoRecoveryTriggerAngle
            // 
            this.motorJogAutoRecoveryTriggerAngle.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.motorJogAutoRecoveryTriggerAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogAutoRecoveryTriggerAngle.Location = new System.Drawing.Point(138, 33);
            this.motorJogAutoRecoveryTriggerAngle.Name = "motorJogAutoRecoveryTriggerAngle";
            this.motorJogAutoRecoveryTriggerAngle.ReadOnly = true;
            this.motorJogAutoRecoveryTriggerAngle.Size = new System.Drawing.Size(70, 24);
            this.motorJogAutoRecoveryTriggerAngle.TabIndex = 18;
            this.motorJogAutoRecoveryTriggerAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogAutoRecoveryTriggerAngle.SelectedItemChanged += new System.EventHandler(this.motorJogAutoRecoveryTriggerAngle_SelectedItemChanged);
            // 
            // label_AutoRiseRecoveryTriggerAngle
            // 
            this.label_AutoRiseRecoveryTriggerAngle.AutoSize = true;
            this.label_AutoRiseRecoveryTriggerAngle.Font = new System.Drawing.Font("Arial", 9F);
            this.label_AutoRiseRecoveryTriggerAngle.Location = new System.Drawing.Point(25, 38);
            this.label_AutoRiseRecoveryTriggerAngle.Name = "label_AutoRiseRecoveryTriggerAngle";
            this.label_AutoRiseRecoveryTriggerAngle.Size = new System.Drawing.Size(79, 15);
            this.label_AutoRiseRecoveryTriggerAngle.TabIndex = 17;
            this.label_AutoRiseRecoveryTriggerAngle.Text = "Tirgger Angle";
            // 
            // checkAutoRecoveryEnable
            // 
            this.checkAutoRecoveryEnable.AutoSize = true;
            this.checkAutoRecoveryEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAutoRecoveryEnable.Location = new System.Drawing.Point(25, 10);
            this.checkAutoRecoveryEnable.Name = "checkAutoRecoveryEnable";
            this.checkAutoRecoveryEnable.Size = new System.Drawing.Size(80, 20);
            this.checkAutoRecoveryEnable.TabIndex = 16;
            this.checkAutoRecoveryEnable.Text = "ENABLE";
            this.checkAutoRecoveryEnable.UseVisualStyleBackColor = true;
            this.checkAutoRecoveryEnable.CheckedChanged += new System.EventHandler(this.checkAutoRecoveryEnable_CheckedChanged);
            // 
            // timer_FeedbackRequest
            // 
            this.timer_FeedbackRequest.Interval = 250;
            this.timer_FeedbackRequest.Tick += new System.EventHandler(this.timer_FeedbackRequest_Tick);
            // 
            // button_Apply
            // 
            this.button_Apply.BackColor = System.Drawing.Color.White;
            this.button_Apply.Image = global::HumanoidTeachingProgram.Properties.Resources.AdjustApply;
            this.button_Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Apply.Location = new System.Drawing.Point(1032, 487);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(82, 42);
            this.button_Apply.TabIndex = 23;
            this.button_Apply.Text = "Apply";
            this.button_Apply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Apply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Apply.UseVisualStyleBackColor = false;
            this.button_Apply.Visible = false;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // timer_MovementTest
            // 
            this.timer_MovementTest.Interval = 5;
            this.timer_MovementTest.Tick += new System.EventHandler(this.timer_MovementTest_Tick);
            // 
            // timerRobotZeroPositionSave
            // 
            this.timerRobotZeroPositionSave.Interval = 300;
            this.timerRobotZeroPositionSave.Tick += new System.EventHandler(this.timerRobotZeroPositionSave_Tick);
            // 
            // timerRobotBasicSettingSave
            // 
            this.timerRobotBasicSettingSave.Interval = 150;
            this.timerRobotBasicSettingSave.Tick += new System.EventHandler(this.timerRobotBasicSettingSave_Tick);
            // 
            // timerRobotFactoryReset
            // 
            this.timerRobotFactoryReset.Interval = 250;
            this.timerRobotFactoryReset.Tick += new System.EventHandler(this.timerRobotFactoryReset_Tick);
            // 
            // timer_DisplayUpdate
            // 
            this.timer_DisplayUpdate.Enabled = true;
            this.timer_DisplayUpdate.Interval = 50;
            this.timer_DisplayUpdate.Tick += new System.EventHandler(this.timer_DisplayUpdate_Tick);
            // 
            // checkBox_FactoryZero
            // 
            this.checkBox_FactoryZero.AutoSize = true;
            this.checkBox_FactoryZero.Location = new System.Drawing.Point(947, 510);
            this.checkBox_FactoryZero.Name = "checkBox_FactoryZero";
            this.checkBox_FactoryZero.Size = new System.Drawing.Size(65, 19);
            this.checkBox_FactoryZero.TabIndex = 24;
            this.checkBox_FactoryZero.Text = "Factory";
            this.checkBox_FactoryZero.UseVisualStyleBackColor = true;
            this.checkBox_FactoryZero.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(878, 402);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 15);
            this.label1.TabIndex = 25;
            this.label1.Text = "Firmware Version :";
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new System.Drawing.Point(988, 402);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(41, 15);
            this.label_Version.TabIndex = 25;
            this.label_Version.Text = "V 0.01";
            // 
            // RobotBasicSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1124, 592);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_FactoryZero);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.button_FactoryReset);
            this.Controls.Add(this.tabControl_BasicSetting);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.gbxActuatorProperty);
            this.Controls.Add(this.gbxZeroPosition);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RobotBasicSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Robot Basic Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RobotBasicSettingForm_FormClosing);
            this.Load += new System.EventHandler(this.RobotBasicSettingForm_Load);
            this.gbxZeroPosition.ResumeLayout(false);
            this.gbxCapture.ResumeLayout(false);
            this.gbxCapture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetZeroPos0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZeroPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ActuatorDirection)).EndInit();
            this.gbxActuatorProperty.ResumeLayout(false);
            this.gbxActuatorProperty.PerformLayout();
            this.gbxDirection.ResumeLayout(false);
            this.gbxDirection.PerformLayout();
            this.gbxDirectionTest.ResumeLayout(false);
            this.gbxDirectionTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_DirectionTest)).EndInit();
            this.tabControl_BasicSetting.ResumeLayout(false);
            this.tabPageRobotBasic.ResumeLayout(false);
            this.tabPageRobotBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRobotID)).EndInit();
            this.tabPage_BasicBalancing.ResumeLayout(false);
            this.tabPage_BasicBalancing.PerformLayout();
            this.gbxBalancingControlConstant.ResumeLayout(false);
            this.gbxBalancingControlConstant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Kd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Ki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetBalance_PID_Kp)).EndInit();
            this.tabPage_AutoRiseRecovery.ResumeLayout(false);
            this.tabPage_AutoRiseRecovery.PerformLayout();
            this.gbxRecoveryMotion.ResumeLayout(false);
            this.gbxRecoveryMotion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetRearDownRecoveryMotion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetFrontDownRecoveryMotion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbxZeroPosition;
        private System.Windows.Forms.PictureBox pictureBox_ZeroPosition;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos0;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos7;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos1;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos22;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos23;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos6;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos17;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos12;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos11;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos5;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos2;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos4;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos8;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos10;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos9;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos18;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos13;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos20;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos15;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos21;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos16;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos19;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos14;
        private System.Windows.Forms.ToolTip toolTip_BasicSetting;
        private System.Windows.Forms.PictureBox pictureBox_ActuatorDirection;
        private System.Windows.Forms.ToolTip toolTip_LegStructure;
        private System.Windows.Forms.GroupBox gbxActuatorProperty;
        private System.Windows.Forms.DomainUpDown motorJogSelectedID;
        private System.Windows.Forms.TrackBar trackBar_DirectionTest;
        private System.Windows.Forms.RadioButton radioButton_DirectionReverse;
        private System.Windows.Forms.RadioButton radioButton_DirectionNormal;
        private System.Windows.Forms.CheckBox checkEnable;
        private System.Windows.Forms.GroupBox gbxDirection;
        private System.Windows.Forms.NumericUpDown motorSetZeroPos3;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.TabControl tabControl_BasicSetting;
        private System.Windows.Forms.TabPage tabPageRobotBasic;
        private System.Windows.Forms.NumericUpDown motorSetRobotID;
        private System.Windows.Forms.Label labelRobotID;
        private System.Windows.Forms.TabPage tabPage_BasicBalancing;
        private System.Windows.Forms.TabPage tabPage_AutoRiseRecovery;
        private System.Windows.Forms.CheckBox checkBalanceControlEnable;
        private System.Windows.Forms.GroupBox gbxBalancingControlConstant;
        private System.Windows.Forms.Label label_Balance_Ki;
        private System.Windows.Forms.Label label_Balance_Kd;
        private System.Windows.Forms.Label label_Balance_Kp;
        private System.Windows.Forms.NumericUpDown motorSetBalance_PID_Kp;
        private System.Windows.Forms.Label label_Balance_PID_Ki;
        private System.Windows.Forms.Label label_Balance_PID_Kd;
        private System.Windows.Forms.Label label_Balance_PID_Kp;
        private System.Windows.Forms.NumericUpDown motorSetBalance_PID_Kd;
        private System.Windows.Forms.NumericUpDown motorSetBalance_PID_Ki;
        private System.Windows.Forms.DomainUpDown motorJogAutoRecoveryTriggerAngle;
        private System.Windows.Forms.Label label_AutoRiseRecoveryTriggerAngle;
        private System.Windows.Forms.CheckBox checkAutoRecoveryEnable;
        private System.Windows.Forms.GroupBox gbxRecoveryMotion;
        private System.Windows.Forms.Label label_RearDownRecoveryMotion;
        private System.Windows.Forms.NumericUpDown motorSetRearDownRecoveryMotion;
        private System.Windows.Forms.Label label_FrontDownRecoveryMotion;
        private System.Windows.Forms.NumericUpDown motorSetFrontDownRecoveryMotion;
        private System.Windows.Forms.Button button_FactoryReset;
        private System.Windows.Forms.GroupBox gbxDirectionTest;
        private System.Windows.Forms.DomainUpDown motorJogBatteryLowWarningVoltage;
        private System.Windows.Forms.Label labelPowLowWarningVoltage;
        private System.Windows.Forms.DomainUpDown motorJogMotionSpeedRate;
        private System.Windows.Forms.Label label_MotionSpeedRate;
        private System.Windows.Forms.Timer timer_FeedbackRequest;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.Timer timer_MovementTest;
        private System.Windows.Forms.Timer timerRobotZeroPositionSave;
        private System.Windows.Forms.Timer timerRobotBasicSettingSave;
        private System.Windows.Forms.Timer timerRobotFactoryReset;
        private System.Windows.Forms.DomainUpDown motorJogBatteryFullVoltage;
        private System.Windows.Forms.Label labelPowFullVoltage;
        private System.Windows.Forms.Button button_DirectionTest_Positive;
        private System.Windows.Forms.Button button_DirectionTest_Negative;
        private System.Windows.Forms.GroupBox gbxCapture;
        private System.Windows.Forms.Button buttonGetSet;
        private System.Windows.Forms.RadioButton radioButtonGetAll;
        private System.Windows.Forms.RadioButton radioButtonGetLower;
        private System.Windows.Forms.RadioButton radioButtonGetUpper;
        private System.Windows.Forms.Timer timer_DisplayUpdate;
        private System.Windows.Forms.CheckBox checkBox_FactoryZero;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Version;
    }
}
