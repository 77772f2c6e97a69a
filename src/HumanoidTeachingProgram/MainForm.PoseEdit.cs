/*
 * Builds the bitmaps for two gauges, an attitude indicator and a jog dial, and handles pose
 * editing for up to 24 motors. Each motor has a numeric up-down control. Mouse-down handlers
 * record the chosen index in motID, call Offset_PoseEdit_NumericUpDown and UpdatePresentStep, and
 * set m_enableMsClkMvActuatorPositionChange. Value-change handlers pass a focused control's value
 * to Set_PoseEdit_NumericUpDown. Set_StpActuatorPosition clamps a value, writes it into a step of
 * the selected action and raises the change flags. The leg helpers share the fields of m_RobotIK
 * and depend on call order: Upload_CurrentCoordTo_IK fills foot coordinates from a step,
 * EmergeIK_XYZOffset shifts them and solves joint values, and RetrieveCurrentCoordFrom_IK writes
 * those joint values back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Image Processing Functions
        // Returns a new image of the same size: image drawn at (nOffset_X, nOffset_Y) and rotated
        // by fRotDeg degrees around the centre of the output.
        public static Image TranslateAndRotateImage(Image image, int nOffset_X, int nOffset_Y, float fRotDeg)
        {
            // ------- Create transparent output image -------
            Bitmap output = new Bitmap(image.Width, image.Height);

            // ------- Transfer source image into output image -------
            Graphics g = Graphics.FromImage(output);
            // move the origin to the centre of the image
            g.TranslateTransform((float)output.Width / 2, (float)output.Height / 2);
            // rotate img
            g.RotateTransform(fRotDeg);
            // go back to the origin
            g.TranslateTransform(-(float)output.Width / 2, -(float)output.Height / 2);
            // set Interpolation Quality
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // return to the location where we want to draw image
            g.DrawImage(image, new Point(nOffset_X, nOffset_Y));
            // The Graphics object is released before the bitmap is returned. The returned bitmap
            // belongs to the caller, who must dispose it.
            g.Dispose();

            // Return result
            return output;
        }

        // Crop and Return Bitmap
        public static Bitmap CropImage(Bitmap bitmap, Rectangle recSection)
        {
            // The new bitmap is exactly the size of the section and starts fully transparent. Any
            // part of recSection that lies outside the source therefore stays transparent in the
            // result.
            Bitmap bmp = new Bitmap(recSection.Width, recSection.Height);
            Graphics g = Graphics.FromImage(bmp);
            // Only the pixels inside recSection are copied, in source pixel units.
            g.DrawImage(bitmap, 0, 0, recSection, GraphicsUnit.Pixel);
            g.Dispose();
            return bmp;
        }

        // Shows image in pictureBox and disposes the image it replaces.
        public static void ReplaceImage(PictureBox pictureBox, Image image)
        {
            // The old image is captured before the swap and disposed only after the box points at
            // the new one, so the box never holds a disposed image. Callers must not keep using an
            // image they passed in earlier, because a later call disposes it.
            Image oldImage = pictureBox.Image;
            pictureBox.Image = image;
            if (oldImage != null) oldImage.Dispose();
        }
        #endregion

        /// <summary>
        /// Composes the attitude indicator. The background is drawn first, then the horizon shifted
        /// by pitch, rotated by roll and cropped, then the overlay on top. The result goes into
        /// pictureBox, which is resized to the background's size. nRoll is scaled by 0.1 into the
        /// degrees that RotateTransform takes, so nRoll 300 tilts the horizon by 30 degrees. Pitch
        /// moves the horizon vertically by 225 px for every 900 units.
        /// </summary>
        public void UpdateUserView(PictureBox pictureBox, int nPitch, int nRoll)
        {
            const int nOffset_Horizon_X = 0;
            const int nOffset_Horizon_Y = 0;
            // The crop starts 70 px left of and above the horizon image's centre and is 140 by 140
            // px. It is therefore centred on the same point the rotation pivots around, and the
            // visible window stays centred whatever the roll.
            const int nCropLtX = -70;
            const int nCropLtY = -70;
            const int nCropWidth = 140;
            const int nCropHeight = 140;
            const int nOffset_UserView_X = 0;
            const int nOffset_UserView_Y = 0;

            // A copy of the background resource is drawn on and finally handed to the picture box.
            Bitmap bmp = new Bitmap(Resources.Attitude_Indicator_Background);

            Graphics g = Graphics.FromImage(bmp);

            // Display Horizon after rotating image
            Image OrgHorizon = new Bitmap(Resources.Horizon);
            // Pitch offset uses integer math that truncates toward zero. For example, nPitch 450
            // gives 101250 / 900 = 112 px down, and nPitch -10 gives -2250 / 900 = -2 px, not -3.
            Bitmap RoHorizon = (Bitmap)TranslateAndRotateImage(OrgHorizon, nOffset_Horizon_X, nOffset_Horizon_Y + (nPitch * 225) / 900, nRoll * 0.1F);
            // Crop the rotated horizon
            Rectangle rectCrop = new Rectangle(new Point((OrgHorizon.Width >> 1) + nCropLtX, (OrgHorizon.Height >> 1) + nCropLtY), new Size(nCropWidth, nCropHeight));
            // The rotated horizon is full size; only this 140 px window of it reaches the gauge,
            // so the rotated corners that lose their fill are cut away.
            Bitmap CropHorizon = CropImage(RoHorizon, rectCrop);

            // Draw rotated image
            g.DrawImage(CropHorizon, (bmp.Width - CropHorizon.Width) / 2 + nOffset_UserView_X, (bmp.Height - CropHorizon.Height) / 2 + nOffset_UserView_Y , CropHorizon.Width, CropHorizon.Height);

            // Draw new image (Final version of attitude indicator)
            Bitmap IndiJet = new Bitmap(Resources.Attitude_Indicator);
            // The overlay is centred by halving the size difference with a right shift. It is
            // drawn after the horizon so its frame covers the horizon's edges.
            g.DrawImage(IndiJet, (bmp.Width - IndiJet.Width) >> 1, (bmp.Height - IndiJet.Height) >> 1, IndiJet.Width, IndiJet.Height);

            // set Interpolation Quality
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            try {
                // The new bitmap replaces the previous image, which is then disposed, and any
                // exception from the assignment or resize is swallowed so that a drawing failure
                // never stops the caller.
                ReplaceImage(pictureBox, bmp);
                pictureBox.Height = bmp.Height;
                pictureBox.Width = bmp.Width;
            } catch (System.Exception) {
            }

            // bmp is not disposed here because the picture box now keeps it; a later ReplaceImage
            // on the same box disposes it. The other temporaries are released once drawing is
            // done.
            g.Dispose();
            OrgHorizon.Dispose();
            RoHorizon.Dispose();
            CropHorizon.Dispose();
            IndiJet.Dispose();
        }

        /// <summary>
        /// Returns the point at distance nRadius from originPoint at fAngle degrees,
        /// counter-clockwise from the +X axis. Y is negated because screen Y grows downward. For
        /// example, at 90 degrees with radius 47 the point is 47 px straight above the origin.
        /// </summary>
        public Point Calculate_PointRotation(Point originPoint, int nRadius, float fAngle)
        {
            // Each offset is truncated to int before the origin is added. For example, at 240
            // degrees with radius 47: cos gives -23.5, which becomes -23, and sin gives -40.7,
            // which becomes -40. The Y line then yields origin.Y + 40, a point 40 px below and 23
            // px left of the origin.
            Point targetPoint = new Point();
            double fRad = fAngle * Math.PI / 180;

            targetPoint.X = ((int)(Math.Cos(fRad) * nRadius) + originPoint.X);
            targetPoint.Y = -((int)(Math.Sin(fRad) * nRadius) - originPoint.Y);

            return targetPoint;
        }

        /// <summary>
        /// Draws the jog dial for an angle in degrees and a value to print. The first two loops
        /// wrap fAngle into the range -180 to 180. For example, 190 becomes -170 and 540 becomes
        /// 180. -540 stops at -180, because the second loop only runs while the angle is below
        /// -180.
        /// </summary>
        void UpdateJogDial(bool bSelected, float fAngle, int nDisplayValue)
        {
            while (fAngle > 180) {
                fAngle -= 360;
            }

            while (fAngle < -180) {
                fAngle += 360;
            }

            // Selection picks the background resource, and all marks are drawn on a copy of it, so
            // the resource itself is never changed.
            Bitmap bmp = new Bitmap(bSelected ? Resources.Jog_DialON : Resources.Jog_DialOFF);
            Point pNewOriginPoint = new Point(bmp.Width / 2, bmp.Height / 2);
            Pen pen;

            // If the dial is selected show vectors around dial
            Graphics g = Graphics.FromImage(bmp);
            // Marks, ID and value are drawn only when the dial is selected; an unselected dial
            // shows the plain background.
            if (bSelected) {
                pen = new Pen(Color.FromArgb(190, 210, 110, 110), 2);	// Line
                // Three ticks run from radius 47 to 62: one straight up at 90 degrees and two at
                // 150 degrees either side of it (240 and -60). At fAngle 150 the position mark
                // below lands at 90 - 150 = -60, on the right tick.
                g.DrawLine(pen, Calculate_PointRotation(pNewOriginPoint, 47, 90f), Calculate_PointRotation(pNewOriginPoint, 62, 90f));
                g.DrawLine(pen, Calculate_PointRotation(pNewOriginPoint, 47, 240f), Calculate_PointRotation(pNewOriginPoint, 62, 240f));
                g.DrawLine(pen, Calculate_PointRotation(pNewOriginPoint, 47, -60f), Calculate_PointRotation(pNewOriginPoint, 62, -60f));
                pen.Dispose();


                // Draw the current position mark
                Point pPosition = Calculate_PointRotation(pNewOriginPoint, 41, 90f - fAngle);
                pen = new Pen(bSelected ? Color.DarkOrange : Color.LimeGreen, 3);
                // The 9 by 9 px circle starts 4 px left of and above pPosition, so the computed
                // point is its centre pixel.
                g.DrawEllipse(pen, pPosition.X - 4, pPosition.Y - 4, 9, 9);
                pen.Dispose();

                // Draw the ID of the current motor
                Font font = new Font("Swis721 BlkCn BT", 11, FontStyle.Regular);
                string strText = string.Format("ID {0}", motID);
                int nTextOffsetX;
                // Two-digit IDs get a larger left shift, -19 instead of -15, so the wider label
                // stays roughly centred on the dial.
                if (motID > 9) {  // ID 10 and above
                    nTextOffsetX = -19;
                } else {                                  // ID 0 ~ 9
                    nTextOffsetX = -15;
                }
                g.DrawString(strText, font, Brushes.SlateBlue, pNewOriginPoint.X + nTextOffsetX, pNewOriginPoint.Y - 25);
                font.Dispose();

                // Draw the current value
                SolidBrush MyBrush = new SolidBrush(Color.FromArgb(210, 225, 225, 225));
                // A translucent 50 by 24 px panel, centred horizontally just below the dial
                // centre, sits behind the value text so the text stays readable over the
                // background.
                g.FillRectangle(MyBrush, pNewOriginPoint.X - 25, pNewOriginPoint.Y - 5, 50, 24);
                MyBrush.Dispose();
                font = new Font("Swis721 BlkCn BT", 14, FontStyle.Regular);
                strText = string.Format("{0}", nDisplayValue);
                // The left shift grows with the printed width of the value: -150 gives -23; -50
                // and 150 give -18; -5 and 50 give -13; single digits 0 to 9 give -8.
                if (nDisplayValue < -99) {
                    nTextOffsetX = -23;
                } else if (nDisplayValue < -9 || nDisplayValue > 99) {
                    nTextOffsetX = -18;
                } else if (nDisplayValue < 0 || nDisplayValue > 9) {
                    nTextOffsetX = -13;
                } else {
                    nTextOffsetX = -8;
                }
                g.DrawString(strText, font, Brushes.DarkSlateBlue, pNewOriginPoint.X + nTextOffsetX, pNewOriginPoint.Y - 5);
                font.Dispose();
            }

            // set Interpolation Quality
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            try {
                // The jog dial box takes the new bitmap and the old one is disposed; exceptions are
                // swallowed as in the attitude indicator.
                ReplaceImage(selectablePictureBox_JogDial, bmp);
                selectablePictureBox_JogDial.Height = bmp.Height;
                selectablePictureBox_JogDial.Width = bmp.Width;
            } catch (System.Exception) {
            }
            g.Dispose();

            // The neutral button is shown only while the dial is selected.
            button_PositionNeutral.Visible = bSelected;
        }

        // Wrapper
        void UpdateJogDial(bool bSelected, int Pval)
        {
            // Pval is clamped to the aim range and then scaled so that
            // Constants.nActuatorPositionAim_Max maps to 150 degrees. For example, Pval at half of
            // Max gives 75 degrees. The clamped Pval, not the angle, is the number printed on the
            // dial.
            if (Pval < Constants.nActuatorPositionAim_Min) {
                Pval = Constants.nActuatorPositionAim_Min;
            }
            else if (Pval > Constants.nActuatorPositionAim_Max) {
                Pval = Constants.nActuatorPositionAim_Max;
            }

            UpdateJogDial(bSelected, Pval * 150.0f / Constants.nActuatorPositionAim_Max, Pval);
        }
        #region Helper functions

        /// <summary>
        /// Maps indices 0 to 23 to their numeric up-down controls. Any other index gives null,
        /// which button_PositionNeutral_Click checks before using motID.
        /// </summary>
        private NumericUpDown RetrieveNumericUpDown(int nID)
        {
            switch (nID) {
            case 0:
                return motorSetA0;
            case 1:
                return motorSetA1;
            case 2:
                return motorSetA2;
            case 3:
                return motorSetA3;
            case 4:
                return motorSetA4;
            case 5:
                return motorSetA5;
            case 6:
                return motorSetA6;
            case 7:
                return motorSetA7;
            case 8:
                return motorSetA8;
            case 9:
                return motorSetA9;
            case 10:
                return motorSetA10;
            case 11:
                return motorSetA11;
            case 12:
                return motorSetA12;
            case 13:
                return motorSetA13;
            case 14:
                return motorSetA14;
            case 15:
                return motorSetA15;
            case 16:
                return motorSetA16;
            case 17:
                return motorSetA17;
            case 18:
                return motorSetA18;
            case 19:
                return motorSetA19;
            case 20:
                return motorSetA20;
            case 21:
                return motorSetA21;
            case 22:
                return motorSetA22;
            case 23:
                return motorSetA23;
            }

            return null;
        }
        
        #endregion

        #region Mouse click and move handler

        private void motorSetA0_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA2_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA3_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA4_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA5_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA6_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA7_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA8_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA9_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA10_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA11_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA12_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA13_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA14_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA15_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA16_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA17_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA18_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void motorSetA19_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void tabPage_MotionStpPose_MouseMove(object sender, MouseEventArgs e)
        {
        }

    #endregion

        #region Mouse down event handler

        /// <summary>
        /// Each of the 24 mouse-down handlers that follow repeats this sequence with its own index.
        /// It records the index in motID, calls Offset_PoseEdit_NumericUpDown with offset 0, calls
        /// UpdatePresentStep(false), and only then sets m_enableMsClkMvActuatorPositionChange.
        /// </summary>
        private void motorSetA0_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 0;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA1_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 1;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA2_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 2;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA3_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 3;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA4_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 4;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA5_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 5;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA6_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 6;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA7_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 7;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA8_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 8;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA9_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 9;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA10_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 10;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA11_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 11;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA12_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 12;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA13_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 13;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA14_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 14;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA15_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 15;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA16_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 16;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA17_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 17;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA18_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 18;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA19_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 19;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA20_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 20;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA21_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 21;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA22_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 22;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void motorSetA23_MouseDown(object sender, MouseEventArgs e)
        {
            motID = 23;

            Offset_PoseEdit_NumericUpDown(motID, 0);
            UpdatePresentStep(false);

            m_enableMsClkMvActuatorPositionChange = true;
        }

    #endregion

        #region Value change event handler

        /// <summary>
        /// The focus guard makes these handlers react only to edits in the control itself. A value
        /// set from code on an unfocused control, such as the mirror assignment in
        /// motorSetA6_ValueChanged, fires ValueChanged but returns here, so it is not sent through
        /// Set_PoseEdit_NumericUpDown a second time.
        /// </summary>
        private void motorSetA0_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(0).Focused) {
                return;
            }

            // The decimal Value is cast to int, which truncates any fraction toward zero before
            // Set_PoseEdit_NumericUpDown receives it.
            Set_PoseEdit_NumericUpDown(0, (int)RetrieveNumericUpDown(0).Value);
        }

        private void motorSetA1_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(1).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(1, (int)RetrieveNumericUpDown(1).Value);
        }

        private void motorSetA2_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(2).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(2, (int)RetrieveNumericUpDown(2).Value);
        }

        private void motorSetA3_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(3).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(3, (int)RetrieveNumericUpDown(3).Value);
        }

        private void motorSetA4_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(4).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(4, (int)RetrieveNumericUpDown(4).Value);
        }

        private void motorSetA5_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(5).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(5, (int)RetrieveNumericUpDown(5).Value);
        }

        private void motorSetA6_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(6).Focused) {
                return;
            }

            // Among these handlers, only index 6 mirrors. When checkPosMr is checked, the value is
            // copied to the control at nSymmetryID[6], whose own handler returns because it lacks
            // focus. The value is also stored, clamped, into step frameSel for that index.
            if (checkPosMr.Checked) {
                RetrieveNumericUpDown(nSymmetryID[6]).Value = RetrieveNumericUpDown(6).Value;
                Set_StpActuatorPosition(frameSel, nSymmetryID[6], (int)RetrieveNumericUpDown(6).Value);
            }

            Set_PoseEdit_NumericUpDown(6, (int)RetrieveNumericUpDown(6).Value);
        }

        private void motorSetA7_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(7).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(7, (int)RetrieveNumericUpDown(7).Value);
        }

        private void motorSetA8_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(8).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(8, (int)RetrieveNumericUpDown(8).Value);
        }

        private void motorSetA9_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(9).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(9, (int)RetrieveNumericUpDown(9).Value);
        }

        private void motorSetA10_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(10).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(10, (int)RetrieveNumericUpDown(10).Value);
        }

        private void motorSetA11_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(11).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(11, (int)RetrieveNumericUpDown(11).Value);
        }

        private void motorSetA12_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(12).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(12, (int)RetrieveNumericUpDown(12).Value);
        }

        private void motorSetA13_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(13).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(13, (int)RetrieveNumericUpDown(13).Value);
        }

        private void motorSetA14_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(14).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(14, (int)RetrieveNumericUpDown(14).Value);
        }

        private void motorSetA15_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(15).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(15, (int)RetrieveNumericUpDown(15).Value);
        }

        private void motorSetA16_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(16).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(16, (int)RetrieveNumericUpDown(16).Value);
        }

        private void motorSetA17_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(17).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(17, (int)RetrieveNumericUpDown(17).Value);
        }

        private void motorSetA18_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(18).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(18, (int)RetrieveNumericUpDown(18).Value);
        }

        private void motorSetA19_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(19).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(19, (int)RetrieveNumericUpDown(19).Value);
        }

        private void motorSetA20_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(20).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(20, (int)RetrieveNumericUpDown(20).Value);
        }

        private void motorSetA21_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(21).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(21, (int)RetrieveNumericUpDown(21).Value);
        }

        private void motorSetA22_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(22).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(22, (int)RetrieveNumericUpDown(22).Value);
        }

        private void motorSetA23_ValueChanged(object sender, EventArgs e)
        {
            if (!RetrieveNumericUpDown(23).Focused) {
                return;
            }

            Set_PoseEdit_NumericUpDown(23, (int)RetrieveNumericUpDown(23).Value);
        }

    #endregion

        /// <summary>
        /// Sets the selected motor to 0 when motID maps to a control, then moves focus to
        /// gbxMotionList.
        /// </summary>
        private void button_PositionNeutral_Click(object sender, EventArgs e)
        {
            if (RetrieveNumericUpDown(motID) != null) {
                Set_PoseEdit_NumericUpDown(motID, 0);
            }

            gbxMotionList.Focus();
        }

        /// <summary>
        /// Stores a position for one index in step stp of action actSel. A step outside 0 to
        /// nStepSize - 1 leaves everything unchanged. Pval is clamped to the aim range, so a value
        /// above nActuatorPositionAim_Max is stored as that maximum.
        /// </summary>
        public void Set_StpActuatorPosition(int stp, int nID, int Pval)
        {
            if (stp < 0 || stp >= m_ActEct[actSel].nStepSize) {
                return;
            }

            if (Pval > Constants.nActuatorPositionAim_Max) {
                Pval = Constants.nActuatorPositionAim_Max;
            }
            else if (Pval < Constants.nActuatorPositionAim_Min) {
                Pval = Constants.nActuatorPositionAim_Min;
            }

            m_ActEct[actSel].Step[stp].nAxPosition[nID] = Pval;
            // The flag is OR-ed in so other bits already set in StatusFlags are kept.
            StatusFlags |= Constants.Flag.EmergeMotionDataDisplay;

            MotionDataChangedFlag = true;
        }

        /// <summary>
        /// The step is copied into m_TxStpSingleStepMove, so later edits to StepSingle do not
        /// change what is sent. The send flag for this command is cleared and its tick counter set
        /// to 1 after the request is passed to m_Execute.
        /// </summary>
        public void StartSingleStepMove(MotionData.MotionStep StepSingle)
        {
            StepSingle.StepCopyTo(m_TxStpSingleStepMove);
            m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.SingleStepMove)] = false;
            m_Execute.SingleStepMove(m_TxStpSingleStepMove, (int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.SingleStepMove));
            m_nTickCommandSendSingleStepMove = 1;
        }

        /// <summary>
        /// Clears the send flag for the real-time-setting command, passes the command index to
        /// m_Execute and sets its tick counter to 10.
        /// </summary>
        public void StartRobotRealTimeSetting()
        {
            m_sndTgOn[(int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.ROBT_RealTimeSetting)] = false;
            m_Execute.RealTimeSetting((int)(Constants.Main.FEEDBACK_CONTROLLER_COMMAND.ROBT_RealTimeSetting));
            m_nTickCommandSendRealTimeSetting = 10;
        }

        /// <summary>
        /// Loads one leg's five joint values from step frameSel of action actSel into m_RobotIK:
        /// indices 7 to 11 for the left leg and 1 to 5 for the right.
        /// Calculate_FootXYZActuatorPosition then fills fX, fY, fZ and the two ankle angles through
        /// its ref arguments. Returns false for any other nLR or when that calculation reports
        /// failure.
        /// </summary>
        bool Upload_CurrentCoordTo_IK(int nLR)
        {
            if (nLR == Constants.nLeft) {	// Left Leg
                m_RobotIK.fPos_RollPelvis = m_ActEct[actSel].Step[frameSel].nAxPosition[7];
                m_RobotIK.fPos_The1 = m_ActEct[actSel].Step[frameSel].nAxPosition[8];
                m_RobotIK.fPos_The2 = m_ActEct[actSel].Step[frameSel].nAxPosition[9];
                m_RobotIK.fPos_The3 = m_ActEct[actSel].Step[frameSel].nAxPosition[10];
                m_RobotIK.fPos_RollAnkle = m_ActEct[actSel].Step[frameSel].nAxPosition[11];
            } else if (nLR == Constants.nRight) {
                // Right Leg
                m_RobotIK.fPos_RollPelvis = m_ActEct[actSel].Step[frameSel].nAxPosition[1];
                m_RobotIK.fPos_The1 = m_ActEct[actSel].Step[frameSel].nAxPosition[2];
                m_RobotIK.fPos_The2 = m_ActEct[actSel].Step[frameSel].nAxPosition[3];
                m_RobotIK.fPos_The3 = m_ActEct[actSel].Step[frameSel].nAxPosition[4];
                m_RobotIK.fPos_RollAnkle = m_ActEct[actSel].Step[frameSel].nAxPosition[5];
            } else {
                return false;
            }

            if (!m_RobotIK.Calculate_FootXYZActuatorPosition(ref m_RobotIK.fX, ref m_RobotIK.fY, ref m_RobotIK.fZ, ref m_RobotIK.fAnkle_Pitch, ref m_RobotIK.fAnkle_Roll, m_RobotIK.fPos_RollPelvis, m_RobotIK.fPos_The1, m_RobotIK.fPos_The2, m_RobotIK.fPos_The3, m_RobotIK.fPos_RollAnkle)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shifts the stored foot position by the given offsets and solves joint values for the new
        /// position, keeping the ankle pitch and roll from the last upload. On failure the offsets
        /// are subtracted again. For example, fX 10 with offset 2 is tried as 12 and returns to 10.
        /// </summary>
        bool EmergeIK_XYZOffset(int nLR, double fOffset_X, double fOffset_Y, double fOffset_Z)
        {
            if (nLR != Constants.nLeft && nLR != Constants.nRight) {
                return false;
            }

            m_RobotIK.fX += fOffset_X;
            m_RobotIK.fY += fOffset_Y;
            m_RobotIK.fZ += fOffset_Z;

            if (!m_RobotIK.Calculate_ActuatorPositionFrom_FootXYZ(ref m_RobotIK.fPos_RollPelvis, ref m_RobotIK.fPos_The1, ref m_RobotIK.fPos_The2, ref m_RobotIK.fPos_The3, ref m_RobotIK.fPos_RollAnkle, m_RobotIK.fX, m_RobotIK.fY, m_RobotIK.fZ, m_RobotIK.fAnkle_Pitch, m_RobotIK.fAnkle_Roll)) {
                m_RobotIK.fX -= fOffset_X;
                m_RobotIK.fY -= fOffset_Y;
                m_RobotIK.fZ -= fOffset_Z;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the solved joint values, truncated to int, to controls 7 to 11 for the left leg
        /// or 1 to 5 for the right. With checkPosMr checked, each value is then read back from its
        /// control and set at the nSymmetryID index. What is mirrored is therefore whatever
        /// Set_PoseEdit_NumericUpDown left in the control.
        /// </summary>
        bool RetrieveCurrentCoordFrom_IK(int nLR)
        {
            if (nLR == Constants.nLeft) {
                Set_PoseEdit_NumericUpDown(7, (int)m_RobotIK.fPos_RollPelvis);
                Set_PoseEdit_NumericUpDown(8, (int)m_RobotIK.fPos_The1);
                Set_PoseEdit_NumericUpDown(9, (int)m_RobotIK.fPos_The2);
                Set_PoseEdit_NumericUpDown(10, (int)m_RobotIK.fPos_The3);
                Set_PoseEdit_NumericUpDown(11, (int)m_RobotIK.fPos_RollAnkle);
                if (checkPosMr.Checked) {
                    for (int i = 7; i < 12; i++) {
                        Set_PoseEdit_NumericUpDown(nSymmetryID[i], (int)RetrieveNumericUpDown(i).Value);
                    }
                }
            } else if (nLR == Constants.nRight) {
                Set_PoseEdit_NumericUpDown(1, (int)m_RobotIK.fPos_RollPelvis);
                Set_PoseEdit_NumericUpDown(2, (int)m_RobotIK.fPos_The1);
                Set_PoseEdit_NumericUpDown(3, (int)m_RobotIK.fPos_The2);
                Set_PoseEdit_NumericUpDown(4, (int)m_RobotIK.fPos_The3);
                Set_PoseEdit_NumericUpDown(5, (int)m_RobotIK.fPos_RollAnkle);
                if (checkPosMr.Checked) {
                    for (int i = 1; i < 6; i++) {
                        Set_PoseEdit_NumericUpDown(nSymmetryID[i], (int)RetrieveNumericUpDown(i).Value);
                    }
                }
            } else {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The six leg picture-box handlers pair up by side: the left ones load indices 7 to 11
        /// into m_RobotIK and the right ones indices 1 to 5. Each then calls
        /// UpdatePresentStep(false) and sets m_enableMsClkMvActuatorPositionChange.
        /// </summary>
        private void selectablePictureBox_LegUp_L_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nLeft);	// Left Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }

        /// <summary>
        /// Same sequence as the left-leg handler above, using indices 1 to 5.
        /// </summary>
        private void selectablePictureBox_LegUp_R_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nRight);	// Right Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void selectablePictureBox_LegSide_L_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nLeft);	// Left Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void selectablePictureBox_LegSide_R_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nRight);	// Right Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void selectablePictureBox_LegFront_L_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nLeft);	// Left Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }

        private void selectablePictureBox_LegFront_R_MouseDown(object sender, MouseEventArgs e)
        {
            Upload_CurrentCoordTo_IK(Constants.nRight);	// Right Leg
            UpdatePresentStep(false);
            m_enableMsClkMvActuatorPositionChange = true;
        }
    }
}
