/*
 * Uploads the selected motion to the robot on a worker thread, then runs it as a live test and
 * plots the pitch and roll angles the robot reports. The worker sends one property packet and then
 * one packet per step, each resent until acknowledged or the failure prompt gives up. It publishes
 * a percentage and an update flag, and the 20 ms UI timer polls them because the worker never
 * touches controls. At 100 percent the timer resends the test-play command every tick, or the stop
 * command after Stop is pressed. A second timer fades the form out and closes it, and closing ends
 * the worker loops and both timers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram {
    public class MotionTestForm : Form {
        /// <summary>
        /// Owning main form. It supplies the port HI, the motion table m_ActEct, the selected
        /// motion actSel, the acknowledgement flags and the packet helpers used below.
        /// </summary>
        MainForm srcCom;
        /// <summary>
        /// Upload progress in percent, written by the worker thread and read by the UI timer.
        /// Reaching exactly 100 switches the form into test mode.
        /// </summary>
        int     m_nProMtnTx;
        /// <summary>
        /// Set by the worker after each progress change and cleared by the timer once the bar and
        /// label are refreshed.
        /// </summary>
        bool    m_bPROTOCOL_SENDPROGRESS_UPDATE;
        /// <summary>
        /// True while the test runs, so the timer sends the play command each tick. The Stop button
        /// clears it, so the stop command is sent instead.
        /// </summary>
        bool    m_bMTPCOMMAND_TX;
        /// <summary>
        /// Counts test ticks; its value modulo 28 drives the button flashing.
        /// </summary>
        int     m_nTimeMtnP;
        /// <summary>
        /// Run flag for the worker loops. The worker clears it when it finishes or gives up, and
        /// closing the form clears it. Below 100 percent, the timer treats false as a failed
        /// upload.
        /// </summary>
        bool    m_bPROTOCOL_THREAD_ENABLE = true;
        /// <summary>
        /// Number of samples kept in each angle history.
        /// </summary>
        const int m_size = 1024;
        /// <summary>
        /// Angle histories in degrees. The graph treats index 0 as the newest sample and draws it
        /// at the right edge.
        /// </summary>
        Single[] m_streamPitch = new Single[m_size];
        Single[] m_streamRoll  = new Single[m_size];
        Single[] m_streamYaw   = new Single[m_size];
        /// <summary>
        /// Samples added since the last reset, used to number the time axis.
        /// </summary>
        int curTmElapse;
        #region Windows Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar_MotionLoad;
        private System.Windows.Forms.Button button_MotionStop;
        private PictureBox pictureBoxActivating;
        private System.Windows.Forms.Label label_MotionLoad;
        private System.Windows.Forms.Timer timer_MotionTest;
        private System.Windows.Forms.Timer timExit;
        private PictureBox pictureBoxRobotInfoView;
        #endregion
        #region Constructor and closing
        public MotionTestForm(Form parentForm) {
            // Everything this form sends goes through the main form's port and helpers.
            srcCom = parentForm as MainForm;
            // Close() here runs before the form is shown; construction ends there, so no worker
            // thread or timer is started.
            if (!srcCom.HI.IsOpen) {
                Close();
                return;
            }
            ThreadStart ts = new ThreadStart(backGroundMotionTransfer);
            Thread myThread = new Thread(ts);

            InitializeComponent();
            pictureBoxActivating.Image = Resources.Moving;
            Resources.Moving.MakeTransparent(Color.FromArgb(192, 192, 192));
            pictureBoxActivating.BackColor = Color.Transparent;
            pictureBoxActivating.Enabled = false;
            // This must be true before the timer starts. Otherwise the first tick, still at 0
            // percent, would read the worker as finished and begin closing.
            m_bPROTOCOL_THREAD_ENABLE = true;

            // Draws an empty graph and resets the time axis to zero.
            DisRbInfoView(true, m_size, 90, -90, m_streamPitch, m_streamRoll, m_streamYaw);
            myThread.Start();
            timer_MotionTest.Start();
        }
        private void MotionTestForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The worker stops once the packet it is sending finishes its attempts, because only
            // the outer loops check this flag.
            m_bPROTOCOL_THREAD_ENABLE = false;
            timer_MotionTest.Stop();
            timExit.Stop();
        }
        #endregion
        /// <summary>
        /// Thread Motion Setting And Send
        /// </summary>
        /// 
        public void backGroundMotionTransfer() {
            m_bPROTOCOL_THREAD_ENABLE = true;
            int mot = srcCom.actSel;
            // Progress counts the property packet plus one per step, so the total is nStepSize +
            // 1. With 3 steps the bar reads 0, 25, 50, 75, then 100 after the last step.
            Notify_MtnStrPercentage(0, srcCom.m_ActEct[mot].nStepSize + 1);
            // Each failed call has already made five attempts. After that, the failure prompt
            // decides whether to try again or abandon the upload.
            while (!TrsMtnProperty(mot, (byte)Constants.SendTag.MotionPropertySave) && m_bPROTOCOL_THREAD_ENABLE) {
                if (!srcCom.HI_CommunicationFailure_MessageShow()) { m_bPROTOCOL_THREAD_ENABLE = false; return; }
            }
            Notify_MtnStrPercentage(1, srcCom.m_ActEct[mot].nStepSize + 1);
            // Steps are sent in order from 0. The loop also ends when closing the form clears the
            // run flag.
            for (int stp = 0; stp < srcCom.m_ActEct[mot].nStepSize && m_bPROTOCOL_THREAD_ENABLE; stp++) {
                while (!TrsMtnStep(mot, stp, (byte)Constants.SendTag.MotionStepSave) && m_bPROTOCOL_THREAD_ENABLE) {
                    if (!srcCom.HI_CommunicationFailure_MessageShow()) { m_bPROTOCOL_THREAD_ENABLE = false; return; }
                }
                Notify_MtnStrPercentage(2 + stp, srcCom.m_ActEct[mot].nStepSize + 1);
            }
            // Clearing the flag lets the timer see that the worker is done. After a full upload
            // the percentage is 100, so the timer keeps running the test instead of closing.
            m_bPROTOCOL_THREAD_ENABLE = false;
        }
        private String ByteToString(Byte[] strByte) { return System.Text.Encoding.UTF8.GetString(strByte); }
        private Byte[] StringToByte(String str) { return System.Text.Encoding.UTF8.GetBytes(str); }
        /// <summary>
        /// The motion data to be sent
        /// </summary>        
        private bool TrsMtnProperty(Int32 mot, Byte tag) {
            int nRetryCnt = 4;
            if ((mot < 0) || (mot >= srcCom.m_ActEct.Length)) return false;
            Byte[] txData = new Byte[77];
            Byte cnt, chkSum = 0;

            txData[0] = 0xFF;
            txData[1] = 0xFF;
            txData[2] = Constants.nBroadcastID;
            txData[3] = (byte)Constants.SendTag.MotionPropertySave;
            txData[4] = tag;
            txData[5] = (Byte)(mot);
            txData[6] = (Byte)(srcCom.m_ActEct[mot].nStepSize);
            txData[7] = (Byte)(srcCom.m_ActEct[mot].nRepeat_StartStep);
            txData[8] = (Byte)(srcCom.m_ActEct[mot].nRepeat_EndStep);
            txData[9] = (Byte)(srcCom.m_ActEct[mot].nRepeat_AccelRate);
            txData[10] = (Byte)(srcCom.m_ActEct[mot].nRepeat_AccelCount);
            txData[11] = (Byte)(srcCom.m_ActEct[mot].nStiffness);
            txData[12] = (Byte)(srcCom.m_ActEct[mot].nTorquePreset);
            txData[13] = 0xFF;  // Reserved [Provisional]
            txData[14] = (Byte)(srcCom.m_ActEct[mot].nNextMotion);
            txData[15] = 0x00;
            // Flags are ORed into one byte. For example, balance control plus repeat enable gives
            // 0x09.
            txData[15] |= (srcCom.m_ActEct[mot].bBalanceControl) ? (byte)(0x01) : (byte)(0x00);
            txData[15] |= (srcCom.m_ActEct[mot].bAutoRecovery) ? (byte)(0x02) : (byte)(0x00);
            txData[15] |= (srcCom.m_ActEct[mot].bFirstStepAutoCalculate) ? (byte)(0x04) : (byte)(0x00);
            txData[15] |= (srcCom.m_ActEct[mot].bRepeatEnable) ? (byte)(0x08) : (byte)(0x00);
            txData[15] |= (srcCom.m_ActEct[mot].bRepeat_LowerPoseConversion) ? (byte)(0x10) : (byte)(0x00);
            txData[15] |= (srcCom.m_ActEct[mot].bRepeat_UpperPoseConversion) ? (byte)(0x20) : (byte)(0x00);

            // Motion name, padded to 60 bytes
            Byte[] nameBytes;
            try {
                DataGridView dgv;
                int offset;
                // Indices below nIronLibActBase name rows of dataGridView_FMtn. Higher ones name
                // rows of dataGridView_FMLtn, counted from nIronLibActBase.
                if (mot < Constants.nIronLibActBase) { dgv = srcCom.dataGridView_FMtn; offset = 0; } else { dgv = srcCom.dataGridView_FMLtn; offset = Constants.nIronLibActBase; }
                nameBytes = StringToByte(dgv.Rows[mot - offset].Cells[0].Value.ToString());
            } catch (Exception) {
                // An empty cell or a missing row throws, and the name then becomes "0".
                nameBytes = StringToByte("0");
            }
            // Copies at most 60 bytes of the UTF-8 name and pads the rest with zeros.
            for (cnt = 0; cnt < 60; cnt++) {
                txData[16 + cnt] = (cnt < nameBytes.Length) ? nameBytes[cnt] : (byte)0;
            }

            // Sums bytes 2 through 75, skipping the 0xFF header and the checksum slot. The byte
            // sum wraps modulo 256 before protocol_checksum turns it into the final byte.
            for (cnt = 2; cnt < txData.Length - 1; cnt++) {
                chkSum += txData[cnt];
            }
            txData[txData.Length - 1] = srcCom.protocol_checksum(chkSum);
            // Cleared before sending, so only an acknowledgement that arrives after this write can
            // end the wait below.
            srcCom.m_sndTgOn[tag] = false;

            // With a start of 4, nRetryCnt-- > 0 allows five writes in all. Each write is followed
            // by up to 75 ms of polling, so a silent robot costs about 375 ms before false is
            // returned.
            do {
                // A write exception is passed to CheckSPCS, and the attempt still waits out its
                // window.
                try { srcCom.HI.Write(txData, 0, txData.Length); } catch (Exception) { srcCom.CheckSPCS(); }
                Stopwatch st = new Stopwatch();
                st.Start();
                while (st.ElapsedMilliseconds < 75) {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag]) return true;
                }
            } while (nRetryCnt-- > 0);
            return false;
        }

        /// <summary>
        /// Builds the 66-byte packet for step stp of motion mot and sends it with the same
        /// acknowledgement wait and five attempts as TrsMtnProperty. After the header, tag and
        /// indices come move and stop time, and four output bytes whose bit 7 marks the output as
        /// enabled. Then come the pitch and roll reference angles as low and high bytes, two bytes
        /// per axis, and the checksum. Returns false if mot or stp is out of range or no
        /// acknowledgement comes.
        /// </summary>
        private bool TrsMtnStep(Int32 mot, Int32 stp, Byte tag) {
            int nRetryCnt = 4;
            if ( (mot < 0) || (mot >= srcCom.m_ActEct.Length)
               || (stp < 0) || (stp >= srcCom.m_ActEct[mot].nStepSize) ) return false;

            Byte[] txData = new Byte[66];
            Byte cnt, chkSum = 0;

            txData[0] = 0xFF;
            txData[1] = 0xFF;
            txData[2] = Constants.nBroadcastID;
            txData[3] = (byte)Constants.SendTag.MotionStepSave;
            txData[4] = tag;
            txData[5] = (Byte)(mot);
            txData[6] = (Byte)(stp);
            // The times are cast straight to a byte, so any fractional part is dropped.
            txData[7] = (Byte)(srcCom.m_ActEct[mot].Step[stp].fMoveTime);
            txData[8] = (Byte)(srcCom.m_ActEct[mot].Step[stp].fStopTime);
            txData[9] = (Byte)(srcCom.m_ActEct[mot].Step[stp].nImage);
            // Bit 7 carries the enable flag, leaving 7 bits for the number. For example, image 5
            // enabled is sent as 0x85.
            txData[9] |= (srcCom.m_ActEct[mot].Step[stp].bEnableImage ? (byte)(0x80) : (byte)(0x00));
            txData[10] = (Byte)(srcCom.m_ActEct[mot].Step[stp].nSound);
            txData[10] |= (srcCom.m_ActEct[mot].Step[stp].bEnableSound ? (byte)(0x80) : (byte)(0x00));
            txData[11] = (Byte)(srcCom.m_ActEct[mot].Step[stp].nLED);
            txData[11] |= (srcCom.m_ActEct[mot].Step[stp].bEnableLED ? (byte)(0x80) : (byte)(0x00));
            txData[12] = (Byte)(srcCom.m_ActEct[mot].Step[stp].nPiezo);
            txData[12] |= (srcCom.m_ActEct[mot].Step[stp].bEnablePiezo ? (byte)(0x80) : (byte)(0x00));
            txData[13] = (Byte)(srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch));
            txData[14] = (Byte)(srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch));
            txData[15] = (Byte)(srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll));
            txData[16] = (Byte)(srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll));
            // Axis n goes to bytes 17+2n and 18+2n; HB_Aim also folds in that axis's torque and
            // move flags. With 24 axes the last pair ends at byte 64, just before the checksum at
            // 65.
            for (cnt = 0; cnt < Constants.mtMax; cnt++) {
                Byte LSB = srcCom.LB_Aim(srcCom.m_ActEct[mot].Step[stp].nAxPosition[cnt]);
                Byte MSB = srcCom.HB_Aim(srcCom.m_ActEct[mot].Step[stp].nAxPosition[cnt],
                                           srcCom.m_ActEct[mot].Step[stp].bAxTorque[cnt],
                                             srcCom.m_ActEct[mot].Step[stp].bAxMove[cnt]);
                txData[17 + cnt * 2] = (Byte)(LSB);
                txData[18 + cnt * 2] = (Byte)(MSB);
            }

            // Uses the same checksum rule as the property packet, here over bytes 2 through 64.
            for (cnt = 2; cnt < txData.Length - 1; cnt++) {
                chkSum += txData[cnt];
            }
            txData[txData.Length - 1] = srcCom.protocol_checksum(chkSum);
            srcCom.m_sndTgOn[tag] = false;

            do {
                try { srcCom.HI.Write(txData, 0, txData.Length); } catch (Exception) { srcCom.CheckSPCS(); }
                Stopwatch st = new Stopwatch();
                st.Start();
                while (st.ElapsedMilliseconds < 75) {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag]) return true;
                }
            } while (nRetryCnt-- > 0);
            return false;
        }
        /// <summary>
        /// Computes an integer percentage rounded down: 1 of 4 gives 25, and 2 of 3 gives 66. It
        /// runs on the worker thread, so it only stores values and raises the flag for the UI
        /// timer.
        /// </summary>
        private void Notify_MtnStrPercentage(int nCur, int nTtl) {
            m_nProMtnTx = 100 * nCur / nTtl;
            m_bPROTOCOL_SENDPROGRESS_UPDATE = true;
        }

        /// <summary>
        /// Disables every top-level control so nothing can be clicked while the form fades out.
        /// </summary>
        private void DisTotalFormControls() {
            foreach (Control c in this.Controls) {
                c.Enabled = false;
            }
        }
        private void EnTtlFormControls() {
            foreach (Control c in this.Controls) {
                c.Enabled = true;
            }
        }
        /// <summary>
        /// Redraws the whole graph into a new bitmap. Only the red and green series are plotted,
        /// and the yaw array is not used. The vertical range is centred on zero and scaled by the
        /// height divided by (fMax − fMin).
        /// </summary>
        private void DisRbInfoView(bool bReset, int size, float fMax, float fMin, float[] pitch, float[] roll, float[] yaw) {
            int wd = pictureBoxRobotInfoView.Width,
                Ht = pictureBoxRobotInfoView.Height;
            // A zero-sized box cannot back a Bitmap, so nothing is drawn.
            if (wd < 1 || Ht < 1) { return; }
            int nZeroY;
            Bitmap bmpDrawSurface = new Bitmap(wd, Ht);
            Pen PenDraw;
            Graphics GrphDraw = Graphics.FromImage(bmpDrawSurface);

            GrphDraw.FillRectangle(Brushes.MidnightBlue, 0, 0, bmpDrawSurface.Width, bmpDrawSurface.Height);
            Point pnInfoStart = new Point(60, 15);
            // The plot area leaves 60 px on the left for value labels and 15 px on the right. It
            // leaves 15 px above and 65 px below for time labels and the legend. The 570×200 box
            // gives a 495×120 area.
            Size szInfoWindow = new Size(bmpDrawSurface.Width - pnInfoStart.X - 15, bmpDrawSurface.Height - 25 - 55);
            GrphDraw.FillRectangle(Brushes.Black, pnInfoStart.X, pnInfoStart.Y, szInfoWindow.Width, szInfoWindow.Height);

            // Zero sits in the middle of the plot area, at 15 + 120/2 = 75 for the default box.
            // The dashes are 5 px long every 10 px.
            nZeroY = pnInfoStart.Y + (szInfoWindow.Height >> 1);
            PenDraw = new Pen(Color.FromArgb(200, 215, 215, 195));
            for (int cnt = pnInfoStart.X; cnt <= pnInfoStart.X + szInfoWindow.Width - 5; cnt += 10) {
                GrphDraw.DrawLine(PenDraw,
                    new Point(cnt, nZeroY),
                    new Point(cnt + 5, nZeroY));
            }
            // Quarter-height guides mark half of fMax above and below zero, at 45 and 105 for the
            // default box.
            int nHalfUpY = nZeroY - (szInfoWindow.Height >> 2);
            int nHalfDownY = nZeroY + (szInfoWindow.Height >> 2);
            PenDraw.Dispose();
            PenDraw = new Pen(Color.FromArgb(200, 110, 110, 110));
            for (int cnt = pnInfoStart.X; cnt <= pnInfoStart.X + szInfoWindow.Width - 5; cnt += 10) {
                GrphDraw.DrawLine(PenDraw, new Point(cnt, nHalfUpY), new Point(cnt + 5, nHalfUpY));
                GrphDraw.DrawLine(PenDraw, new Point(cnt, nHalfDownY), new Point(cnt + 5, nHalfDownY));
            }

            // Pixels per degree: 120 / (90 − (−90)) ≈ 0.67, so ±90 reaches the plot edges.
            Single fUnit = szInfoWindow.Height / (fMax - fMin);
            PenDraw.Dispose();
            PenDraw = new Pen(Color.SpringGreen);
            // Sample cnt is drawn cnt pixels left of the right edge and joined to sample cnt+1. At
            // most the smaller of the width and size−1 segments are drawn, so older samples scroll
            // off the left.
            for (int cnt = 0; cnt < szInfoWindow.Width; cnt++) {
                if (cnt < size - 1) {
                    GrphDraw.DrawLine(PenDraw,
                        pnInfoStart.X + szInfoWindow.Width - cnt,
                        nZeroY - (int)(roll[cnt] * fUnit),
                        pnInfoStart.X + szInfoWindow.Width - cnt - 1,
                        nZeroY - (int)(roll[cnt + 1] * fUnit));
                }
            }
            PenDraw.Dispose();
            PenDraw = new Pen(Color.OrangeRed);
            // Pitch is drawn after roll, so it lies on top where the lines overlap.
            for (int cnt = 0; cnt < szInfoWindow.Width; cnt++) {
                if (cnt < size - 1) {
                    GrphDraw.DrawLine(PenDraw,
                        pnInfoStart.X + szInfoWindow.Width - cnt,
                        nZeroY - (int)(pitch[cnt] * fUnit),
                        pnInfoStart.X + szInfoWindow.Width - cnt - 1,
                        nZeroY - (int)(pitch[cnt + 1] * fUnit));
                }
            }
            PenDraw.Dispose();
            PenDraw = new Pen(Color.FromArgb(255, 215, 215, 195), 1);
            GrphDraw.DrawRectangle(PenDraw,
                pnInfoStart.X,
                pnInfoStart.Y,
                szInfoWindow.Width,
                szInfoWindow.Height);

            PenDraw.Dispose();
            PenDraw = new Pen(Color.FromArgb(200, 255, 255, 150));
            // These ticks at the top, quarter, zero, three-quarter and bottom positions line up
            // with the value labels drawn next.
            GrphDraw.DrawLine(PenDraw, pnInfoStart.X - 5, nZeroY - (szInfoWindow.Height >> 1), pnInfoStart.X, nZeroY - (szInfoWindow.Height >> 1));
            GrphDraw.DrawLine(PenDraw, pnInfoStart.X - 5, nZeroY - (szInfoWindow.Height >> 2), pnInfoStart.X, nZeroY - (szInfoWindow.Height >> 2));
            GrphDraw.DrawLine(PenDraw, pnInfoStart.X - 5, nZeroY                             , pnInfoStart.X, nZeroY);
            GrphDraw.DrawLine(PenDraw, pnInfoStart.X - 5, nZeroY + (szInfoWindow.Height >> 2), pnInfoStart.X, nZeroY + (szInfoWindow.Height >> 2));
            GrphDraw.DrawLine(PenDraw, pnInfoStart.X - 5, nZeroY + (szInfoWindow.Height >> 1), pnInfoStart.X, nZeroY + (szInfoWindow.Height >> 1));

            Font fontInfo = new Font("Verdana", 8, FontStyle.Bold);
            SolidBrush sbrushInfo = new SolidBrush(Color.FromArgb(255, 250, 250, 90));
            // The x offsets move each label left by roughly its text width. The lower labels reuse
            // fMax with a minus sign.
            String strText = String.Format("+{0:F1}", fMax);
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X - 57, nZeroY - (szInfoWindow.Height >> 1) - 7);
            strText = String.Format("+{0:F1}", (fMax / 2));
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X - 48, nZeroY - (szInfoWindow.Height >> 2) - 7);
            strText = String.Format("{0:F1}", 0f);
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X - 30, nZeroY - 7);
            strText = String.Format("-{0:F1}", (fMax / 2));
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X - 42, nZeroY + (szInfoWindow.Height >> 2) - 7);
            strText = String.Format("-{0:F1}", fMax);
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X - 51, nZeroY + (szInfoWindow.Height >> 1) - 7);

            // The time axis counts samples drawn since the reset. A label appears every 50 samples
            // showing nSample/10, and the shifts below roughly centre the label text on its tick.
            if (bReset) { curTmElapse = 0; }
            // Column cnt shows sample curTmElapse − cnt. With curTmElapse at 120, columns 20, 70
            // and 120 hold samples 100, 50 and 0, labelled 10, 5 and 0.
            for (int cnt = 0; cnt < szInfoWindow.Width; cnt++) {
                int nSample = curTmElapse - cnt;
                // Negative sample numbers would fall before the reset and get no label.
                if ((nSample % 50 == 0) && (nSample >= 0)){
                    strText = String.Format("{0:0}", nSample / 10);
                    int labelX = pnInfoStart.X + szInfoWindow.Width - cnt;
                    int labelY = pnInfoStart.Y + szInfoWindow.Height + 7;

                         // For example, sample 150 (label 15) is above 99 and moves 9 px left,
                         // while sample 0 moves 6 px.
                         if (nSample   > 99999) { labelX -= 18; }
                    else if (nSample >  9999) { labelX -= 15; }
                    else if (nSample >   999) { labelX -= 12; }
                    else if (nSample >    99) { labelX -=  9; }
                    else if (nSample >     9) { labelX -=  6; }
                    else if (nSample >     0) { labelX -=  3; }
                    else                      { labelX -=  6; }
                    GrphDraw.DrawString(strText, fontInfo, sbrushInfo, labelX, labelY);
                    // The tick uses the pale axis pen still held in PenDraw.
                    GrphDraw.DrawLine(PenDraw,
                        pnInfoStart.X + szInfoWindow.Width - cnt,
                        pnInfoStart.Y + szInfoWindow.Height,
                        pnInfoStart.X + szInfoWindow.Width - cnt,
                        pnInfoStart.Y + szInfoWindow.Height + 5);
                }
            }

            fontInfo.Dispose();
            sbrushInfo.Dispose();
            fontInfo = new Font("Verdana", 9, FontStyle.Bold);
            sbrushInfo = new SolidBrush(Color.SpringGreen);
            // The pitch legend sits at the left and the roll legend 263 px further right. Each
            // shows the newest value at index 0, with a + added for positive values because {0:F1}
            // prints only the minus sign.
            GrphDraw.FillRectangle(sbrushInfo, pnInfoStart.X + 5 + 263, pnInfoStart.Y + szInfoWindow.Height + 29, 13, 13);
            if (roll[0] > 0) { strText = String.Format("Roll Angle +{0:F1}˚", roll[0]); } else { strText = String.Format("Roll Angle {0:F1}˚", roll[0]); }
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X + 20 + 263, pnInfoStart.Y + szInfoWindow.Height + 29 - 1);
            sbrushInfo.Dispose();
            sbrushInfo = new SolidBrush(Color.OrangeRed);
            GrphDraw.FillRectangle(sbrushInfo, pnInfoStart.X + 5, pnInfoStart.Y + szInfoWindow.Height + 29, 13, 13);
            if (pitch[0] > 0) { strText = String.Format("Pitch Angle +{0:F1}˚", pitch[0]); } else { strText = String.Format("Pitch Angle {0:F1}˚", pitch[0]); }
            GrphDraw.DrawString(strText, fontInfo, sbrushInfo, pnInfoStart.X + 20, pnInfoStart.Y + szInfoWindow.Height + 29 - 1);

            GrphDraw.InterpolationMode = InterpolationMode.HighQualityBicubic;
            PenDraw.Dispose();
            fontInfo.Dispose();
            sbrushInfo.Dispose();
            // Hands the new bitmap to the picture box, which is then sized to match it.
            MainForm.ReplaceImage(pictureBoxRobotInfoView, bmpDrawSurface);
            pictureBoxRobotInfoView.Height = bmpDrawSurface.Height;
            pictureBoxRobotInfoView.Width = bmpDrawSurface.Width;
            GrphDraw.Dispose();
        }
        #region Button Functions
        private void button_MotionStop_Click(object sender, EventArgs e) {
            // Clearing m_bMTPCOMMAND_TX makes the running timer send the stop command each tick
            // until the fade-out closes the form.
            button_MotionStop.Enabled = false;
            pictureBoxActivating.Enabled = false;
            m_bMTPCOMMAND_TX = false;
            timExit.Start();
        }
        #endregion

        private void timer_MotionTest_Tick(object sender, EventArgs e) {
            if (m_bPROTOCOL_SENDPROGRESS_UPDATE) {
                m_bPROTOCOL_SENDPROGRESS_UPDATE = false;
                // At 100 percent the motion is loaded and the test is running.
                progressBar_MotionLoad.Value = m_nProMtnTx;
                if (m_nProMtnTx < 100) {
                    label_MotionLoad.Text = String.Format("Motion Loading... {0:0}% Complete", m_nProMtnTx);
                } else {
                    label_MotionLoad.Text = String.Format("Motion Testing... ");
                }
                // Runs on the update that reports completion. It arms the test, enables Stop and
                // moves the pointer onto the button.
                if (m_nProMtnTx == 100) {
                    button_MotionStop.Enabled = true;
                    pictureBoxActivating.Enabled = true;
                    m_bMTPCOMMAND_TX = true;

                    Point pt = button_MotionStop.PointToScreen(Point.Empty);
                    Cursor = new System.Windows.Forms.Cursor(Cursor.Current.Handle);
                    // Places the pointer 9 px left of and 9 px below the button centre, so Stop is
                    // under it.
                    Cursor.Position = new Point(pt.X + (button_MotionStop.Width >> 1) - 9, pt.Y + (button_MotionStop.Height >> 1) + 9);
                }
            }
            // From here on, every tick resends a motion command: play while the test runs, stop
            // after the Stop button.
            if (m_nProMtnTx == 100) {
                if (m_bMTPCOMMAND_TX) {
                    // The colours swap at ticks 0 and 14 of each 28-tick cycle. At the 20 ms
                    // interval, that is about 280 ms per colour.
                    switch (m_nTimeMtnP % 28) {
                        case 0:
                            button_MotionStop.BackColor = Color.IndianRed;
                            button_MotionStop.ForeColor = Color.Yellow;
                            break;
                        case 14:
                            button_MotionStop.BackColor = Color.Wheat;
                            button_MotionStop.ForeColor = Color.Black;
                            break;
                    }
                    srcCom.m_Execute.MotionPlay((int)Constants.Motion.UserTest, 0, 0, 0, 0, 1);
                    m_nTimeMtnP++;
                } else {
                    button_MotionStop.BackColor = Color.WhiteSmoke;
                    button_MotionStop.ForeColor = Color.Black;
                    srcCom.m_Execute.MotionPlay((int)Constants.Motion.Stop, 0, 0, 0, 0, 1);
                }

                // Graph Info. Display
                if ((srcCom.StatusFlags & Constants.Flag.OnIronActionCommandAck) != 0) {
                    // Clearing the acknowledgement flag means each acknowledgement adds exactly
                    // one sample. The angles are scaled by 0.1, so a reading of 123 becomes 12.3°.
                    srcCom.StatusFlags &= ~Constants.Flag.OnIronActionCommandAck;

                    srcCom.StackSave(m_streamPitch, m_size, (float)srcCom.conAngPitch * 0.1f);
                    srcCom.StackSave(m_streamRoll, m_size, (float)srcCom.conAngRoll * 0.1f);
                    srcCom.StackSave(m_streamYaw, m_size, (float)srcCom.conAngYaw * 0.1f);
                    // Redraws without a reset, then advances the elapsed count so the time labels
                    // scroll with the new sample.
                    DisRbInfoView(false, m_size, 90, -90, m_streamPitch, m_streamRoll, m_streamYaw);
                    curTmElapse += 1;
                }
            } else {
                // Below 100 percent, a stopped worker means the upload failed or was abandoned.
                // The form then stops polling and fades out.
                if (!m_bPROTOCOL_THREAD_ENABLE) {
                    timer_MotionTest.Stop();
                    timExit.Start();
                }
            }
        }

        private void timExit_Tick(object sender, EventArgs e) {
            // The first tick disables the controls and waits 500 ms, nudging Opacity just below 1
            // so later ticks take the other branch. After that, each 10 ms tick drops Opacity by
            // 0.05, so about 16 ticks take it from 0.9999 to below 0.2, and the form closes.
            if (this.Opacity == 1) {
                DisTotalFormControls();
                timExit.Interval = 500;
                this.Opacity -= 0.0001;
            } else {
                timExit.Interval = 10;
                this.Opacity -= 0.05;
            }
            if (this.Opacity < 0.2) {
                Close();
            }
        }
        #region Windows generated code
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The 570×200 graph box sets the plot size used in DisRbInfoView.
        /// timer_MotionTest ticks every 20 ms, which sets the pace of flashing, command resends and
        /// sampling.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.progressBar_MotionLoad = new System.Windows.Forms.ProgressBar();
            this.button_MotionStop = new System.Windows.Forms.Button();
            this.pictureBoxActivating = new System.Windows.Forms.PictureBox();
            this.label_MotionLoad = new System.Windows.Forms.Label();
            this.timer_MotionTest = new System.Windows.Forms.Timer(this.components);
            this.timExit = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxRobotInfoView = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotInfoView)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar_MotionLoad
            // 
            this.progressBar_MotionLoad.Location = new System.Drawing.Point(12, 15);
            this.progressBar_MotionLoad.Name = "progressBar_MotionLoad";
            this.progressBar_MotionLoad.Size = new System.Drawing.Size(570, 14);
            this.progressBar_MotionLoad.TabIndex = 0;
            // 
            // button_MotionStop
            // 
            this.button_MotionStop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_MotionStop.Enabled = false;
            this.button_MotionStop.Font = new System.Drawing.Font("Arial", 14.25F);
            this.button_MotionStop.Image = global::HumanoidTeachingProgram.Properties.Resources.Stop;
            this.button_MotionStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_MotionStop.Location = new System.Drawing.Point(593, 117);
            this.button_MotionStop.Name = "button_MotionStop";
            this.button_MotionStop.Size = new System.Drawing.Size(120, 94);
            this.button_MotionStop.TabIndex = 1;
            this.button_MotionStop.Text = "STOP";
            this.button_MotionStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_MotionStop.UseVisualStyleBackColor = false;
            this.button_MotionStop.Click += new System.EventHandler(this.button_MotionStop_Click);
            // 
            // pictureBoxActivating
            // 
            this.pictureBoxActivating.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxActivating.Enabled = false;
            this.pictureBoxActivating.Image = global::HumanoidTeachingProgram.Properties.Resources.Moving;
            this.pictureBoxActivating.Location = new System.Drawing.Point(593, 64);
            this.pictureBoxActivating.Name = "pictureBoxActivating";
            this.pictureBoxActivating.Size = new System.Drawing.Size(47, 46);
            this.pictureBoxActivating.TabIndex = 8;
            this.pictureBoxActivating.TabStop = false;
            this.pictureBoxActivating.Visible = false;
            // 
            // label_MotionLoad
            // 
            this.label_MotionLoad.AutoSize = true;
            this.label_MotionLoad.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_MotionLoad.Location = new System.Drawing.Point(12, 35);
            this.label_MotionLoad.Name = "label_MotionLoad";
            this.label_MotionLoad.Size = new System.Drawing.Size(104, 18);
            this.label_MotionLoad.TabIndex = 9;
            this.label_MotionLoad.Text = "Downloading ";
            // 
            // timer_MotionTest
            // 
            this.timer_MotionTest.Interval = 20;
            this.timer_MotionTest.Tick += new System.EventHandler(this.timer_MotionTest_Tick);
            // 
            // timExit
            // 
            this.timExit.Interval = 10;
            this.timExit.Tick += new System.EventHandler(this.timExit_Tick);
            // 
            // pictureBoxRobotInfoView
            // 
            this.pictureBoxRobotInfoView.Location = new System.Drawing.Point(12, 64);
            this.pictureBoxRobotInfoView.Name = "pictureBoxRobotInfoView";
            this.pictureBoxRobotInfoView.Size = new System.Drawing.Size(570, 200);
            this.pictureBoxRobotInfoView.TabIndex = 10;
            this.pictureBoxRobotInfoView.TabStop = false;
            // 
            // MotionTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 274);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxRobotInfoView);
            this.Controls.Add(this.label_MotionLoad);
            this.Controls.Add(this.pictureBoxActivating);
            this.Controls.Add(this.button_MotionStop);
            this.Controls.Add(this.progressBar_MotionLoad);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MotionTestForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobotInfoView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
