/*
 * A Windows Forms dialog for editing a table of up to 50 remote-control button entries, each
 * holding a name, a received code, a motion id and a motion name. All robot traffic goes through
 * the owning MainForm: a handler clears a received flag on it, sends a request through its
 * m_Execute, then polls Delay(10) until the flag is set and reads the reply from MainForm fields.
 * Opening the form loads the table from the robot slot by slot. Save writes the rows back in grid
 * order and then an end-of-table entry. Row 0 cannot be deleted, and edits to its motion id do not
 * fill in a name.
 */
namespace HumanoidTeachingProgram
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using HumanoidTeachingProgram.Properties;

    public class IrRemoteForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Set by casting the constructor's parent with "as", so it is null when the parent is not
        /// a MainForm. Every request, wait and reply below goes through it.
        /// </summary>
        private MainForm srcCom;

        public IrRemoteForm(System.Windows.Forms.Form parentForm)
        {
            this.srcCom = parentForm as MainForm;
            this.InitializeComponent();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void button_CodeAdd_Click(object sender, EventArgs e)
        {   
            // Caps the grid at 50 rows, the same limit the load uses for slots. For example, with
            // 49 rows a click adds the 50th and then disables Add.
            if (dataGridView_IrRemoteCode.Rows.GetRowCount(DataGridViewElementStates.None) < 50)
            {
                this.dataGridView_IrRemoteCode.Rows.Add();
            }
            if (this.dataGridView_IrRemoteCode.Rows.GetRowCount(DataGridViewElementStates.None) >= 50)
            {                
                button_CodeAdd.Enabled = false;                
            }
            button_CodeDelete.Enabled = true;
        }

        private void button_CodeDelete_Click(object sender, EventArgs e)
        {
            // The current row is removed only if it is not the first row and more than one row is
            // visible, so row 0 always remains.
            if ((dataGridView_IrRemoteCode.CurrentRow.Index != dataGridView_IrRemoteCode.Rows.GetFirstRow(DataGridViewElementStates.None))
                && (dataGridView_IrRemoteCode.Rows.GetRowCount(DataGridViewElementStates.Visible) > 1))
            {
                this.dataGridView_IrRemoteCode.Rows.Remove(this.dataGridView_IrRemoteCode.CurrentRow);
            }

            // Once only one row is left, nothing more can be removed, so Delete is disabled. Add
            // is re-enabled because a row may have been freed.
            if (this.dataGridView_IrRemoteCode.Rows.GetRowCount(DataGridViewElementStates.Visible) <= 1)
            {
                button_CodeDelete.Enabled = false;
            }

            button_CodeAdd.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the grid from the robot's table, asking for slots 0, 1, 2 and so on one at a
        /// time. Add, Delete and reload stay disabled until the loop ends.
        /// </summary>
        private void button_CodeTableRecovery_Click(object sender, EventArgs e)
        {            
            byte loadCount = 0;
            button_CodeTableRecovery.Enabled = false;
            dataGridView_IrRemoteCode.Rows.Clear();
            button_CodeAdd.Enabled = false;
            button_CodeDelete.Enabled = false;

            do
            {
                string[] rowValues = new string[4];
                // Clear the flag before each request so the wait below only ends on the reply to
                // this request. If no reply arrives within about 1 s, the load stops and says so.
                this.srcCom.IrRemoteReceivedFlag = false;
                this.srcCom.m_Execute.RequestIrRemoteCodeTable((int)Constants.SendTag.RequestIrRemoteCodeTable, loadCount);

                int nWaitCount = 100;
                while (!this.srcCom.IrRemoteReceivedFlag && nWaitCount-- > 0)
                {
                    srcCom.Delay(10);
                }
                if (!this.srcCom.IrRemoteReceivedFlag)
                {
                    srcCom.HI_StatusFeedbackRxFailure_MessageShow();
                    break;
                }

                // A code of uint.MaxValue marks the end of the table. That slot adds no row, and
                // the loop condition then stops the load.
                if (srcCom.irRemoteCode != uint.MaxValue)
                {
                    rowValues[0] = srcCom.irRemoteCodeNameStr;
                    rowValues[1] = srcCom.irRemoteCode.ToString();
                    rowValues[2] = srcCom.irRemoteMotion.ToString();

                    if (srcCom.irRemoteMotion == (int)Constants.Motion.Stop)
                    {
                        rowValues[3] = "MOTION STOP";
                    }
                    else if (srcCom.irRemoteMotion < Constants.nIronActMax)
                    {
                        // A motion's name is requested only if MainForm has not yet received its
                        // properties. The wait that follows has no limit and ends only once that
                        // property arrives.
                        if (!this.srcCom.m_bOnMotionProperty[srcCom.irRemoteMotion])
                        {
                            this.srcCom.m_Execute.RequestMotionProperty((int)Constants.SendTag.RequestMotionProperty, srcCom.irRemoteMotion);
                        }

                        while (!this.srcCom.m_bOnMotionProperty[srcCom.irRemoteMotion])
                        {
                            srcCom.Delay(10);
                        }
                        rowValues[3] = this.srcCom.m_MotionNameRx[srcCom.irRemoteMotion];
                    }
                    else
                    {
                        rowValues[3] = "Invalid";
                    }

                    this.dataGridView_IrRemoteCode.Rows.Add(rowValues);
                }
                
                // loadCount is a byte, but the loop stops at 50, so it never wraps.
                loadCount = (byte)(loadCount + 1);

            } while ((srcCom.irRemoteCode != uint.MaxValue) && (loadCount < 50));
            
            button_CodeTableRecovery.Enabled = true;

            // Delete stays disabled after a load. CellClick turns it on again when a row other
            // than 0 is clicked.
            if (dataGridView_IrRemoteCode.Rows.GetRowCount(DataGridViewElementStates.None) >= 50)
            {                
                    this.button_CodeAdd.Enabled = false;
            }
            else
            {
                    
                    button_CodeAdd.Enabled = true;
            }

        }

        /// <summary>
        /// Asks the robot for a code by passing 0xff where the load passes a slot index, then waits
        /// until MainForm reports a reply, with no time limit. The CODE column is read-only, so
        /// this button is the only way to fill it.
        /// </summary>
        private void button_getIRcode_Click(object sender, EventArgs e)
        {
            this.srcCom.IrRemoteReceivedFlag = false;
            this.srcCom.m_Execute.RequestIrRemoteCodeTable((int)Constants.SendTag.RequestIrRemoteCodeTable, 0xff);
            while (!this.srcCom.IrRemoteReceivedFlag)
            {
                srcCom.Delay(10);
            }

            if (srcCom.irRemoteCode != uint.MaxValue)
            {
                // Only the current row's code cell is written. An end marker reply (uint.MaxValue)
                // leaves the cell unchanged.
                this.dataGridView_IrRemoteCode.Rows[this.dataGridView_IrRemoteCode.CurrentRow.Index].Cells[1].Value = srcCom.irRemoteCode.ToString();
            }
        }

        private void dataGridView_IrRemoteCode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Get CODE is usable only while a cell in the CODE column is selected.
            if (e.ColumnIndex == 1)
                this.button_getIRcode.Enabled = true;
            else
                this.button_getIRcode.Enabled = false;

            if (e.RowIndex < 1)
            {
                button_CodeDelete.Enabled = false;
            }
            else
            {
                this.button_CodeDelete.Enabled = true;
            }
        }

        private void dataGridView_IrRemoteCode_CellValueChanged(object sender, DataGridViewCellEventArgs e) //cell의 Value의 값이 바뀌었을 때 이벤트 메소드 
        {
            // Row 0 is skipped. Typing a motion id fills the name column beside it using the same
            // 255, under-200 and "Invalid" rules as the load. CellValidating keeps a typed id that
            // is not a number from 0 to 255 out of the cell.
            if ((e.RowIndex > 0) && (e.ColumnIndex == 2))
            {
                // CellValidating has already rejected text that is not a byte, so this conversion
                // sees 0 to 255. A cleared cell gives null, which converts to 0.
                byte motionId = Convert.ToByte(this.dataGridView_IrRemoteCode.Rows[e.RowIndex].Cells[2].Value);
                if (motionId == (int)Constants.Motion.Stop)
                {
                    this.dataGridView_IrRemoteCode.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "MOTION STOP";
                }
                else if (motionId < Constants.nIronActMax)
                {
                    // Same lookup as the load: ask for the motion's properties if they are
                    // missing, then wait until the name is available in m_MotionNameRx.
                    if (!this.srcCom.m_bOnMotionProperty[motionId])
                    {
                        this.srcCom.m_Execute.RequestMotionProperty((int)Constants.SendTag.RequestMotionProperty, motionId);
                    }

                    while (!this.srcCom.m_bOnMotionProperty[motionId])
                    {
                        srcCom.Delay(10);
                    }

                    this.dataGridView_IrRemoteCode.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = this.srcCom.m_MotionNameRx[motionId];
                }
                else
                {
                    this.dataGridView_IrRemoteCode.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "Invalid";
                }
            }
        }

        private void dataGridView_IrRemoteCode_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // A typed motion id must be a number from 0 to 255; anything else stays in the editor
            // until it is corrected or the edit is cancelled.
            byte num;
            if ((e.ColumnIndex == 2) && this.dataGridView_IrRemoteCode.IsCurrentCellInEditMode
                && !byte.TryParse(Convert.ToString(e.FormattedValue), out num))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Writes rows to the robot in grid order, with index i as the slot. The loop stops at
        /// the first row whose code is empty, or after the last row. A closing entry with code
        /// uint.MaxValue and motion 0xff is then written in the slot after the last row sent to
        /// mark the end of the table.
        /// </summary>
        private void button_SaveIRcode_Click(object sender, EventArgs e)
        {
            byte i = 0;
            uint irCode = uint.MaxValue;
            byte motionId = 0xff;
            string irCodeName = null;

            button_SaveIRcode.Enabled = false;

            do
            {
                try
                {
                    // An empty cell has a null Value, so ToString throws. The catch below turns
                    // that into an empty name, just like an empty string.
                    if (string.IsNullOrEmpty(this.dataGridView_IrRemoteCode.Rows[i].Cells[0].Value.ToString()))
                    {
                        irCodeName = string.Empty;
                    }
                    else
                    {
                        irCodeName = this.dataGridView_IrRemoteCode.Rows[i].Cells[0].Value.ToString();
                    }
                }
                catch (NullReferenceException)
                {
                    irCodeName = string.Empty;
                }

                try
                {
                    if (string.IsNullOrEmpty(this.dataGridView_IrRemoteCode.Rows[i].Cells[1].Value.ToString()))
                    {
                        irCode = uint.MaxValue;
                    }
                    else
                    {
                        // A non-empty code is converted to an integer. A cell with a null Value
                        // ends up as uint.MaxValue through the catch, and that value ends the
                        // loop.
                        irCode = Convert.ToUInt32(this.dataGridView_IrRemoteCode.Rows[i].Cells[1].Value);
                    }
                }
                catch (NullReferenceException)
                {
                    irCode = uint.MaxValue;
                }

                // An empty motion cell converts to 0.
                motionId = Convert.ToByte(this.dataGridView_IrRemoteCode.Rows[i].Cells[2].Value);


                if (irCode != uint.MaxValue)
                {
                    this.srcCom.IrRemoteReceivedFlag = false;
                    this.srcCom.m_Execute.StoreIrRemoteCodeTable((int)Constants.SendTag.StoreIrRemoteCodeTable, i, irCode, motionId, irCodeName);

                    // Each row waits for the robot's acknowledgement before the next slot is sent,
                    // so entries reach the robot one at a time in order.
                    while (!this.srcCom.IrRemoteReceivedFlag)
                    {
                        srcCom.Delay(10);
                    }
                }

                // Example with 3 rows that all have codes: slots 0, 1 and 2 are sent, i becomes 3,
                // and the marker goes to slot 3. If row 1's code is empty, only slot 0 is sent, i
                // becomes 2 and is reduced to 1, and the marker goes to slot 1.
                i = (byte)(i + 1);
            } while ((irCode != uint.MaxValue) && (i < this.dataGridView_IrRemoteCode.RowCount));
            // A row with an empty code was not sent, so the end marker takes its slot.
            if (irCode == uint.MaxValue) i = (byte)(i - 1);
            
            this.srcCom.IrRemoteReceivedFlag = false;
            // The marker carries the name read from the last row visited. It does not carry its
            // own name.
            this.srcCom.m_Execute.StoreIrRemoteCodeTable((int)Constants.SendTag.StoreIrRemoteCodeTable, i, uint.MaxValue, 0xff, irCodeName);

            while (!this.srcCom.IrRemoteReceivedFlag)
            {
                srcCom.Delay(10);
            }

            button_SaveIRcode.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, and then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and buttons. The column order is name, code, motion id and motion name.
        /// The handlers use indices 0 to 3 for these, so reordering the columns would break them.
        /// Names are limited to 4 characters, and the code and motion name columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IrRemoteForm));
            this.dataGridView_IrRemoteCode = new DataGridView();
            this.Column_ButtonName = new DataGridViewTextBoxColumn();
            this.Column_ButtonCode = new DataGridViewTextBoxColumn();
            this.Column_MotionNum = new DataGridViewTextBoxColumn();
            this.Column_MotionName = new DataGridViewTextBoxColumn();
            this.button_Close = new Button();
            this.button_SaveIRcode = new Button();
            this.button_CodeDelete = new Button();
            this.button_CodeAdd = new Button();
            this.checkMotionRepeat_Enable = new CheckBox();
            this.button_CodeTableRecovery = new Button();
            this.button_getIRcode = new Button();
            ((ISupportInitialize) this.dataGridView_IrRemoteCode).BeginInit();
            base.SuspendLayout();
            this.dataGridView_IrRemoteCode.AllowUserToAddRows = false;
            this.dataGridView_IrRemoteCode.AllowUserToDeleteRows = false;
            this.dataGridView_IrRemoteCode.AllowUserToResizeColumns = false;
            this.dataGridView_IrRemoteCode.AllowUserToResizeRows = false;
            this.dataGridView_IrRemoteCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView_IrRemoteCode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_IrRemoteCode.Columns.AddRange(new DataGridViewColumn[] { this.Column_ButtonName, this.Column_ButtonCode, this.Column_MotionNum, this.Column_MotionName });
            this.dataGridView_IrRemoteCode.Location = new Point(12, 0);
            this.dataGridView_IrRemoteCode.Name = "dataGridView_IrRemoteCode";
            this.dataGridView_IrRemoteCode.RowHeadersVisible = false;
            this.dataGridView_IrRemoteCode.RowTemplate.Height = 0x17;
            this.dataGridView_IrRemoteCode.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_IrRemoteCode.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView_IrRemoteCode.Size = new Size(0x195, 0x11f);
            this.dataGridView_IrRemoteCode.TabIndex = 0;
            this.dataGridView_IrRemoteCode.CellClick += new DataGridViewCellEventHandler(this.dataGridView_IrRemoteCode_CellClick);
            this.dataGridView_IrRemoteCode.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_IrRemoteCode_CellValueChanged);
            this.dataGridView_IrRemoteCode.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridView_IrRemoteCode_CellValidating);
            this.Column_ButtonName.HeaderText = "Button Name";
            this.Column_ButtonName.MaxInputLength = 4;
            this.Column_ButtonName.Name = "Column_ButtonName";
            this.Column_ButtonName.Resizable = DataGridViewTriState.False;
            this.Column_ButtonName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_ButtonName.Width = 90;
            this.Column_ButtonCode.HeaderText = "CODE";
            this.Column_ButtonCode.Name = "Column_ButtonCode";
            this.Column_ButtonCode.ReadOnly = true;
            this.Column_ButtonCode.Resizable = DataGridViewTriState.False;
            this.Column_ButtonCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_ButtonCode.ToolTipText = "Get Code";
            this.Column_ButtonCode.Width = 80;
            this.Column_MotionNum.HeaderText = "Motion ID";
            this.Column_MotionNum.Name = "Column_MotionNum";
            this.Column_MotionNum.Resizable = DataGridViewTriState.False;
            this.Column_MotionNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_MotionNum.Width = 70;
            this.Column_MotionName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_MotionName.HeaderText = "Motion Name";
            this.Column_MotionName.Name = "Column_MotionName";
            this.Column_MotionName.ReadOnly = true;
            this.Column_MotionName.Resizable = DataGridViewTriState.False;
            this.Column_MotionName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.button_Close.Image = Resources.Exit;
            this.button_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Close.Location = new Point(0x1ff, 0xf5);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(0x52, 0x2a);
            this.button_Close.TabIndex = 0x37;
            this.button_Close.Text = "Close";
            this.button_Close.TextAlign = ContentAlignment.MiddleRight;
            this.button_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new EventHandler(this.button_Close_Click);
            this.button_SaveIRcode.Image = Resources.OK;
            this.button_SaveIRcode.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_SaveIRcode.Location = new Point(0x1a7, 0xf5);
            this.button_SaveIRcode.Name = "button_SaveIRcode";
            this.button_SaveIRcode.Size = new Size(0x52, 0x2a);
            this.button_SaveIRcode.TabIndex = 0x36;
            this.button_SaveIRcode.Text = "Save";
            this.button_SaveIRcode.TextAlign = ContentAlignment.MiddleRight;
            this.button_SaveIRcode.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_SaveIRcode.UseVisualStyleBackColor = true;
            this.button_SaveIRcode.Click += new EventHandler(this.button_SaveIRcode_Click);
            this.button_CodeDelete.Font = new Font("Arial", 8.25f);
            this.button_CodeDelete.Image = Resources.Decrease1;
            this.button_CodeDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_CodeDelete.ImeMode = ImeMode.NoControl;
            this.button_CodeDelete.Location = new Point(0x1a7, 0x2d);
            this.button_CodeDelete.Name = "button_CodeDelete";
            this.button_CodeDelete.Size = new Size(0x20, 0x20);
            this.button_CodeDelete.TabIndex = 0x39;
            this.button_CodeDelete.TextAlign = ContentAlignment.MiddleRight;
            this.button_CodeDelete.UseVisualStyleBackColor = true;
            this.button_CodeDelete.Click += new EventHandler(this.button_CodeDelete_Click);
            this.button_CodeAdd.Font = new Font("Arial", 8.25f);
            this.button_CodeAdd.Image = Resources.Increase1;
            this.button_CodeAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_CodeAdd.ImeMode = ImeMode.NoControl;
            this.button_CodeAdd.Location = new Point(0x1a7, 12);
            this.button_CodeAdd.Name = "button_CodeAdd";
            this.button_CodeAdd.Size = new Size(0x20, 0x20);
            this.button_CodeAdd.TabIndex = 0x38;
            this.button_CodeAdd.TextAlign = ContentAlignment.MiddleRight;
            this.button_CodeAdd.UseVisualStyleBackColor = true;
            this.button_CodeAdd.Click += new EventHandler(this.button_CodeAdd_Click);
            this.checkMotionRepeat_Enable.AutoSize = true;
            this.checkMotionRepeat_Enable.Location = new Point(0x1a7, 0xdf);
            this.checkMotionRepeat_Enable.Name = "checkMotionRepeat_Enable";
            this.checkMotionRepeat_Enable.Size = new Size(0x3f, 0x10);
            this.checkMotionRepeat_Enable.TabIndex = 0x3a;
            this.checkMotionRepeat_Enable.Text = "Enable";
            this.checkMotionRepeat_Enable.UseVisualStyleBackColor = true;
            this.checkMotionRepeat_Enable.Visible = false;
            this.button_CodeTableRecovery.Image = Resources.Reload;
            this.button_CodeTableRecovery.ImeMode = ImeMode.NoControl;
            this.button_CodeTableRecovery.Location = new Point(0x220, 8);
            this.button_CodeTableRecovery.Name = "button_CodeTableRecovery";
            this.button_CodeTableRecovery.Size = new Size(0x2a, 40);
            this.button_CodeTableRecovery.TabIndex = 0x3b;
            this.button_CodeTableRecovery.TextAlign = ContentAlignment.MiddleRight;
            this.button_CodeTableRecovery.UseVisualStyleBackColor = true;
            this.button_CodeTableRecovery.Click += new EventHandler(this.button_CodeTableRecovery_Click);
            this.button_getIRcode.Enabled = false;
            this.button_getIRcode.Image = Resources.Load;
            this.button_getIRcode.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_getIRcode.Location = new Point(0x1a7, 0x53);
            this.button_getIRcode.Name = "button_getIRcode";
            this.button_getIRcode.Size = new Size(0x68, 0x2a);
            this.button_getIRcode.TabIndex = 60;
            this.button_getIRcode.Text = "Get CODE";
            this.button_getIRcode.TextAlign = ContentAlignment.MiddleRight;
            this.button_getIRcode.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button_getIRcode.UseVisualStyleBackColor = true;
            this.button_getIRcode.Click += new EventHandler(this.button_getIRcode_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(598, 0x137);
            base.Controls.Add(this.button_getIRcode);
            base.Controls.Add(this.button_CodeTableRecovery);
            base.Controls.Add(this.checkMotionRepeat_Enable);
            base.Controls.Add(this.button_CodeDelete);
            base.Controls.Add(this.button_CodeAdd);
            base.Controls.Add(this.button_Close);
            base.Controls.Add(this.button_SaveIRcode);
            base.Controls.Add(this.dataGridView_IrRemoteCode);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "IrRemoteForm";
            this.Text = "IrRemoteForm";
            base.Load += new EventHandler(this.IrRemoteForm_Load);
            ((ISupportInitialize) this.dataGridView_IrRemoteCode).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Opening the form runs a full load from the robot, so the grid starts with the robot's
        /// current table.
        /// </summary>
        private void IrRemoteForm_Load(object sender, EventArgs e)
        {
            this.button_CodeTableRecovery_Click(sender, e);
        }

        private void RobotControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Column 1, filled only by Get CODE or by a load.
        /// </summary>
        private DataGridViewTextBoxColumn Column_ButtonCode;

        private DataGridViewTextBoxColumn Column_ButtonName;

        private DataGridViewTextBoxColumn Column_MotionName;

        /// <summary>
        /// Column 2. Edits are checked in CellValidating and trigger the name lookup in
        /// CellValueChanged.
        /// </summary>
        private DataGridViewTextBoxColumn Column_MotionNum;

        private DataGridView dataGridView_IrRemoteCode;

        private Button button_Close;

        private Button button_SaveIRcode;

        private Button button_CodeDelete;

        private Button button_CodeAdd;

        private CheckBox checkMotionRepeat_Enable;

        private Button button_CodeTableRecovery;
        private Button button_getIRcode;
    }
}
