/*
 * Runs the serial link to the robot and the mouse-driven pose editing that feeds it. It opens,
 * closes, probes and auto-links the port HI at 57600 baud, 8 data bits, no parity and one stop
 * bit, and it resets connection state and UI when the port opens or is lost. Every received byte
 * is passed to serial_Rx_Process. CheckSPCS is where a failed write from CommandSender.Send
 * becomes the disconnected state, and m_bCOMUserOpened tells a lost link from a user close. Drags
 * on the jog dial, leg handles or actuator boxes become aim positions or IK offsets that reach the
 * selected step through Set_PoseEdit_NumericUpDown or Offset_PoseEdit_NumericUpDown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills ClrPlt indexes 0 to 63 as four groups of 16 entries; in each group the last two or
        /// three entries are (0,0,0).
        /// </summary>
        private void InitializeClrPlt()
        {
            ClrPlt[0] = System.Drawing.Color.FromArgb(139, 146, 150);
            ClrPlt[1] = System.Drawing.Color.FromArgb(5, 50, 253);
            ClrPlt[2] = System.Drawing.Color.FromArgb(3, 39, 208);
            ClrPlt[3] = System.Drawing.Color.FromArgb(82, 67, 207);
            ClrPlt[4] = System.Drawing.Color.FromArgb(167, 37, 157);
            ClrPlt[5] = System.Drawing.Color.FromArgb(189, 27, 53);
            ClrPlt[6] = System.Drawing.Color.FromArgb(188, 34, 0);
            ClrPlt[7] = System.Drawing.Color.FromArgb(160, 39, 0);
            ClrPlt[8] = System.Drawing.Color.FromArgb(100, 63, 0);
            ClrPlt[9] = System.Drawing.Color.FromArgb(0, 135, 0);
            ClrPlt[10] = System.Drawing.Color.FromArgb(0, 121, 0);
            ClrPlt[11] = System.Drawing.Color.FromArgb(0, 105, 0);
            ClrPlt[12] = System.Drawing.Color.FromArgb(0, 81, 107);
            ClrPlt[13] = System.Drawing.Color.FromArgb(0, 0, 0);
            ClrPlt[14] = System.Drawing.Color.FromArgb(0, 0, 0);
            ClrPlt[15] = System.Drawing.Color.FromArgb(0, 0, 0);

            ClrPlt[16] = System.Drawing.Color.FromArgb(199, 203, 206);
            ClrPlt[17] = System.Drawing.Color.FromArgb(0, 143, 253);
            ClrPlt[18] = System.Drawing.Color.FromArgb(0, 157, 253);
            ClrPlt[19] = System.Drawing.Color.FromArgb(125, 102, 253);
            ClrPlt[20] = System.Drawing.Color.FromArgb(230, 55, 220);
            ClrPlt[21] = System.Drawing.Color.FromArgb(236, 40, 115);
            ClrPlt[22] = System.Drawing.Color.FromArgb(255, 80, 0);
            ClrPlt[23] = System.Drawing.Color.FromArgb(236, 118, 30);
            ClrPlt[24] = System.Drawing.Color.FromArgb(187, 146, 0);
            ClrPlt[25] = System.Drawing.Color.FromArgb(0, 192, 0);
            ClrPlt[26] = System.Drawing.Color.FromArgb(0, 179, 0);
            ClrPlt[27] = System.Drawing.Color.FromArgb(0, 179, 90);
            ClrPlt[28] = System.Drawing.Color.FromArgb(0, 153, 165);
            ClrPlt[29] = System.Drawing.Color.FromArgb(41, 41, 41);
            ClrPlt[30] = System.Drawing.Color.FromArgb(0, 0, 0);
            ClrPlt[31] = System.Drawing.Color.FromArgb(0, 0, 0);

            ClrPlt[32] = System.Drawing.Color.FromArgb(253, 250, 253);
            ClrPlt[33] = System.Drawing.Color.FromArgb(65, 204, 253);
            ClrPlt[34] = System.Drawing.Color.FromArgb(123, 158, 253);
            ClrPlt[35] = System.Drawing.Color.FromArgb(173, 146, 253);
            ClrPlt[36] = System.Drawing.Color.FromArgb(255, 148, 253);
            ClrPlt[37] = System.Drawing.Color.FromArgb(255, 115, 172);
            ClrPlt[38] = System.Drawing.Color.FromArgb(255, 142, 107);
            ClrPlt[39] = System.Drawing.Color.FromArgb(254, 175, 90);
            ClrPlt[40] = System.Drawing.Color.FromArgb(254, 195, 0);
            ClrPlt[41] = System.Drawing.Color.FromArgb(198, 245, 28);
            ClrPlt[42] = System.Drawing.Color.FromArgb(101, 219, 107);
            ClrPlt[43] = System.Drawing.Color.FromArgb(99, 245, 172);
            ClrPlt[44] = System.Drawing.Color.FromArgb(0, 235, 234);
            ClrPlt[45] = System.Drawing.Color.FromArgb(103, 103, 103);
            ClrPlt[46] = System.Drawing.Color.FromArgb(0, 0, 0);
            ClrPlt[47] = System.Drawing.Color.FromArgb(0, 0, 0);

            ClrPlt[48] = System.Drawing.Color.FromArgb(255, 255, 255);
            ClrPlt[49] = System.Drawing.Color.FromArgb(177, 236, 253);
            ClrPlt[50] = System.Drawing.Color.FromArgb(200, 199, 253);
            ClrPlt[51] = System.Drawing.Color.FromArgb(228, 199, 253);
            ClrPlt[52] = System.Drawing.Color.FromArgb(254, 200, 252);
            ClrPlt[53] = System.Drawing.Color.FromArgb(247, 205, 230);
            ClrPlt[54] = System.Drawing.Color.FromArgb(247, 217, 193);
            ClrPlt[55] = System.Drawing.Color.FromArgb(253, 229, 193);
            ClrPlt[56] = System.Drawing.Color.FromArgb(253, 222, 150);
            ClrPlt[57] = System.Drawing.Color.FromArgb(226, 247, 139);
            ClrPlt[58] = System.Drawing.Color.FromArgb(194, 246, 138);
            ClrPlt[59] = System.Drawing.Color.FromArgb(188, 242, 224);
            ClrPlt[60] = System.Drawing.Color.FromArgb(0, 248, 253);
            ClrPlt[61] = System.Drawing.Color.FromArgb(214, 207, 207);
            ClrPlt[62] = System.Drawing.Color.FromArgb(0, 0, 0);
            ClrPlt[63] = System.Drawing.Color.FromArgb(0, 0, 0);
        }

        /// <summary>
        /// Reads one bit per actuator across the three bytes of m_nPosCapEn: IDs 0-7 use byte 0,
        /// 8-15 byte 1 and the rest byte 2, each at bit (ID mod 8). For example, ID 10 tests byte 1
        /// with mask 0x04. IDs at or above Constants.mtMax return false. The split matches the
        /// three masks that CommandSender.PoseCaptureSet sends.
        /// </summary>
        public bool IsPoseCaptureEnable(int nID)
        {
            if (nID >= Constants.mtMax)
                return false;

            if (nID < 8)
            {
                if ((m_nPosCapEn[0] & (byte)(1 << nID)) == 0)
                    return false;
                else
                    return true;
            }

            if (nID < 16)
            {
                if ((m_nPosCapEn[1] & (byte)(1 << (nID - 8))) == 0)
                    return false;
                else
                    return true;
            }

            if ((m_nPosCapEn[2] & (byte)(1 << (nID - 16))) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Same bit layout as IsPoseCaptureEnable, read from m_nZeroCapEn instead.
        /// </summary>
        public bool IsZeroCaptureEnable(int nID)
        {
            if (nID >= Constants.mtMax)
                return false;

            if (nID < 8)
            {
                if ((m_nZeroCapEn[0] & (byte)(1 << nID)) == 0)
                    return false;
                else
                    return true;
            }

            if (nID < 16)
            {
                if ((m_nZeroCapEn[1] & (byte)(1 << (nID - 8))) == 0)
                    return false;
                else
                    return true;
            }

            if ((m_nZeroCapEn[2] & (byte)(1 << (nID - 16))) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Same test as the public overload, but on three mask bytes the caller passes in rather
        /// than on a stored field.
        /// </summary>
        private bool IsPoseCaptureEnable(int nID, byte nByte_1st, byte nByte_2nd, byte nByte_3rd)
        {
            if (nID >= Constants.mtMax)
                return false;


            if (nID < 8)
            {
                if ((nByte_1st & (byte)(1 << nID)) == 0)
                    return false;
                else
                    return true;

            }

            if (nID < 16)
            {
                if ((nByte_2nd & (byte)(1 << (nID - 8))) == 0)
                    return false;
                else
                    return true;
            }

            if ((nByte_3rd & (byte)(1 << (nID - 16))) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Offset the actuator position.
        /// </summary>
        /// <param name="nID">Actuator ID</param>
        /// <param name="nOffset">position offset value</param>        
        private void Offset_PoseEdit_NumericUpDown(int nID, int nOffset)
        {
            // Every edit-enable flag is cleared, then only the flag for the selected actuator
            // motID stays set, plus its mirror nSymmetryID[motID] when checkPosMr is checked. This
            // happens before the Value change below.
            Array.Clear(m_bPOSE_EDIT_ENABLE, 0, m_bPOSE_EDIT_ENABLE.Length);

            if (motID < Constants.mtMax)
            {
                m_bPOSE_EDIT_ENABLE[motID] = true;

                if (checkPosMr.Checked)
                    m_bPOSE_EDIT_ENABLE[nSymmetryID[motID]] = true;
            }

            
            if (RetrieveNumericUpDown(nID) != null)
            {
                // Adds the offset and clamps the sum to the box's range before writing; Value 500,
                // offset +20 and Maximum 511 give 511. The clamped value, not the raw sum, is what
                // goes into the step at m_ActEct[actSel].Step[frameSel].
                int tempValue = (int)(RetrieveNumericUpDown(nID).Value + nOffset);
                RetrieveNumericUpDown(nID).Value =
                    tempValue > RetrieveNumericUpDown(nID).Maximum ? RetrieveNumericUpDown(nID).Maximum :
                    tempValue < RetrieveNumericUpDown(nID).Minimum ? RetrieveNumericUpDown(nID).Minimum : tempValue;
                m_ActEct[actSel].Step[frameSel].nAxPosition[nID] = (int)RetrieveNumericUpDown(nID).Value;
            }
        }
        private void Set_PoseEdit_NumericUpDown(int nID, int Pval)
        {
            // Same edit-enable reset as in Offset_PoseEdit_NumericUpDown.
            Array.Clear(m_bPOSE_EDIT_ENABLE, 0, m_bPOSE_EDIT_ENABLE.Length);

            if (motID < Constants.mtMax)
            {
                m_bPOSE_EDIT_ENABLE[motID] = true;

                if (checkPosMr.Checked)
                    m_bPOSE_EDIT_ENABLE[nSymmetryID[motID]] = true;
            }

            if (RetrieveNumericUpDown(nID) != null)
            {
                // Clamps the shown value to the box range, then stores Pval into step frameSel for
                // nID and sets that actuator's m_bTxRequestActPos flag.
                RetrieveNumericUpDown(nID).Value =
                Pval > RetrieveNumericUpDown(nID).Maximum ? RetrieveNumericUpDown(nID).Maximum :
                Pval < RetrieveNumericUpDown(nID).Minimum ? RetrieveNumericUpDown(nID).Minimum : Pval;
                Set_StpActuatorPosition(frameSel, nID, Pval);
                m_bTxRequestActPos[nID] = true;
            }            

            // With mirroring on, the partner nSymmetryID[nID] gets the same Pval in its box, its
            // step entry and its m_bTxRequestActPos flag. An actuator that is its own partner is
            // skipped, so it is not set twice.
            if (checkPosMr.Checked)
            {
                if(nID != nSymmetryID[nID])
                {
                    if (RetrieveNumericUpDown(nSymmetryID[nID]) != null)
                    {
                        RetrieveNumericUpDown(nSymmetryID[nID]).Value =
                        Pval > RetrieveNumericUpDown(nSymmetryID[nID]).Maximum ? RetrieveNumericUpDown(nSymmetryID[nID]).Maximum :
                        Pval < RetrieveNumericUpDown(nSymmetryID[nID]).Minimum ? RetrieveNumericUpDown(nSymmetryID[nID]).Minimum : Pval;
                        Set_StpActuatorPosition(frameSel, nSymmetryID[nID], Pval);
                        m_bTxRequestActPos[nSymmetryID[nID]] = true;
                    }
                }
            }

            // UpdateJogDial is called only when the edited actuator is the one selected as motID.
            if(nID == motID)
                UpdateJogDial(true, Pval);            
        }

        private void GlobalMouseEventHandler(object sender, EventArgs e)
        {
            // The pointer is read once: the offset and the place kept for the next tick must come
            // from one reading, or a move made while this tick runs is lost.
            System.Drawing.Point mousePos = MousePosition;

            // Only trigger the mouse movement when left button is pressed
            // There's no global handler for mouse up.
            if ((MouseButtons & MouseButtons.Left) != 0)
            {
                // Offset since the previous call, in screen pixels. The leg handles and actuator
                // boxes use it, while the jog dial works from the absolute pointer place.
                System.Drawing.Point DragDropOffset = new System.Drawing.Point(
                    mousePos.X - mousePrvLoc.X,
                    mousePos.Y - mousePrvLoc.Y);

                // Focus picks the control being dragged: the jog dial is checked first, then the
                // six leg handles, then the actuator boxes, and only the first match acts. Every
                // branch also needs m_enableMsClkMvActuatorPositionChange, which is cleared once
                // the left button is up, so a new drag acts only after that flag is set again.
                if (selectablePictureBox_JogDial.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                
                    // Cursor position relative to the dial's centre, with screen Y growing
                    // downward.
                    System.Drawing.Point JogDialLoc = selectablePictureBox_JogDial.PointToScreen(System.Drawing.Point.Empty);
                    System.Drawing.Point JogCursor = new System.Drawing.Point(
                        MousePosition.X - JogDialLoc.X - (selectablePictureBox_JogDial.Width >> 1),
                        MousePosition.Y - JogDialLoc.Y - (selectablePictureBox_JogDial.Height >> 1));

                    // Computes the angle in degrees with Y flipped to point up, then turns it so 0
                    // is straight up and positive is clockwise. 90 minus an atan2 result lies in
                    // [-90, 270), so values past 180 are wrapped into -180..180. A cursor right of
                    // centre gives 90, left gives -90 and straight down gives 180.
                    float phi = (float)(Math.Atan2(-JogCursor.Y, JogCursor.X) * 180 / Math.PI);
                    phi = 90 - phi;
                    while (phi < -180) phi += 360;
                    while (phi > +180) phi -= 360;

                    int pos;
                    // Angles map linearly so that ±150° reach the aim limits, and the 60° arc at
                    // the bottom saturates. Right of centre (90°) gives 90/150 = 0.6 of
                    // nActuatorPositionAim_Max, -90° gives -0.6 of it, and 160° gives the maximum.
                    if (phi < -150) pos = Constants.nActuatorPositionAim_Min;
                    else if (phi > +150) pos = Constants.nActuatorPositionAim_Max;
                    else pos = (int)(Constants.nActuatorPositionAim_Max * phi / 150);

                    // The dial always edits the selected actuator motID, through the same path as
                    // a typed value, so mirroring and the jog dial update apply.
                    if (RetrieveNumericUpDown(motID) != null)
                        Set_PoseEdit_NumericUpDown(motID, pos);
                }
                else if (selectablePictureBox_LegFront_L.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    // A vertical drag on the left front view becomes the first offset argument for
                    // leg 0, scaled by fGain_MouseMoveToIKChange. Only when EmergeIK_XYZOffset
                    // returns true is the coordinate read back and fX shown; with mirroring on,
                    // the right leg's box shows the same value.
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * DragDropOffset.Y;
                    // The cursor is set on each call during the drag to show the arrow for the
                    // axis being dragged.
                    System.Windows.Forms.Cursor.Current = Cursors.SizeNS;

                    if (EmergeIK_XYZOffset(0, +dfOffset, 0, 0))
                    {
                        RetrieveCurrentCoordFrom_IK(0);  // Left Supporting leg
                        textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fX);
                        if (checkPosMr.Checked) textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fX);
                    }
                }
                else if (selectablePictureBox_LegSide_L.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    // Side view: a horizontal drag drives the second offset argument, shown as fY.
                    // The right-leg side branch negates DragDropOffset.X, so the two side views
                    // have opposite sign.
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * DragDropOffset.X;
                    System.Windows.Forms.Cursor.Current = Cursors.SizeWE;

                    if (EmergeIK_XYZOffset(0, 0, dfOffset, 0))
                    {
                        RetrieveCurrentCoordFrom_IK(0);  // Left Supporting leg
                        textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fY);
                        if (checkPosMr.Checked) textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fY);
                    }
                }
                else if (selectablePictureBox_LegUp_L.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    // Up view: the Y offset is negated, so dragging upward gives a positive third
                    // offset argument, shown as fZ.
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * -DragDropOffset.Y;
                    System.Windows.Forms.Cursor.Current = Cursors.SizeNS;

                    if (EmergeIK_XYZOffset(0, 0, 0, dfOffset))
                    {
                        RetrieveCurrentCoordFrom_IK(0);  // Left Supporting leg
                        textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                        if (checkPosMr.Checked) textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                    }
                }
                else if (selectablePictureBox_LegFront_R.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    // The three right-leg branches repeat the left ones with leg index 1, update
                    // textBox_IK_R first, and copy to textBox_IK_L when mirroring.
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * DragDropOffset.Y;
                    System.Windows.Forms.Cursor.Current = Cursors.SizeNS;

                    if (EmergeIK_XYZOffset(1, +dfOffset, 0, 0))
                    {
                        RetrieveCurrentCoordFrom_IK(1);  // Right Supporting leg
                        textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fX);
                        if (checkPosMr.Checked) textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fX);
                    }
                }
                else if (selectablePictureBox_LegSide_R.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * -DragDropOffset.X;
                    System.Windows.Forms.Cursor.Current = Cursors.SizeWE;

                    if (EmergeIK_XYZOffset(1, 0, dfOffset, 0))
                    {
                        RetrieveCurrentCoordFrom_IK(1);  // Right Supporting leg
                        textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fY);
                        if (checkPosMr.Checked) textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fY);
                    }
                }
                else if (selectablePictureBox_LegUp_R.Focused && m_enableMsClkMvActuatorPositionChange)
                {
                    double dfOffset = Constants.fGain_MouseMoveToIKChange * -DragDropOffset.Y;
                    System.Windows.Forms.Cursor.Current = Cursors.SizeNS;

                    if (EmergeIK_XYZOffset(1, 0, 0, dfOffset))
                    {
                        RetrieveCurrentCoordFrom_IK(1);  // Right Supporting leg
                        textBox_IK_R.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                        if (checkPosMr.Checked) textBox_IK_L.Text = string.Format("{0:F1}", m_RobotIK.fZ);
                    }
                }
                else
                {
                    // With no dial or leg handle focused, any focused actuator box is nudged by 2
                    // per pixel of upward drag. For example, moving up 3 pixels gives
                    // DragDropOffset.Y = -3 and an offset of +6. This path goes through
                    // Offset_PoseEdit_NumericUpDown.
                    for (int i = 0; i < Constants.mtMax; i++)
                    {
                        // If there's active drag
                        if (RetrieveNumericUpDown(i).Focused && m_enableMsClkMvActuatorPositionChange)
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.SizeNS;
                            Offset_PoseEdit_NumericUpDown(i, -DragDropOffset.Y * 2);
                        }
                    }
                	
                 }
            }
            else
            {
                // Disable shortcut and mouse movement.
                m_enableMsClkMvActuatorPositionChange = false;
            }
            // The place is kept on every call, button down or not, so the first call of a new drag
            // measures from the last reading rather than from where an earlier drag ended.
            mousePrvLoc.X = mousePos.X;
            mousePrvLoc.Y = mousePos.Y;
        }

        /// <summary>
        /// Serial port open handling routine.
        /// </summary>
        private void toolStripButtonSerialOpen_Click(object sender, EventArgs e)
        {
            //--------------------------------------------------
            // This prevents crash while tossing the port close button while on opening state
            if (HI.IsOpen) return;
            //--------------------------------------------------
            HI.BaudRate = 57600;
            // Settings are applied on each open because HI_RefreshPortList also reconfigures HI
            // and changes PortName while probing.
            HI.DataBits = 0x08;
            HI.StopBits = System.IO.Ports.StopBits.One;
            HI.Parity = System.IO.Ports.Parity.None;
            // The port name comes from the label, which the port list or auto-link fills.
            HI.PortName = this.toolStripLabel_PortName.Text;

            try
            {
                HI.Open();
            }
            catch (Exception)
            {
                // After the error box the auto-link dialog runs; if it yields a port, it sets the
                // label and calls this handler again, which retries the open with that name.
                HIOpenFailure_MessageShow();
                toolStripButtonAutoLink_Click(sender, e);
                return;
            }
            
            // Only a successful Open reaches the connection setup.
            HIOpenSuccessInitialize();
        }

        /// <summary>
        /// Serial port close handling routine.
        /// </summary>
        private void toolStripButtonSerialClose_Click(object sender, EventArgs e)
        {
            try
            {
                // If Close throws, the handler returns with the buttons and status still showing
                // the open state.
                HI.Close();
                // Clearing m_bCOMUserOpened marks this as a user close, so CheckSPCS will not
                // later treat the closed port as a lost link.
                m_stmCP_LastConnected = string.Empty;
                m_bCOMUserOpened = false;
            }
            catch (Exception)
            {
                return;
            }

            // Set to Disconnected status.
            toolStripStatusLabelSerialPort.Text = resManager.GetString("STATUS_MESSAGESerialCLOSED", cultureInfo);
            toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONNONE", cultureInfo);
            toolStripProgressBar_Command.Value = this.toolStripProgressBar_Command.Minimum;

            toolStripButtonSerialOpen.Enabled = true;
            toolStripButtonSerialClose.Enabled = false;
            toolStripButtonAutoLink.Enabled = true;
        }

        /// <summary>
        /// This function auto-detects the board and opens the serial port.
        /// </summary>
        private void toolStripButtonAutoLink_Click(object sender, EventArgs e)
        {
            // SplashScreenForm runs modally and leaves its result in m_stmCPAutoLink; null leaves
            // the label and port untouched.
            SplashScreenForm form = new SplashScreenForm(this);
            form.ShowDialog();

            if (m_stmCPAutoLink != null)
            {
                toolStripLabel_PortName.Text = m_stmCPAutoLink;
                toolStripButtonSerialOpen_Click(sender, e);
            }
        }

        private void HIOpenSuccessInitialize()
        {
            // m_bCOMUserOpened marks the port as opened on purpose, which CheckSPCS uses to spot a
            // later loss. The no-response counter restarts at its full retry count.
            m_bCOMUserOpened = true;
            m_nTickFeedbackRx_NoResponse = Constants.nRetryFeedbackRx_NoResponse;

            toolStripButtonSerialOpen.Enabled = false;
            toolStripButtonSerialClose.Enabled = true;
            toolStripButtonAutoLink.Enabled = false;

            // The name is saved under "COM Port", the value HI_RefreshPortList compares the label
            // against.
            WriteStringToRegistry("COM Port", HI.PortName);
            m_stmCP_LastConnected = HI.PortName;

            toolStripStatusLabelSerialPort.Text = string.Format("{0:0} ", HI.PortName) + resManager.GetString("STATUS_MESSAGESerialOPENED", cultureInfo);
            toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONNONE", cultureInfo);
            radioButtonGetUpper.Checked = false;
            radioButtonGetLower.Checked = false;
            radioButtonGetAll.Checked = false;
            this.buttonGetSet.Enabled = false;

            // Disable Pose Capture
            EnCP(0, 0, 0);
            // For Motion Control

            StatusFlags &= ~(Constants.Flag.ALR_BRD_DCCKT);
            // Board alarm bits are cleared so none carries over from before this open.
            StatusFlags &= ~(Constants.Flag.ALR_BRD_IMPEDANCE);
            StatusFlags &= ~(Constants.Flag.ALR_BRD_PRESSURE);
            m_bPortOpen_FeedbackRequestRobotZeroPosition = true;
            m_bPortOpen_FeedbackRequestRobotBasicSetting = true;
            m_bPortOpen_FeedbackRequestRobotBasicPose = true;

            // Robot basic functions to send
            m_Robot.RTS_Tx_FunctionEnable &= ~(RobotData.FunctionEnableByte.BodyIMUYaw);
            // This is the byte CommandSender.RealTimeSetting sends: both IMU bits are cleared and
            // TotalTorque is set before StartRobotRealTimeSetting runs.
            m_Robot.RTS_Tx_FunctionEnable &= ~(RobotData.FunctionEnableByte.BodyIMUPitchRoll);
            m_Robot.RTS_Tx_FunctionEnable |= (RobotData.FunctionEnableByte.TotalTorque);

            // Open RS
            StartRobotRealTimeSetting();

            // Reinitialize
            InitializeLowPassFilterPowRemaining();

            // StartRCSR here is matched by StopRCSR in HI_UpdateDisconnectedStatus.
            StartRCSR();
        }

        private void HI_UpdateDisconnectedStatus()
        {
            // Puts the form into the closed state after a lost link, resetting the same capture,
            // function-enable and filter state as the open path and calling StopRCSR in place of
            // StartRCSR.
            m_bCOMUserOpened = false;
            toolStripButtonSerialOpen.Enabled = true;
            toolStripButtonSerialClose.Enabled = false;

            toolStripStatusLabelSerialPort.Text = resManager.GetString("STATUS_MESSAGESerialCLOSED", cultureInfo);
            toolStripStatusLabel_Command.Text = resManager.GetString("COM_INITONNONE", cultureInfo);
            toolStripProgressBar_Command.Value = this.toolStripProgressBar_Command.Minimum;

            radioButtonGetUpper.Checked = false;
            radioButtonGetLower.Checked = false;
            radioButtonGetAll.Checked = false;
            this.buttonGetSet.Enabled = false;

            // Disable Pose Capture
            EnCP(0, 0, 0);

            // Robot basic functions to send
            m_Robot.RTS_Tx_FunctionEnable &= ~(RobotData.FunctionEnableByte.BodyIMUYaw);
            m_Robot.RTS_Tx_FunctionEnable &= ~(RobotData.FunctionEnableByte.BodyIMUPitchRoll);
            m_Robot.RTS_Tx_FunctionEnable |= (RobotData.FunctionEnableByte.TotalTorque);

            StartRobotRealTimeSetting();

            // Reinit
            InitializeLowPassFilterPowRemaining();

            StopRCSR();

            // DisplayIronPresentStatus(true) runs only on this disconnect path, not on open.
            DisplayIronPresentStatus(true);
        }

        /// <summary>
        /// This function shows the MessageBox when 'PORT is not OPENED STATUS.' 
        /// </summary>
        public void HI_NotOpened_MessageShow()
        {
            System.Windows.Forms.MessageBox.Show(resManager.GetString("PORT_NOTOpenED", cultureInfo)
                + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_6", cultureInfo),
                "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        public void HIOpenFailure_MessageShow()
        {
            System.Windows.Forms.MessageBox.Show(resManager.GetString("PORTOpen_ERROR", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_2", cultureInfo)
                + System.Environment.NewLine + System.Environment.NewLine
                + resManager.GetString("CONNECT_ERROR_3", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_4", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_5", cultureInfo),
                "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public bool HI_CommunicationFailure_MessageShow()
        {
            string stmDisplayMessage = resManager.GetString("CONNECT_ERROR_NO_RESPONSE", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_2", cultureInfo)
                + System.Environment.NewLine + System.Environment.NewLine
                + resManager.GetString("CONNECT_ERROR_3", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_4", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_5", cultureInfo);

            // Returns true only when the user picks Retry in the Retry/Cancel box.
            return (System.Windows.Forms.DialogResult.Retry == System.Windows.Forms.MessageBox.Show(stmDisplayMessage, "Error", System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Warning));
        }

        public bool HI_StatusFeedbackRxFailure_MessageShow()
        {
            string stmDisplayMessage = resManager.GetString("CONNECT_ERROR_NO_FEEDBACK", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_2", cultureInfo)
                + System.Environment.NewLine + System.Environment.NewLine
                + resManager.GetString("CONNECT_ERROR_3", cultureInfo) + System.Environment.NewLine + resManager.GetString("CONNECT_ERROR_4", cultureInfo);

            return (System.Windows.Forms.DialogResult.Retry == System.Windows.Forms.MessageBox.Show(stmDisplayMessage, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning));
        }

        public bool CheckSPCS()
        {
            // Called after a failed write in CommandSender.Send. A port that closed while
            // m_bCOMUserOpened is still true is handled once as a lost link; the flag is then
            // false, so later calls only return IsOpen.
            if ((!HI.IsOpen) && (m_bCOMUserOpened == true))
            {
                toolStripButtonSerialClose.Enabled = false;
                m_stmCP_LastConnected = string.Empty;
                HI_UpdateDisconnectedStatus();
                m_bCOMUserOpened = false;
            }
            return HI.IsOpen;
        }

        private void HI_RefreshPortList()
        {
            string[] keys = System.IO.Ports.SerialPort.GetPortNames();
            // Ports sort by the number after the first three characters, so COM3 comes before
            // COM10. Names of three characters or fewer, or whose tail does not parse, sort as 0
            // ahead of the rest and keep their GetPortNames order.
            string[] sortedKeys = keys.OrderBy(a =>
            {
                int number;
                return a.Length > 3 && int.TryParse(a.Substring(3), out number) ? number : 0;
            }).ToArray();
            bool[] ListOfPortsOpened = new bool[sortedKeys.Length];

            int nListOfPortsOpened = 0;

            Array.Clear(ListOfPortsOpened, 0, ListOfPortsOpened.Length);

            for (int kidx = 0; kidx < sortedKeys.Length; kidx++)
            {
                // A port is probed only while HI is closed. It is opened and closed again with a
                // Constants.nLatencySerialPortOpenClose wait before each step, and a port that
                // throws on Open is skipped and not counted.
                if (HI.IsOpen == false)
                {
                    HI.BaudRate = 57600;
                    HI.DataBits = 0x08;
                    HI.StopBits = System.IO.Ports.StopBits.One;
                    HI.Parity = System.IO.Ports.Parity.None;
                    HI.PortName = sortedKeys[kidx];

                    try
                    {
                        Delay(Constants.nLatencySerialPortOpenClose);
                        HI.Open();
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    Delay(Constants.nLatencySerialPortOpenClose);
                    HI.Close();
                    ListOfPortsOpened[kidx] = true;
                    nListOfPortsOpened++;
                }
            }

            // With no port opened, the label reads None and both Open and Auto Link are disabled.
            if (nListOfPortsOpened == 0)
                toolStripLabel_PortName.Text = resManager.GetString("None", cultureInfo);

            toolStripButtonSerialOpen.Enabled = (nListOfPortsOpened > 0 ? true : false);
            toolStripButtonAutoLink.Enabled = (nListOfPortsOpened > 0 ? true : false);

            // If the label does not match the saved "COM Port" name exactly (ordinal,
            // case-sensitive), the auto-link dialog runs, and its result, if any, replaces the
            // label.
            if (!toolStripLabel_PortName.Text.Equals(RxStringReg("COM Port"), StringComparison.Ordinal))
            {
                SplashScreenForm form = new SplashScreenForm(this);
                form.ShowDialog();

                if (m_stmCPAutoLink != null)
                    toolStripLabel_PortName.Text = m_stmCPAutoLink;
            }
        }

        private void HI_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so serial_Rx_Process runs off the
            // UI thread.
            if (!HI.IsOpen)
                return;


            try
            {
                // Bytes are handed over one at a time until none are buffered. An exception, such
                // as the port closing mid-read, ends the loop without reporting anything.
                while (HI.BytesToRead > 0)
                {
                    serial_Rx_Process((byte)HI.ReadByte());
                }
            }
            catch (Exception)
            {
                return;
            }

        }
    }
}
