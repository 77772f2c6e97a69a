namespace HumanoidTeachingProgram
{
    partial class MainForm
    {
        #region Windows Form Designer generated code
        void InitializeComponent() { 
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            this.gbxMotionList = new System.Windows.Forms.GroupBox();
            this.tabControl_MotionList = new System.Windows.Forms.TabControl();
            this.User = new System.Windows.Forms.TabPage();
            this.dataGridView_FMtn = new System.Windows.Forms.DataGridView();
            this.MotionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NextMotion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_MotionList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_MotionCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MotionPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.Library = new System.Windows.Forms.TabPage();
            this.dataGridView_FMLtn = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_UpLoad = new System.Windows.Forms.Button();
            this.buttonPushAll = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.contextMenuStrip_StepEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_StepCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_StepPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FileSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RobotBasicPose = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RobotBasicSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.robotControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iRRemoteSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controllerManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.quickStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.visitGARNELIAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSerialPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar_Command = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Command = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxStepEdit = new System.Windows.Forms.GroupBox();
            this.motorSetStepLED = new System.Windows.Forms.NumericUpDown();
            this.motorSetStepPiezo = new System.Windows.Forms.NumericUpDown();
            this.motorSetStepSound = new System.Windows.Forms.NumericUpDown();
            this.motorSetStepImage = new System.Windows.Forms.NumericUpDown();
            this.buttonPushStepPiezo = new System.Windows.Forms.Button();
            this.buttonPushStepLED = new System.Windows.Forms.Button();
            this.checkStepPiezo = new System.Windows.Forms.CheckBox();
            this.checkStepLED = new System.Windows.Forms.CheckBox();
            this.button_RetrieveRefAngle = new System.Windows.Forms.Button();
            this.label_RefAngRoll = new System.Windows.Forms.Label();
            this.label_RefAngPitch = new System.Windows.Forms.Label();
            this.buttonPushStepSound = new System.Windows.Forms.Button();
            this.buttonPushStepImage = new System.Windows.Forms.Button();
            this.gbxCapture = new System.Windows.Forms.GroupBox();
            this.buttonGetSet = new System.Windows.Forms.Button();
            this.radioButtonGetAll = new System.Windows.Forms.RadioButton();
            this.radioButtonGetLower = new System.Windows.Forms.RadioButton();
            this.radioButtonGetUpper = new System.Windows.Forms.RadioButton();
            this.checkStepSound = new System.Windows.Forms.CheckBox();
            this.checkStepImage = new System.Windows.Forms.CheckBox();
            this.gbxStTm = new System.Windows.Forms.GroupBox();
            this.motorJogStTm = new System.Windows.Forms.DomainUpDown();
            this.trackBar_StTm = new System.Windows.Forms.TrackBar();
            this.gbxMtnTm = new System.Windows.Forms.GroupBox();
            this.motorJogMtnTm = new System.Windows.Forms.DomainUpDown();
            this.trackBar_MtnTm = new System.Windows.Forms.TrackBar();
            this.gbxRefenenceAngle = new System.Windows.Forms.GroupBox();
            this.motorJogRefAngRoll = new System.Windows.Forms.DomainUpDown();
            this.motorJogRefAngPitch = new System.Windows.Forms.DomainUpDown();
            this.groupBoxMotionStream = new System.Windows.Forms.GroupBox();
            this.button_MotionProperty = new System.Windows.Forms.Button();
            this.listViewMotionStream = new HumanoidTeachingProgram.DoubleBufferedListView();
            this.button_MotionTest = new System.Windows.Forms.Button();
            this.button_StepDown = new System.Windows.Forms.Button();
            this.button_StepUp = new System.Windows.Forms.Button();
            this.button_StepDelete = new System.Windows.Forms.Button();
            this.button_StepAdd = new System.Windows.Forms.Button();
            this.button_MotionChangeMirror = new System.Windows.Forms.Button();
            this.button_MotionTrim = new System.Windows.Forms.Button();
            this.groupBoxRobotStatus = new System.Windows.Forms.GroupBox();
            this.checkTotalTorque = new System.Windows.Forms.CheckBox();
            this.textBalanceRoll = new System.Windows.Forms.Label();
            this.textBalancePitch = new System.Windows.Forms.Label();
            this.imageControl = new System.Windows.Forms.PictureBox();
            this.pictureBoxRobotVoltage = new System.Windows.Forms.PictureBox();
            this.button_MotionChangeSlower = new System.Windows.Forms.Button();
            this.button_MotionChangeFaster = new System.Windows.Forms.Button();
            this.gbxMotionAdjust = new System.Windows.Forms.GroupBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_FileNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FileSaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAutoLink = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Port = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel_PortName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonSerialOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSerialClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_RefleshPort = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRobotBasicPose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRobotBasicSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRobotControl = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIRremote = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonControllerManager = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxSerialPort = new System.Windows.Forms.ToolStripComboBox();
            this.timer_DisplayUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolTip_Main = new System.Windows.Forms.ToolTip(this.components);
            this.motorSetA0 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA1 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA2 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA3 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA4 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA5 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA6 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA7 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA8 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA9 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA10 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA11 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA12 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA13 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA14 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA15 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA16 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA17 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA18 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA19 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA20 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA21 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA22 = new System.Windows.Forms.NumericUpDown();
            this.motorSetA23 = new System.Windows.Forms.NumericUpDown();
            this.tabControl_MotionStep = new System.Windows.Forms.TabControl();
            this.tabPage_MotionStpPose = new System.Windows.Forms.TabPage();
            this.button_PositionNeutral = new System.Windows.Forms.Button();
            this.button_StepBasicPose = new System.Windows.Forms.Button();
            this.button_StepRecovery = new System.Windows.Forms.Button();
            this.button_PoseSymmetryConvert = new System.Windows.Forms.Button();
            this.checkActuatorTorque = new System.Windows.Forms.CheckBox();
            this.checkActuatorEnable = new System.Windows.Forms.CheckBox();
            this.label_CurrentStep = new System.Windows.Forms.Label();
            this.textBox_IK_R = new System.Windows.Forms.TextBox();
            this.textBox_IK_L = new System.Windows.Forms.TextBox();
            this.selectablePictureBox_LegSide_R = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_LegSide_L = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_LegFront_R = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_LegFront_L = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_LegUp_L = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_LegUp_R = new HumanoidTeachingProgram.SelectablePictureBox();
            this.selectablePictureBox_JogDial = new HumanoidTeachingProgram.SelectablePictureBox();
            this.checkPosMr = new System.Windows.Forms.CheckBox();
            this.buttonFootParallel_L = new System.Windows.Forms.Button();
            this.buttonFootParallel_R = new System.Windows.Forms.Button();

            this.timer_ActuatorControl = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogMotionStreamFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogMotionStreamFile = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker_Check_CommunicationStatus = new System.ComponentModel.BackgroundWorker();
            this.timer_FeedbackRequest_CommandTx = new System.Windows.Forms.Timer(this.components);
            this.timer_10msec = new System.Windows.Forms.Timer(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.gbxMotionList.SuspendLayout();
            this.tabControl_MotionList.SuspendLayout();
            this.User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FMtn)).BeginInit();
            this.contextMenuStrip_MotionList.SuspendLayout();
            this.Library.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FMLtn)).BeginInit();
            this.contextMenuStrip_StepEdit.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.gbxStepEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepPiezo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepImage)).BeginInit();
            this.gbxCapture.SuspendLayout();
            this.gbxStTm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_StTm)).BeginInit();
            this.gbxMtnTm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MtnTm)).BeginInit();
            this.gbxRefenenceAngle.SuspendLayout();
            this.groupBoxMotionStream.SuspendLayout();
            this.groupBoxRobotStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotVoltage)).BeginInit();
            this.gbxMotionAdjust.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA23)).BeginInit();
            this.tabControl_MotionStep.SuspendLayout();
            this.tabPage_MotionStpPose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegSide_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegSide_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegFront_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegFront_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegUp_L)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegUp_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_JogDial)).BeginInit();
            this.SuspendLayout();
            this.gbxMotionList.Controls.Add(this.tabControl_MotionList);
            this.gbxMotionList.Controls.Add(this.button_UpLoad);
            this.gbxMotionList.Controls.Add(this.buttonPushAll);
            this.gbxMotionList.Controls.Add(this.button_Download);
            resources.ApplyResources(this.gbxMotionList, "gbxMotionList");
            this.gbxMotionList.Name = "gbxMotionList";
            this.gbxMotionList.TabStop = false;
            this.gbxMotionList.Enter += new System.EventHandler(this.gbxMotionList_Enter);
            this.tabControl_MotionList.Controls.Add(this.User);
            this.tabControl_MotionList.Controls.Add(this.Library);
            resources.ApplyResources(this.tabControl_MotionList, "tabControl_MotionList");
            this.tabControl_MotionList.Name = "tabControl_MotionList";
            this.tabControl_MotionList.SelectedIndex = 0;
            this.tabControl_MotionList.SelectedIndexChanged += new System.EventHandler(this.tabControl_MotionList_SelectedIndexChanged);
            this.tabControl_MotionList.TabIndexChanged += new System.EventHandler(this.tabControl_MotionList_TabIndexChanged);
            this.User.Controls.Add(this.dataGridView_FMtn);
            resources.ApplyResources(this.User, "User");
            this.User.Name = "User";
            this.User.UseVisualStyleBackColor = true;
            this.dataGridView_FMtn.AllowUserToAddRows = false;
            this.dataGridView_FMtn.AllowUserToDeleteRows = false;
            this.dataGridView_FMtn.AllowUserToResizeRows = false;
            this.dataGridView_FMtn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            resources.ApplyResources(this.dataGridView_FMtn, "dataGridView_FMtn");
            this.dataGridView_FMtn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_FMtn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MotionName,
            this.NextMotion});
            this.dataGridView_FMtn.ContextMenuStrip = this.contextMenuStrip_MotionList;
            this.dataGridView_FMtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView_FMtn.Name = "dataGridView_FMtn";
            this.dataGridView_FMtn.RowTemplate.Height = 23;
            this.dataGridView_FMtn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_FMtn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FMtn_CellEndEdit);
            this.dataGridView_FMtn.SelectionChanged += new System.EventHandler(this.dataGridView_FMtn_SelectionChanged);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MotionName.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.MotionName, "MotionName");
            this.MotionName.MaxInputLength = 1023;
            this.MotionName.Name = "MotionName";
            this.MotionName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MotionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            this.NextMotion.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.NextMotion, "NextMotion");
            this.NextMotion.MaxInputLength = 5;
            this.NextMotion.Name = "NextMotion";
            this.NextMotion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.contextMenuStrip_MotionList, "contextMenuStrip_MotionList");
            this.contextMenuStrip_MotionList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_MotionCopy,
            this.ToolStripMenuItem_MotionPaste});
            this.contextMenuStrip_MotionList.Name = "contextMenuStrip_MotionList";
            this.contextMenuStrip_MotionList.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_MotionList_Opening);
            this.ToolStripMenuItem_MotionCopy.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Copy;
            this.ToolStripMenuItem_MotionCopy.Name = "ToolStripMenuItem_MotionCopy";
            resources.ApplyResources(this.ToolStripMenuItem_MotionCopy, "ToolStripMenuItem_MotionCopy");
            this.ToolStripMenuItem_MotionCopy.Click += new System.EventHandler(this.ToolStripMenuItem_MotionCopy_Click);
            this.ToolStripMenuItem_MotionPaste.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Paste;
            this.ToolStripMenuItem_MotionPaste.Name = "ToolStripMenuItem_MotionPaste";
            resources.ApplyResources(this.ToolStripMenuItem_MotionPaste, "ToolStripMenuItem_MotionPaste");
            this.ToolStripMenuItem_MotionPaste.Click += new System.EventHandler(this.ToolStripMenuItem_MotionPaste_Click);
            this.Library.Controls.Add(this.dataGridView_FMLtn);
            resources.ApplyResources(this.Library, "Library");
            this.Library.Name = "Library";
            this.Library.UseVisualStyleBackColor = true;
            this.dataGridView_FMLtn.AllowUserToAddRows = false;
            this.dataGridView_FMLtn.AllowUserToDeleteRows = false;
            this.dataGridView_FMLtn.AllowUserToResizeRows = false;
            this.dataGridView_FMLtn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            resources.ApplyResources(this.dataGridView_FMLtn, "dataGridView_FMLtn");
            this.dataGridView_FMLtn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_FMLtn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dataGridView_FMLtn.ContextMenuStrip = this.contextMenuStrip_MotionList;
            this.dataGridView_FMLtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView_FMLtn.Name = "dataGridView_FMLtn";
            this.dataGridView_FMLtn.ReadOnly = true;
            this.dataGridView_FMLtn.RowTemplate.Height = 23;
            this.dataGridView_FMLtn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_FMLtn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FMLtn_CellEndEdit);
            this.dataGridView_FMLtn.SelectionChanged += new System.EventHandler(this.dataGridView_FMLtn_SelectionChanged);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.MaxInputLength = 1023;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.MaxInputLength = 5;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.button_UpLoad.Image = global::HumanoidTeachingProgram.Properties.Resources.Trim_Up;
            resources.ApplyResources(this.button_UpLoad, "button_UpLoad");
            this.button_UpLoad.Name = "button_UpLoad";
            this.button_UpLoad.UseVisualStyleBackColor = true;
            this.button_UpLoad.Click += new System.EventHandler(this.button_UpLoad_Click);
            this.buttonPushAll.Image = global::HumanoidTeachingProgram.Properties.Resources.Trim_Zero;
            resources.ApplyResources(this.buttonPushAll, "buttonPushAll");
            this.buttonPushAll.Name = "buttonPushAll";
            this.buttonPushAll.UseVisualStyleBackColor = true;
            this.buttonPushAll.Click += new System.EventHandler(this.buttonPushAll_Click);
            resources.ApplyResources(this.button_Download, "button_Download");
            this.button_Download.Image = global::HumanoidTeachingProgram.Properties.Resources.Trim_Down;
            this.button_Download.Name = "button_Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            resources.ApplyResources(this.contextMenuStrip_StepEdit, "contextMenuStrip_StepEdit");
            this.contextMenuStrip_StepEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_StepCopy,
            this.ToolStripMenuItem_StepPaste});
            this.contextMenuStrip_StepEdit.Name = "contextMenuStrip_StepEdit";
            this.contextMenuStrip_StepEdit.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_StepEdit_Opening);
            resources.ApplyResources(this.ToolStripMenuItem_StepCopy, "ToolStripMenuItem_StepCopy");
            this.ToolStripMenuItem_StepCopy.Name = "ToolStripMenuItem_StepCopy";
            this.ToolStripMenuItem_StepCopy.Click += new System.EventHandler(this.ToolStripMenuItem_StepCopy_Click);
            resources.ApplyResources(this.ToolStripMenuItem_StepPaste, "ToolStripMenuItem_StepPaste");
            this.ToolStripMenuItem_StepPaste.Name = "ToolStripMenuItem_StepPaste";
            this.ToolStripMenuItem_StepPaste.Click += new System.EventHandler(this.ToolStripMenuItem_StepPaste_Click);
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_Tools,
            this.ToolStripMenuItem_Help});
            this.menuStrip.Name = "menuStrip";
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_FileNew,
            this.ToolStripMenuItem_FileOpen,
            this.ToolStripMenuItem_FileSave,
            this.ToolStripMenuItem_FileSaveAs,
            this.ToolStripMenuItem_FileSaveAll,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_Exit});
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            resources.ApplyResources(this.ToolStripMenuItem_File, "ToolStripMenuItem_File");
            this.ToolStripMenuItem_FileNew.Image = global::HumanoidTeachingProgram.Properties.Resources.File_New;
            this.ToolStripMenuItem_FileNew.Name = "ToolStripMenuItem_FileNew";
            resources.ApplyResources(this.ToolStripMenuItem_FileNew, "ToolStripMenuItem_FileNew");
            this.ToolStripMenuItem_FileNew.Click += new System.EventHandler(this.ToolStripMenuItem_FileNew_Click);
            this.ToolStripMenuItem_FileOpen.Image = global::HumanoidTeachingProgram.Properties.Resources.FileOpen;
            this.ToolStripMenuItem_FileOpen.Name = "ToolStripMenuItem_FileOpen";
            resources.ApplyResources(this.ToolStripMenuItem_FileOpen, "ToolStripMenuItem_FileOpen");
            this.ToolStripMenuItem_FileOpen.Click += new System.EventHandler(this.ToolStripMenuItem_FileOpen_Click);
            this.ToolStripMenuItem_FileSave.Image = global::HumanoidTeachingProgram.Properties.Resources.File_Save;
            this.ToolStripMenuItem_FileSave.Name = "ToolStripMenuItem_FileSave";
            resources.ApplyResources(this.ToolStripMenuItem_FileSave, "ToolStripMenuItem_FileSave");
            this.ToolStripMenuItem_FileSave.Click += new System.EventHandler(this.ToolStripMenuItem_FileSave_Click);
            this.ToolStripMenuItem_FileSaveAs.Image = global::HumanoidTeachingProgram.Properties.Resources.File_Save_As;
            this.ToolStripMenuItem_FileSaveAs.Name = "ToolStripMenuItem_FileSaveAs";
            resources.ApplyResources(this.ToolStripMenuItem_FileSaveAs, "ToolStripMenuItem_FileSaveAs");
            this.ToolStripMenuItem_FileSaveAs.Click += new System.EventHandler(this.ToolStripMenuItem_FileSaveAs_Click);
            this.ToolStripMenuItem_FileSaveAll.Image = global::HumanoidTeachingProgram.Properties.Resources.File_Save_All;
            this.ToolStripMenuItem_FileSaveAll.Name = "ToolStripMenuItem_FileSaveAll";
            resources.ApplyResources(this.ToolStripMenuItem_FileSaveAll, "ToolStripMenuItem_FileSaveAll");
            this.ToolStripMenuItem_FileSaveAll.Click += new System.EventHandler(this.ToolStripMenuItem_FileSaveAll_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            resources.ApplyResources(this.ToolStripMenuItem_Exit, "ToolStripMenuItem_Exit");
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            this.ToolStripMenuItem_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_RobotBasicPose,
            this.ToolStripMenuItem_RobotBasicSetting,
            this.robotControlToolStripMenuItem,
            this.iRRemoteSettingToolStripMenuItem,
            this.controllerManagerToolStripMenuItem});
            this.ToolStripMenuItem_Tools.Name = "ToolStripMenuItem_Tools";
            resources.ApplyResources(this.ToolStripMenuItem_Tools, "ToolStripMenuItem_Tools");
            resources.ApplyResources(this.ToolStripMenuItem_RobotBasicPose, "ToolStripMenuItem_RobotBasicPose");
            this.ToolStripMenuItem_RobotBasicPose.Name = "ToolStripMenuItem_RobotBasicPose";
            this.ToolStripMenuItem_RobotBasicPose.Click += new System.EventHandler(this.ToolStripMenuItem_RobotBasicPose_Click);
            resources.ApplyResources(this.ToolStripMenuItem_RobotBasicSetting, "ToolStripMenuItem_RobotBasicSetting");
            this.ToolStripMenuItem_RobotBasicSetting.Name = "ToolStripMenuItem_RobotBasicSetting";
            this.ToolStripMenuItem_RobotBasicSetting.Click += new System.EventHandler(this.ToolStripMenuItem_RobotBasicSetting_Click);
            this.robotControlToolStripMenuItem.Image = global::HumanoidTeachingProgram.Properties.Resources.Control;
            this.robotControlToolStripMenuItem.Name = "robotControlToolStripMenuItem";
            resources.ApplyResources(this.robotControlToolStripMenuItem, "robotControlToolStripMenuItem");
            this.robotControlToolStripMenuItem.Click += new System.EventHandler(this.robotControlToolStripMenuItem_Click);
            this.iRRemoteSettingToolStripMenuItem.Image = global::HumanoidTeachingProgram.Properties.Resources.irremote;
            this.iRRemoteSettingToolStripMenuItem.Name = "iRRemoteSettingToolStripMenuItem";
            resources.ApplyResources(this.iRRemoteSettingToolStripMenuItem, "iRRemoteSettingToolStripMenuItem");
            this.iRRemoteSettingToolStripMenuItem.Click += new System.EventHandler(this.iRRemoteSettingToolStripMenuItem_Click);
            this.controllerManagerToolStripMenuItem.Image = global::HumanoidTeachingProgram.Properties.Resources.Controller_Manager;
            this.controllerManagerToolStripMenuItem.Name = "controllerManagerToolStripMenuItem";
            resources.ApplyResources(this.controllerManagerToolStripMenuItem, "controllerManagerToolStripMenuItem");
            this.controllerManagerToolStripMenuItem.Click += new System.EventHandler(this.controllerManagerToolStripMenuItem_Click);
            this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickStartToolStripMenuItem,
            this.toolStripSeparator1,
            this.visitGARNELIAToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            resources.ApplyResources(this.ToolStripMenuItem_Help, "ToolStripMenuItem_Help");
            this.quickStartToolStripMenuItem.Name = "quickStartToolStripMenuItem";
            resources.ApplyResources(this.quickStartToolStripMenuItem, "quickStartToolStripMenuItem");
            this.quickStartToolStripMenuItem.Click += new System.EventHandler(this.quickStartToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.visitGARNELIAToolStripMenuItem.Name = "visitGARNELIAToolStripMenuItem";
            resources.ApplyResources(this.visitGARNELIAToolStripMenuItem, "visitGARNELIAToolStripMenuItem");
            this.visitGARNELIAToolStripMenuItem.Click += new System.EventHandler(this.visitGARNELIAToolStripMenuItem_Click);
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSerialPort,
            this.toolStripProgressBar_Command,
            this.toolStripStatusLabel_Command});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.toolStripStatusLabelSerialPort.Name = "toolStripStatusLabelSerialPort";
            resources.ApplyResources(this.toolStripStatusLabelSerialPort, "toolStripStatusLabelSerialPort");
            resources.ApplyResources(this.toolStripProgressBar_Command, "toolStripProgressBar_Command");
            this.toolStripProgressBar_Command.Margin = new System.Windows.Forms.Padding(20, 3, 1, 3);
            this.toolStripProgressBar_Command.Name = "toolStripProgressBar_Command";
            this.toolStripStatusLabel_Command.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.toolStripStatusLabel_Command.Name = "toolStripStatusLabel_Command";
            resources.ApplyResources(this.toolStripStatusLabel_Command, "toolStripStatusLabel_Command");
            this.gbxStepEdit.BackColor = System.Drawing.Color.Transparent;
            this.gbxStepEdit.Controls.Add(this.motorSetStepLED);
            this.gbxStepEdit.Controls.Add(this.motorSetStepPiezo);
            this.gbxStepEdit.Controls.Add(this.motorSetStepSound);
            this.gbxStepEdit.Controls.Add(this.motorSetStepImage);
            this.gbxStepEdit.Controls.Add(this.buttonPushStepPiezo);
            this.gbxStepEdit.Controls.Add(this.buttonPushStepLED);
            this.gbxStepEdit.Controls.Add(this.checkStepPiezo);
            this.gbxStepEdit.Controls.Add(this.checkStepLED);
            this.gbxStepEdit.Controls.Add(this.button_RetrieveRefAngle);
            this.gbxStepEdit.Controls.Add(this.label_RefAngRoll);
            this.gbxStepEdit.Controls.Add(this.label_RefAngPitch);
            this.gbxStepEdit.Controls.Add(this.buttonPushStepSound);
            this.gbxStepEdit.Controls.Add(this.buttonPushStepImage);
            this.gbxStepEdit.Controls.Add(this.gbxCapture);
            this.gbxStepEdit.Controls.Add(this.checkStepSound);
            this.gbxStepEdit.Controls.Add(this.checkStepImage);
            this.gbxStepEdit.Controls.Add(this.gbxStTm);
            this.gbxStepEdit.Controls.Add(this.gbxMtnTm);
            this.gbxStepEdit.Controls.Add(this.gbxRefenenceAngle);
            resources.ApplyResources(this.gbxStepEdit, "gbxStepEdit");
            this.gbxStepEdit.Name = "gbxStepEdit";
            this.gbxStepEdit.TabStop = false;
            this.motorSetStepLED.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.motorSetStepLED, "motorSetStepLED");
            this.motorSetStepLED.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.motorSetStepLED.Name = "motorSetStepLED";
            this.motorSetStepLED.ReadOnly = true;
            this.motorSetStepLED.Tag = "";
            this.motorSetStepLED.ValueChanged += new System.EventHandler(this.motorSetStepLED_ValueChanged);
            this.motorSetStepPiezo.BackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.motorSetStepPiezo, "motorSetStepPiezo");
            this.motorSetStepPiezo.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.motorSetStepPiezo.Name = "motorSetStepPiezo";
            this.motorSetStepPiezo.ReadOnly = true;
            this.motorSetStepPiezo.Tag = "";
            this.motorSetStepPiezo.ValueChanged += new System.EventHandler(this.motorSetStepPiezo_ValueChanged);
            this.motorSetStepSound.BackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.motorSetStepSound, "motorSetStepSound");
            this.motorSetStepSound.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.motorSetStepSound.Name = "motorSetStepSound";
            this.motorSetStepSound.ReadOnly = true;
            this.motorSetStepSound.Tag = "";
            this.motorSetStepSound.ValueChanged += new System.EventHandler(this.motorSetStepSound_ValueChanged);
            this.motorSetStepImage.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.motorSetStepImage, "motorSetStepImage");
            this.motorSetStepImage.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.motorSetStepImage.Name = "motorSetStepImage";
            this.motorSetStepImage.ReadOnly = true;
            this.motorSetStepImage.Tag = "";
            this.motorSetStepImage.ValueChanged += new System.EventHandler(this.motorSetStepImage_ValueChanged);
            resources.ApplyResources(this.buttonPushStepPiezo, "buttonPushStepPiezo");
            this.buttonPushStepPiezo.Name = "buttonPushStepPiezo";
            this.buttonPushStepPiezo.UseVisualStyleBackColor = true;
            this.buttonPushStepPiezo.Click += new System.EventHandler(this.buttonPushStepPiezo_Click);
            resources.ApplyResources(this.buttonPushStepLED, "buttonPushStepLED");
            this.buttonPushStepLED.Name = "buttonPushStepLED";
            this.buttonPushStepLED.UseVisualStyleBackColor = true;
            this.buttonPushStepLED.Click += new System.EventHandler(this.buttonPushStepLED_Click);
            resources.ApplyResources(this.checkStepPiezo, "checkStepPiezo");
            this.checkStepPiezo.Name = "checkStepPiezo";
            this.checkStepPiezo.UseVisualStyleBackColor = true;
            this.checkStepPiezo.Click += new System.EventHandler(this.checkStepPiezo_Click);
            resources.ApplyResources(this.checkStepLED, "checkStepLED");
            this.checkStepLED.Name = "checkStepLED";
            this.checkStepLED.UseVisualStyleBackColor = true;
            this.checkStepLED.Click += new System.EventHandler(this.checkStepLED_Click);
            resources.ApplyResources(this.button_RetrieveRefAngle, "button_RetrieveRefAngle");
            this.button_RetrieveRefAngle.Name = "button_RetrieveRefAngle";
            this.button_RetrieveRefAngle.UseVisualStyleBackColor = true;
            this.button_RetrieveRefAngle.Click += new System.EventHandler(this.button_RetrieveRefAngle_Click);
            resources.ApplyResources(this.label_RefAngRoll, "label_RefAngRoll");
            this.label_RefAngRoll.Name = "label_RefAngRoll";
            resources.ApplyResources(this.label_RefAngPitch, "label_RefAngPitch");
            this.label_RefAngPitch.Name = "label_RefAngPitch";
            resources.ApplyResources(this.buttonPushStepSound, "buttonPushStepSound");
            this.buttonPushStepSound.Name = "buttonPushStepSound";
            this.buttonPushStepSound.UseVisualStyleBackColor = true;
            this.buttonPushStepSound.Click += new System.EventHandler(this.buttonPushStepSound_Click);
            resources.ApplyResources(this.buttonPushStepImage, "buttonPushStepImage");
            this.buttonPushStepImage.Name = "buttonPushStepImage";
            this.buttonPushStepImage.UseVisualStyleBackColor = true;
            this.buttonPushStepImage.Click += new System.EventHandler(this.buttonPushStepImage_Click);
            this.gbxCapture.Controls.Add(this.buttonGetSet);
            this.gbxCapture.Controls.Add(this.radioButtonGetAll);
            this.gbxCapture.Controls.Add(this.radioButtonGetLower);
            this.gbxCapture.Controls.Add(this.radioButtonGetUpper);
            resources.ApplyResources(this.gbxCapture, "gbxCapture");
            this.gbxCapture.Name = "gbxCapture";
            this.gbxCapture.TabStop = false;
            resources.ApplyResources(this.buttonGetSet, "buttonGetSet");
            this.buttonGetSet.Name = "buttonGetSet";
            this.buttonGetSet.UseVisualStyleBackColor = true;
            this.buttonGetSet.Click += new System.EventHandler(this.buttonGetSet_Click);
            resources.ApplyResources(this.radioButtonGetAll, "radioButtonGetAll");
            this.radioButtonGetAll.Name = "radioButtonGetAll";
            this.radioButtonGetAll.TabStop = true;
            this.radioButtonGetAll.UseVisualStyleBackColor = true;
            this.radioButtonGetAll.CheckedChanged += new System.EventHandler(this.radioButtonGetAll_CheckedChanged);
            resources.ApplyResources(this.radioButtonGetLower, "radioButtonGetLower");
            this.radioButtonGetLower.Name = "radioButtonGetLower";
            this.radioButtonGetLower.TabStop = true;
            this.radioButtonGetLower.UseVisualStyleBackColor = true;
            this.radioButtonGetLower.CheckedChanged += new System.EventHandler(this.radioButtonGetLower_CheckedChanged);
            resources.ApplyResources(this.radioButtonGetUpper, "radioButtonGetUpper");
            this.radioButtonGetUpper.Name = "radioButtonGetUpper";
            this.radioButtonGetUpper.TabStop = true;
            this.radioButtonGetUpper.UseVisualStyleBackColor = true;
            this.radioButtonGetUpper.CheckedChanged += new System.EventHandler(this.radioButtonGetUpper_CheckedChanged);
            resources.ApplyResources(this.checkStepSound, "checkStepSound");
            this.checkStepSound.Name = "checkStepSound";
            this.checkStepSound.UseVisualStyleBackColor = true;
            this.checkStepSound.Click += new System.EventHandler(this.checkStepSound_Click);
            resources.ApplyResources(this.checkStepImage, "checkStepImage");
            this.checkStepImage.Name = "checkStepImage";
            this.checkStepImage.UseVisualStyleBackColor = true;
            this.checkStepImage.Click += new System.EventHandler(this.checkStepImage_Click);
            this.gbxStTm.Controls.Add(this.motorJogStTm);
            this.gbxStTm.Controls.Add(this.trackBar_StTm);
            resources.ApplyResources(this.gbxStTm, "gbxStTm");
            this.gbxStTm.Name = "gbxStTm";
            this.gbxStTm.TabStop = false;
            this.motorJogStTm.BackColor = System.Drawing.Color.LightBlue;
            resources.ApplyResources(this.motorJogStTm, "motorJogStTm");
            this.motorJogStTm.Name = "motorJogStTm";
            this.motorJogStTm.ReadOnly = true;
            this.motorJogStTm.SelectedItemChanged += new System.EventHandler(this.motorJogStTm_SelectedItemChanged);
            resources.ApplyResources(this.trackBar_StTm, "trackBar_StTm");
            this.trackBar_StTm.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar_StTm.Maximum = 255;
            this.trackBar_StTm.Name = "trackBar_StTm";
            this.trackBar_StTm.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_StTm.ValueChanged += new System.EventHandler(this.trackBar_StTm_ValueChanged);
            this.gbxMtnTm.Controls.Add(this.motorJogMtnTm);
            this.gbxMtnTm.Controls.Add(this.trackBar_MtnTm);
            resources.ApplyResources(this.gbxMtnTm, "gbxMtnTm");
            this.gbxMtnTm.Name = "gbxMtnTm";
            this.gbxMtnTm.TabStop = false;
            this.motorJogMtnTm.BackColor = System.Drawing.Color.Khaki;
            this.motorJogMtnTm.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorJogMtnTm, "motorJogMtnTm");
            this.motorJogMtnTm.Name = "motorJogMtnTm";
            this.motorJogMtnTm.ReadOnly = true;
            this.motorJogMtnTm.SelectedItemChanged += new System.EventHandler(this.motorJogMtnTm_SelectedItemChanged);
            resources.ApplyResources(this.trackBar_MtnTm, "trackBar_MtnTm");
            this.trackBar_MtnTm.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar_MtnTm.Maximum = 255;
            this.trackBar_MtnTm.Minimum = 1;
            this.trackBar_MtnTm.Name = "trackBar_MtnTm";
            this.trackBar_MtnTm.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_MtnTm.Value = 50;
            this.trackBar_MtnTm.ValueChanged += new System.EventHandler(this.trackBar_MtnTm_ValueChanged);
            this.gbxRefenenceAngle.Controls.Add(this.motorJogRefAngRoll);
            this.gbxRefenenceAngle.Controls.Add(this.motorJogRefAngPitch);
            resources.ApplyResources(this.gbxRefenenceAngle, "gbxRefenenceAngle");
            this.gbxRefenenceAngle.Name = "gbxRefenenceAngle";
            this.gbxRefenenceAngle.TabStop = false;
            this.motorJogRefAngRoll.BackColor = System.Drawing.Color.Lavender;
            resources.ApplyResources(this.motorJogRefAngRoll, "motorJogRefAngRoll");
            this.motorJogRefAngRoll.Name = "motorJogRefAngRoll";
            this.motorJogRefAngRoll.ReadOnly = true;
            this.motorJogRefAngRoll.SelectedItemChanged += new System.EventHandler(this.motorJogRefAngRoll_SelectedItemChanged);
            this.motorJogRefAngPitch.BackColor = System.Drawing.Color.Lavender;
            resources.ApplyResources(this.motorJogRefAngPitch, "motorJogRefAngPitch");
            this.motorJogRefAngPitch.Name = "motorJogRefAngPitch";
            this.motorJogRefAngPitch.ReadOnly = true;
            this.motorJogRefAngPitch.SelectedItemChanged += new System.EventHandler(this.motorJogRefAngPitch_SelectedItemChanged);
            resources.ApplyResources(this.groupBoxMotionStream, "groupBoxMotionStream");
            this.groupBoxMotionStream.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMotionStream.Controls.Add(this.button_MotionProperty);
            this.groupBoxMotionStream.Controls.Add(this.listViewMotionStream);
            this.groupBoxMotionStream.Controls.Add(this.button_MotionTest);
            this.groupBoxMotionStream.Controls.Add(this.button_StepDown);
            this.groupBoxMotionStream.Controls.Add(this.button_StepUp);
            this.groupBoxMotionStream.Controls.Add(this.button_StepDelete);
            this.groupBoxMotionStream.Controls.Add(this.button_StepAdd);
            this.groupBoxMotionStream.Name = "groupBoxMotionStream";
            this.groupBoxMotionStream.TabStop = false;
            this.button_MotionProperty.BackColor = System.Drawing.Color.White;
            this.button_MotionProperty.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Property;
            resources.ApplyResources(this.button_MotionProperty, "button_MotionProperty");
            this.button_MotionProperty.Name = "button_MotionProperty";
            this.button_MotionProperty.UseVisualStyleBackColor = false;
            this.button_MotionProperty.Click += new System.EventHandler(this.button_MotionProperty_Click);
            resources.ApplyResources(this.listViewMotionStream, "listViewMotionStream");
            this.listViewMotionStream.AutoArrange = false;
            this.listViewMotionStream.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listViewMotionStream.ContextMenuStrip = this.contextMenuStrip_StepEdit;
            this.listViewMotionStream.FullRowSelect = true;
            this.listViewMotionStream.GridLines = true;
            this.listViewMotionStream.MultiSelect = false;
            this.listViewMotionStream.Name = "listViewMotionStream";
            this.listViewMotionStream.UseCompatibleStateImageBehavior = false;
            this.listViewMotionStream.View = System.Windows.Forms.View.Details;
            this.listViewMotionStream.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewMotionStream_DrawItem);
            this.listViewMotionStream.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewMotionStream_ItemSelectionChanged);
            this.listViewMotionStream.Click += new System.EventHandler(this.listViewMotionStream_Click);
            this.listViewMotionStream.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewMotionStream_KeyDown);
            this.button_MotionTest.BackColor = System.Drawing.Color.White;
            this.button_MotionTest.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Test;
            resources.ApplyResources(this.button_MotionTest, "button_MotionTest");
            this.button_MotionTest.Name = "button_MotionTest";
            this.button_MotionTest.UseVisualStyleBackColor = false;
            this.button_MotionTest.Click += new System.EventHandler(this.button_MotionTest_Click);
            resources.ApplyResources(this.button_StepDown, "button_StepDown");
            this.button_StepDown.Name = "button_StepDown";
            this.button_StepDown.UseVisualStyleBackColor = true;
            this.button_StepDown.Click += new System.EventHandler(this.button_StepDown_Click);
            resources.ApplyResources(this.button_StepUp, "button_StepUp");
            this.button_StepUp.Name = "button_StepUp";
            this.button_StepUp.UseVisualStyleBackColor = true;
            this.button_StepUp.Click += new System.EventHandler(this.button_StepUp_Click);
            resources.ApplyResources(this.button_StepDelete, "button_StepDelete");
            this.button_StepDelete.Name = "button_StepDelete";
            this.button_StepDelete.UseVisualStyleBackColor = true;
            this.button_StepDelete.Click += new System.EventHandler(this.button_StepDelete_Click);
            resources.ApplyResources(this.button_StepAdd, "button_StepAdd");
            this.button_StepAdd.Name = "button_StepAdd";
            this.button_StepAdd.UseVisualStyleBackColor = true;
            this.button_StepAdd.Click += new System.EventHandler(this.button_StepAdd_Click);
            this.button_MotionChangeMirror.BackColor = System.Drawing.Color.White;
            this.button_MotionChangeMirror.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Convert;
            resources.ApplyResources(this.button_MotionChangeMirror, "button_MotionChangeMirror");
            this.button_MotionChangeMirror.Name = "button_MotionChangeMirror";
            this.button_MotionChangeMirror.UseVisualStyleBackColor = false;
            this.button_MotionChangeMirror.Click += new System.EventHandler(this.button_MotionChangeMirror_Click);
            this.button_MotionTrim.BackColor = System.Drawing.Color.White;
            this.button_MotionTrim.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Trim;
            resources.ApplyResources(this.button_MotionTrim, "button_MotionTrim");
            this.button_MotionTrim.Name = "button_MotionTrim";
            this.button_MotionTrim.UseVisualStyleBackColor = false;
            this.button_MotionTrim.Click += new System.EventHandler(this.button_MotionTrim_Click);
            this.groupBoxRobotStatus.Controls.Add(this.checkTotalTorque);
            this.groupBoxRobotStatus.Controls.Add(this.textBalanceRoll);
            this.groupBoxRobotStatus.Controls.Add(this.textBalancePitch);
            this.groupBoxRobotStatus.Controls.Add(this.imageControl);
            this.groupBoxRobotStatus.Controls.Add(this.pictureBoxRobotVoltage);
            resources.ApplyResources(this.groupBoxRobotStatus, "groupBoxRobotStatus");
            this.groupBoxRobotStatus.Name = "groupBoxRobotStatus";
            this.groupBoxRobotStatus.TabStop = false;
            resources.ApplyResources(this.checkTotalTorque, "checkTotalTorque");
            this.checkTotalTorque.FlatAppearance.CheckedBackColor = System.Drawing.Color.Aquamarine;
            this.checkTotalTorque.ForeColor = System.Drawing.Color.SlateGray;
            this.checkTotalTorque.Image = global::HumanoidTeachingProgram.Properties.Resources.ActuatorOFF;
            this.checkTotalTorque.Name = "checkTotalTorque";
            this.checkTotalTorque.UseVisualStyleBackColor = true;
            this.checkTotalTorque.CheckedChanged += new System.EventHandler(this.checkTotalTorque_CheckedChanged);
            this.checkTotalTorque.Click += new System.EventHandler(this.checkTotalTorque_Click);
            resources.ApplyResources(this.textBalanceRoll, "textBalanceRoll");
            this.textBalanceRoll.BackColor = System.Drawing.Color.Transparent;
            this.textBalanceRoll.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.textBalanceRoll.Name = "textBalanceRoll";
            resources.ApplyResources(this.textBalancePitch, "textBalancePitch");
            this.textBalancePitch.BackColor = System.Drawing.Color.Transparent;
            this.textBalancePitch.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.textBalancePitch.Name = "textBalancePitch";

            resources.ApplyResources(this.imageControl, "imageControl");
            this.imageControl.Name = "imageControl";
            this.imageControl.TabStop = false;
            this.pictureBoxRobotVoltage.BackColor = System.Drawing.Color.White;
            this.pictureBoxRobotVoltage.Image = global::HumanoidTeachingProgram.Properties.Resources.Battery_None;
            resources.ApplyResources(this.pictureBoxRobotVoltage, "pictureBoxRobotVoltage");
            this.pictureBoxRobotVoltage.Name = "pictureBoxRobotVoltage";
            this.pictureBoxRobotVoltage.TabStop = false;
            this.button_MotionChangeSlower.BackColor = System.Drawing.Color.White;
            this.button_MotionChangeSlower.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Slow;
            resources.ApplyResources(this.button_MotionChangeSlower, "button_MotionChangeSlower");
            this.button_MotionChangeSlower.Name = "button_MotionChangeSlower";
            this.button_MotionChangeSlower.UseVisualStyleBackColor = false;
            this.button_MotionChangeSlower.Click += new System.EventHandler(this.button_MotionChangeSlower_Click);
            this.button_MotionChangeFaster.BackColor = System.Drawing.Color.White;
            this.button_MotionChangeFaster.Image = global::HumanoidTeachingProgram.Properties.Resources.Motion_Fast;
            resources.ApplyResources(this.button_MotionChangeFaster, "button_MotionChangeFaster");
            this.button_MotionChangeFaster.Name = "button_MotionChangeFaster";
            this.button_MotionChangeFaster.UseVisualStyleBackColor = false;
            this.button_MotionChangeFaster.Click += new System.EventHandler(this.button_MotionChangeFaster_Click);
            this.gbxMotionAdjust.Controls.Add(this.button_MotionTrim);
            this.gbxMotionAdjust.Controls.Add(this.button_MotionChangeSlower);
            this.gbxMotionAdjust.Controls.Add(this.button_MotionChangeMirror);
            this.gbxMotionAdjust.Controls.Add(this.button_MotionChangeFaster);
            resources.ApplyResources(this.gbxMotionAdjust, "gbxMotionAdjust");
            this.gbxMotionAdjust.Name = "gbxMotionAdjust";
            this.gbxMotionAdjust.TabStop = false;

            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_FileNew,
            this.toolStripButton_FileOpen,
            this.toolStripButton_FileSave,
            this.toolStripButton_FileSaveAs,
            this.toolStripButton_FileSaveAll,
            this.toolStripButtonAutoLink,
            this.toolStripSeparator4,
            this.toolStripLabel_Port,
            this.toolStripLabel_PortName,
            this.toolStripButtonSerialOpen,
            this.toolStripButtonSerialClose,
            this.toolStripButton_RefleshPort,
            this.toolStripSeparator2,
            this.toolStripButtonRobotBasicPose,
            this.toolStripButtonRobotBasicSetting,
            this.toolStripButtonRobotControl,
            this.toolStripButtonIRremote,
            this.toolStripButtonControllerManager,
            this.toolStripComboBoxSerialPort});
            this.toolStrip.Name = "toolStrip";
            this.toolStripButton_FileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_FileNew, "toolStripButton_FileNew");
            this.toolStripButton_FileNew.Name = "toolStripButton_FileNew";
            this.toolStripButton_FileNew.Click += new System.EventHandler(this.toolStripButton_FileNew_Click);
            this.toolStripButton_FileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_FileOpen, "toolStripButton_FileOpen");
            this.toolStripButton_FileOpen.Name = "toolStripButton_FileOpen";
            this.toolStripButton_FileOpen.Click += new System.EventHandler(this.toolStripButton_FileOpen_Click);
            this.toolStripButton_FileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_FileSave, "toolStripButton_FileSave");
            this.toolStripButton_FileSave.Name = "toolStripButton_FileSave";
            this.toolStripButton_FileSave.Click += new System.EventHandler(this.toolStripButton_FileSave_Click);
            this.toolStripButton_FileSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_FileSaveAs, "toolStripButton_FileSaveAs");
            this.toolStripButton_FileSaveAs.Name = "toolStripButton_FileSaveAs";
            this.toolStripButton_FileSaveAs.Click += new System.EventHandler(this.toolStripButton_FileSaveAs_Click);
            this.toolStripButton_FileSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FileSaveAll.Image = global::HumanoidTeachingProgram.Properties.Resources.File_Save_All;
            resources.ApplyResources(this.toolStripButton_FileSaveAll, "toolStripButton_FileSaveAll");
            this.toolStripButton_FileSaveAll.Name = "toolStripButton_FileSaveAll";
            this.toolStripButton_FileSaveAll.Click += new System.EventHandler(this.toolStripButton_FileSaveAll_Click);
            this.toolStripButtonAutoLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonAutoLink, "toolStripButtonAutoLink");
            this.toolStripButtonAutoLink.Name = "toolStripButtonAutoLink";
            this.toolStripButtonAutoLink.Click += new System.EventHandler(this.toolStripButtonAutoLink_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripLabel_Port.Name = "toolStripLabel_Port";
            resources.ApplyResources(this.toolStripLabel_Port, "toolStripLabel_Port");
            this.toolStripLabel_PortName.Name = "toolStripLabel_PortName";
            resources.ApplyResources(this.toolStripLabel_PortName, "toolStripLabel_PortName");
            this.toolStripButtonSerialOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSerialOpen, "toolStripButtonSerialOpen");
            this.toolStripButtonSerialOpen.Name = "toolStripButtonSerialOpen";
            this.toolStripButtonSerialOpen.Click += new System.EventHandler(this.toolStripButtonSerialOpen_Click);
            this.toolStripButtonSerialClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonSerialClose, "toolStripButtonSerialClose");
            this.toolStripButtonSerialClose.Name = "toolStripButtonSerialClose";
            this.toolStripButtonSerialClose.Click += new System.EventHandler(this.toolStripButtonSerialClose_Click);
            this.toolStripButton_RefleshPort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_RefleshPort.Image = global::HumanoidTeachingProgram.Properties.Resources.Reload;
            resources.ApplyResources(this.toolStripButton_RefleshPort, "toolStripButton_RefleshPort");
            this.toolStripButton_RefleshPort.Name = "toolStripButton_RefleshPort";
            this.toolStripButton_RefleshPort.Click += new System.EventHandler(this.toolStripButton_RefleshPort_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripButtonRobotBasicPose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonRobotBasicPose, "toolStripButtonRobotBasicPose");
            this.toolStripButtonRobotBasicPose.Name = "toolStripButtonRobotBasicPose";
            this.toolStripButtonRobotBasicPose.Click += new System.EventHandler(this.toolStripButtonRobotBasicPose_Click);
            this.toolStripButtonRobotBasicSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonRobotBasicSetting, "toolStripButtonRobotBasicSetting");
            this.toolStripButtonRobotBasicSetting.Name = "toolStripButtonRobotBasicSetting";
            this.toolStripButtonRobotBasicSetting.Click += new System.EventHandler(this.toolStripButtonRobotBasicSetting_Click);
            this.toolStripButtonRobotControl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRobotControl.Image = global::HumanoidTeachingProgram.Properties.Resources.Control;
            resources.ApplyResources(this.toolStripButtonRobotControl, "toolStripButtonRobotControl");
            this.toolStripButtonRobotControl.Name = "toolStripButtonRobotControl";
            this.toolStripButtonRobotControl.Click += new System.EventHandler(this.toolStripButtonRobotControl_Click);
            this.toolStripButtonIRremote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIRremote.Image = global::HumanoidTeachingProgram.Properties.Resources.irremote;
            resources.ApplyResources(this.toolStripButtonIRremote, "toolStripButtonIRremote");
            this.toolStripButtonIRremote.Name = "toolStripButtonIRremote";
            this.toolStripButtonIRremote.Click += new System.EventHandler(this.toolStripButtonIRremote_Click);
            this.toolStripButtonControllerManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonControllerManager.Image = global::HumanoidTeachingProgram.Properties.Resources.Controller_Manager;
            resources.ApplyResources(this.toolStripButtonControllerManager, "toolStripButtonControllerManager");
            this.toolStripButtonControllerManager.Name = "toolStripButtonControllerManager";
            this.toolStripButtonControllerManager.Click += new System.EventHandler(this.toolStripButtonControllerManager_Click);
            this.toolStripComboBoxSerialPort.BackColor = System.Drawing.Color.Honeydew;
            this.toolStripComboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxSerialPort, "toolStripComboBoxSerialPort");
            this.toolStripComboBoxSerialPort.Name = "toolStripComboBoxSerialPort";

            this.timer_DisplayUpdate.Interval = 50;
            this.timer_DisplayUpdate.Tick += new System.EventHandler(this.timer_DisplayUpdate_Tick);

            this.toolTip_Main.AutomaticDelay = 350;
            this.toolTip_Main.AutoPopDelay = 5000;
            this.toolTip_Main.BackColor = System.Drawing.Color.Khaki;
            this.toolTip_Main.InitialDelay = 350;
            this.toolTip_Main.ReshowDelay = 70;

            this.motorSetA0.BackColor = System.Drawing.Color.Beige;
            this.motorSetA0.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA0, "motorSetA0");
            this.motorSetA0.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA0.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA0.Name = "motorSetA0";
            this.motorSetA0.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA0, resources.GetString("motorSetA0.ToolTip"));
            this.motorSetA0.ValueChanged += new System.EventHandler(this.motorSetA0_ValueChanged);
            this.motorSetA0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA0_MouseDown);
            this.motorSetA1.BackColor = System.Drawing.Color.Beige;
            this.motorSetA1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA1, "motorSetA1");
            this.motorSetA1.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA1.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA1.Name = "motorSetA1";
            this.motorSetA1.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA1, resources.GetString("motorSetA1.ToolTip"));
            this.motorSetA1.ValueChanged += new System.EventHandler(this.motorSetA1_ValueChanged);
            this.motorSetA1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA1_MouseDown);
            this.motorSetA2.BackColor = System.Drawing.Color.Beige;
            this.motorSetA2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA2, "motorSetA2");
            this.motorSetA2.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA2.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA2.Name = "motorSetA2";
            this.motorSetA2.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA2, resources.GetString("motorSetA2.ToolTip"));
            this.motorSetA2.ValueChanged += new System.EventHandler(this.motorSetA2_ValueChanged);
            this.motorSetA2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA2_MouseDown);
            this.motorSetA3.BackColor = System.Drawing.Color.Beige;
            this.motorSetA3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA3, "motorSetA3");
            this.motorSetA3.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA3.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA3.Name = "motorSetA3";
            this.motorSetA3.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA3, resources.GetString("motorSetA3.ToolTip"));
            this.motorSetA3.ValueChanged += new System.EventHandler(this.motorSetA3_ValueChanged);
            this.motorSetA3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA3_MouseDown);
            this.motorSetA4.BackColor = System.Drawing.Color.Beige;
            this.motorSetA4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA4, "motorSetA4");
            this.motorSetA4.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA4.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA4.Name = "motorSetA4";
            this.motorSetA4.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA4, resources.GetString("motorSetA4.ToolTip"));
            this.motorSetA4.ValueChanged += new System.EventHandler(this.motorSetA4_ValueChanged);
            this.motorSetA4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA4_MouseDown);
            this.motorSetA5.BackColor = System.Drawing.Color.Beige;
            this.motorSetA5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA5, "motorSetA5");
            this.motorSetA5.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA5.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA5.Name = "motorSetA5";
            this.motorSetA5.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA5, resources.GetString("motorSetA5.ToolTip"));
            this.motorSetA5.ValueChanged += new System.EventHandler(this.motorSetA5_ValueChanged);
            this.motorSetA5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA5_MouseDown);
            this.motorSetA6.BackColor = System.Drawing.Color.Beige;
            this.motorSetA6.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA6, "motorSetA6");
            this.motorSetA6.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA6.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA6.Name = "motorSetA6";
            this.motorSetA6.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA6, resources.GetString("motorSetA6.ToolTip"));
            this.motorSetA6.ValueChanged += new System.EventHandler(this.motorSetA6_ValueChanged);
            this.motorSetA6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA6_MouseDown);
            this.motorSetA7.BackColor = System.Drawing.Color.Beige;
            this.motorSetA7.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA7, "motorSetA7");
            this.motorSetA7.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA7.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA7.Name = "motorSetA7";
            this.motorSetA7.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA7, resources.GetString("motorSetA7.ToolTip"));
            this.motorSetA7.ValueChanged += new System.EventHandler(this.motorSetA7_ValueChanged);
            this.motorSetA7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA7_MouseDown);
            this.motorSetA8.BackColor = System.Drawing.Color.Beige;
            this.motorSetA8.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA8, "motorSetA8");
            this.motorSetA8.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA8.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA8.Name = "motorSetA8";
            this.motorSetA8.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA8, resources.GetString("motorSetA8.ToolTip"));
            this.motorSetA8.ValueChanged += new System.EventHandler(this.motorSetA8_ValueChanged);
            this.motorSetA8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA8_MouseDown);
            this.motorSetA9.BackColor = System.Drawing.Color.Beige;
            this.motorSetA9.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA9, "motorSetA9");
            this.motorSetA9.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA9.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA9.Name = "motorSetA9";
            this.motorSetA9.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA9, resources.GetString("motorSetA9.ToolTip"));
            this.motorSetA9.ValueChanged += new System.EventHandler(this.motorSetA9_ValueChanged);
            this.motorSetA9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA9_MouseDown);
            this.motorSetA10.BackColor = System.Drawing.Color.Beige;
            this.motorSetA10.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA10, "motorSetA10");
            this.motorSetA10.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA10.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA10.Name = "motorSetA10";
            this.motorSetA10.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA10, resources.GetString("motorSetA10.ToolTip"));
            this.motorSetA10.ValueChanged += new System.EventHandler(this.motorSetA10_ValueChanged);
            this.motorSetA10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA10_MouseDown);
            this.motorSetA11.BackColor = System.Drawing.Color.Beige;
            this.motorSetA11.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA11, "motorSetA11");
            this.motorSetA11.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA11.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA11.Name = "motorSetA11";
            this.motorSetA11.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA11, resources.GetString("motorSetA11.ToolTip"));
            this.motorSetA11.ValueChanged += new System.EventHandler(this.motorSetA11_ValueChanged);
            this.motorSetA11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA11_MouseDown);
            this.motorSetA12.BackColor = System.Drawing.Color.Beige;
            this.motorSetA12.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA12, "motorSetA12");
            this.motorSetA12.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA12.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA12.Name = "motorSetA12";
            this.motorSetA12.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA12, resources.GetString("motorSetA12.ToolTip"));
            this.motorSetA12.ValueChanged += new System.EventHandler(this.motorSetA12_ValueChanged);
            this.motorSetA12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA12_MouseDown);
            this.motorSetA13.BackColor = System.Drawing.Color.Beige;
            this.motorSetA13.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA13, "motorSetA13");
            this.motorSetA13.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA13.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA13.Name = "motorSetA13";
            this.motorSetA13.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA13, resources.GetString("motorSetA13.ToolTip"));
            this.motorSetA13.ValueChanged += new System.EventHandler(this.motorSetA13_ValueChanged);
            this.motorSetA13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA13_MouseDown);
            this.motorSetA14.BackColor = System.Drawing.Color.Beige;
            this.motorSetA14.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA14, "motorSetA14");
            this.motorSetA14.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA14.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA14.Name = "motorSetA14";
            this.motorSetA14.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA14, resources.GetString("motorSetA14.ToolTip"));
            this.motorSetA14.ValueChanged += new System.EventHandler(this.motorSetA14_ValueChanged);
            this.motorSetA14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA14_MouseDown);
            this.motorSetA15.BackColor = System.Drawing.Color.Beige;
            this.motorSetA15.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA15, "motorSetA15");
            this.motorSetA15.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA15.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA15.Name = "motorSetA15";
            this.motorSetA15.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA15, resources.GetString("motorSetA15.ToolTip"));
            this.motorSetA15.ValueChanged += new System.EventHandler(this.motorSetA15_ValueChanged);
            this.motorSetA15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA15_MouseDown);
            this.motorSetA16.BackColor = System.Drawing.Color.Beige;
            this.motorSetA16.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA16, "motorSetA16");
            this.motorSetA16.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA16.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA16.Name = "motorSetA16";
            this.motorSetA16.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA16, resources.GetString("motorSetA16.ToolTip"));
            this.motorSetA16.ValueChanged += new System.EventHandler(this.motorSetA16_ValueChanged);
            this.motorSetA16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA16_MouseDown);
            this.motorSetA17.BackColor = System.Drawing.Color.Beige;
            this.motorSetA17.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA17, "motorSetA17");
            this.motorSetA17.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA17.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA17.Name = "motorSetA17";
            this.motorSetA17.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA17, resources.GetString("motorSetA17.ToolTip"));
            this.motorSetA17.ValueChanged += new System.EventHandler(this.motorSetA17_ValueChanged);
            this.motorSetA17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA17_MouseDown);
            this.motorSetA18.BackColor = System.Drawing.Color.Beige;
            this.motorSetA18.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA18, "motorSetA18");
            this.motorSetA18.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA18.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA18.Name = "motorSetA18";
            this.motorSetA18.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA18, resources.GetString("motorSetA18.ToolTip"));
            this.motorSetA18.ValueChanged += new System.EventHandler(this.motorSetA18_ValueChanged);
            this.motorSetA18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA18_MouseDown);
            this.motorSetA19.BackColor = System.Drawing.Color.Beige;
            this.motorSetA19.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA19, "motorSetA19");
            this.motorSetA19.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA19.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA19.Name = "motorSetA19";
            this.motorSetA19.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA19, resources.GetString("motorSetA19.ToolTip"));
            this.motorSetA19.ValueChanged += new System.EventHandler(this.motorSetA19_ValueChanged);
            this.motorSetA19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA19_MouseDown);
            this.motorSetA20.BackColor = System.Drawing.Color.Beige;
            this.motorSetA20.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA20, "motorSetA20");
            this.motorSetA20.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA20.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA20.Name = "motorSetA20";
            this.motorSetA20.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA20, resources.GetString("motorSetA20.ToolTip"));
            this.motorSetA20.ValueChanged += new System.EventHandler(this.motorSetA20_ValueChanged);
            this.motorSetA20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA20_MouseDown);
            this.motorSetA21.BackColor = System.Drawing.Color.Beige;
            this.motorSetA21.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA21, "motorSetA21");
            this.motorSetA21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.motorSetA21.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA21.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA21.Name = "motorSetA21";
            this.motorSetA21.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA21, resources.GetString("motorSetA21.ToolTip"));
            this.motorSetA21.ValueChanged += new System.EventHandler(this.motorSetA21_ValueChanged);
            this.motorSetA21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA21_MouseDown);
            this.motorSetA22.BackColor = System.Drawing.Color.Beige;
            this.motorSetA22.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA22, "motorSetA22");
            this.motorSetA22.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA22.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA22.Name = "motorSetA22";
            this.motorSetA22.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA22, resources.GetString("motorSetA22.ToolTip"));
            this.motorSetA22.ValueChanged += new System.EventHandler(this.motorSetA22_ValueChanged);
            this.motorSetA22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA22_MouseDown);
            this.motorSetA23.BackColor = System.Drawing.Color.Beige;
            this.motorSetA23.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.motorSetA23, "motorSetA23");
            this.motorSetA23.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.motorSetA23.Minimum = new decimal(new int[] {
            511,
            0,
            0,
            -2147483648});
            this.motorSetA23.Name = "motorSetA23";
            this.motorSetA23.ReadOnly = true;
            this.toolTip_Main.SetToolTip(this.motorSetA23, resources.GetString("motorSetA23.ToolTip"));
            this.motorSetA23.ValueChanged += new System.EventHandler(this.motorSetA23_ValueChanged);
            this.motorSetA23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.motorSetA23_MouseDown);
            this.tabControl_MotionStep.Controls.Add(this.tabPage_MotionStpPose);
            resources.ApplyResources(this.tabControl_MotionStep, "tabControl_MotionStep");
            this.tabControl_MotionStep.Name = "tabControl_MotionStep";
            this.tabControl_MotionStep.SelectedIndex = 0;
            this.tabPage_MotionStpPose.BackgroundImage = global::HumanoidTeachingProgram.Properties.Resources.Ironboy_Front_View;
            resources.ApplyResources(this.tabPage_MotionStpPose, "tabPage_MotionStpPose");
            this.tabPage_MotionStpPose.Controls.Add(this.button_PositionNeutral);
            this.tabPage_MotionStpPose.Controls.Add(this.button_StepBasicPose);
            this.tabPage_MotionStpPose.Controls.Add(this.button_StepRecovery);
            this.tabPage_MotionStpPose.Controls.Add(this.button_PoseSymmetryConvert);
            this.tabPage_MotionStpPose.Controls.Add(this.checkActuatorTorque);
            this.tabPage_MotionStpPose.Controls.Add(this.checkActuatorEnable);
            this.tabPage_MotionStpPose.Controls.Add(this.label_CurrentStep);
            this.tabPage_MotionStpPose.Controls.Add(this.textBox_IK_R);
            this.tabPage_MotionStpPose.Controls.Add(this.textBox_IK_L);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegSide_R);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegSide_L);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegFront_R);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegFront_L);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegUp_L);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_LegUp_R);
            this.tabPage_MotionStpPose.Controls.Add(this.selectablePictureBox_JogDial);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA23);
            this.tabPage_MotionStpPose.Controls.Add(this.checkPosMr);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA22);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA21);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA20);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA19);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA18);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA17);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA16);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA15);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA14);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA13);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA12);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA11);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA10);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA9);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA8);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA7);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA6);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA5);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA4);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA3);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA2);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA1);
            this.tabPage_MotionStpPose.Controls.Add(this.motorSetA0);
            this.tabPage_MotionStpPose.Controls.Add(this.buttonFootParallel_L);
            this.tabPage_MotionStpPose.Controls.Add(this.buttonFootParallel_R);

            this.tabPage_MotionStpPose.Name = "tabPage_MotionStpPose";
            this.tabPage_MotionStpPose.UseVisualStyleBackColor = true;
            this.tabPage_MotionStpPose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabPage_MotionStpPose_MouseMove);
            this.button_PositionNeutral.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.button_PositionNeutral, "button_PositionNeutral");
            this.button_PositionNeutral.Name = "button_PositionNeutral";
            this.button_PositionNeutral.UseVisualStyleBackColor = false;
            this.button_PositionNeutral.Click += new System.EventHandler(this.button_PositionNeutral_Click);
            resources.ApplyResources(this.button_StepBasicPose, "button_StepBasicPose");
            this.button_StepBasicPose.Name = "button_StepBasicPose";
            this.button_StepBasicPose.UseVisualStyleBackColor = true;
            this.button_StepBasicPose.Click += new System.EventHandler(this.button_StepBasicPose_Click);
            this.button_StepRecovery.Image = global::HumanoidTeachingProgram.Properties.Resources.Reload;
            resources.ApplyResources(this.button_StepRecovery, "button_StepRecovery");
            this.button_StepRecovery.Name = "button_StepRecovery";
            this.button_StepRecovery.UseVisualStyleBackColor = true;
            this.button_StepRecovery.Click += new System.EventHandler(this.button_StepRecovery_Click);
            this.button_PoseSymmetryConvert.Image = global::HumanoidTeachingProgram.Properties.Resources.Convert;
            resources.ApplyResources(this.button_PoseSymmetryConvert, "button_PoseSymmetryConvert");
            this.button_PoseSymmetryConvert.Name = "button_PoseSymmetryConvert";
            this.button_PoseSymmetryConvert.UseVisualStyleBackColor = true;
            this.button_PoseSymmetryConvert.Click += new System.EventHandler(this.button_PoseSymmetryConvert_Click);
            resources.ApplyResources(this.checkActuatorTorque, "checkActuatorTorque");
            this.checkActuatorTorque.ForeColor = System.Drawing.Color.Maroon;
            this.checkActuatorTorque.Name = "checkActuatorTorque";
            this.checkActuatorTorque.UseVisualStyleBackColor = true;
            this.checkActuatorTorque.CheckedChanged += new System.EventHandler(this.checkActuatorTorque_CheckedChanged);
            resources.ApplyResources(this.checkActuatorEnable, "checkActuatorEnable");
            this.checkActuatorEnable.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkActuatorEnable.Name = "checkActuatorEnable";
            this.checkActuatorEnable.UseVisualStyleBackColor = true;
            this.checkActuatorEnable.CheckedChanged += new System.EventHandler(this.checkActuatorEnable_CheckedChanged);
            resources.ApplyResources(this.label_CurrentStep, "label_CurrentStep");
            this.label_CurrentStep.ForeColor = System.Drawing.Color.SlateGray;
            this.label_CurrentStep.Name = "label_CurrentStep";
            this.textBox_IK_R.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.textBox_IK_R, "textBox_IK_R");
            this.textBox_IK_R.ForeColor = System.Drawing.Color.DimGray;
            this.textBox_IK_R.Name = "textBox_IK_R";
            this.textBox_IK_R.TabStop = false;
            this.textBox_IK_L.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.textBox_IK_L, "textBox_IK_L");
            this.textBox_IK_L.ForeColor = System.Drawing.Color.DimGray;
            this.textBox_IK_L.Name = "textBox_IK_L";
            this.textBox_IK_L.TabStop = false;
            resources.ApplyResources(this.selectablePictureBox_LegSide_R, "selectablePictureBox_LegSide_R");
            this.selectablePictureBox_LegSide_R.Name = "selectablePictureBox_LegSide_R";
            this.selectablePictureBox_LegSide_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegSide_R_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_LegSide_L, "selectablePictureBox_LegSide_L");
            this.selectablePictureBox_LegSide_L.Name = "selectablePictureBox_LegSide_L";
            this.selectablePictureBox_LegSide_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegSide_L_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_LegFront_R, "selectablePictureBox_LegFront_R");
            this.selectablePictureBox_LegFront_R.Name = "selectablePictureBox_LegFront_R";
            this.selectablePictureBox_LegFront_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegFront_R_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_LegFront_L, "selectablePictureBox_LegFront_L");
            this.selectablePictureBox_LegFront_L.Name = "selectablePictureBox_LegFront_L";
            this.selectablePictureBox_LegFront_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegFront_L_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_LegUp_L, "selectablePictureBox_LegUp_L");
            this.selectablePictureBox_LegUp_L.Name = "selectablePictureBox_LegUp_L";
            this.selectablePictureBox_LegUp_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegUp_L_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_LegUp_R, "selectablePictureBox_LegUp_R");
            this.selectablePictureBox_LegUp_R.Name = "selectablePictureBox_LegUp_R";
            this.selectablePictureBox_LegUp_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_LegUp_R_MouseDown);
            resources.ApplyResources(this.selectablePictureBox_JogDial, "selectablePictureBox_JogDial");
            this.selectablePictureBox_JogDial.Name = "selectablePictureBox_JogDial";
            this.selectablePictureBox_JogDial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.selectablePictureBox_JogDial_MouseDown);

            resources.ApplyResources(this.checkPosMr, "checkPosMr");
            this.checkPosMr.BackColor = System.Drawing.Color.Transparent;
            this.checkPosMr.ForeColor = System.Drawing.Color.Gray;
            this.checkPosMr.Image = global::HumanoidTeachingProgram.Properties.Resources.Disable;
            this.checkPosMr.Name = "checkPosMr";
            this.checkPosMr.UseVisualStyleBackColor = false;
            this.checkPosMr.CheckedChanged += new System.EventHandler(this.checkPosMr_CheckedChanged);
            this.buttonFootParallel_L.BackColor = System.Drawing.Color.IndianRed;
            resources.ApplyResources(this.buttonFootParallel_L, "buttonFootParallel_L");
            this.buttonFootParallel_L.Name = "buttonFootParallel_L";
            this.buttonFootParallel_L.UseVisualStyleBackColor = false;
            this.buttonFootParallel_L.Click += new System.EventHandler(this.buttonFootParallel_L_Click);
            this.buttonFootParallel_R.BackColor = System.Drawing.Color.IndianRed;
            this.buttonFootParallel_R.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.buttonFootParallel_R, "buttonFootParallel_R");
            this.buttonFootParallel_R.Name = "buttonFootParallel_R";
            this.buttonFootParallel_R.UseVisualStyleBackColor = false;
            this.buttonFootParallel_R.Click += new System.EventHandler(this.buttonFootParallel_R_Click);
            this.timer_ActuatorControl.Interval = 15;
            this.timer_ActuatorControl.Tick += new System.EventHandler(this.timer_ActuatorControl_Tick);
            this.openFileDialogMotionStreamFile.AddExtension = false;
            resources.ApplyResources(this.openFileDialogMotionStreamFile, "openFileDialogMotionStreamFile");
            this.openFileDialogMotionStreamFile.RestoreDirectory = true;
            this.saveFileDialogMotionStreamFile.AddExtension = false;
            resources.ApplyResources(this.saveFileDialogMotionStreamFile, "saveFileDialogMotionStreamFile");
            this.saveFileDialogMotionStreamFile.RestoreDirectory = true;
            this.backgroundWorker_Check_CommunicationStatus.WorkerReportsProgress = true;
            this.backgroundWorker_Check_CommunicationStatus.WorkerSupportsCancellation = true;
            
            this.timer_FeedbackRequest_CommandTx.Interval = 80;
            this.timer_FeedbackRequest_CommandTx.Tick += new System.EventHandler(this.timer_FeedbackRequest_CommandTx_Tick);
            this.timer_10msec.Interval = 10;
            this.timer_10msec.Tick += new System.EventHandler(this.timer_10msec_Tick);
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.tabControl_MotionStep);
            this.Controls.Add(this.gbxMotionAdjust);
            this.Controls.Add(this.groupBoxRobotStatus);
            this.Controls.Add(this.groupBoxMotionStream);
            this.Controls.Add(this.gbxStepEdit);

            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.gbxMotionList);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MainForm_Scroll);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.gbxMotionList.ResumeLayout(false);
            this.tabControl_MotionList.ResumeLayout(false);
            this.User.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FMtn)).EndInit();
            this.contextMenuStrip_MotionList.ResumeLayout(false);
            this.Library.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FMLtn)).EndInit();
            this.contextMenuStrip_StepEdit.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbxStepEdit.ResumeLayout(false);
            this.gbxStepEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepLED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepPiezo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetStepImage)).EndInit();
            this.gbxCapture.ResumeLayout(false);
            this.gbxCapture.PerformLayout();
            this.gbxStTm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_StTm)).EndInit();
            this.gbxMtnTm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MtnTm)).EndInit();
            this.gbxRefenenceAngle.ResumeLayout(false);
            this.groupBoxMotionStream.ResumeLayout(false);
            this.groupBoxRobotStatus.ResumeLayout(false);
            this.groupBoxRobotStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotVoltage)).EndInit();
            this.gbxMotionAdjust.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motorSetA23)).EndInit();
            this.tabControl_MotionStep.ResumeLayout(false);
            this.tabPage_MotionStpPose.ResumeLayout(false);
            this.tabPage_MotionStpPose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegSide_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegSide_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegFront_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegFront_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegUp_L)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_LegUp_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectablePictureBox_JogDial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbxMotionList;
        private System.Windows.Forms.TabControl tabControl_MotionList;
        private System.Windows.Forms.TabPage User;
        public System.Windows.Forms.DataGridView dataGridView_FMtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MotionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NextMotion;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_MotionList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MotionCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MotionPaste;
        private System.Windows.Forms.TabPage Library;
        public System.Windows.Forms.DataGridView dataGridView_FMLtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button button_UpLoad;
        private System.Windows.Forms.Button buttonPushAll;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_StepEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StepCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_StepPaste;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileNew;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileOpen;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileSave;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileSaveAs;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FileSaveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Tools;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RobotBasicPose;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RobotBasicSetting;
        private System.Windows.Forms.ToolStripMenuItem robotControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iRRemoteSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controllerManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem quickStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem visitGARNELIAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSerialPort;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_Command;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Command;
        private System.Windows.Forms.GroupBox gbxStepEdit;
        private System.Windows.Forms.NumericUpDown motorSetStepLED;
        private System.Windows.Forms.NumericUpDown motorSetStepPiezo;
        private System.Windows.Forms.NumericUpDown motorSetStepSound;
        private System.Windows.Forms.NumericUpDown motorSetStepImage;
        private System.Windows.Forms.Button buttonPushStepPiezo;
        private System.Windows.Forms.Button buttonPushStepLED;
        private System.Windows.Forms.CheckBox checkStepPiezo;
        private System.Windows.Forms.CheckBox checkStepLED;
        private System.Windows.Forms.Button button_RetrieveRefAngle;
        private System.Windows.Forms.Label label_RefAngRoll;
        private System.Windows.Forms.Label label_RefAngPitch;
        private System.Windows.Forms.Button buttonPushStepSound;
        private System.Windows.Forms.Button buttonPushStepImage;
        private System.Windows.Forms.GroupBox gbxCapture;
        private System.Windows.Forms.Button buttonGetSet;
        private System.Windows.Forms.RadioButton radioButtonGetAll;
        private System.Windows.Forms.RadioButton radioButtonGetLower;
        private System.Windows.Forms.RadioButton radioButtonGetUpper;
        private System.Windows.Forms.CheckBox checkStepSound;
        private System.Windows.Forms.CheckBox checkStepImage;
        private System.Windows.Forms.GroupBox gbxStTm;
        private System.Windows.Forms.DomainUpDown motorJogStTm;
        private System.Windows.Forms.TrackBar trackBar_StTm;
        private System.Windows.Forms.GroupBox gbxMtnTm;
        private System.Windows.Forms.DomainUpDown motorJogMtnTm;
        private System.Windows.Forms.TrackBar trackBar_MtnTm;
        private System.Windows.Forms.GroupBox gbxRefenenceAngle;
        private System.Windows.Forms.DomainUpDown motorJogRefAngRoll;
        private System.Windows.Forms.DomainUpDown motorJogRefAngPitch;
        private System.Windows.Forms.GroupBox groupBoxMotionStream;
        private System.Windows.Forms.Button button_MotionProperty;
        private HumanoidTeachingProgram.DoubleBufferedListView listViewMotionStream;
        private System.Windows.Forms.Button button_MotionTest;
        private System.Windows.Forms.Button button_StepDown;
        private System.Windows.Forms.Button button_StepUp;
        private System.Windows.Forms.Button button_StepDelete;
        private System.Windows.Forms.Button button_StepAdd;
        private System.Windows.Forms.Button button_MotionChangeMirror;
        private System.Windows.Forms.Button button_MotionTrim;
        private System.Windows.Forms.GroupBox groupBoxRobotStatus;
        private System.Windows.Forms.CheckBox checkTotalTorque;
        private System.Windows.Forms.Label textBalanceRoll;
        private System.Windows.Forms.Label textBalancePitch;
        private System.Windows.Forms.PictureBox imageControl;
        private System.Windows.Forms.PictureBox pictureBoxRobotVoltage;
        private System.Windows.Forms.Button button_MotionChangeSlower;
        private System.Windows.Forms.Button button_MotionChangeFaster;
        private System.Windows.Forms.GroupBox gbxMotionAdjust;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileNew;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileOpen;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileSave;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileSaveAs;
        private System.Windows.Forms.ToolStripButton toolStripButton_FileSaveAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonAutoLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Port;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_PortName;
        private System.Windows.Forms.ToolStripButton toolStripButtonSerialOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSerialClose;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefleshPort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonRobotBasicPose;
        private System.Windows.Forms.ToolStripButton toolStripButtonRobotBasicSetting;
        private System.Windows.Forms.ToolStripButton toolStripButtonRobotControl;
        private System.Windows.Forms.ToolStripButton toolStripButtonIRremote;
        private System.Windows.Forms.ToolStripButton toolStripButtonControllerManager;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSerialPort;
        private System.Windows.Forms.Timer timer_DisplayUpdate;
        private System.Windows.Forms.ToolTip toolTip_Main;
        private System.Windows.Forms.NumericUpDown motorSetA0;
        private System.Windows.Forms.NumericUpDown motorSetA1;
        private System.Windows.Forms.NumericUpDown motorSetA2;
        private System.Windows.Forms.NumericUpDown motorSetA3;
        private System.Windows.Forms.NumericUpDown motorSetA4;
        private System.Windows.Forms.NumericUpDown motorSetA5;
        private System.Windows.Forms.NumericUpDown motorSetA6;
        private System.Windows.Forms.NumericUpDown motorSetA7;
        private System.Windows.Forms.NumericUpDown motorSetA8;
        private System.Windows.Forms.NumericUpDown motorSetA9;
        private System.Windows.Forms.NumericUpDown motorSetA10;
        private System.Windows.Forms.NumericUpDown motorSetA11;
        private System.Windows.Forms.NumericUpDown motorSetA12;
        private System.Windows.Forms.NumericUpDown motorSetA13;
        private System.Windows.Forms.NumericUpDown motorSetA14;
        private System.Windows.Forms.NumericUpDown motorSetA15;
        private System.Windows.Forms.NumericUpDown motorSetA16;
        private System.Windows.Forms.NumericUpDown motorSetA17;
        private System.Windows.Forms.NumericUpDown motorSetA18;
        private System.Windows.Forms.NumericUpDown motorSetA19;
        private System.Windows.Forms.NumericUpDown motorSetA20;
        private System.Windows.Forms.NumericUpDown motorSetA21;
        private System.Windows.Forms.NumericUpDown motorSetA22;
        private System.Windows.Forms.NumericUpDown motorSetA23;
        private System.Windows.Forms.TabControl tabControl_MotionStep;
        private System.Windows.Forms.TabPage tabPage_MotionStpPose;
        private System.Windows.Forms.Button button_PositionNeutral;
        private System.Windows.Forms.Button button_StepBasicPose;
        private System.Windows.Forms.Button button_StepRecovery;
        private System.Windows.Forms.Button button_PoseSymmetryConvert;
        private System.Windows.Forms.CheckBox checkActuatorTorque;
        private System.Windows.Forms.CheckBox checkActuatorEnable;
        private System.Windows.Forms.Label label_CurrentStep;
        private System.Windows.Forms.TextBox textBox_IK_R;
        private System.Windows.Forms.TextBox textBox_IK_L;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegSide_R;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegSide_L;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegFront_R;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegFront_L;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegUp_L;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_LegUp_R;
        private HumanoidTeachingProgram.SelectablePictureBox selectablePictureBox_JogDial;
        private System.Windows.Forms.CheckBox checkPosMr;
        private System.Windows.Forms.Button buttonFootParallel_L;
        private System.Windows.Forms.Button buttonFootParallel_R;
        private System.Windows.Forms.Timer timer_ActuatorControl;
        private System.Windows.Forms.OpenFileDialog openFileDialogMotionStreamFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMotionStreamFile;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Check_CommunicationStatus;
        private System.Windows.Forms.Timer timer_FeedbackRequest_CommandTx;
        private System.Windows.Forms.Timer timer_10msec;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.ServiceProcess.ServiceController serviceController1;
    }
}
