namespace HumanoidTeachingProgram
{
    partial class MotionTrimForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionTrimForm));
            this.gbxActuatorSelect = new System.Windows.Forms.GroupBox();
            this.dataGridView_ActuatorSelect = new System.Windows.Forms.DataGridView();
            this.Offset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxOffsetTrim = new System.Windows.Forms.GroupBox();
            this.button_ActuatorOffsetTrim_Increase = new System.Windows.Forms.Button();
            this.button_ActuatorOffsetTrim_Reset = new System.Windows.Forms.Button();
            this.button_ActuatorOffsetTrim_Decrease = new System.Windows.Forms.Button();
            this.gbxScaleTrim = new System.Windows.Forms.GroupBox();
            this.button_ActuatorScaleTrim_Increase = new System.Windows.Forms.Button();
            this.button_ActuatorScaleTrim_Reset = new System.Windows.Forms.Button();
            this.button_ActuatorScaleTrim_Decrease = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.button_Apply = new System.Windows.Forms.Button();
            this.pictureBox_TopViewTrim = new System.Windows.Forms.PictureBox();
            this.pictureBox_SideViewTrim = new System.Windows.Forms.PictureBox();
            this.button_LegHeightTrim_Decrease = new System.Windows.Forms.Button();
            this.button_LegHeightTrim_Increase = new System.Windows.Forms.Button();
            this.button_LegThighTrim_Decrease = new System.Windows.Forms.Button();
            this.button_LegThighTrim_Increase = new System.Windows.Forms.Button();
            this.button_LegAnkleTrim_Increase = new System.Windows.Forms.Button();
            this.button_LegAnkleTrim_Decrease = new System.Windows.Forms.Button();
            this.button_ShoulderTrim_Increase = new System.Windows.Forms.Button();
            this.button_ShoulderTrim_Decrease = new System.Windows.Forms.Button();
            this.button_LeftFootForwardTrim_Decrease = new System.Windows.Forms.Button();
            this.button_LeftFootForwardTrim_Increase = new System.Windows.Forms.Button();
            this.button_RightFootForwardTrim_Decrease = new System.Windows.Forms.Button();
            this.button_RightFootForwardTrim_Increase = new System.Windows.Forms.Button();
            this.button_LeftFootSideTrim_Decrease = new System.Windows.Forms.Button();
            this.button_LeftFootSideTrim_Increase = new System.Windows.Forms.Button();
            this.button_RightFootSideTrim_Increase = new System.Windows.Forms.Button();
            this.button_RightFootSideTrim_Decrease = new System.Windows.Forms.Button();
            this.gbxActuatorSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ActuatorSelect)).BeginInit();
            this.groupBoxOffsetTrim.SuspendLayout();
            this.gbxScaleTrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TopViewTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SideViewTrim)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxActuatorSelect
            // 
            this.gbxActuatorSelect.Controls.Add(this.dataGridView_ActuatorSelect);
            this.gbxActuatorSelect.Location = new System.Drawing.Point(9, 2);
            this.gbxActuatorSelect.Name = "gbxActuatorSelect";
            this.gbxActuatorSelect.Size = new System.Drawing.Size(197, 614);
            this.gbxActuatorSelect.TabIndex = 0;
            this.gbxActuatorSelect.TabStop = false;
            this.gbxActuatorSelect.Text = "Actuator Select";
            // 
            // dataGridView_ActuatorSelect
            // 
            this.dataGridView_ActuatorSelect.AllowUserToAddRows = false;
            this.dataGridView_ActuatorSelect.AllowUserToDeleteRows = false;
            this.dataGridView_ActuatorSelect.AllowUserToResizeRows = false;
            this.dataGridView_ActuatorSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_ActuatorSelect.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridView_ActuatorSelect.ColumnHeadersHeight = 24;
            this.dataGridView_ActuatorSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_ActuatorSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Offset,
            this.Scale});
            this.dataGridView_ActuatorSelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridView_ActuatorSelect.Location = new System.Drawing.Point(6, 20);
            this.dataGridView_ActuatorSelect.Name = "dataGridView_ActuatorSelect";
            this.dataGridView_ActuatorSelect.ReadOnly = true;
            this.dataGridView_ActuatorSelect.RowHeadersWidth = 70;
            this.dataGridView_ActuatorSelect.RowTemplate.Height = 23;
            this.dataGridView_ActuatorSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ActuatorSelect.Size = new System.Drawing.Size(185, 587);
            this.dataGridView_ActuatorSelect.TabIndex = 2;
            this.dataGridView_ActuatorSelect.SelectionChanged += new System.EventHandler(this.dataGridView_ActuatorSelect_SelectionChanged);
            // 
            // Offset
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Offset.DefaultCellStyle = dataGridViewCellStyle1;
            this.Offset.HeaderText = "Offset";
            this.Offset.MaxInputLength = 1023;
            this.Offset.MinimumWidth = 45;
            this.Offset.Name = "Offset";
            this.Offset.ReadOnly = true;
            this.Offset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Offset.ToolTipText = "Adjusted actuator position offset";
            this.Offset.Width = 55;
            // 
            // Scale
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            this.Scale.DefaultCellStyle = dataGridViewCellStyle2;
            this.Scale.HeaderText = "Scale";
            this.Scale.MaxInputLength = 5;
            this.Scale.MinimumWidth = 45;
            this.Scale.Name = "Scale";
            this.Scale.ReadOnly = true;
            this.Scale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Scale.ToolTipText = "Adjusted actuator position scale";
            this.Scale.Width = 55;
            // 
            // groupBoxOffsetTrim
            // 
            this.groupBoxOffsetTrim.Controls.Add(this.button_ActuatorOffsetTrim_Increase);
            this.groupBoxOffsetTrim.Controls.Add(this.button_ActuatorOffsetTrim_Reset);
            this.groupBoxOffsetTrim.Controls.Add(this.button_ActuatorOffsetTrim_Decrease);
            this.groupBoxOffsetTrim.Location = new System.Drawing.Point(531, 391);
            this.groupBoxOffsetTrim.Name = "groupBoxOffsetTrim";
            this.groupBoxOffsetTrim.Size = new System.Drawing.Size(125, 78);
            this.groupBoxOffsetTrim.TabIndex = 1;
            this.groupBoxOffsetTrim.TabStop = false;
            this.groupBoxOffsetTrim.Text = "Offset Trim (Selected Actuator)";
            // 
            // button_ActuatorOffsetTrim_Increase
            // 
            this.button_ActuatorOffsetTrim_Increase.Enabled = false;
            this.button_ActuatorOffsetTrim_Increase.Image = global::HumanoidTeachingProgram.Properties.Resources.Increase;
            this.button_ActuatorOffsetTrim_Increase.Location = new System.Drawing.Point(85, 37);
            this.button_ActuatorOffsetTrim_Increase.Name = "button_ActuatorOffsetTrim_Increase";
            this.button_ActuatorOffsetTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorOffsetTrim_Increase.TabIndex = 2;
            this.button_ActuatorOffsetTrim_Increase.UseVisualStyleBackColor = true;
            this.button_ActuatorOffsetTrim_Increase.Click += new System.EventHandler(this.button_ActuatorOffsetTrim_Increase_Click);
            // 
            // button_ActuatorOffsetTrim_Reset
            // 
            this.button_ActuatorOffsetTrim_Reset.Enabled = false;
            this.button_ActuatorOffsetTrim_Reset.Image = global::HumanoidTeachingProgram.Properties.Resources.Trim_Zero;
            this.button_ActuatorOffsetTrim_Reset.Location = new System.Drawing.Point(47, 37);
            this.button_ActuatorOffsetTrim_Reset.Name = "button_ActuatorOffsetTrim_Reset";
            this.button_ActuatorOffsetTrim_Reset.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorOffsetTrim_Reset.TabIndex = 1;
            this.button_ActuatorOffsetTrim_Reset.UseVisualStyleBackColor = true;
            this.button_ActuatorOffsetTrim_Reset.Click += new System.EventHandler(this.button_ActuatorOffsetTrim_Reset_Click);
            // 
            // button_ActuatorOffsetTrim_Decrease
            // 
            this.button_ActuatorOffsetTrim_Decrease.Enabled = false;
            this.button_ActuatorOffsetTrim_Decrease.Image = global::HumanoidTeachingProgram.Properties.Resources.Decrease;
            this.button_ActuatorOffsetTrim_Decrease.Location = new System.Drawing.Point(9, 37);
            this.button_ActuatorOffsetTrim_Decrease.Name = "button_ActuatorOffsetTrim_Decrease";
            this.button_ActuatorOffsetTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorOffsetTrim_Decrease.TabIndex = 0;
            this.button_ActuatorOffsetTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_ActuatorOffsetTrim_Decrease.Click += new System.EventHandler(this.button_ActuatorOffsetTrim_Decrease_Click);
            // 
            // gbxScaleTrim
            // 
            this.gbxScaleTrim.Controls.Add(this.button_ActuatorScaleTrim_Increase);
            this.gbxScaleTrim.Controls.Add(this.button_ActuatorScaleTrim_Reset);
            this.gbxScaleTrim.Controls.Add(this.button_ActuatorScaleTrim_Decrease);
            this.gbxScaleTrim.Location = new System.Drawing.Point(531, 475);
            this.gbxScaleTrim.Name = "gbxScaleTrim";
            this.gbxScaleTrim.Size = new System.Drawing.Size(125, 78);
            this.gbxScaleTrim.TabIndex = 2;
            this.gbxScaleTrim.TabStop = false;
            this.gbxScaleTrim.Text = "Scale Trim (Selected Actuator)";
            // 
            // button_ActuatorScaleTrim_Increase
            // 
            this.button_ActuatorScaleTrim_Increase.Enabled = false;
            this.button_ActuatorScaleTrim_Increase.Image = global::HumanoidTeachingProgram.Properties.Resources.Increase;
            this.button_ActuatorScaleTrim_Increase.Location = new System.Drawing.Point(85, 37);
            this.button_ActuatorScaleTrim_Increase.Name = "button_ActuatorScaleTrim_Increase";
            this.button_ActuatorScaleTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorScaleTrim_Increase.TabIndex = 2;
            this.button_ActuatorScaleTrim_Increase.UseVisualStyleBackColor = true;
            this.button_ActuatorScaleTrim_Increase.Click += new System.EventHandler(this.button_ActuatorScaleTrim_Increase_Click);
            // 
            // button_ActuatorScaleTrim_Reset
            // 
            this.button_ActuatorScaleTrim_Reset.Enabled = false;
            this.button_ActuatorScaleTrim_Reset.Image = global::HumanoidTeachingProgram.Properties.Resources.Trim_Zero;
            this.button_ActuatorScaleTrim_Reset.Location = new System.Drawing.Point(47, 37);
            this.button_ActuatorScaleTrim_Reset.Name = "button_ActuatorScaleTrim_Reset";
            this.button_ActuatorScaleTrim_Reset.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorScaleTrim_Reset.TabIndex = 1;
            this.button_ActuatorScaleTrim_Reset.UseVisualStyleBackColor = true;
            this.button_ActuatorScaleTrim_Reset.Click += new System.EventHandler(this.button_ActuatorScaleTrim_Reset_Click);
            // 
            // button_ActuatorScaleTrim_Decrease
            // 
            this.button_ActuatorScaleTrim_Decrease.Enabled = false;
            this.button_ActuatorScaleTrim_Decrease.Image = global::HumanoidTeachingProgram.Properties.Resources.Decrease;
            this.button_ActuatorScaleTrim_Decrease.Location = new System.Drawing.Point(9, 37);
            this.button_ActuatorScaleTrim_Decrease.Name = "button_ActuatorScaleTrim_Decrease";
            this.button_ActuatorScaleTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_ActuatorScaleTrim_Decrease.TabIndex = 0;
            this.button_ActuatorScaleTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_ActuatorScaleTrim_Decrease.Click += new System.EventHandler(this.button_ActuatorScaleTrim_Decrease_Click);
            // 
            // button_Close
            // 
            this.button_Close.Image = global::HumanoidTeachingProgram.Properties.Resources.Exit;
            this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Close.Location = new System.Drawing.Point(620, 568);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(82, 42);
            this.button_Close.TabIndex = 55;
            this.button_Close.Text = "Close";
            this.button_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_Apply
            // 
            this.button_Apply.Image = global::HumanoidTeachingProgram.Properties.Resources.OK;
            this.button_Apply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Apply.Location = new System.Drawing.Point(531, 568);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(82, 42);
            this.button_Apply.TabIndex = 54;
            this.button_Apply.Text = "Apply";
            this.button_Apply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Apply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // pictureBox_TopViewTrim
            // 
            this.pictureBox_TopViewTrim.Image = global::HumanoidTeachingProgram.Properties.Resources.Ironboy_Top_View_Trim;
            this.pictureBox_TopViewTrim.Location = new System.Drawing.Point(212, 10);
            this.pictureBox_TopViewTrim.Name = "pictureBox_TopViewTrim";
            this.pictureBox_TopViewTrim.Size = new System.Drawing.Size(490, 210);
            this.pictureBox_TopViewTrim.TabIndex = 56;
            this.pictureBox_TopViewTrim.TabStop = false;
            // 
            // pictureBox_SideViewTrim
            // 
            this.pictureBox_SideViewTrim.Image = global::HumanoidTeachingProgram.Properties.Resources.Ironboy_Side_View_Trim;
            this.pictureBox_SideViewTrim.Location = new System.Drawing.Point(212, 226);
            this.pictureBox_SideViewTrim.Name = "pictureBox_SideViewTrim";
            this.pictureBox_SideViewTrim.Size = new System.Drawing.Size(300, 384);
            this.pictureBox_SideViewTrim.TabIndex = 57;
            this.pictureBox_SideViewTrim.TabStop = false;
            // 
            // button_LegHeightTrim_Decrease
            // 
            this.button_LegHeightTrim_Decrease.Image = global::HumanoidTeachingProgram.Properties.Resources.Decrease;
            this.button_LegHeightTrim_Decrease.Location = new System.Drawing.Point(445, 502);
            this.button_LegHeightTrim_Decrease.Name = "button_LegHeightTrim_Decrease";
            this.button_LegHeightTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_LegHeightTrim_Decrease.TabIndex = 58;
            this.button_LegHeightTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_LegHeightTrim_Decrease.Click += new System.EventHandler(this.button_LegHeightTrim_Decrease_Click);
            // 
            // button_LegHeightTrim_Increase
            // 
            this.button_LegHeightTrim_Increase.Image = global::HumanoidTeachingProgram.Properties.Resources.Increase;
            this.button_LegHeightTrim_Increase.Location = new System.Drawing.Point(445, 469);
            this.button_LegHeightTrim_Increase.Name = "button_LegHeightTrim_Increase";
            this.button_LegHeightTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_LegHeightTrim_Increase.TabIndex = 60;
            this.button_LegHeightTrim_Increase.UseVisualStyleBackColor = true;
            this.button_LegHeightTrim_Increase.Click += new System.EventHandler(this.button_LegHeightTrim_Increase_Click);
            // 
            // button_LegThighTrim_Decrease
            // 
            this.button_LegThighTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_LegThighTrim_Decrease.Image")));
            this.button_LegThighTrim_Decrease.Location = new System.Drawing.Point(226, 429);
            this.button_LegThighTrim_Decrease.Name = "button_LegThighTrim_Decrease";
            this.button_LegThighTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_LegThighTrim_Decrease.TabIndex = 61;
            this.button_LegThighTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_LegThighTrim_Decrease.Click += new System.EventHandler(this.button_LegThighTrim_Decrease_Click);
            // 
            // button_LegThighTrim_Increase
            // 
            this.button_LegThighTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_LegThighTrim_Increase.Image")));
            this.button_LegThighTrim_Increase.Location = new System.Drawing.Point(226, 396);
            this.button_LegThighTrim_Increase.Name = "button_LegThighTrim_Increase";
            this.button_LegThighTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_LegThighTrim_Increase.TabIndex = 63;
            this.button_LegThighTrim_Increase.UseVisualStyleBackColor = true;
            this.button_LegThighTrim_Increase.Click += new System.EventHandler(this.button_LegThighTrim_Increase_Click);
            // 
            // button_LegAnkleTrim_Increase
            // 
            this.button_LegAnkleTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_LegAnkleTrim_Increase.Image")));
            this.button_LegAnkleTrim_Increase.Location = new System.Drawing.Point(226, 510);
            this.button_LegAnkleTrim_Increase.Name = "button_LegAnkleTrim_Increase";
            this.button_LegAnkleTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_LegAnkleTrim_Increase.TabIndex = 66;
            this.button_LegAnkleTrim_Increase.UseVisualStyleBackColor = true;
            this.button_LegAnkleTrim_Increase.Click += new System.EventHandler(this.button_LegAnkleTrim_Increase_Click);
            // 
            // button_LegAnkleTrim_Decrease
            // 
            this.button_LegAnkleTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_LegAnkleTrim_Decrease.Image")));
            this.button_LegAnkleTrim_Decrease.Location = new System.Drawing.Point(226, 543);
            this.button_LegAnkleTrim_Decrease.Name = "button_LegAnkleTrim_Decrease";
            this.button_LegAnkleTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_LegAnkleTrim_Decrease.TabIndex = 64;
            this.button_LegAnkleTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_LegAnkleTrim_Decrease.Click += new System.EventHandler(this.button_LegAnkleTrim_Decrease_Click);
            // 
            // button_ShoulderTrim_Increase
            // 
            this.button_ShoulderTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_ShoulderTrim_Increase.Image")));
            this.button_ShoulderTrim_Increase.Location = new System.Drawing.Point(226, 276);
            this.button_ShoulderTrim_Increase.Name = "button_ShoulderTrim_Increase";
            this.button_ShoulderTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_ShoulderTrim_Increase.TabIndex = 69;
            this.button_ShoulderTrim_Increase.UseVisualStyleBackColor = true;
            this.button_ShoulderTrim_Increase.Click += new System.EventHandler(this.button_ShoulderTrim_Increase_Click);
            // 
            // button_ShoulderTrim_Decrease
            // 
            this.button_ShoulderTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_ShoulderTrim_Decrease.Image")));
            this.button_ShoulderTrim_Decrease.Location = new System.Drawing.Point(226, 309);
            this.button_ShoulderTrim_Decrease.Name = "button_ShoulderTrim_Decrease";
            this.button_ShoulderTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_ShoulderTrim_Decrease.TabIndex = 67;
            this.button_ShoulderTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_ShoulderTrim_Decrease.Click += new System.EventHandler(this.button_ShoulderTrim_Decrease_Click);
            // 
            // button_LeftFootForwardTrim_Decrease
            // 
            this.button_LeftFootForwardTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_LeftFootForwardTrim_Decrease.Image")));
            this.button_LeftFootForwardTrim_Decrease.Location = new System.Drawing.Point(302, 115);
            this.button_LeftFootForwardTrim_Decrease.Name = "button_LeftFootForwardTrim_Decrease";
            this.button_LeftFootForwardTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_LeftFootForwardTrim_Decrease.TabIndex = 72;
            this.button_LeftFootForwardTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_LeftFootForwardTrim_Decrease.Click += new System.EventHandler(this.button_LeftFootForwardTrim_Decrease_Click);
            // 
            // button_LeftFootForwardTrim_Increase
            // 
            this.button_LeftFootForwardTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_LeftFootForwardTrim_Increase.Image")));
            this.button_LeftFootForwardTrim_Increase.Location = new System.Drawing.Point(302, 148);
            this.button_LeftFootForwardTrim_Increase.Name = "button_LeftFootForwardTrim_Increase";
            this.button_LeftFootForwardTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_LeftFootForwardTrim_Increase.TabIndex = 70;
            this.button_LeftFootForwardTrim_Increase.UseVisualStyleBackColor = true;
            this.button_LeftFootForwardTrim_Increase.Click += new System.EventHandler(this.button_LeftFootForwardTrim_Increase_Click);
            // 
            // button_RightFootForwardTrim_Decrease
            // 
            this.button_RightFootForwardTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_RightFootForwardTrim_Decrease.Image")));
            this.button_RightFootForwardTrim_Decrease.Location = new System.Drawing.Point(581, 115);
            this.button_RightFootForwardTrim_Decrease.Name = "button_RightFootForwardTrim_Decrease";
            this.button_RightFootForwardTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_RightFootForwardTrim_Decrease.TabIndex = 75;
            this.button_RightFootForwardTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_RightFootForwardTrim_Decrease.Click += new System.EventHandler(this.button_RightFootForwardTrim_Decrease_Click);
            // 
            // button_RightFootForwardTrim_Increase
            // 
            this.button_RightFootForwardTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_RightFootForwardTrim_Increase.Image")));
            this.button_RightFootForwardTrim_Increase.Location = new System.Drawing.Point(581, 148);
            this.button_RightFootForwardTrim_Increase.Name = "button_RightFootForwardTrim_Increase";
            this.button_RightFootForwardTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_RightFootForwardTrim_Increase.TabIndex = 73;
            this.button_RightFootForwardTrim_Increase.UseVisualStyleBackColor = true;
            this.button_RightFootForwardTrim_Increase.Click += new System.EventHandler(this.button_RightFootForwardTrim_Increase_Click);
            // 
            // button_LeftFootSideTrim_Decrease
            // 
            this.button_LeftFootSideTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_LeftFootSideTrim_Decrease.Image")));
            this.button_LeftFootSideTrim_Decrease.Location = new System.Drawing.Point(418, 183);
            this.button_LeftFootSideTrim_Decrease.Name = "button_LeftFootSideTrim_Decrease";
            this.button_LeftFootSideTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_LeftFootSideTrim_Decrease.TabIndex = 77;
            this.button_LeftFootSideTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_LeftFootSideTrim_Decrease.Click += new System.EventHandler(this.button_LeftFootSideTrim_Decrease_Click);
            // 
            // button_LeftFootSideTrim_Increase
            // 
            this.button_LeftFootSideTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_LeftFootSideTrim_Increase.Image")));
            this.button_LeftFootSideTrim_Increase.Location = new System.Drawing.Point(385, 183);
            this.button_LeftFootSideTrim_Increase.Name = "button_LeftFootSideTrim_Increase";
            this.button_LeftFootSideTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_LeftFootSideTrim_Increase.TabIndex = 76;
            this.button_LeftFootSideTrim_Increase.UseVisualStyleBackColor = true;
            this.button_LeftFootSideTrim_Increase.Click += new System.EventHandler(this.button_LeftFootSideTrim_Increase_Click);
            // 
            // button_RightFootSideTrim_Increase
            // 
            this.button_RightFootSideTrim_Increase.Image = ((System.Drawing.Image)(resources.GetObject("button_RightFootSideTrim_Increase.Image")));
            this.button_RightFootSideTrim_Increase.Location = new System.Drawing.Point(497, 183);
            this.button_RightFootSideTrim_Increase.Name = "button_RightFootSideTrim_Increase";
            this.button_RightFootSideTrim_Increase.Size = new System.Drawing.Size(32, 32);
            this.button_RightFootSideTrim_Increase.TabIndex = 79;
            this.button_RightFootSideTrim_Increase.UseVisualStyleBackColor = true;
            this.button_RightFootSideTrim_Increase.Click += new System.EventHandler(this.button_RightFootSideTrim_Increase_Click);
            // 
            // button_RightFootSideTrim_Decrease
            // 
            this.button_RightFootSideTrim_Decrease.Image = ((System.Drawing.Image)(resources.GetObject("button_RightFootSideTrim_Decrease.Image")));
            this.button_RightFootSideTrim_Decrease.Location = new System.Drawing.Point(464, 183);
            this.button_RightFootSideTrim_Decrease.Name = "button_RightFootSideTrim_Decrease";
            this.button_RightFootSideTrim_Decrease.Size = new System.Drawing.Size(32, 32);
            this.button_RightFootSideTrim_Decrease.TabIndex = 78;
            this.button_RightFootSideTrim_Decrease.UseVisualStyleBackColor = true;
            this.button_RightFootSideTrim_Decrease.Click += new System.EventHandler(this.button_RightFootSideTrim_Decrease_Click);
            // 
            // MotionTrimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 620);
            this.Controls.Add(this.button_RightFootSideTrim_Increase);
            this.Controls.Add(this.button_RightFootSideTrim_Decrease);
            this.Controls.Add(this.button_LeftFootSideTrim_Decrease);
            this.Controls.Add(this.button_LeftFootSideTrim_Increase);
            this.Controls.Add(this.button_RightFootForwardTrim_Decrease);
            this.Controls.Add(this.button_RightFootForwardTrim_Increase);
            this.Controls.Add(this.button_LeftFootForwardTrim_Decrease);
            this.Controls.Add(this.button_LeftFootForwardTrim_Increase);
            this.Controls.Add(this.button_ShoulderTrim_Increase);
            this.Controls.Add(this.button_ShoulderTrim_Decrease);
            this.Controls.Add(this.button_LegAnkleTrim_Increase);
            this.Controls.Add(this.button_LegAnkleTrim_Decrease);
            this.Controls.Add(this.button_LegThighTrim_Increase);
            this.Controls.Add(this.button_LegThighTrim_Decrease);
            this.Controls.Add(this.button_LegHeightTrim_Increase);
            this.Controls.Add(this.button_LegHeightTrim_Decrease);
            this.Controls.Add(this.pictureBox_SideViewTrim);
            this.Controls.Add(this.pictureBox_TopViewTrim);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.gbxScaleTrim);
            this.Controls.Add(this.groupBoxOffsetTrim);
            this.Controls.Add(this.gbxActuatorSelect);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionTrimForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Joint Trim";
            this.gbxActuatorSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ActuatorSelect)).EndInit();
            this.groupBoxOffsetTrim.ResumeLayout(false);
            this.gbxScaleTrim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TopViewTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SideViewTrim)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxActuatorSelect;
        public System.Windows.Forms.DataGridView dataGridView_ActuatorSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Offset;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scale;
        private System.Windows.Forms.GroupBox groupBoxOffsetTrim;
        private System.Windows.Forms.Button button_ActuatorOffsetTrim_Decrease;
        private System.Windows.Forms.Button button_ActuatorOffsetTrim_Increase;
        private System.Windows.Forms.Button button_ActuatorOffsetTrim_Reset;
        private System.Windows.Forms.GroupBox gbxScaleTrim;
        private System.Windows.Forms.Button button_ActuatorScaleTrim_Increase;
        private System.Windows.Forms.Button button_ActuatorScaleTrim_Reset;
        private System.Windows.Forms.Button button_ActuatorScaleTrim_Decrease;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.PictureBox pictureBox_TopViewTrim;
        private System.Windows.Forms.PictureBox pictureBox_SideViewTrim;
        private System.Windows.Forms.Button button_LegHeightTrim_Decrease;
        private System.Windows.Forms.Button button_LegHeightTrim_Increase;
        private System.Windows.Forms.Button button_LegThighTrim_Decrease;
        private System.Windows.Forms.Button button_LegThighTrim_Increase;
        private System.Windows.Forms.Button button_LegAnkleTrim_Increase;
        private System.Windows.Forms.Button button_LegAnkleTrim_Decrease;
        private System.Windows.Forms.Button button_ShoulderTrim_Increase;
        private System.Windows.Forms.Button button_ShoulderTrim_Decrease;
        private System.Windows.Forms.Button button_LeftFootForwardTrim_Decrease;
        private System.Windows.Forms.Button button_LeftFootForwardTrim_Increase;
        private System.Windows.Forms.Button button_RightFootForwardTrim_Decrease;
        private System.Windows.Forms.Button button_RightFootForwardTrim_Increase;
        private System.Windows.Forms.Button button_LeftFootSideTrim_Decrease;
        private System.Windows.Forms.Button button_LeftFootSideTrim_Increase;
        private System.Windows.Forms.Button button_RightFootSideTrim_Increase;
        private System.Windows.Forms.Button button_RightFootSideTrim_Decrease;
    }
}
