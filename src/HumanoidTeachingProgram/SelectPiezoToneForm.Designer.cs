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
            m_nNI = srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nPiezo;

            // 피아노 건반 갱신 및 Piezo 소리 테스트
            UpdatePianoKeyboard(new System.Drawing.Point(-1, -1));
            this.timerSndPiezo.Start();
        }

        private void UpdatePianoKeyboard(System.Drawing.Point ClickPoint)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Properties.Resources.Piano_Keyboard);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);

            int nClickBW = 255;
            int nClickWW = 255;

            System.Drawing.Size phToneDim = new System.Drawing.Size(this.pictureBox_PianoKeyboard.Size.Width / nSingleToneCount - 1, this.pictureBox_PianoKeyboard.Size.Height - 1);
            System.Drawing.Size phSemiToneDim = new System.Drawing.Size(phToneDim.Width * 4 / 5, phToneDim.Height * 3 / 5);

            if (ClickPoint.Y > phSemiToneDim.Height)
                nClickBW = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            else
            {
                int nClickWWIdx = ((phSemiToneDim.Width >> 1) + ClickPoint.X) * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width - 1;
                int nClickWWPos = this.pictureBox_PianoKeyboard.Size.Width * (nClickWWIdx + 1) / nSingleToneCount;

                if (nClickWWIdx % 7 != 2 && nClickWWIdx % 7 != 6 && System.Math.Abs(nClickWWPos - ClickPoint.X) <= phSemiToneDim.Width >> 1)
                    nClickWW = nClickWWIdx;
                else
                    nClickBW = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            }

            System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, System.Drawing.Color.SkyBlue));
            System.Drawing.Font font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font font2 = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            for (int i = 0; i < nSingleToneCount; i++)
            {
                int nBWPos = this.pictureBox_PianoKeyboard.Size.Width * i / nSingleToneCount;

                if (i == nClickBW)
                {
                    graphics.FillRectangle(solidBrush, nBWPos, 0, phToneDim.Width + 1, phToneDim.Height);

                    graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.DarkTurquoise), 1.0f), nBWPos + 1, 1, phToneDim.Width - 1, phToneDim.Height - 2);
                }

                graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.DimGray), 1.0f), nBWPos, 0, phToneDim.Width + 1, phToneDim.Height);

                int nClrIdx = i % 7;
                int nOctIdx = i / 7 + 2;

                string szText = string.Format("{0:0}", (char)((nClrIdx < 5) ? (0x43 + nClrIdx) : (0x41 + nClrIdx - 5)));
                graphics.DrawString(szText, font, new System.Drawing.SolidBrush((i == nClickBW) ? System.Drawing.Color.Navy : System.Drawing.Color.DarkGray), nBWPos + 3, phToneDim.Height - 30);
                szText = string.Format("{0:0}", nOctIdx);
                graphics.DrawString(szText, font2, new System.Drawing.SolidBrush((i == nClickBW) ? System.Drawing.Color.Navy : System.Drawing.Color.DarkGray), nBWPos + 17, phToneDim.Height - 27);
            }

            System.Drawing.SolidBrush solidBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.SteelBlue));
            System.Drawing.SolidBrush solidBrush3 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black));
            for (int i = 0; i < nSingleToneCount; i++)
            {
                int nWWPos = this.pictureBox_PianoKeyboard.Size.Width * (i + 1) / nSingleToneCount - (phSemiToneDim.Width >> 1);

                if (i % 7 != 2 && i % 7 != 6)
                {
                    if (i == nClickWW)
                    {
                        graphics.FillRectangle(solidBrush2, nWWPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);
                        graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black), 2.0f), nWWPos + 1, 1, phSemiToneDim.Width - 1, phSemiToneDim.Height - 1);
                    }
                    else
                        graphics.FillRectangle(solidBrush3, nWWPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);

                    graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, System.Drawing.Color.Gray), 1.0f), nWWPos, 0, phSemiToneDim.Width, phSemiToneDim.Height);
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
            int nClickBW = 255;
            int nClickWW = 255;

            System.Drawing.Size phToneDim = new System.Drawing.Size(this.pictureBox_PianoKeyboard.Size.Width / nSingleToneCount - 1, this.pictureBox_PianoKeyboard.Size.Height - 1);
            System.Drawing.Size phSemiToneDim = new System.Drawing.Size(phToneDim.Width * 4 / 5, phToneDim.Height * 3 / 5);

            if (ClickPoint.Y > phSemiToneDim.Height)
                nClickBW = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            else
            {
                int nClickWWIdx = ((phSemiToneDim.Width >> 1) + ClickPoint.X) * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width - 1;
                int nClickWWPos = this.pictureBox_PianoKeyboard.Size.Width * (nClickWWIdx + 1) / nSingleToneCount;

                if (nClickWWIdx % 7 != 2 && nClickWWIdx % 7 != 6 && System.Math.Abs(nClickWWPos - ClickPoint.X) <= phSemiToneDim.Width >> 1)
                    nClickWW = nClickWWIdx;
                else
                    nClickBW = ClickPoint.X * nSingleToneCount / this.pictureBox_PianoKeyboard.Size.Width;
            }

            int nNI = 0;
            if (nClickBW != 255)
            {
                nNI = (nClickBW << 1) + 1;
                for (int i = 0; i < nNI; i++)
                {
                    // 음으로 나타내는 12-반음계는 3-4와 7-8에 공백, 즉 E와 F, B와 C의 간격이 반음이다.
                    if (i % 12 == 5 || i % 12 == 0) nNI--;
                }
            }
            else if (nClickWW != 255)
            {
                nNI = (nClickWW << 1) + 2;
                for (int i = 0; i < nNI; i++)
                {
                    // 음으로 나타내는 12-반음계는 3-4와 7-8에 공백, 즉 E와 F, B와 C의 간격이 반음이다.
                    if (i % 12 == 5 || i % 12 == 0) nNI--;
                }
            }
            else
            {
                return -1;
            }

            return nNI;
        }

        private void button_Select_Click(object sender, System.EventArgs e)
        {
            if (this.m_nNI >= 0 && this.m_nNI < 64)
                srcCom.m_ActEct[srcCom.actSel].Step[srcCom.frameSel].nPiezo = m_nNI;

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

                this.m_nNI = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNI >= 0 && this.m_nNI < 64)
                {
                    byte tone_octave = (byte)(this.m_nNI / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNI % 12);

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

                this.m_nNI = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNI >= 0 && this.m_nNI < 64)
                {
                    byte tone_octave = (byte)(this.m_nNI / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNI % 12);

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
                this.m_nNI = RetrieveNoteIndexPianoKeyboard(phPos);
                if (this.m_nNI >= 0 && this.m_nNI < 64)
                {
                    byte tone_octave = (byte)(this.m_nNI / 12 + 2);
                    byte tone_semi = (byte)(this.m_nNI % 12);

                    srcCom.m_Execute.PlayPiezo(tone_octave, tone_semi, 125);
                }
            }
            else
                timerSndPiezo.Stop();
        }
        private int m_nNI = 255;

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
