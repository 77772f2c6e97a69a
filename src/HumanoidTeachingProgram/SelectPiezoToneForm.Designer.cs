namespace HumanoidTeachingProgram
{
    partial class SelectPiezoToneForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SelectPiezoToneForm(System.Windows.Forms.Form parentForm)
        {
            srcCom = parentForm as MainForm;
            this.InitializeComponent();

            // Piezo Note 초기값 설정
            m_nNoteIndex = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nPiezo;

            // 피아노 건반 갱신 및 Piezo 소리 테스트
            UpdatePianoKeyboard(new System.Drawing.Point(-1, -1));
            this.timerSndPiezo.Start();
        }

        private void UpdatePianoKeyboard(System.Drawing.Point ClickPoint)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Properties.Resources.Piano_Keyboard);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);

            int nClickWhiteKey = 255;
            int nClickBlackKey = 255;

            System.Drawing.Size phToneDim = new System.Drawing.Size(this.pictureBox_PianoKeyboard.Size.Width / nSingleToneCount - 1, this.pictureBox_PianoKeyboard.Size.Height - 1);
            System.Drawing.Size phSemiToneDim = new System.Drawing.Size(phToneDim.Width * 4 / 5, phToneDim.Height * 3 / 5);

            if (ClickPoint.Y > phSemiToneDim.Height)
                nClickWhiteKey = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            else
            {
                int nClickBlackKeyIdx = ((phSemiToneDim.Width >> 1) + ClickPoint.X) * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width - 1;
                int nClickBlackKeyPos = this.pictureBox_PianoKeyboard.Size.Width * (nClickBlackKeyIdx + 1) / nSingleToneCount;

                if (nClickBlackKeyIdx % 7 != 2 && nClickBlackKeyIdx % 7 != 6 && System.Math.Abs(nClickBlackKeyPos - ClickPoint.X) <= phSemiToneDim.Width >> 1)
                    nClickBlackKey = nClickBlackKeyIdx;
                else
                    nClickWhiteKey = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            }

            System.Drawing.SolidBrush whiteKeyHighlightBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, System.Drawing.Color.SkyBlue));
            System.Drawing.Font noteFont = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font octaveFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            for (int i = 0; i < nSingleToneCount; i++)
            {
                int nWhiteKeyPos = this.pictureBox_PianoKeyboard.Size.Width * i / nSingleToneCount;

                if (i == nClickWhiteKey)
                {
                    graphics.FillRectangle(whiteKeyHighlightBrush, nWhiteKeyPos, 0, phToneDim.Width + 1, phToneDim.Height);

                    graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.DarkTurquoise), 1.0f), nWhiteKeyPos + 1, 1, phToneDim.Width - 1, phToneDim.Height - 2);
                }

                graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.DimGray), 1.0f), nWhiteKeyPos, 0, phToneDim.Width + 1, phToneDim.Height);

                int nNoteNameIdx = i % 7;
                int nOctIdx = i / 7 + 2;

                string szText = string.Format("{0:0}", (char)((nNoteNameIdx < 5) ? (0x43 + nNoteNameIdx) : (0x41 + nNoteNameIdx - 5)));
                graphics.DrawString(szText, noteFont, new System.Drawing.SolidBrush((i == nClickWhiteKey) ? System.Drawing.Color.Navy : System.Drawing.Color.DarkGray), nWhiteKeyPos + 3, phToneDim.Height - 30);
                szText = string.Format("{0:0}", nOctIdx);
                graphics.DrawString(szText, octaveFont, new System.Drawing.SolidBrush((i == nClickWhiteKey) ? System.Drawing.Color.Navy : System.Drawing.Color.DarkGray), nWhiteKeyPos + 17, phToneDim.Height - 27);
            }

            System.Drawing.SolidBrush blackKeyHighlightBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.SteelBlue));
            System.Drawing.SolidBrush blackKeyBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black));
            for (int i = 0; i < nSingleToneCount; i++)
            {
                int nBlackKeyPos = this.pictureBox_PianoKeyboard.Size.Width * (i + 1) / nSingleToneCount - (phSemiToneDim.Width >> 1);

                if (i % 7 != 2 && i % 7 != 6)
                {
                    if (i == nClickBlackKey)
                    {
                        graphics.FillRectangle(blackKeyHighlightBrush, nBlackKeyPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);
                        graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black), 2.0f), nBlackKeyPos + 1, 1, phSemiToneDim.Width - 1, phSemiToneDim.Height - 1);
                    }
                    else
                        graphics.FillRectangle(blackKeyBrush, nBlackKeyPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);

                    graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Gray), 1.0f), nBlackKeyPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);
                }
            }

            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black), 1.0f), 0, 0, this.pictureBox_PianoKeyboard.Size.Width - 1, this.pictureBox_PianoKeyboard.Size.Height - 1);

            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            try
            {
                MainForm.ReplaceImage(this.pictureBox_PianoKeyboard, bitmap);
                this.pictureBox_PianoKeyboard.Height = bitmap.Height;
                this.pictureBox_PianoKeyboard.Width = bitmap.Width;
            }
            catch (System.Exception)
            {
            }

            graphics.Dispose();
        }

        private int RetrieveNoteIndexPianoKeyboard(System.Drawing.Point ClickPoint)
        {
            int nClickWhiteKey = 255;
            int nClickBlackKey = 255;

            System.Drawing.Size phToneDim = new System.Drawing.Size(this.pictureBox_PianoKeyboard.Size.Width / nSingleToneCount - 1, this.pictureBox_PianoKeyboard.Size.Height - 1);
            System.Drawing.Size phSemiToneDim = new System.Drawing.Size(phToneDim.Width * 4 / 5, phToneDim.Height * 3 / 5);

            if (ClickPoint.Y > phSemiToneDim.Height)
                nClickWhiteKey = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            else
            {
                int nClickBlackKeyIdx = ((phSemiToneDim.Width >> 1) + ClickPoint.X) * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width - 1;
                int nClickBlackKeyPos = this.pictureBox_PianoKeyboard.Size.Width * (nClickBlackKeyIdx + 1) / nSingleToneCount;

                if (nClickBlackKeyIdx % 7 != 2 && nClickBlackKeyIdx % 7 != 6 && System.Math.Abs(nClickBlackKeyPos - ClickPoint.X) <= phSemiToneDim.Width >> 1)
                    nClickBlackKey = nClickBlackKeyIdx;
                else
                    nClickWhiteKey = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            }

            int nNoteIndex = 0;
            if (nClickWhiteKey != 255)
            {
                nNoteIndex = (nClickWhiteKey << 1) + 1;
                for (int i = 0; i < nNoteIndex; i++)
                {
                    // 음으로 나타내는 12-반음계는 3-4와 7-8에 공백, 즉 E와 F, B와 C의 간격이 반음이다.
                    if (i % 12 == 5 || i % 12 == 0) nNoteIndex--;
                }
            }
            else if (nClickBlackKey != 255)
            {
                nNoteIndex = (nClickBlackKey << 1) + 2;
                for (int i = 0; i < nNoteIndex; i++)
                {
                    // 음으로 나타내는 12-반음계는 3-4와 7-8에 공백, 즉 E와 F, B와 C의 간격이 반음이다.
                    if (i % 12 == 5 || i % 12 == 0) nNoteIndex--;
                }
            }
            else
            {
                return -1;
            }

            return nNoteIndex;
        }

        private void button_Select_Click(object sender, System.EventArgs e)
        {
            if (this.m_nNoteIndex >= 0 && this.m_nNoteIndex < 64)
                srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nPiezo = m_nNoteIndex;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void pictureBox_PianoKeyboard_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point phRefPt = this.pictureBox_PianoKeyboard.PointToScreen(System.Drawing.Point.Empty);

            System.Drawing.Point phPos = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - phRefPt.X, System.Windows.Forms.Control.MousePosition.Y - phRefPt.Y);

            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0 && phPos.X >= 0 && phPos.X < this.pictureBox_PianoKeyboard.Size.Width && phPos.Y >= 0 && phPos.Y < this.pictureBox_PianoKeyboard.Size.Height)
            {
                UpdatePianoKeyboard(phPos);

                this.m_nNoteIndex = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNoteIndex >= 0 && this.m_nNoteIndex < 64)
                {
                    byte tone_octave = (byte)(this.m_nNoteIndex / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNoteIndex % 12);

                    srcCom.m_Execute.PlayPiezo(tone_octave, tone_semi, 125);
                }

                this.timerSndPiezo.Start();
            }
        }

        private void pictureBox_PianoKeyboard_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point phRefPt = this.pictureBox_PianoKeyboard.PointToScreen(System.Drawing.Point.Empty);

            System.Drawing.Point phPos = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - phRefPt.X, System.Windows.Forms.Control.MousePosition.Y - phRefPt.Y);

            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0 && phPos.X >= 0 && phPos.X < this.pictureBox_PianoKeyboard.Size.Width && phPos.Y >= 0 && phPos.Y < this.pictureBox_PianoKeyboard.Size.Height)
            {
                UpdatePianoKeyboard(phPos);

                this.m_nNoteIndex = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNoteIndex >= 0 && this.m_nNoteIndex < 64)
                {
                    byte tone_octave = (byte)(this.m_nNoteIndex / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNoteIndex % 12);

                    srcCom.m_Execute.PlayPiezo(tone_octave, tone_semi, 125);
                }

                this.timerSndPiezo.Start();
            }
        }

        private void timerSndPiezo_Tick(object sender, System.EventArgs e)
        {
            System.Drawing.Point phRefPt = this.pictureBox_PianoKeyboard.PointToScreen(System.Drawing.Point.Empty);

            System.Drawing.Point phPos = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - phRefPt.X, System.Windows.Forms.Control.MousePosition.Y - phRefPt.Y);

            if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0 && phPos.X >= 0 && phPos.X < this.pictureBox_PianoKeyboard.Size.Width && phPos.Y >= 0 && phPos.Y < this.pictureBox_PianoKeyboard.Size.Height)
            {
                this.m_nNoteIndex = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNoteIndex >= 0 && this.m_nNoteIndex < 64)
                {
                    byte tone_octave = (byte)(this.m_nNoteIndex / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNoteIndex % 12);

                    srcCom.m_Execute.PlayPiezo(tone_octave, tone_semi, 125);
                }
            }
            else
                timerSndPiezo.Stop();
        }
        private int m_nNoteIndex = 255;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPiezoToneForm));
            this.pictureBox_PianoKeyboard = new System.Windows.Forms.PictureBox();
            this.button_Select = new System.Windows.Forms.Button();
            this.timerSndPiezo = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PianoKeyboard)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_PianoKeyboard
            // 
            this.pictureBox_PianoKeyboard.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_PianoKeyboard.Image")));
            this.pictureBox_PianoKeyboard.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_PianoKeyboard.Name = "pictureBox_PianoKeyboard";
            this.pictureBox_PianoKeyboard.Size = new System.Drawing.Size(1120, 154);
            this.pictureBox_PianoKeyboard.TabIndex = 0;
            this.pictureBox_PianoKeyboard.TabStop = false;
            this.pictureBox_PianoKeyboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_PianoKeyboard_MouseDown);
            this.pictureBox_PianoKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_PianoKeyboard_MouseMove);
            // 
            // button_Select
            // 
            this.button_Select.BackColor = System.Drawing.Color.Transparent;
            this.button_Select.Location = new System.Drawing.Point(1042, 185);
            this.button_Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(98, 32);
            this.button_Select.TabIndex = 2;
            this.button_Select.Text = "확인";
            this.button_Select.UseVisualStyleBackColor = false;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // timerSndPiezo
            // 
            this.timerSndPiezo.Tick += new System.EventHandler(this.timerSndPiezo_Tick);
            // 
            // SelectPiezoToneForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1162, 230);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.pictureBox_PianoKeyboard);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPiezoToneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Piezo Tone Selection";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PianoKeyboard)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_PianoKeyboard;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Timer timerSndPiezo;
    }
}
