namespace HumanoidTeachingProgram
{
    partial class RobotControlForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotControlForm));
            this.groupBoxRobotCtrl = new System.Windows.Forms.GroupBox();
            this.pictureBoxControllerView = new System.Windows.Forms.PictureBox();
            this.motorSetCommandPerSecond = new System.Windows.Forms.NumericUpDown();
            this.label_CPS = new System.Windows.Forms.Label();
            this.checkTotalTorque = new System.Windows.Forms.CheckBox();
            this.pictureBoxStick_L = new System.Windows.Forms.PictureBox();
            this.pictureBoxStick_R = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_LD = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_LU = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_F2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_F1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_RR = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_RL = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_RD = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_RU = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_LR = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_LL = new System.Windows.Forms.PictureBox();
            this.checkR1 = new System.Windows.Forms.CheckBox();
            this.checkL1 = new System.Windows.Forms.CheckBox();
            this.checkR2 = new System.Windows.Forms.CheckBox();
            this.checkL2 = new System.Windows.Forms.CheckBox();
            this.pictureBoxUserRobotCtrl = new System.Windows.Forms.PictureBox();
            this.timer_DisRbCtrl = new System.Windows.Forms.Timer(this.components);
            this.groupBoxRobotCtrlMotionBinding = new System.Windows.Forms.GroupBox();
            this.tabControlControllerMotion = new System.Windows.Forms.TabControl();
            this.tabPageControllerMotionInput = new System.Windows.Forms.TabPage();
            this.checkButton_R2 = new System.Windows.Forms.CheckBox();
            this.checkButton_R1 = new System.Windows.Forms.CheckBox();
            this.checkButton_L2 = new System.Windows.Forms.CheckBox();
            this.checkButton_L1 = new System.Windows.Forms.CheckBox();
            this.pictureBoxInput_Square = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_Cross = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_Circle = new System.Windows.Forms.PictureBox();
            this.pictureBoxInput_Triangle = new System.Windows.Forms.PictureBox();
            this.controlUserMotionInput_F2 = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_F1 = new System.Windows.Forms.ComboBox();
            this.labelInput_F2 = new System.Windows.Forms.Label();
            this.labelInput_F1 = new System.Windows.Forms.Label();
            this.controlUserMotionInput_RL = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_RD = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_RR = new System.Windows.Forms.ComboBox();
            this.labelInput_RL = new System.Windows.Forms.Label();
            this.labelInput_RD = new System.Windows.Forms.Label();
            this.labelInput_RR = new System.Windows.Forms.Label();
            this.labelInput_RU = new System.Windows.Forms.Label();
            this.controlUserMotionInput_RU = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_LL = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_LD = new System.Windows.Forms.ComboBox();
            this.controlUserMotionInput_LR = new System.Windows.Forms.ComboBox();
            this.labelInput_LL = new System.Windows.Forms.Label();
            this.labelInput_LD = new System.Windows.Forms.Label();
            this.labelInput_LR = new System.Windows.Forms.Label();
            this.labelInput_LU = new System.Windows.Forms.Label();
            this.controlUserMotionInput_LU = new System.Windows.Forms.ComboBox();
            this.tabPageControllerMotionStick_L = new System.Windows.Forms.TabPage();
            this.controlUserMotion_LeftJoystick_UL = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_L = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_DL = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_D = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_DR = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_R = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_UR = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_LeftJoystick_U = new System.Windows.Forms.ComboBox();
            this.label_LeftJoystick_UL = new System.Windows.Forms.Label();
            this.label_LeftJoystick_L = new System.Windows.Forms.Label();
            this.label_LeftJoystick_DL = new System.Windows.Forms.Label();
            this.label_LeftJoystick_D = new System.Windows.Forms.Label();
            this.label_LeftJoystick_DR = new System.Windows.Forms.Label();
            this.label_LeftJoystick_R = new System.Windows.Forms.Label();
            this.label_LeftJoystick_UR = new System.Windows.Forms.Label();
            this.label_LeftJoystick_U = new System.Windows.Forms.Label();
            this.tabPageControllerMotionStick_R = new System.Windows.Forms.TabPage();
            this.controlUserMotion_RightJoystick_UL = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_L = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_DL = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_D = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_DR = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_R = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_UR = new System.Windows.Forms.ComboBox();
            this.controlUserMotion_RightJoystick_U = new System.Windows.Forms.ComboBox();
            this.label_RightJoystick_UL = new System.Windows.Forms.Label();
            this.label_RightJoystick_L = new System.Windows.Forms.Label();
            this.label_RightJoystick_DL = new System.Windows.Forms.Label();
            this.label_RightJoystick_D = new System.Windows.Forms.Label();
            this.label_RightJoystick_DR = new System.Windows.Forms.Label();
            this.label_RightJoystick_R = new System.Windows.Forms.Label();
            this.label_RightJoystick_UR = new System.Windows.Forms.Label();
            this.label_RightJoystick_U = new System.Windows.Forms.Label();
            this.groupBoxIronActionList = new System.Windows.Forms.GroupBox();
            this.dataGridViewIronAction = new System.Windows.Forms.DataGridView();
            this.MotionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NextMotion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerIronActionDisplay = new System.Windows.Forms.Timer(this.components);
            this.groupBoxRobotRealTimeSetting = new System.Windows.Forms.GroupBox();
            this.checkAutoRecovery = new System.Windows.Forms.CheckBox();
            this.checkBalanceControl = new System.Windows.Forms.CheckBox();
            this.motorJogMotionSpeedRate = new System.Windows.Forms.DomainUpDown();
            this.trackBar_MotionSpeedRate = new System.Windows.Forms.TrackBar();
            this.label_MotionSpeedRate = new System.Windows.Forms.Label();
            this.timerRobotCommandTx = new System.Windows.Forms.Timer(this.components);
            this.groupBoxRobotStatus = new System.Windows.Forms.GroupBox();
            this.button_ElapsedTimeReset = new System.Windows.Forms.Button();
            this.label_ElapsedTime = new System.Windows.Forms.Label();
            this.textBalanceRoll = new System.Windows.Forms.Label();
            this.textBalancePitch = new System.Windows.Forms.Label();
            this.imageControl = new System.Windows.Forms.PictureBox();
            this.pictureBoxRobotInfoView = new System.Windows.Forms.PictureBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.groupBoxRobotCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControllerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetCommandPerSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStick_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStick_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_F1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUserRobotCtrl)).BeginInit();
            this.groupBoxRobotCtrlMotionBinding.SuspendLayout();
            this.tabControlControllerMotion.SuspendLayout();
            this.tabPageControllerMotionInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Square)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Circle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Triangle)).BeginInit();
            this.tabPageControllerMotionStick_L.SuspendLayout();
            this.tabPageControllerMotionStick_R.SuspendLayout();
            this.groupBoxIronActionList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIronAction)).BeginInit();
            this.groupBoxRobotRealTimeSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MotionSpeedRate)).BeginInit();
            this.groupBoxRobotStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotInfoView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRobotCtrl
            // 
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxControllerView);
            this.groupBoxRobotCtrl.Controls.Add(this.motorSetCommandPerSecond);
            this.groupBoxRobotCtrl.Controls.Add(this.label_CPS);
            this.groupBoxRobotCtrl.Controls.Add(this.checkTotalTorque);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxStick_L);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxStick_R);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_LD);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_LU);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_F2);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_F1);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_RR);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_RL);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_RD);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_RU);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_LR);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxInput_LL);
            this.groupBoxRobotCtrl.Controls.Add(this.checkR1);
            this.groupBoxRobotCtrl.Controls.Add(this.checkL1);
            this.groupBoxRobotCtrl.Controls.Add(this.checkR2);
            this.groupBoxRobotCtrl.Controls.Add(this.checkL2);
            this.groupBoxRobotCtrl.Controls.Add(this.pictureBoxUserRobotCtrl);
            this.groupBoxRobotCtrl.Location = new System.Drawing.Point(275, 3);
            this.groupBoxRobotCtrl.Name = "groupBoxRobotCtrl";
            this.groupBoxRobotCtrl.Size = new System.Drawing.Size(514, 420);
            this.groupBoxRobotCtrl.TabIndex = 0;
            this.groupBoxRobotCtrl.TabStop = false;
            this.groupBoxRobotCtrl.Text = "Robot Ctrl";
            // 
            // pictureBoxControllerView
            // 
            this.pictureBoxControllerView.Image = global::HumanoidTeachingProgram.Properties.Resources.PS4_dualshock_display;
            this.pictureBoxControllerView.InitialImage = null;
            this.pictureBoxControllerView.Location = new System.Drawing.Point(177, 114);
            this.pictureBoxControllerView.Name = "pictureBoxControllerView";
            this.pictureBoxControllerView.Size = new System.Drawing.Size(160, 88);
            this.pictureBoxControllerView.TabIndex = 21;
            this.pictureBoxControllerView.TabStop = false;
            // 
            // motorSetCommandPerSecond
            // 
            this.motorSetCommandPerSecond.BackColor = System.Drawing.Color.Gainsboro;
            this.motorSetCommandPerSecond.Enabled = false;
            this.motorSetCommandPerSecond.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motorSetCommandPerSecond.Location = new System.Drawing.Point(267, 378);
            this.motorSetCommandPerSecond.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.motorSetCommandPerSecond.Name = "motorSetCommandPerSecond";
            this.motorSetCommandPerSecond.Size = new System.Drawing.Size(50, 24);
            this.motorSetCommandPerSecond.TabIndex = 20;
            this.motorSetCommandPerSecond.Tag = "";
            this.motorSetCommandPerSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorSetCommandPerSecond.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.motorSetCommandPerSecond.ValueChanged += new System.EventHandler(this.motorSetCommandPerSecond_ValueChanged);
            // 
            // label_CPS
            // 
            this.label_CPS.AutoSize = true;
            this.label_CPS.Location = new System.Drawing.Point(154, 383);
            this.label_CPS.Name = "label_CPS";
            this.label_CPS.Size = new System.Drawing.Size(110, 15);
            this.label_CPS.TabIndex = 19;
            this.label_CPS.Text = "Command Tx Rate";
            // 
            // checkTotalTorque
            // 
            this.checkTotalTorque.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkTotalTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkTotalTorque.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkTotalTorque.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkTotalTorque.FlatAppearance.CheckedBackColor = System.Drawing.Color.Aquamarine;
            this.checkTotalTorque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkTotalTorque.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTotalTorque.ForeColor = System.Drawing.Color.SlateGray;
            this.checkTotalTorque.Location = new System.Drawing.Point(197, 339);
            this.checkTotalTorque.Name = "checkTotalTorque";
            this.checkTotalTorque.Size = new System.Drawing.Size(120, 30);
            this.checkTotalTorque.TabIndex = 18;
            this.checkTotalTorque.Text = "Toqrue OFF";
            this.checkTotalTorque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkTotalTorque.UseVisualStyleBackColor = false;
            this.checkTotalTorque.Click += new System.EventHandler(this.checkTotalTorque_Click);
            // 
            // pictureBoxStick_L
            // 
            this.pictureBoxStick_L.Enabled = false;
            this.pictureBoxStick_L.Image = global::HumanoidTeachingProgram.Properties.Resources.Joystick_L;
            this.pictureBoxStick_L.Location = new System.Drawing.Point(117, 198);
            this.pictureBoxStick_L.Name = "pictureBoxStick_L";
            this.pictureBoxStick_L.Size = new System.Drawing.Size(119, 119);
            this.pictureBoxStick_L.TabIndex = 12;
            this.pictureBoxStick_L.TabStop = false;
            // 
            // pictureBoxStick_R
            // 
            this.pictureBoxStick_R.Enabled = false;
            this.pictureBoxStick_R.Image = global::HumanoidTeachingProgram.Properties.Resources.Joystick_R;
            this.pictureBoxStick_R.Location = new System.Drawing.Point(279, 198);
            this.pictureBoxStick_R.Name = "pictureBoxStick_R";
            this.pictureBoxStick_R.Size = new System.Drawing.Size(119, 119);
            this.pictureBoxStick_R.TabIndex = 13;
            this.pictureBoxStick_R.TabStop = false;
            // 
            // pictureBoxInput_LD
            // 
            this.pictureBoxInput_LD.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInput_LD.Enabled = false;
            this.pictureBoxInput_LD.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_LD;
            this.pictureBoxInput_LD.Location = new System.Drawing.Point(82, 190);
            this.pictureBoxInput_LD.Name = "pictureBoxInput_LD";
            this.pictureBoxInput_LD.Size = new System.Drawing.Size(36, 54);
            this.pictureBoxInput_LD.TabIndex = 6;
            this.pictureBoxInput_LD.TabStop = false;
            // 
            // pictureBoxInput_LU
            // 
            this.pictureBoxInput_LU.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInput_LU.Enabled = false;
            this.pictureBoxInput_LU.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_LU;
            this.pictureBoxInput_LU.Location = new System.Drawing.Point(82, 131);
            this.pictureBoxInput_LU.Name = "pictureBoxInput_LU";
            this.pictureBoxInput_LU.Size = new System.Drawing.Size(36, 54);
            this.pictureBoxInput_LU.TabIndex = 5;
            this.pictureBoxInput_LU.TabStop = false;
            // 
            // pictureBoxInput_F2
            // 
            this.pictureBoxInput_F2.Enabled = false;
            this.pictureBoxInput_F2.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_F2;
            this.pictureBoxInput_F2.Location = new System.Drawing.Point(348, 119);
            this.pictureBoxInput_F2.Name = "pictureBoxInput_F2";
            this.pictureBoxInput_F2.Size = new System.Drawing.Size(24, 35);
            this.pictureBoxInput_F2.TabIndex = 15;
            this.pictureBoxInput_F2.TabStop = false;
            // 
            // pictureBoxInput_F1
            // 
            this.pictureBoxInput_F1.Enabled = false;
            this.pictureBoxInput_F1.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_F1;
            this.pictureBoxInput_F1.Location = new System.Drawing.Point(142, 119);
            this.pictureBoxInput_F1.Name = "pictureBoxInput_F1";
            this.pictureBoxInput_F1.Size = new System.Drawing.Size(24, 35);
            this.pictureBoxInput_F1.TabIndex = 14;
            this.pictureBoxInput_F1.TabStop = false;
            // 
            // pictureBoxInput_RR
            // 
            this.pictureBoxInput_RR.Enabled = false;
            this.pictureBoxInput_RR.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_RR;
            this.pictureBoxInput_RR.Location = new System.Drawing.Point(429, 165);
            this.pictureBoxInput_RR.Name = "pictureBoxInput_RR";
            this.pictureBoxInput_RR.Size = new System.Drawing.Size(44, 44);
            this.pictureBoxInput_RR.TabIndex = 11;
            this.pictureBoxInput_RR.TabStop = false;
            // 
            // pictureBoxInput_RL
            // 
            this.pictureBoxInput_RL.Enabled = false;
            this.pictureBoxInput_RL.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_RL;
            this.pictureBoxInput_RL.Location = new System.Drawing.Point(355, 165);
            this.pictureBoxInput_RL.Name = "pictureBoxInput_RL";
            this.pictureBoxInput_RL.Size = new System.Drawing.Size(44, 44);
            this.pictureBoxInput_RL.TabIndex = 8;
            this.pictureBoxInput_RL.TabStop = false;
            // 
            // pictureBoxInput_RD
            // 
            this.pictureBoxInput_RD.Enabled = false;
            this.pictureBoxInput_RD.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_RD;
            this.pictureBoxInput_RD.Location = new System.Drawing.Point(392, 203);
            this.pictureBoxInput_RD.Name = "pictureBoxInput_RD";
            this.pictureBoxInput_RD.Size = new System.Drawing.Size(44, 44);
            this.pictureBoxInput_RD.TabIndex = 7;
            this.pictureBoxInput_RD.TabStop = false;
            // 
            // pictureBoxInput_RU
            // 
            this.pictureBoxInput_RU.Enabled = false;
            this.pictureBoxInput_RU.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_RU;
            this.pictureBoxInput_RU.Location = new System.Drawing.Point(392, 129);
            this.pictureBoxInput_RU.Name = "pictureBoxInput_RU";
            this.pictureBoxInput_RU.Size = new System.Drawing.Size(44, 44);
            this.pictureBoxInput_RU.TabIndex = 6;
            this.pictureBoxInput_RU.TabStop = false;
            // 
            // pictureBoxInput_LR
            // 
            this.pictureBoxInput_LR.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInput_LR.Enabled = false;
            this.pictureBoxInput_LR.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_LR;
            this.pictureBoxInput_LR.Location = new System.Drawing.Point(103, 169);
            this.pictureBoxInput_LR.Name = "pictureBoxInput_LR";
            this.pictureBoxInput_LR.Size = new System.Drawing.Size(54, 36);
            this.pictureBoxInput_LR.TabIndex = 8;
            this.pictureBoxInput_LR.TabStop = false;
            // 
            // pictureBoxInput_LL
            // 
            this.pictureBoxInput_LL.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxInput_LL.Enabled = false;
            this.pictureBoxInput_LL.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_LL;
            this.pictureBoxInput_LL.Location = new System.Drawing.Point(44, 169);
            this.pictureBoxInput_LL.Name = "pictureBoxInput_LL";
            this.pictureBoxInput_LL.Size = new System.Drawing.Size(54, 36);
            this.pictureBoxInput_LL.TabIndex = 7;
            this.pictureBoxInput_LL.TabStop = false;
            // 
            // checkR1
            // 
            this.checkR1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkR1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkR1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkR1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkR1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkR1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkR1.ForeColor = System.Drawing.Color.SlateGray;
            this.checkR1.Location = new System.Drawing.Point(372, 64);
            this.checkR1.Name = "checkR1";
            this.checkR1.Size = new System.Drawing.Size(80, 25);
            this.checkR1.TabIndex = 4;
            this.checkR1.Text = "R1";
            this.checkR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkR1.UseVisualStyleBackColor = false;
            this.checkR1.Click += new System.EventHandler(this.checkR1_Click);
            // 
            // checkL1
            // 
            this.checkL1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkL1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkL1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkL1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkL1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkL1.ForeColor = System.Drawing.Color.SlateGray;
            this.checkL1.Location = new System.Drawing.Point(63, 64);
            this.checkL1.Name = "checkL1";
            this.checkL1.Size = new System.Drawing.Size(80, 25);
            this.checkL1.TabIndex = 2;
            this.checkL1.Text = "L1";
            this.checkL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkL1.UseVisualStyleBackColor = false;
            this.checkL1.Click += new System.EventHandler(this.checkL1_Click);
            // 
            // checkR2
            // 
            this.checkR2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkR2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkR2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkR2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkR2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkR2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkR2.ForeColor = System.Drawing.Color.SlateGray;
            this.checkR2.Location = new System.Drawing.Point(372, 33);
            this.checkR2.Name = "checkR2";
            this.checkR2.Size = new System.Drawing.Size(80, 25);
            this.checkR2.TabIndex = 3;
            this.checkR2.Text = "R2";
            this.checkR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkR2.UseVisualStyleBackColor = false;
            this.checkR2.Click += new System.EventHandler(this.checkR2_Click);
            // 
            // checkL2
            // 
            this.checkL2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkL2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkL2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkL2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkL2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkL2.ForeColor = System.Drawing.Color.SlateGray;
            this.checkL2.Location = new System.Drawing.Point(63, 33);
            this.checkL2.Name = "checkL2";
            this.checkL2.Size = new System.Drawing.Size(80, 25);
            this.checkL2.TabIndex = 1;
            this.checkL2.Text = "L2";
            this.checkL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkL2.UseVisualStyleBackColor = false;
            this.checkL2.Click += new System.EventHandler(this.checkL2_Click);
            // 
            // pictureBoxUserRobotCtrl
            // 
            this.pictureBoxUserRobotCtrl.Image = global::HumanoidTeachingProgram.Properties.Resources.PS4_dualshock_joypad;
            this.pictureBoxUserRobotCtrl.Location = new System.Drawing.Point(7, 15);
            this.pictureBoxUserRobotCtrl.Name = "pictureBoxUserRobotCtrl";
            this.pictureBoxUserRobotCtrl.Size = new System.Drawing.Size(500, 400);
            this.pictureBoxUserRobotCtrl.TabIndex = 0;
            this.pictureBoxUserRobotCtrl.TabStop = false;
            this.pictureBoxUserRobotCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUserRobotCtrl_MouseDown);
            this.pictureBoxUserRobotCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUserRobotCtrl_MouseMove);
            this.pictureBoxUserRobotCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxUserRobotCtrl_MouseUp);
            // 
            // timer_DisRbCtrl
            // 
            this.timer_DisRbCtrl.Interval = 40;
            this.timer_DisRbCtrl.Tick += new System.EventHandler(this.timer_DisRbCtrl_Tick);
            // 
            // groupBoxRobotCtrlMotionBinding
            // 
            this.groupBoxRobotCtrlMotionBinding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRobotCtrlMotionBinding.Controls.Add(this.tabControlControllerMotion);
            this.groupBoxRobotCtrlMotionBinding.Location = new System.Drawing.Point(795, 3);
            this.groupBoxRobotCtrlMotionBinding.Name = "groupBoxRobotCtrlMotionBinding";
            this.groupBoxRobotCtrlMotionBinding.Size = new System.Drawing.Size(305, 420);
            this.groupBoxRobotCtrlMotionBinding.TabIndex = 1;
            this.groupBoxRobotCtrlMotionBinding.TabStop = false;
            this.groupBoxRobotCtrlMotionBinding.Text = "Robot Ctrl Motion Binding";
            // 
            // tabControlControllerMotion
            // 
            this.tabControlControllerMotion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlControllerMotion.Controls.Add(this.tabPageControllerMotionInput);
            this.tabControlControllerMotion.Controls.Add(this.tabPageControllerMotionStick_L);
            this.tabControlControllerMotion.Controls.Add(this.tabPageControllerMotionStick_R);
            this.tabControlControllerMotion.Location = new System.Drawing.Point(7, 20);
            this.tabControlControllerMotion.Name = "tabControlControllerMotion";
            this.tabControlControllerMotion.SelectedIndex = 0;
            this.tabControlControllerMotion.Size = new System.Drawing.Size(292, 395);
            this.tabControlControllerMotion.TabIndex = 0;
            // 
            // tabPageControllerMotionInput
            // 
            this.tabPageControllerMotionInput.Controls.Add(this.checkButton_R2);
            this.tabPageControllerMotionInput.Controls.Add(this.checkButton_R1);
            this.tabPageControllerMotionInput.Controls.Add(this.checkButton_L2);
            this.tabPageControllerMotionInput.Controls.Add(this.checkButton_L1);
            this.tabPageControllerMotionInput.Controls.Add(this.pictureBoxInput_Square);
            this.tabPageControllerMotionInput.Controls.Add(this.pictureBoxInput_Cross);
            this.tabPageControllerMotionInput.Controls.Add(this.pictureBoxInput_Circle);
            this.tabPageControllerMotionInput.Controls.Add(this.pictureBoxInput_Triangle);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_F2);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_F1);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_F2);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_F1);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_RL);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_RD);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_RR);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_RL);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_RD);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_RR);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_RU);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_RU);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_LL);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_LD);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_LR);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_LL);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_LD);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_LR);
            this.tabPageControllerMotionInput.Controls.Add(this.labelInput_LU);
            this.tabPageControllerMotionInput.Controls.Add(this.controlUserMotionInput_LU);
            this.tabPageControllerMotionInput.Location = new System.Drawing.Point(4, 24);
            this.tabPageControllerMotionInput.Name = "tabPageControllerMotionInput";
            this.tabPageControllerMotionInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControllerMotionInput.Size = new System.Drawing.Size(284, 367);
            this.tabPageControllerMotionInput.TabIndex = 0;
            this.tabPageControllerMotionInput.Text = "Buttons";
            this.tabPageControllerMotionInput.UseVisualStyleBackColor = true;
            // 
            // checkButton_R2
            // 
            this.checkButton_R2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButton_R2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkButton_R2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_R2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkButton_R2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkButton_R2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkButton_R2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButton_R2.ForeColor = System.Drawing.Color.SlateGray;
            this.checkButton_R2.Location = new System.Drawing.Point(209, 20);
            this.checkButton_R2.Name = "checkButton_R2";
            this.checkButton_R2.Size = new System.Drawing.Size(60, 25);
            this.checkButton_R2.TabIndex = 26;
            this.checkButton_R2.Text = "R2";
            this.checkButton_R2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_R2.UseVisualStyleBackColor = false;
            this.checkButton_R2.Click += new System.EventHandler(this.checkButton_R2_Click);
            // 
            // checkButton_R1
            // 
            this.checkButton_R1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButton_R1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkButton_R1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_R1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkButton_R1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkButton_R1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkButton_R1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButton_R1.ForeColor = System.Drawing.Color.SlateGray;
            this.checkButton_R1.Location = new System.Drawing.Point(143, 20);
            this.checkButton_R1.Name = "checkButton_R1";
            this.checkButton_R1.Size = new System.Drawing.Size(60, 25);
            this.checkButton_R1.TabIndex = 25;
            this.checkButton_R1.Text = "R1";
            this.checkButton_R1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_R1.UseVisualStyleBackColor = false;
            this.checkButton_R1.Click += new System.EventHandler(this.checkButton_R1_Click);
            // 
            // checkButton_L2
            // 
            this.checkButton_L2.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButton_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkButton_L2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_L2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkButton_L2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkButton_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkButton_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButton_L2.ForeColor = System.Drawing.Color.SlateGray;
            this.checkButton_L2.Location = new System.Drawing.Point(11, 20);
            this.checkButton_L2.Name = "checkButton_L2";
            this.checkButton_L2.Size = new System.Drawing.Size(60, 25);
            this.checkButton_L2.TabIndex = 24;
            this.checkButton_L2.Text = "L2";
            this.checkButton_L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_L2.UseVisualStyleBackColor = false;
            this.checkButton_L2.Click += new System.EventHandler(this.checkButton_L2_Click);
            // 
            // checkButton_L1
            // 
            this.checkButton_L1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButton_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkButton_L1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_L1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkButton_L1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.checkButton_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkButton_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkButton_L1.ForeColor = System.Drawing.Color.SlateGray;
            this.checkButton_L1.Location = new System.Drawing.Point(77, 20);
            this.checkButton_L1.Name = "checkButton_L1";
            this.checkButton_L1.Size = new System.Drawing.Size(60, 25);
            this.checkButton_L1.TabIndex = 16;
            this.checkButton_L1.Text = "L1";
            this.checkButton_L1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkButton_L1.UseVisualStyleBackColor = false;
            this.checkButton_L1.Click += new System.EventHandler(this.checkButton_L1_Click);
            // 
            // pictureBoxInput_Square
            // 
            this.pictureBoxInput_Square.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_Square;
            this.pictureBoxInput_Square.Location = new System.Drawing.Point(56, 262);
            this.pictureBoxInput_Square.Name = "pictureBoxInput_Square";
            this.pictureBoxInput_Square.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxInput_Square.TabIndex = 23;
            this.pictureBoxInput_Square.TabStop = false;
            // 
            // pictureBoxInput_Cross
            // 
            this.pictureBoxInput_Cross.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_Cross;
            this.pictureBoxInput_Cross.Location = new System.Drawing.Point(56, 235);
            this.pictureBoxInput_Cross.Name = "pictureBoxInput_Cross";
            this.pictureBoxInput_Cross.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxInput_Cross.TabIndex = 22;
            this.pictureBoxInput_Cross.TabStop = false;
            // 
            // pictureBoxInput_Circle
            // 
            this.pictureBoxInput_Circle.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_Circle;
            this.pictureBoxInput_Circle.Location = new System.Drawing.Point(56, 208);
            this.pictureBoxInput_Circle.Name = "pictureBoxInput_Circle";
            this.pictureBoxInput_Circle.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxInput_Circle.TabIndex = 21;
            this.pictureBoxInput_Circle.TabStop = false;
            // 
            // pictureBoxInput_Triangle
            // 
            this.pictureBoxInput_Triangle.Image = global::HumanoidTeachingProgram.Properties.Resources.Button_Triangle;
            this.pictureBoxInput_Triangle.Location = new System.Drawing.Point(56, 181);
            this.pictureBoxInput_Triangle.Name = "pictureBoxInput_Triangle";
            this.pictureBoxInput_Triangle.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxInput_Triangle.TabIndex = 20;
            this.pictureBoxInput_Triangle.TabStop = false;
            // 
            // controlUserMotionInput_F2
            // 
            this.controlUserMotionInput_F2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_F2.BackColor = System.Drawing.Color.Beige;
            this.controlUserMotionInput_F2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_F2.FormattingEnabled = true;
            this.controlUserMotionInput_F2.Location = new System.Drawing.Point(92, 332);
            this.controlUserMotionInput_F2.Name = "controlUserMotionInput_F2";
            this.controlUserMotionInput_F2.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_F2.TabIndex = 19;
            this.controlUserMotionInput_F2.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_F2_SelectedIndexChanged);
            // 
            // controlUserMotionInput_F1
            // 
            this.controlUserMotionInput_F1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_F1.BackColor = System.Drawing.Color.Beige;
            this.controlUserMotionInput_F1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_F1.FormattingEnabled = true;
            this.controlUserMotionInput_F1.Location = new System.Drawing.Point(92, 305);
            this.controlUserMotionInput_F1.Name = "controlUserMotionInput_F1";
            this.controlUserMotionInput_F1.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_F1.TabIndex = 18;
            this.controlUserMotionInput_F1.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_F1_SelectedIndexChanged);
            // 
            // labelInput_F2
            // 
            this.labelInput_F2.AutoSize = true;
            this.labelInput_F2.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_F2.Location = new System.Drawing.Point(7, 336);
            this.labelInput_F2.Name = "labelInput_F2";
            this.labelInput_F2.Size = new System.Drawing.Size(59, 15);
            this.labelInput_F2.TabIndex = 17;
            this.labelInput_F2.Text = "Button F2";
            // 
            // labelInput_F1
            // 
            this.labelInput_F1.AutoSize = true;
            this.labelInput_F1.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_F1.Location = new System.Drawing.Point(7, 309);
            this.labelInput_F1.Name = "labelInput_F1";
            this.labelInput_F1.Size = new System.Drawing.Size(59, 15);
            this.labelInput_F1.TabIndex = 16;
            this.labelInput_F1.Text = "Button F1";
            // 
            // controlUserMotionInput_RL
            // 
            this.controlUserMotionInput_RL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_RL.BackColor = System.Drawing.Color.LavenderBlush;
            this.controlUserMotionInput_RL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_RL.FormattingEnabled = true;
            this.controlUserMotionInput_RL.Location = new System.Drawing.Point(92, 263);
            this.controlUserMotionInput_RL.Name = "controlUserMotionInput_RL";
            this.controlUserMotionInput_RL.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_RL.TabIndex = 15;
            this.controlUserMotionInput_RL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_RL_SelectedIndexChanged);
            // 
            // controlUserMotionInput_RD
            // 
            this.controlUserMotionInput_RD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_RD.BackColor = System.Drawing.Color.LavenderBlush;
            this.controlUserMotionInput_RD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_RD.FormattingEnabled = true;
            this.controlUserMotionInput_RD.Location = new System.Drawing.Point(92, 236);
            this.controlUserMotionInput_RD.Name = "controlUserMotionInput_RD";
            this.controlUserMotionInput_RD.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_RD.TabIndex = 14;
            this.controlUserMotionInput_RD.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_RD_SelectedIndexChanged);
            // 
            // controlUserMotionInput_RR
            // 
            this.controlUserMotionInput_RR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_RR.BackColor = System.Drawing.Color.LavenderBlush;
            this.controlUserMotionInput_RR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_RR.FormattingEnabled = true;
            this.controlUserMotionInput_RR.Location = new System.Drawing.Point(92, 209);
            this.controlUserMotionInput_RR.Name = "controlUserMotionInput_RR";
            this.controlUserMotionInput_RR.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_RR.TabIndex = 13;
            this.controlUserMotionInput_RR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_RR_SelectedIndexChanged);
            // 
            // labelInput_RL
            // 
            this.labelInput_RL.AutoSize = true;
            this.labelInput_RL.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_RL.Location = new System.Drawing.Point(7, 267);
            this.labelInput_RL.Name = "labelInput_RL";
            this.labelInput_RL.Size = new System.Drawing.Size(42, 15);
            this.labelInput_RL.TabIndex = 12;
            this.labelInput_RL.Text = "Button";
            // 
            // labelInput_RD
            // 
            this.labelInput_RD.AutoSize = true;
            this.labelInput_RD.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_RD.Location = new System.Drawing.Point(7, 240);
            this.labelInput_RD.Name = "labelInput_RD";
            this.labelInput_RD.Size = new System.Drawing.Size(42, 15);
            this.labelInput_RD.TabIndex = 11;
            this.labelInput_RD.Text = "Button";
            // 
            // labelInput_RR
            // 
            this.labelInput_RR.AutoSize = true;
            this.labelInput_RR.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_RR.Location = new System.Drawing.Point(7, 213);
            this.labelInput_RR.Name = "labelInput_RR";
            this.labelInput_RR.Size = new System.Drawing.Size(42, 15);
            this.labelInput_RR.TabIndex = 10;
            this.labelInput_RR.Text = "Button";
            // 
            // labelInput_RU
            // 
            this.labelInput_RU.AutoSize = true;
            this.labelInput_RU.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_RU.Location = new System.Drawing.Point(7, 186);
            this.labelInput_RU.Name = "labelInput_RU";
            this.labelInput_RU.Size = new System.Drawing.Size(42, 15);
            this.labelInput_RU.TabIndex = 9;
            this.labelInput_RU.Text = "Button";
            // 
            // controlUserMotionInput_RU
            // 
            this.controlUserMotionInput_RU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_RU.BackColor = System.Drawing.Color.LavenderBlush;
            this.controlUserMotionInput_RU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_RU.FormattingEnabled = true;
            this.controlUserMotionInput_RU.Location = new System.Drawing.Point(92, 182);
            this.controlUserMotionInput_RU.Name = "controlUserMotionInput_RU";
            this.controlUserMotionInput_RU.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_RU.TabIndex = 8;
            this.controlUserMotionInput_RU.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_RU_SelectedIndexChanged);
            // 
            // controlUserMotionInput_LL
            // 
            this.controlUserMotionInput_LL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_LL.BackColor = System.Drawing.Color.Honeydew;
            this.controlUserMotionInput_LL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_LL.FormattingEnabled = true;
            this.controlUserMotionInput_LL.Location = new System.Drawing.Point(92, 140);
            this.controlUserMotionInput_LL.Name = "controlUserMotionInput_LL";
            this.controlUserMotionInput_LL.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_LL.TabIndex = 7;
            this.controlUserMotionInput_LL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_LL_SelectedIndexChanged);
            // 
            // controlUserMotionInput_LD
            // 
            this.controlUserMotionInput_LD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_LD.BackColor = System.Drawing.Color.Honeydew;
            this.controlUserMotionInput_LD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_LD.FormattingEnabled = true;
            this.controlUserMotionInput_LD.Location = new System.Drawing.Point(92, 113);
            this.controlUserMotionInput_LD.Name = "controlUserMotionInput_LD";
            this.controlUserMotionInput_LD.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_LD.TabIndex = 6;
            this.controlUserMotionInput_LD.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_LD_SelectedIndexChanged);
            // 
            // controlUserMotionInput_LR
            // 
            this.controlUserMotionInput_LR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_LR.BackColor = System.Drawing.Color.Honeydew;
            this.controlUserMotionInput_LR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_LR.FormattingEnabled = true;
            this.controlUserMotionInput_LR.Location = new System.Drawing.Point(92, 86);
            this.controlUserMotionInput_LR.Name = "controlUserMotionInput_LR";
            this.controlUserMotionInput_LR.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_LR.TabIndex = 5;
            this.controlUserMotionInput_LR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_LR_SelectedIndexChanged);
            // 
            // labelInput_LL
            // 
            this.labelInput_LL.AutoSize = true;
            this.labelInput_LL.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_LL.Location = new System.Drawing.Point(7, 144);
            this.labelInput_LL.Name = "labelInput_LL";
            this.labelInput_LL.Size = new System.Drawing.Size(74, 15);
            this.labelInput_LL.TabIndex = 4;
            this.labelInput_LL.Text = "Button LEFT";
            // 
            // labelInput_LD
            // 
            this.labelInput_LD.AutoSize = true;
            this.labelInput_LD.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_LD.Location = new System.Drawing.Point(7, 117);
            this.labelInput_LD.Name = "labelInput_LD";
            this.labelInput_LD.Size = new System.Drawing.Size(83, 15);
            this.labelInput_LD.TabIndex = 3;
            this.labelInput_LD.Text = "Button DOWN";
            // 
            // labelInput_LR
            // 
            this.labelInput_LR.AutoSize = true;
            this.labelInput_LR.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_LR.Location = new System.Drawing.Point(7, 90);
            this.labelInput_LR.Name = "labelInput_LR";
            this.labelInput_LR.Size = new System.Drawing.Size(82, 15);
            this.labelInput_LR.TabIndex = 2;
            this.labelInput_LR.Text = "Button RIGHT";
            // 
            // labelInput_LU
            // 
            this.labelInput_LU.AutoSize = true;
            this.labelInput_LU.Font = new System.Drawing.Font("Arial", 9F);
            this.labelInput_LU.Location = new System.Drawing.Point(7, 63);
            this.labelInput_LU.Name = "labelInput_LU";
            this.labelInput_LU.Size = new System.Drawing.Size(62, 15);
            this.labelInput_LU.TabIndex = 1;
            this.labelInput_LU.Text = "Button UP";
            // 
            // controlUserMotionInput_LU
            // 
            this.controlUserMotionInput_LU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotionInput_LU.BackColor = System.Drawing.Color.Honeydew;
            this.controlUserMotionInput_LU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotionInput_LU.FormattingEnabled = true;
            this.controlUserMotionInput_LU.Location = new System.Drawing.Point(92, 59);
            this.controlUserMotionInput_LU.Name = "controlUserMotionInput_LU";
            this.controlUserMotionInput_LU.Size = new System.Drawing.Size(180, 23);
            this.controlUserMotionInput_LU.TabIndex = 0;
            this.controlUserMotionInput_LU.SelectedIndexChanged += new System.EventHandler(this.controlUserMotionInput_LU_SelectedIndexChanged);
            // 
            // tabPageControllerMotionStick_L
            // 
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_UL);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_L);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_DL);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_D);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_DR);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_R);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_UR);
            this.tabPageControllerMotionStick_L.Controls.Add(this.controlUserMotion_LeftJoystick_U);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_UL);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_L);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_DL);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_D);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_DR);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_R);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_UR);
            this.tabPageControllerMotionStick_L.Controls.Add(this.label_LeftJoystick_U);
            this.tabPageControllerMotionStick_L.Location = new System.Drawing.Point(4, 24);
            this.tabPageControllerMotionStick_L.Name = "tabPageControllerMotionStick_L";
            this.tabPageControllerMotionStick_L.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControllerMotionStick_L.Size = new System.Drawing.Size(284, 367);
            this.tabPageControllerMotionStick_L.TabIndex = 1;
            this.tabPageControllerMotionStick_L.Text = "Joystick L";
            this.tabPageControllerMotionStick_L.UseVisualStyleBackColor = true;
            // 
            // controlUserMotion_LeftJoystick_UL
            // 
            this.controlUserMotion_LeftJoystick_UL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_UL.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_UL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_UL.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_UL.Location = new System.Drawing.Point(92, 271);
            this.controlUserMotion_LeftJoystick_UL.Name = "controlUserMotion_LeftJoystick_UL";
            this.controlUserMotion_LeftJoystick_UL.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_UL.TabIndex = 17;
            this.controlUserMotion_LeftJoystick_UL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_UL_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_L
            // 
            this.controlUserMotion_LeftJoystick_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_L.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_L.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_L.Location = new System.Drawing.Point(92, 242);
            this.controlUserMotion_LeftJoystick_L.Name = "controlUserMotion_LeftJoystick_L";
            this.controlUserMotion_LeftJoystick_L.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_L.TabIndex = 16;
            this.controlUserMotion_LeftJoystick_L.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_L_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_DL
            // 
            this.controlUserMotion_LeftJoystick_DL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_DL.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_DL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_DL.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_DL.Location = new System.Drawing.Point(92, 213);
            this.controlUserMotion_LeftJoystick_DL.Name = "controlUserMotion_LeftJoystick_DL";
            this.controlUserMotion_LeftJoystick_DL.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_DL.TabIndex = 15;
            this.controlUserMotion_LeftJoystick_DL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_DL_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_D
            // 
            this.controlUserMotion_LeftJoystick_D.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_D.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_D.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_D.Location = new System.Drawing.Point(92, 184);
            this.controlUserMotion_LeftJoystick_D.Name = "controlUserMotion_LeftJoystick_D";
            this.controlUserMotion_LeftJoystick_D.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_D.TabIndex = 14;
            this.controlUserMotion_LeftJoystick_D.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_D_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_DR
            // 
            this.controlUserMotion_LeftJoystick_DR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_DR.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_DR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_DR.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_DR.Location = new System.Drawing.Point(92, 155);
            this.controlUserMotion_LeftJoystick_DR.Name = "controlUserMotion_LeftJoystick_DR";
            this.controlUserMotion_LeftJoystick_DR.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_DR.TabIndex = 13;
            this.controlUserMotion_LeftJoystick_DR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_DR_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_R
            // 
            this.controlUserMotion_LeftJoystick_R.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_R.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_R.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_R.Location = new System.Drawing.Point(92, 126);
            this.controlUserMotion_LeftJoystick_R.Name = "controlUserMotion_LeftJoystick_R";
            this.controlUserMotion_LeftJoystick_R.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_R.TabIndex = 12;
            this.controlUserMotion_LeftJoystick_R.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_R_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_UR
            // 
            this.controlUserMotion_LeftJoystick_UR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_UR.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_UR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_UR.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_UR.Location = new System.Drawing.Point(92, 97);
            this.controlUserMotion_LeftJoystick_UR.Name = "controlUserMotion_LeftJoystick_UR";
            this.controlUserMotion_LeftJoystick_UR.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_UR.TabIndex = 11;
            this.controlUserMotion_LeftJoystick_UR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_UR_SelectedIndexChanged);
            // 
            // controlUserMotion_LeftJoystick_U
            // 
            this.controlUserMotion_LeftJoystick_U.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_LeftJoystick_U.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_LeftJoystick_U.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_LeftJoystick_U.FormattingEnabled = true;
            this.controlUserMotion_LeftJoystick_U.Location = new System.Drawing.Point(92, 68);
            this.controlUserMotion_LeftJoystick_U.Name = "controlUserMotion_LeftJoystick_U";
            this.controlUserMotion_LeftJoystick_U.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_LeftJoystick_U.TabIndex = 10;
            this.controlUserMotion_LeftJoystick_U.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_LeftJoystick_U_SelectedIndexChanged);
            // 
            // label_LeftJoystick_UL
            // 
            this.label_LeftJoystick_UL.AutoSize = true;
            this.label_LeftJoystick_UL.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_UL.Location = new System.Drawing.Point(7, 275);
            this.label_LeftJoystick_UL.Name = "label_LeftJoystick_UL";
            this.label_LeftJoystick_UL.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_UL.TabIndex = 9;
            this.label_LeftJoystick_UL.Text = "Joystick L ↖";
            // 
            // label_LeftJoystick_L
            // 
            this.label_LeftJoystick_L.AutoSize = true;
            this.label_LeftJoystick_L.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_L.Location = new System.Drawing.Point(7, 246);
            this.label_LeftJoystick_L.Name = "label_LeftJoystick_L";
            this.label_LeftJoystick_L.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_L.TabIndex = 8;
            this.label_LeftJoystick_L.Text = "Joystick L ←";
            // 
            // label_LeftJoystick_DL
            // 
            this.label_LeftJoystick_DL.AutoSize = true;
            this.label_LeftJoystick_DL.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_DL.Location = new System.Drawing.Point(7, 217);
            this.label_LeftJoystick_DL.Name = "label_LeftJoystick_DL";
            this.label_LeftJoystick_DL.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_DL.TabIndex = 7;
            this.label_LeftJoystick_DL.Text = "Joystick L ↙";
            // 
            // label_LeftJoystick_D
            // 
            this.label_LeftJoystick_D.AutoSize = true;
            this.label_LeftJoystick_D.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_D.Location = new System.Drawing.Point(7, 188);
            this.label_LeftJoystick_D.Name = "label_LeftJoystick_D";
            this.label_LeftJoystick_D.Size = new System.Drawing.Size(69, 15);
            this.label_LeftJoystick_D.TabIndex = 6;
            this.label_LeftJoystick_D.Text = "Joystick L ↓";
            // 
            // label_LeftJoystick_DR
            // 
            this.label_LeftJoystick_DR.AutoSize = true;
            this.label_LeftJoystick_DR.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_DR.Location = new System.Drawing.Point(7, 159);
            this.label_LeftJoystick_DR.Name = "label_LeftJoystick_DR";
            this.label_LeftJoystick_DR.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_DR.TabIndex = 5;
            this.label_LeftJoystick_DR.Text = "Joystick L ↘";
            // 
            // label_LeftJoystick_R
            // 
            this.label_LeftJoystick_R.AutoSize = true;
            this.label_LeftJoystick_R.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_R.Location = new System.Drawing.Point(7, 130);
            this.label_LeftJoystick_R.Name = "label_LeftJoystick_R";
            this.label_LeftJoystick_R.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_R.TabIndex = 4;
            this.label_LeftJoystick_R.Text = "Joystick L →";
            // 
            // label_LeftJoystick_UR
            // 
            this.label_LeftJoystick_UR.AutoSize = true;
            this.label_LeftJoystick_UR.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_UR.Location = new System.Drawing.Point(7, 101);
            this.label_LeftJoystick_UR.Name = "label_LeftJoystick_UR";
            this.label_LeftJoystick_UR.Size = new System.Drawing.Size(75, 15);
            this.label_LeftJoystick_UR.TabIndex = 3;
            this.label_LeftJoystick_UR.Text = "Joystick L ↗";
            // 
            // label_LeftJoystick_U
            // 
            this.label_LeftJoystick_U.AutoSize = true;
            this.label_LeftJoystick_U.Font = new System.Drawing.Font("Arial", 9F);
            this.label_LeftJoystick_U.Location = new System.Drawing.Point(7, 72);
            this.label_LeftJoystick_U.Name = "label_LeftJoystick_U";
            this.label_LeftJoystick_U.Size = new System.Drawing.Size(69, 15);
            this.label_LeftJoystick_U.TabIndex = 2;
            this.label_LeftJoystick_U.Text = "Joystick L ↑";
            // 
            // tabPageControllerMotionStick_R
            // 
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_UL);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_L);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_DL);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_D);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_DR);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_R);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_UR);
            this.tabPageControllerMotionStick_R.Controls.Add(this.controlUserMotion_RightJoystick_U);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_UL);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_L);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_DL);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_D);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_DR);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_R);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_UR);
            this.tabPageControllerMotionStick_R.Controls.Add(this.label_RightJoystick_U);
            this.tabPageControllerMotionStick_R.Location = new System.Drawing.Point(4, 24);
            this.tabPageControllerMotionStick_R.Name = "tabPageControllerMotionStick_R";
            this.tabPageControllerMotionStick_R.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageControllerMotionStick_R.Size = new System.Drawing.Size(284, 367);
            this.tabPageControllerMotionStick_R.TabIndex = 2;
            this.tabPageControllerMotionStick_R.Text = "Joystick R";
            this.tabPageControllerMotionStick_R.UseVisualStyleBackColor = true;
            // 
            // controlUserMotion_RightJoystick_UL
            // 
            this.controlUserMotion_RightJoystick_UL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_UL.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_UL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_UL.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_UL.Location = new System.Drawing.Point(92, 271);
            this.controlUserMotion_RightJoystick_UL.Name = "controlUserMotion_RightJoystick_UL";
            this.controlUserMotion_RightJoystick_UL.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_UL.TabIndex = 33;
            this.controlUserMotion_RightJoystick_UL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_UL_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_L
            // 
            this.controlUserMotion_RightJoystick_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_L.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_L.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_L.Location = new System.Drawing.Point(92, 242);
            this.controlUserMotion_RightJoystick_L.Name = "controlUserMotion_RightJoystick_L";
            this.controlUserMotion_RightJoystick_L.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_L.TabIndex = 32;
            this.controlUserMotion_RightJoystick_L.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_L_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_DL
            // 
            this.controlUserMotion_RightJoystick_DL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_DL.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_DL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_DL.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_DL.Location = new System.Drawing.Point(92, 213);
            this.controlUserMotion_RightJoystick_DL.Name = "controlUserMotion_RightJoystick_DL";
            this.controlUserMotion_RightJoystick_DL.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_DL.TabIndex = 31;
            this.controlUserMotion_RightJoystick_DL.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_DL_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_D
            // 
            this.controlUserMotion_RightJoystick_D.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_D.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_D.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_D.Location = new System.Drawing.Point(92, 184);
            this.controlUserMotion_RightJoystick_D.Name = "controlUserMotion_RightJoystick_D";
            this.controlUserMotion_RightJoystick_D.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_D.TabIndex = 30;
            this.controlUserMotion_RightJoystick_D.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_D_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_DR
            // 
            this.controlUserMotion_RightJoystick_DR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_DR.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_DR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_DR.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_DR.Location = new System.Drawing.Point(92, 155);
            this.controlUserMotion_RightJoystick_DR.Name = "controlUserMotion_RightJoystick_DR";
            this.controlUserMotion_RightJoystick_DR.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_DR.TabIndex = 29;
            this.controlUserMotion_RightJoystick_DR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_DR_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_R
            // 
            this.controlUserMotion_RightJoystick_R.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_R.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_R.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_R.Location = new System.Drawing.Point(92, 126);
            this.controlUserMotion_RightJoystick_R.Name = "controlUserMotion_RightJoystick_R";
            this.controlUserMotion_RightJoystick_R.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_R.TabIndex = 28;
            this.controlUserMotion_RightJoystick_R.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_R_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_UR
            // 
            this.controlUserMotion_RightJoystick_UR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_UR.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_UR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_UR.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_UR.Location = new System.Drawing.Point(92, 97);
            this.controlUserMotion_RightJoystick_UR.Name = "controlUserMotion_RightJoystick_UR";
            this.controlUserMotion_RightJoystick_UR.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_UR.TabIndex = 27;
            this.controlUserMotion_RightJoystick_UR.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_UR_SelectedIndexChanged);
            // 
            // controlUserMotion_RightJoystick_U
            // 
            this.controlUserMotion_RightJoystick_U.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserMotion_RightJoystick_U.BackColor = System.Drawing.Color.AliceBlue;
            this.controlUserMotion_RightJoystick_U.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.controlUserMotion_RightJoystick_U.FormattingEnabled = true;
            this.controlUserMotion_RightJoystick_U.Location = new System.Drawing.Point(92, 68);
            this.controlUserMotion_RightJoystick_U.Name = "controlUserMotion_RightJoystick_U";
            this.controlUserMotion_RightJoystick_U.Size = new System.Drawing.Size(177, 23);
            this.controlUserMotion_RightJoystick_U.TabIndex = 26;
            this.controlUserMotion_RightJoystick_U.SelectedIndexChanged += new System.EventHandler(this.controlUserMotion_RightJoystick_U_SelectedIndexChanged);
            // 
            // label_RightJoystick_UL
            // 
            this.label_RightJoystick_UL.AutoSize = true;
            this.label_RightJoystick_UL.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_UL.Location = new System.Drawing.Point(7, 275);
            this.label_RightJoystick_UL.Name = "label_RightJoystick_UL";
            this.label_RightJoystick_UL.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_UL.TabIndex = 25;
            this.label_RightJoystick_UL.Text = "Joystick R ↖";
            // 
            // label_RightJoystick_L
            // 
            this.label_RightJoystick_L.AutoSize = true;
            this.label_RightJoystick_L.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_L.Location = new System.Drawing.Point(7, 246);
            this.label_RightJoystick_L.Name = "label_RightJoystick_L";
            this.label_RightJoystick_L.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_L.TabIndex = 24;
            this.label_RightJoystick_L.Text = "Joystick R ←";
            // 
            // label_RightJoystick_DL
            // 
            this.label_RightJoystick_DL.AutoSize = true;
            this.label_RightJoystick_DL.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_DL.Location = new System.Drawing.Point(7, 217);
            this.label_RightJoystick_DL.Name = "label_RightJoystick_DL";
            this.label_RightJoystick_DL.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_DL.TabIndex = 23;
            this.label_RightJoystick_DL.Text = "Joystick R ↙";
            // 
            // label_RightJoystick_D
            // 
            this.label_RightJoystick_D.AutoSize = true;
            this.label_RightJoystick_D.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_D.Location = new System.Drawing.Point(7, 188);
            this.label_RightJoystick_D.Name = "label_RightJoystick_D";
            this.label_RightJoystick_D.Size = new System.Drawing.Size(71, 15);
            this.label_RightJoystick_D.TabIndex = 22;
            this.label_RightJoystick_D.Text = "Joystick R ↓";
            // 
            // label_RightJoystick_DR
            // 
            this.label_RightJoystick_DR.AutoSize = true;
            this.label_RightJoystick_DR.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_DR.Location = new System.Drawing.Point(7, 159);
            this.label_RightJoystick_DR.Name = "label_RightJoystick_DR";
            this.label_RightJoystick_DR.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_DR.TabIndex = 21;
            this.label_RightJoystick_DR.Text = "Joystick R ↘";
            // 
            // label_RightJoystick_R
            // 
            this.label_RightJoystick_R.AutoSize = true;
            this.label_RightJoystick_R.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_R.Location = new System.Drawing.Point(7, 130);
            this.label_RightJoystick_R.Name = "label_RightJoystick_R";
            this.label_RightJoystick_R.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_R.TabIndex = 20;
            this.label_RightJoystick_R.Text = "Joystick R →";
            // 
            // label_RightJoystick_UR
            // 
            this.label_RightJoystick_UR.AutoSize = true;
            this.label_RightJoystick_UR.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_UR.Location = new System.Drawing.Point(7, 101);
            this.label_RightJoystick_UR.Name = "label_RightJoystick_UR";
            this.label_RightJoystick_UR.Size = new System.Drawing.Size(77, 15);
            this.label_RightJoystick_UR.TabIndex = 19;
            this.label_RightJoystick_UR.Text = "Joystick R ↗";
            // 
            // label_RightJoystick_U
            // 
            this.label_RightJoystick_U.AutoSize = true;
            this.label_RightJoystick_U.Font = new System.Drawing.Font("Arial", 9F);
            this.label_RightJoystick_U.Location = new System.Drawing.Point(7, 72);
            this.label_RightJoystick_U.Name = "label_RightJoystick_U";
            this.label_RightJoystick_U.Size = new System.Drawing.Size(71, 15);
            this.label_RightJoystick_U.TabIndex = 18;
            this.label_RightJoystick_U.Text = "Joystick R ↑";
            // 
            // groupBoxIronActionList
            // 
            this.groupBoxIronActionList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxIronActionList.Controls.Add(this.dataGridViewIronAction);
            this.groupBoxIronActionList.Location = new System.Drawing.Point(5, 3);
            this.groupBoxIronActionList.Name = "groupBoxIronActionList";
            this.groupBoxIronActionList.Size = new System.Drawing.Size(264, 634);
            this.groupBoxIronActionList.TabIndex = 2;
            this.groupBoxIronActionList.TabStop = false;
            this.groupBoxIronActionList.Text = "Robot Motion List";
            // 
            // dataGridViewIronAction
            // 
            this.dataGridViewIronAction.AllowUserToAddRows = false;
            this.dataGridViewIronAction.AllowUserToDeleteRows = false;
            this.dataGridViewIronAction.AllowUserToResizeRows = false;
            this.dataGridViewIronAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewIronAction.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewIronAction.ColumnHeadersHeight = 24;
            this.dataGridViewIronAction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewIronAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MotionName,
            this.NextMotion});
            this.dataGridViewIronAction.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridViewIronAction.Location = new System.Drawing.Point(6, 17);
            this.dataGridViewIronAction.MultiSelect = false;
            this.dataGridViewIronAction.Name = "dataGridViewIronAction";
            this.dataGridViewIronAction.ReadOnly = true;
            this.dataGridViewIronAction.RowHeadersWidth = 50;
            this.dataGridViewIronAction.RowTemplate.Height = 23;
            this.dataGridViewIronAction.Size = new System.Drawing.Size(251, 611);
            this.dataGridViewIronAction.TabIndex = 1;
            this.dataGridViewIronAction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIronAction_CellClick);
            this.dataGridViewIronAction.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewIronAction_CellEnter);
            // 
            // MotionName
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MotionName.DefaultCellStyle = dataGridViewCellStyle1;
            this.MotionName.HeaderText = "Name";
            this.MotionName.MaxInputLength = 1023;
            this.MotionName.Name = "MotionName";
            this.MotionName.ReadOnly = true;
            this.MotionName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MotionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MotionName.ToolTipText = "Motion Name";
            this.MotionName.Width = 141;
            // 
            // NextMotion
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            this.NextMotion.DefaultCellStyle = dataGridViewCellStyle2;
            this.NextMotion.HeaderText = "Next";
            this.NextMotion.MaxInputLength = 5;
            this.NextMotion.Name = "NextMotion";
            this.NextMotion.ReadOnly = true;
            this.NextMotion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NextMotion.ToolTipText = "다음 동작 번호";
            this.NextMotion.Width = 40;
            // 
            // timerIronActionDisplay
            // 
            this.timerIronActionDisplay.Tick += new System.EventHandler(this.timerIronActionUpdateTick);
            // 
            // groupBoxRobotRealTimeSetting
            // 
            this.groupBoxRobotRealTimeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRobotRealTimeSetting.Controls.Add(this.checkAutoRecovery);
            this.groupBoxRobotRealTimeSetting.Controls.Add(this.checkBalanceControl);
            this.groupBoxRobotRealTimeSetting.Controls.Add(this.motorJogMotionSpeedRate);
            this.groupBoxRobotRealTimeSetting.Controls.Add(this.trackBar_MotionSpeedRate);
            this.groupBoxRobotRealTimeSetting.Controls.Add(this.label_MotionSpeedRate);
            this.groupBoxRobotRealTimeSetting.Location = new System.Drawing.Point(795, 424);
            this.groupBoxRobotRealTimeSetting.Name = "groupBoxRobotRealTimeSetting";
            this.groupBoxRobotRealTimeSetting.Size = new System.Drawing.Size(304, 153);
            this.groupBoxRobotRealTimeSetting.TabIndex = 3;
            this.groupBoxRobotRealTimeSetting.TabStop = false;
            this.groupBoxRobotRealTimeSetting.Text = "Robot Real-Time Setting";
            // 
            // checkAutoRecovery
            // 
            this.checkAutoRecovery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAutoRecovery.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkAutoRecovery.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkAutoRecovery.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkAutoRecovery.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkAutoRecovery.FlatAppearance.CheckedBackColor = System.Drawing.Color.Thistle;
            this.checkAutoRecovery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkAutoRecovery.ForeColor = System.Drawing.Color.SlateGray;
            this.checkAutoRecovery.Location = new System.Drawing.Point(13, 107);
            this.checkAutoRecovery.Name = "checkAutoRecovery";
            this.checkAutoRecovery.Size = new System.Drawing.Size(150, 30);
            this.checkAutoRecovery.TabIndex = 17;
            this.checkAutoRecovery.Text = "Auto Recovery OFF";
            this.checkAutoRecovery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkAutoRecovery.UseVisualStyleBackColor = false;
            this.checkAutoRecovery.Click += new System.EventHandler(this.checkAutoRecovery_Click);
            // 
            // checkBalanceControl
            // 
            this.checkBalanceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBalanceControl.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBalanceControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkBalanceControl.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBalanceControl.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.checkBalanceControl.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.checkBalanceControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBalanceControl.ForeColor = System.Drawing.Color.SlateGray;
            this.checkBalanceControl.Location = new System.Drawing.Point(13, 71);
            this.checkBalanceControl.Name = "checkBalanceControl";
            this.checkBalanceControl.Size = new System.Drawing.Size(150, 30);
            this.checkBalanceControl.TabIndex = 16;
            this.checkBalanceControl.Text = "Balance Control OFF";
            this.checkBalanceControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBalanceControl.UseVisualStyleBackColor = false;
            this.checkBalanceControl.Click += new System.EventHandler(this.checkBalanceControl_Click);
            // 
            // motorJogMotionSpeedRate
            // 
            this.motorJogMotionSpeedRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.motorJogMotionSpeedRate.BackColor = System.Drawing.Color.Gainsboro;
            this.motorJogMotionSpeedRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.motorJogMotionSpeedRate.Location = new System.Drawing.Point(229, 31);
            this.motorJogMotionSpeedRate.Name = "motorJogMotionSpeedRate";
            this.motorJogMotionSpeedRate.ReadOnly = true;
            this.motorJogMotionSpeedRate.Size = new System.Drawing.Size(65, 24);
            this.motorJogMotionSpeedRate.TabIndex = 15;
            this.motorJogMotionSpeedRate.Text = "1.00 x";
            this.motorJogMotionSpeedRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.motorJogMotionSpeedRate.SelectedItemChanged += new System.EventHandler(this.motorJogMotionSpeedRate_SelectedItemChanged);
            // 
            // trackBar_MotionSpeedRate
            // 
            this.trackBar_MotionSpeedRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_MotionSpeedRate.AutoSize = false;
            this.trackBar_MotionSpeedRate.Location = new System.Drawing.Point(125, 31);
            this.trackBar_MotionSpeedRate.Maximum = 150;
            this.trackBar_MotionSpeedRate.Minimum = 50;
            this.trackBar_MotionSpeedRate.Name = "trackBar_MotionSpeedRate";
            this.trackBar_MotionSpeedRate.Size = new System.Drawing.Size(102, 25);
            this.trackBar_MotionSpeedRate.TabIndex = 14;
            this.trackBar_MotionSpeedRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_MotionSpeedRate.Value = 100;
            this.trackBar_MotionSpeedRate.ValueChanged += new System.EventHandler(this.trackBar_MotionSpeedRate_ValueChanged);
            // 
            // label_MotionSpeedRate
            // 
            this.label_MotionSpeedRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MotionSpeedRate.AutoSize = true;
            this.label_MotionSpeedRate.Location = new System.Drawing.Point(11, 36);
            this.label_MotionSpeedRate.Name = "label_MotionSpeedRate";
            this.label_MotionSpeedRate.Size = new System.Drawing.Size(111, 15);
            this.label_MotionSpeedRate.TabIndex = 13;
            this.label_MotionSpeedRate.Text = "Motion Speed Rate";
            // 
            // timerRobotCommandTx
            // 
            this.timerRobotCommandTx.Interval = 20;
            this.timerRobotCommandTx.Tick += new System.EventHandler(this.timerRobotCommandSendTick);
            // 
            // groupBoxRobotStatus
            // 
            this.groupBoxRobotStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxRobotStatus.Controls.Add(this.button_ElapsedTimeReset);
            this.groupBoxRobotStatus.Controls.Add(this.label_ElapsedTime);
            this.groupBoxRobotStatus.Controls.Add(this.textBalanceRoll);
            this.groupBoxRobotStatus.Controls.Add(this.textBalancePitch);
            this.groupBoxRobotStatus.Controls.Add(this.imageControl);
            this.groupBoxRobotStatus.Controls.Add(this.pictureBoxRobotInfoView);
            this.groupBoxRobotStatus.Location = new System.Drawing.Point(275, 424);
            this.groupBoxRobotStatus.Name = "groupBoxRobotStatus";
            this.groupBoxRobotStatus.Size = new System.Drawing.Size(514, 213);
            this.groupBoxRobotStatus.TabIndex = 4;
            this.groupBoxRobotStatus.TabStop = false;
            this.groupBoxRobotStatus.Text = "Robot Status";
            // 
            // button_ElapsedTimeReset
            // 
            this.button_ElapsedTimeReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ElapsedTimeReset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ElapsedTimeReset.Location = new System.Drawing.Point(459, 183);
            this.button_ElapsedTimeReset.Name = "button_ElapsedTimeReset";
            this.button_ElapsedTimeReset.Size = new System.Drawing.Size(48, 23);
            this.button_ElapsedTimeReset.TabIndex = 8;
            this.button_ElapsedTimeReset.Text = "STOP";
            this.button_ElapsedTimeReset.UseVisualStyleBackColor = true;
            this.button_ElapsedTimeReset.Click += new System.EventHandler(this.button_ElapsedTimeReset_Click);
            // 
            // label_ElapsedTime
            // 
            this.label_ElapsedTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ElapsedTime.AutoSize = true;
            this.label_ElapsedTime.BackColor = System.Drawing.Color.Transparent;
            this.label_ElapsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ElapsedTime.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_ElapsedTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ElapsedTime.Location = new System.Drawing.Point(336, 186);
            this.label_ElapsedTime.Name = "label_ElapsedTime";
            this.label_ElapsedTime.Size = new System.Drawing.Size(137, 16);
            this.label_ElapsedTime.TabIndex = 7;
            this.label_ElapsedTime.Text = "Elapsed Time 00:00.0";
            this.label_ElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBalanceRoll
            // 
            this.textBalanceRoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBalanceRoll.AutoSize = true;
            this.textBalanceRoll.BackColor = System.Drawing.Color.Transparent;
            this.textBalanceRoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBalanceRoll.ForeColor = System.Drawing.Color.SlateGray;
            this.textBalanceRoll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBalanceRoll.Location = new System.Drawing.Point(270, 186);
            this.textBalanceRoll.Name = "textBalanceRoll";
            this.textBalanceRoll.Size = new System.Drawing.Size(56, 16);
            this.textBalanceRoll.TabIndex = 6;
            this.textBalanceRoll.Text = "Roll 0.0˚";
            this.textBalanceRoll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBalancePitch
            // 
            this.textBalancePitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBalancePitch.AutoSize = true;
            this.textBalancePitch.BackColor = System.Drawing.Color.Transparent;
            this.textBalancePitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBalancePitch.ForeColor = System.Drawing.Color.SlateGray;
            this.textBalancePitch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBalancePitch.Location = new System.Drawing.Point(200, 186);
            this.textBalancePitch.Name = "textBalancePitch";
            this.textBalancePitch.Size = new System.Drawing.Size(61, 16);
            this.textBalancePitch.TabIndex = 5;
            this.textBalancePitch.Text = "Pitch 0.0˚";
            this.textBalancePitch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageControl
            // 
            this.imageControl.Location = new System.Drawing.Point(7, 18);
            this.imageControl.Name = "imageControl";
            this.imageControl.Size = new System.Drawing.Size(185, 185);
            this.imageControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imageControl.TabIndex = 1;
            this.imageControl.TabStop = false;
            // 
            // pictureBoxRobotInfoView
            // 
            this.pictureBoxRobotInfoView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxRobotInfoView.Location = new System.Drawing.Point(201, 18);
            this.pictureBoxRobotInfoView.Name = "pictureBoxRobotInfoView";
            this.pictureBoxRobotInfoView.Size = new System.Drawing.Size(306, 162);
            this.pictureBoxRobotInfoView.TabIndex = 0;
            this.pictureBoxRobotInfoView.TabStop = false;
            // 
            // button_Close
            // 
            this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Close.BackColor = System.Drawing.Color.White;
            this.button_Close.Image = global::HumanoidTeachingProgram.Properties.Resources.Exit;
            this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Close.Location = new System.Drawing.Point(1018, 595);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(82, 42);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // RobotControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 642);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBoxRobotStatus);
            this.Controls.Add(this.groupBoxRobotRealTimeSetting);
            this.Controls.Add(this.groupBoxIronActionList);
            this.Controls.Add(this.groupBoxRobotCtrlMotionBinding);
            this.Controls.Add(this.groupBoxRobotCtrl);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RobotControlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Robot Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RobotControlForm_FormClosing);
            this.Load += new System.EventHandler(this.RobotControlForm_Load);
            this.groupBoxRobotCtrl.ResumeLayout(false);
            this.groupBoxRobotCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControllerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetCommandPerSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStick_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStick_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_F1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_RU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_LL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUserRobotCtrl)).EndInit();
            this.groupBoxRobotCtrlMotionBinding.ResumeLayout(false);
            this.tabControlControllerMotion.ResumeLayout(false);
            this.tabPageControllerMotionInput.ResumeLayout(false);
            this.tabPageControllerMotionInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Square)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Circle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInput_Triangle)).EndInit();
            this.tabPageControllerMotionStick_L.ResumeLayout(false);
            this.tabPageControllerMotionStick_L.PerformLayout();
            this.tabPageControllerMotionStick_R.ResumeLayout(false);
            this.tabPageControllerMotionStick_R.PerformLayout();
            this.groupBoxIronActionList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIronAction)).EndInit();
            this.groupBoxRobotRealTimeSetting.ResumeLayout(false);
            this.groupBoxRobotRealTimeSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MotionSpeedRate)).EndInit();
            this.groupBoxRobotStatus.ResumeLayout(false);
            this.groupBoxRobotStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotInfoView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
