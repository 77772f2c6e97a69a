/*
 * Draws an on-screen game-pad for the robot control form and turns pad input into state the rest
 * of the form reads. Mouse handlers on the pad picture box first call EmergeRobotCtrlUserInput and
 * then pass the stored fields (m_nInputUserPushed, the follow knob positions and the
 * stick-activated flags) to DisRbCtrl. DisRbCtrl swaps button images and has UpdateJoystick
 * repaint both stick bitmaps with rings, a direction arc and a knob marker. Four shoulder toggles
 * form one exclusive group whose choice RetrieveIndexFingerButton_MotionOffset turns into a
 * numeric offset. The motion grid and 26 binding combo boxes are filled from the motion tables
 * held by srcCom.
 */
using System;
using System.IO.Ports;
using System.Media;
using System.Drawing;
using System.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Resources;
using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram
{
    public partial class RobotControlForm : Form
    {
        /// <summary>
        /// Shows the pad state in the button images and then repaints both sticks. At most one
        /// button image shows as pushed after a call, and the previous call's pushed image is
        /// always reset.
        /// </summary>
        private void DisRbCtrl(int nPushedButton, Point posJoystick_L, Point posJoystick_R, bool bActivatedStick_L, bool bActivatedStick_R)
        {
            // When either stick is active the button code is forced to None, so the default branch
            // runs and every button shows unpushed while a stick is in use.
            if (bActivatedStick_L | bActivatedStick_R)
                nPushedButton = (int)Constants.CtrlNormalButton.None;

            switch ((Constants.CtrlNormalButton)nPushedButton)
            {
                // Each case follows the same pattern: put the pushed image on one button, bring it
                // to the front, and set the normal image on the other nine. A new button needs its
                // own case that resets all the others; if one is left out, a pushed image from an
                // earlier call stays on screen.
                case Constants.CtrlNormalButton.LU:
                    pictureBoxInput_LU.Image = (Image)Resources.Pushed_LU;
                    pictureBoxInput_LU.BringToFront();
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.LR:
                    pictureBoxInput_LR.Image = (Image)Resources.Pushed_LR;
                    pictureBoxInput_LR.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.LD:
                    pictureBoxInput_LD.Image = (Image)Resources.Pushed_LD;
                    pictureBoxInput_LD.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.LL:
                    pictureBoxInput_LL.Image = (Image)Resources.Pushed_LL;
                    pictureBoxInput_LL.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.RU:
                    pictureBoxInput_RU.Image = (Image)Resources.Pushed_RU;
                    pictureBoxInput_RU.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.RR:
                    pictureBoxInput_RR.Image = (Image)Resources.Pushed_RR;
                    pictureBoxInput_RR.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.RD:
                    pictureBoxInput_RD.Image = (Image)Resources.Pushed_RD;
                    pictureBoxInput_RD.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.RL:
                    pictureBoxInput_RL.Image = (Image)Resources.Pushed_RL;
                    pictureBoxInput_RL.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.F1:
                    pictureBoxInput_F1.Image = (Image)Resources.Pushed_F1;
                    pictureBoxInput_F1.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;

                case Constants.CtrlNormalButton.F2:
                    pictureBoxInput_F2.Image = (Image)Resources.Pushed_F2;
                    pictureBoxInput_F2.BringToFront();
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    break;

                // Covers None and any code with no case of its own, and resets all ten buttons to
                // their normal images.
                default:
                    pictureBoxInput_LU.Image = (Image)Resources.Button_LU;
                    pictureBoxInput_LR.Image = (Image)Resources.Button_LR;
                    pictureBoxInput_LD.Image = (Image)Resources.Button_LD;
                    pictureBoxInput_LL.Image = (Image)Resources.Button_LL;
                    pictureBoxInput_RU.Image = (Image)Resources.Button_RU;
                    pictureBoxInput_RR.Image = (Image)Resources.Button_RR;
                    pictureBoxInput_RD.Image = (Image)Resources.Button_RD;
                    pictureBoxInput_RL.Image = (Image)Resources.Button_RL;
                    pictureBoxInput_F1.Image = (Image)Resources.Button_F1;
                    pictureBoxInput_F2.Image = (Image)Resources.Button_F2;
                    break;
            }

            // Both sticks are repainted on every call, using the stored follow knob positions. The
            // first argument chooses the side, and false means the left stick.
            UpdateJoystick(false, bActivatedStick_L, m_posJoystickKnob_Follow_L);
            UpdateJoystick(true, bActivatedStick_R, m_posJoystickKnob_Follow_R);
        }

        /// <summary>
        /// Forwards to the move handler, so a press alone updates the pad without waiting for the
        /// mouse to move.
        /// </summary>
        private void pictureBoxUserRobotCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxUserRobotCtrl_MouseMove(sender, e);
        }

        private void pictureBoxUserRobotCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            // MousePosition is in screen coordinates, so the control's screen origin is subtracted
            // from it. For example, with the control at (300,200) on screen and the cursor at
            // (350,260), posCursor is (50,60).
            Point posControlOnScreen = pictureBoxUserRobotCtrl.PointToScreen(Point.Empty);
            Point posCursor = new Point(MousePosition.X - posControlOnScreen.X, MousePosition.Y - posControlOnScreen.Y);

            // Input is taken only while the left button is down and the cursor is inside the
            // picture box. Dragging outside it leaves the last display as it was.
            if ((Control.MouseButtons & MouseButtons.Left) != 0 &&
                    posCursor.X >= 0 && posCursor.X < pictureBoxUserRobotCtrl.Size.Width && posCursor.Y >= 0 && posCursor.Y < pictureBoxUserRobotCtrl.Size.Height)
            {
                // This call runs before DisRbCtrl, so the display reads the input fields as they
                // are after it.
                EmergeRobotCtrlUserInput();
                DisRbCtrl(m_nInputUserPushed, m_posJoystickKnob_Follow_L, m_posJoystickKnob_Follow_R, m_bJoystickActivated_L, m_bJoystickActivated_R);
            }
        }

        /// <summary>
        /// Uses the same held-left-button and inside-bounds test as the move handler before it
        /// refreshes the input and the display.
        /// </summary>
        private void pictureBoxUserRobotCtrl_MouseUp(object sender, MouseEventArgs e)
        {
            Point posControlOnScreen = pictureBoxUserRobotCtrl.PointToScreen(Point.Empty);
            Point posCursor = new Point(MousePosition.X - posControlOnScreen.X, MousePosition.Y - posControlOnScreen.Y);

            if ((Control.MouseButtons & MouseButtons.Left) != 0 &&
                    posCursor.X >= 0 && posCursor.X < pictureBoxUserRobotCtrl.Size.Width && posCursor.Y >= 0 && posCursor.Y < pictureBoxUserRobotCtrl.Size.Height)
            {
                EmergeRobotCtrlUserInput();
                DisRbCtrl(m_nInputUserPushed, m_posJoystickKnob_Follow_L, m_posJoystickKnob_Follow_R, m_bJoystickActivated_L, m_bJoystickActivated_R);
            }
        }

        /// <summary>
        /// Copies this toggle's state to checkL1 and clears the other three toggles and their
        /// checkboxes. Together the four handlers keep at most one of L1, L2, R1 and R2 set.
        /// </summary>
        private void checkButton_L1_Click(object sender, EventArgs e)
        {
            checkL1.Checked = checkButton_L1.Checked;
            checkL2.Checked = checkR1.Checked = checkR2.Checked = false;
            checkButton_L2.Checked = checkButton_R1.Checked = checkButton_R2.Checked = false;

            // The other toggles are cleared before this call, so anything it reads, such as
            // RetrieveIndexFingerButton_MotionOffset, sees a single choice.
            EmergeRobotCtrl_MotionBinding();
        }

        private void checkButton_L2_Click(object sender, EventArgs e)
        {
            checkL2.Checked = checkButton_L2.Checked;
            checkL1.Checked = checkR1.Checked = checkR2.Checked = false;
            checkButton_L1.Checked = checkButton_R1.Checked = checkButton_R2.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        private void checkButton_R1_Click(object sender, EventArgs e)
        {
            checkR1.Checked = checkButton_R1.Checked;
            checkL1.Checked = checkL2.Checked = checkR2.Checked = false;
            checkButton_L1.Checked = checkButton_L2.Checked = checkButton_R2.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        private void checkButton_R2_Click(object sender, EventArgs e)
        {
            checkR2.Checked = checkButton_R2.Checked;
            checkL1.Checked = checkL2.Checked = checkR1.Checked = false;
            checkButton_L1.Checked = checkButton_L2.Checked = checkButton_R1.Checked = false;

            EmergeRobotCtrl_MotionBinding();
        }

        /// <summary>
        /// Builds a fresh bitmap for one stick and puts it into that stick's picture box. bSelected
        /// chooses between the moving and idle artwork and turns on the rings and arc. posKnob is
        /// an offset from the bitmap's centre.
        /// </summary>
        private void UpdateJoystick(bool bIsRightJoystick, bool bSelected, Point posKnob)
        {
            // The source resource is copied into newBitmap, which is the image drawn on, and then
            // disposed. Later drawing touches only the copy.
            Bitmap resBitmap = bSelected ? (bIsRightJoystick ? Resources.Moving_R : Resources.Moving_L) : (bIsRightJoystick ? Resources.Joystick_R : Resources.Joystick_L);
            Bitmap newBitmap = new Bitmap(resBitmap);
            resBitmap.Dispose();
            Pen pen = new Pen(Color.White, 1F);

            Graphics graphics = Graphics.FromImage(newBitmap);
            if (bSelected)
            {
                // Alpha for the outer ring grows with the knob's distance from the centre. If
                // CalculateDistance returns 40, the gain is 40*3+25 = 145. If it returns 80, the
                // gain is 265, which is clamped to 255 below.
                int nBrightGain = CalculateDistance(new Point(0, 0), posKnob) * 3 + 25;

                if (bIsRightJoystick)
                    pictureBoxStick_R.BringToFront();
                else
                    pictureBoxStick_L.BringToFront();

                // 60 for the right stick and 50 for the left are compared against the stored
                // pushed code. Any other code counts as a direction and gets the highlighted arc.
                bool bDirectionPushed = (bIsRightJoystick ? m_nInputRightJoystickPushed : m_nInputLeftJoystickPushed) != (bIsRightJoystick ? (int)Constants.CtrlJoystickButton.R_None : (int)Constants.CtrlJoystickButton.L_None);

                // Outer ring, inset 3 pixels, with a 3-pixel pen. It is DeepSkyBlue when a
                // direction is pushed and DodgerBlue otherwise.
                pen.Dispose();
                pen = new Pen(Color.FromArgb((nBrightGain > 255) ? 255 : nBrightGain, bDirectionPushed ? Color.DeepSkyBlue : Color.DodgerBlue), 3F);
                graphics.DrawEllipse(pen, 3, 3, newBitmap.Width - 6, newBitmap.Height - 6);

                // With a direction pushed, an 8-pixel translucent orange-red arc spanning 45
                // degrees marks that direction on the ring.
                if (bDirectionPushed)      // Beautifying Effect
                {
                    bDirectionPushed = true;
                    pen.Dispose();
                    pen = new Pen(Color.FromArgb(130, Color.OrangeRed), 8F);   // Border Color

                    // GDI+ arc angles run clockwise from the positive x-axis. Each start angle
                    // sits 22.5 degrees before the direction's centre, so 0D runs 248 to 293,
                    // centred near 270, which is straight up. Each step of 45D adds 45 degrees
                    // clockwise. A code with no case keeps 0 and draws from 0 to 45.
                    int nGraphicAngleOffsetOnDirection = 0;
                    switch ((Constants.CtrlJoystickButton)(bIsRightJoystick ? m_nInputRightJoystickPushed : m_nInputLeftJoystickPushed))
                    {
                        case Constants.CtrlJoystickButton.L_0D:
                        case Constants.CtrlJoystickButton.R_0D: nGraphicAngleOffsetOnDirection = 248; break;
                        case Constants.CtrlJoystickButton.L_45D:
                        case Constants.CtrlJoystickButton.R_45D: nGraphicAngleOffsetOnDirection = 293; break;
                        case Constants.CtrlJoystickButton.L_90D:
                        case Constants.CtrlJoystickButton.R_90D: nGraphicAngleOffsetOnDirection = -22; break;
                        case Constants.CtrlJoystickButton.L_135D:
                        case Constants.CtrlJoystickButton.R_135D: nGraphicAngleOffsetOnDirection = 23; break;
                        case Constants.CtrlJoystickButton.L_180D:
                        case Constants.CtrlJoystickButton.R_180D: nGraphicAngleOffsetOnDirection = 68; break;
                        case Constants.CtrlJoystickButton.L_225D:
                        case Constants.CtrlJoystickButton.R_225D: nGraphicAngleOffsetOnDirection = 113; break;
                        case Constants.CtrlJoystickButton.L_270D:
                        case Constants.CtrlJoystickButton.R_270D: nGraphicAngleOffsetOnDirection = 158; break;
                        case Constants.CtrlJoystickButton.L_315D:
                        case Constants.CtrlJoystickButton.R_315D: nGraphicAngleOffsetOnDirection = 203; break;
                    }

                    // Brings negative start angles into 0 to 359: 90D's -22 becomes 338, so its
                    // arc runs from 338 through 0 to 23, centred on the right.
                    if (nGraphicAngleOffsetOnDirection < 0) nGraphicAngleOffsetOnDirection += 360;

                    // The arc is inset 5 pixels, which puts the 8-pixel stroke onto the ring.
                    graphics.DrawArc(pen, 5, 5, newBitmap.Width - 10, newBitmap.Height - 10, nGraphicAngleOffsetOnDirection, 45);
                }
            }

            //------Front Border
            pen.Dispose();
            // The knob marker is a 12x12 circle drawn twice. This first pass is a wide translucent
            // halo, red when selected and blue when idle.
            pen = new Pen(Color.FromArgb(140, (bSelected) ? Color.Red : Color.Blue), 3F);
            // Half the bitmap size plus posKnob, less 6, centres the circle on the knob. For
            // example, on a 100x100 bitmap a knob at (10,-5) gives a box at (54,39), centred at
            // (60,45).
            graphics.DrawEllipse(pen, posKnob.X + (newBitmap.Width >> 1) - 6, posKnob.Y + (newBitmap.Height >> 1) - 6, 12, 12);

            pen.Dispose();
            // A 1-pixel opaque line is drawn over the halo to sharpen the marker's edge.
            pen = new Pen(Color.FromArgb(255, (bSelected) ? Color.DeepPink : Color.CornflowerBlue), 1F);
            graphics.DrawEllipse(pen, posKnob.X + (newBitmap.Width >> 1) - 6, posKnob.Y + (newBitmap.Height >> 1) - 6, 12, 12);
            pen.Dispose();


            //Beautifying Effect
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Any exception from replacing the image or resizing the picture box is caught here,
            // and the stick keeps its earlier picture. The Graphics is still disposed after this
            // block.
            try
            {
                if (bIsRightJoystick)
                {
                    MainForm.ReplaceImage(pictureBoxStick_R, newBitmap);
                    // The picture box is resized to the bitmap, so the knob's centre-relative
                    // offset maps to the control's own centre.
                    pictureBoxStick_R.Height = newBitmap.Height;
                    pictureBoxStick_R.Width = newBitmap.Width;
                }
                else
                {
                    MainForm.ReplaceImage(pictureBoxStick_L, newBitmap);
                    pictureBoxStick_L.Height = newBitmap.Height;
                    pictureBoxStick_L.Width = newBitmap.Width;
                }
            }
            catch (Exception)
            {
            }
            // Only the Graphics is disposed here. newBitmap stays alive because the pictureBox now
            // holds it; the bitmap it replaced was disposed above.
            graphics.Dispose();     // Clear
        }

        /// <summary>
        /// Moves posCurrent one proportional step toward posAim, each axis on its own. The step is
        /// the gain times the remaining distance, truncated to an integer.
        /// </summary>
        private void PControl_Point(double fGain, Point posAim, ref Point posCurrent)
        {
            double position_aim_x = posAim.X;
            double position_current_x = posCurrent.X;
            double position_aim_y = posAim.Y;
            double position_current_y = posCurrent.Y;

            double fDistance = position_aim_x - position_current_x;
            // The cast truncates toward zero. With gain 0.3 and a distance of 3 the product is
            // 0.9, which gives a speed of 0.
            int nSpeed = (int)(fGain * fDistance);

            posCurrent.X += nSpeed;

            // When truncation gives no movement, a one-pixel nudge keeps small remaining gaps
            // closing. With gain 0.3 going from 0 to 10 the path is 3, 5, 6, 7, then 8, 9, 10 from
            // nudges.
            if (posAim.X != posCurrent.X && nSpeed == 0)
                posCurrent.X = posCurrent.X + ((posAim.X > posCurrent.X) ? 1 : -1);

            ////Trim Y

            fDistance = position_aim_y - position_current_y;
            nSpeed = (int)(fGain * fDistance);

            posCurrent.Y += nSpeed;

            if (posAim.Y != posCurrent.Y && nSpeed == 0)
                posCurrent.Y = posCurrent.Y + ((posAim.Y > posCurrent.Y) ? 1 : -1);
        }

        /// <summary>
        /// Rebuilds the motion grid with one row per motion slot, from 0 to nIronActMax-1, using
        /// srcCom's received motion tables.
        /// </summary>
        private void DisRbMotionGridView()
        {
            // Clearing first makes the index of each added row equal nLoop, which the Rows[nLoop]
            // lookups below depend on.
            dataGridViewIronAction.Rows.Clear();

            for (int nLoop = 0; nLoop < Constants.nIronActMax; nLoop++)
            {
                // Column one holds the motion name and column two the next-motion number. A slot
                // with nStepSize of 0 counts as empty and shows "" and "-". A used slot whose next
                // motion is Stop also shows "-".
                dataGridViewIronAction.Rows.Add(new object[] {
                    srcCom.ironActRx[nLoop].nStepSize > 0 ? srcCom.m_MotionNameRx[nLoop] : "",
                    srcCom.ironActRx[nLoop].nStepSize > 0 && srcCom.ironActRx[nLoop].nNextMotion != (int)Constants.Motion.Stop ? srcCom.ironActRx[nLoop].nNextMotion.ToString() : "-"
                });

                DataGridViewCellStyle rowHeaderStyle = dataGridViewIronAction.Rows[nLoop].HeaderCell.Style;
                rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                rowHeaderStyle.Padding = new Padding(0);
                dataGridViewIronAction.Rows[nLoop].HeaderCell.Style = rowHeaderStyle;
                dataGridViewIronAction.Rows[nLoop].HeaderCell.Value = String.Format("{0:0}", nLoop);

                // Used slots below nIronLibActBase are Khaki and used slots from that index up are
                // LightPink. Empty slots are WhiteSmoke.
                dataGridViewIronAction.Rows[nLoop].DefaultCellStyle.BackColor = (srcCom.ironActRx[nLoop].nStepSize > 0) ? ((nLoop < Constants.nIronLibActBase) ? Color.Khaki : Color.LightPink) : Color.WhiteSmoke;
            }

            // CurrentRow is null when the grid has no current cell, and the catch absorbs that
            // case so the grid is left with nothing highlighted.
            try
            {
                dataGridViewIronAction.CurrentRow.Selected = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Gathers the 26 binding combo boxes into one array: ten pad buttons, then eight
        /// directions for the left stick and eight for the right, going clockwise from up.
        /// </summary>
        private void EmergeRobotCtrl_ComboBoxItems()
        {
            ComboBox[] cbCtrlCandidates = new ComboBox[26];
            cbCtrlCandidates[0] = controlUserMotionInput_LU;
            cbCtrlCandidates[1] = controlUserMotionInput_LR;
            cbCtrlCandidates[2] = controlUserMotionInput_LD;
            cbCtrlCandidates[3] = controlUserMotionInput_LL;
            cbCtrlCandidates[4] = controlUserMotionInput_RU;
            cbCtrlCandidates[5] = controlUserMotionInput_RR;
            cbCtrlCandidates[6] = controlUserMotionInput_RD;
            cbCtrlCandidates[7] = controlUserMotionInput_RL;
            cbCtrlCandidates[8] = controlUserMotionInput_F1;
            cbCtrlCandidates[9] = controlUserMotionInput_F2;

            cbCtrlCandidates[10] = controlUserMotion_LeftJoystick_U;
            cbCtrlCandidates[11] = controlUserMotion_LeftJoystick_UR;
            cbCtrlCandidates[12] = controlUserMotion_LeftJoystick_R;
            cbCtrlCandidates[13] = controlUserMotion_LeftJoystick_DR;
            cbCtrlCandidates[14] = controlUserMotion_LeftJoystick_D;
            cbCtrlCandidates[15] = controlUserMotion_LeftJoystick_DL;
            cbCtrlCandidates[16] = controlUserMotion_LeftJoystick_L;
            cbCtrlCandidates[17] = controlUserMotion_LeftJoystick_UL;
            cbCtrlCandidates[18] = controlUserMotion_RightJoystick_U;
            cbCtrlCandidates[19] = controlUserMotion_RightJoystick_UR;
            cbCtrlCandidates[20] = controlUserMotion_RightJoystick_R;
            cbCtrlCandidates[21] = controlUserMotion_RightJoystick_DR;
            cbCtrlCandidates[22] = controlUserMotion_RightJoystick_D;
            cbCtrlCandidates[23] = controlUserMotion_RightJoystick_DL;
            cbCtrlCandidates[24] = controlUserMotion_RightJoystick_L;
            cbCtrlCandidates[25] = controlUserMotion_RightJoystick_UL;

            // Each box gets the same list. Item n reads "[n] " plus the name of motion slot n, so
            // a selected index maps straight to a motion number.
            for (int nLoopCandidates = 0; nLoopCandidates < cbCtrlCandidates.Length; nLoopCandidates++)
            {
                cbCtrlCandidates[nLoopCandidates].Items.Clear();
                for (int nLoopMotion = 0; nLoopMotion < Constants.nIronActMax; nLoopMotion++)
                {
                    cbCtrlCandidates[nLoopCandidates].Items.Add(String.Format("[{0:0}] ", nLoopMotion) + srcCom.m_MotionNameRx[nLoopMotion]);
                }

                // The localized no-motion entry always comes last, at index nIronActMax, after
                // every motion slot.
                cbCtrlCandidates[nLoopCandidates].Items.Add(srcCom.resManager.GetString("CONTROLLER_BINDING_NO_MOTON", srcCom.cultureInfo));
            }
        }

        /// <summary>
        /// Returns the motion offset for the shoulder toggle in use: 10 for L1, 20 for L2, 30 for
        /// R1, 40 for R2, or 0 when none is set. Either a toggle or its paired checkbox counts.
        /// When several are set, the first in that order wins, so L1 and R2 together return 10.
        /// </summary>
        private int RetrieveIndexFingerButton_MotionOffset()
        {
            if (checkL1.Checked | checkButton_L1.Checked)
                return 10;
            if (checkL2.Checked | checkButton_L2.Checked)
                return 20;
            if (checkR1.Checked | checkButton_R1.Checked)
                return 30;
            if (checkR2.Checked | checkButton_R2.Checked)
                return 40;
            return 0;
        }
    }
}
