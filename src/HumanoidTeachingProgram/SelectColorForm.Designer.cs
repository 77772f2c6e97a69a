namespace HumanoidTeachingProgram
{
    partial class SelectColorForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SelectColorForm(System.Windows.Forms.Form parentForm)
        {
            srcCom = parentForm as MainForm;
            InitializeComponent();

            // LED 색상 초기값 설정
            m_nColorIndex = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nLED;

            // 팔레트 갱신
            UpdateClrPlt(m_nColorIndex);
        }

        private void pictureBox_ClrPlt_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point phRefPt = this.pictureBox_ClrPlt.PointToScreen(System.Drawing.Point.Empty);

            System.Drawing.Point phPos = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - phRefPt.X, System.Windows.Forms.Control.MousePosition.Y - phRefPt.Y);

            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0 && phPos.X >= 0 && phPos.X < this.pictureBox_ClrPlt.Size.Width && phPos.Y >= 0 && phPos.Y < this.pictureBox_ClrPlt.Size.Height)
            {
                int nClrPltX = phPos.X * 14 / (this.pictureBox_ClrPlt.Size.Width);
                int nClrPltY = phPos.Y * 4 / (this.pictureBox_ClrPlt.Size.Height);
                m_nColorIndex = nClrPltX + 16 * nClrPltY;

                UpdateClrPlt(nClrPltX, nClrPltY);

                // LED 색상 테스트
                if (m_nColorIndex < srcCom.ClrPlt.Length)
                    srcCom.m_Execute.SetLED(255, srcCom.ClrPlt[m_nColorIndex].R, srcCom.ClrPlt[m_nColorIndex].G, srcCom.ClrPlt[m_nColorIndex].B);
            }
        }

        private void pictureBox_ClrPlt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point phRefPt = this.pictureBox_ClrPlt.PointToScreen(System.Drawing.Point.Empty);

            System.Drawing.Point phPos = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - phRefPt.X, System.Windows.Forms.Control.MousePosition.Y - phRefPt.Y);

            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0 && phPos.X >= 0 && phPos.X < this.pictureBox_ClrPlt.Size.Width && phPos.Y >= 0 && phPos.Y < this.pictureBox_ClrPlt.Size.Height)
            {
                int nClrPltX = phPos.X * 14 / (this.pictureBox_ClrPlt.Size.Width);
                int nClrPltY = phPos.Y * 4 / (this.pictureBox_ClrPlt.Size.Height);
                m_nColorIndex = nClrPltX + 16 * nClrPltY;

                UpdateClrPlt(nClrPltX, nClrPltY);

                // LED 색상 테스트
                if (m_nColorIndex < srcCom.ClrPlt.Length)
                    srcCom.m_Execute.SetLED(255, srcCom.ClrPlt[m_nColorIndex].R, srcCom.ClrPlt[m_nColorIndex].G, srcCom.ClrPlt[m_nColorIndex].B);
            }
        }

        private void UpdateClrPlt(int nColumn, int nRow)
        {
            if (nColumn < 0 || nColumn > 13 || nRow < 0 || nRow > 3) return;

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Properties.Resources.NES_Color_Palette);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);

            System.Drawing.Size phClrPltDim = new System.Drawing.Size(this.pictureBox_ClrPlt.Size.Width / 14 - 1, this.pictureBox_ClrPlt.Size.Height / 4 - 1);

            System.Drawing.Point phPos = new System.Drawing.Point(this.pictureBox_ClrPlt.Size.Width * nColumn / 14, this.pictureBox_ClrPlt.Size.Height * nRow / 4);

            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Black), 3);
            graphics.DrawRectangle(pen, phPos.X, phPos.Y, phClrPltDim.Width, phClrPltDim.Height);
            pen.Dispose();
            graphics.DrawRectangle(System.Drawing.Pens.Black, phPos.X, phPos.Y, phClrPltDim.Width, phClrPltDim.Height);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            try
            {
                MainForm.ReplaceImage(this.pictureBox_ClrPlt, bitmap);
                this.pictureBox_ClrPlt.Height = bitmap.Height;
                this.pictureBox_ClrPlt.Width = bitmap.Width;
            }
            catch (System.Exception)
            {

            }

            graphics.Dispose();

            // 컬러 정보 갱신
            int nCrIdx = nColumn + 16 * nRow;
            label_Red.Text = string.Format("Red: {0:0}", srcCom.ClrPlt[nCrIdx].R);
            label_Green.Text = string.Format("Green: {0:0}", srcCom.ClrPlt[nCrIdx].G);
            label_Blue.Text = string.Format("Blue: {0:0}", srcCom.ClrPlt[nCrIdx].B);
        }

        private void UpdateClrPlt(int nColor)
        {
            int nColumn = nColor % 16;
            int nRow = nColor / 16;

            this.UpdateClrPlt(nColumn, nRow);
        }

        private void button_Select_Click(object sender, System.EventArgs e)
        {
            if (m_nColorIndex >= 0 && m_nColorIndex < 64)
                srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nLED = m_nColorIndex;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_ClrPlt = new System.Windows.Forms.PictureBox();
            this.button_Select = new System.Windows.Forms.Button();
            this.label_Red = new System.Windows.Forms.Label();
            this.label_Green = new System.Windows.Forms.Label();
            this.label_Blue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ClrPlt)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_ClrPlt
            // 
            this.pictureBox_ClrPlt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_ClrPlt.Image = HumanoidTeachingProgram.Properties.Resources.NES_Color_Palette;
            this.pictureBox_ClrPlt.Location = new System.Drawing.Point(12, 15);
            this.pictureBox_ClrPlt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox_ClrPlt.Name = "pictureBox_ClrPlt";
            this.pictureBox_ClrPlt.Size = new System.Drawing.Size(448, 128);
            this.pictureBox_ClrPlt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ClrPlt.TabIndex = 0;
            this.pictureBox_ClrPlt.TabStop = false;
            this.pictureBox_ClrPlt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_ClrPlt_MouseDown);
            this.pictureBox_ClrPlt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_ClrPlt_MouseMove);
            // 
            // button_Select
            // 
            this.button_Select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Select.Location = new System.Drawing.Point(362, 151);
            this.button_Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(98, 32);
            this.button_Select.TabIndex = 1;
            this.button_Select.Text = "확인";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // label_Red
            // 
            this.label_Red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Red.AutoSize = true;
            this.label_Red.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Red.Location = new System.Drawing.Point(14, 160);
            this.label_Red.Name = "label_Red";
            this.label_Red.Size = new System.Drawing.Size(40, 15);
            this.label_Red.TabIndex = 2;
            this.label_Red.Text = "Red: -";
            // 
            // label_Green
            // 
            this.label_Green.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Green.AutoSize = true;
            this.label_Green.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Green.Location = new System.Drawing.Point(77, 160);
            this.label_Green.Name = "label_Green";
            this.label_Green.Size = new System.Drawing.Size(51, 15);
            this.label_Green.TabIndex = 3;
            this.label_Green.Text = "Green: -";
            // 
            // label_Blue
            // 
            this.label_Blue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Blue.AutoSize = true;
            this.label_Blue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Blue.Location = new System.Drawing.Point(151, 160);
            this.label_Blue.Name = "label_Blue";
            this.label_Blue.Size = new System.Drawing.Size(42, 15);
            this.label_Blue.TabIndex = 4;
            this.label_Blue.Text = "Blue: -";
            // 
            // SelectColorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(472, 190);
            this.Controls.Add(this.label_Blue);
            this.Controls.Add(this.label_Green);
            this.Controls.Add(this.label_Red);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.pictureBox_ClrPlt);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectColorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LED Color Selection";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ClrPlt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_ClrPlt;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Label label_Red;
        private System.Windows.Forms.Label label_Green;
        private System.Windows.Forms.Label label_Blue;
    }
}
