/*
 * Sends the motions selected in one of the main form's two motion grids to the controller over its
 * serial link, and shows progress while it runs. backGroundMotionTransfer walks the selected rows
 * and, for each motion, sends one property packet and then one packet per step, each sent and
 * acknowledged by TrsMtnProperty or TrsMtnStep. The transfer code touches no controls directly; it
 * only sets the m_b flags and counters. A 10 ms timer started in the constructor reads those flags
 * to enable or disable controls, update the progress bar and label, and start the fade-out timer
 * that closes the form. The same form can also load a file's text into a box and read the
 * controller's firmware version.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.IO;
using HumanoidTeachingProgram.Communications.Datagram.Feedback;

namespace HumanoidTeachingProgram {
    public partial class ControllerManagerForm : Form {
        /// <summary>
        /// Owning MainForm, which supplies the grids, motion data, serial port, delays and
        /// acknowledgement flags; it is null if the parent passed in is not a MainForm.
        /// </summary>
        private MainForm srcCom;

        /// <summary>
        /// Set while the cancel confirmation is open; the transfer loops spin on srcCom.Delay(1)
        /// between packets until it clears.
        /// </summary>
        private bool m_bPROTOCOL_THREAD_PAUSE = false;
        /// <summary>
        /// Starts true so the status timer does not close the form before a transfer begins; going
        /// false makes the loops stop and the status timer start the exit fade.
        /// </summary>
        private bool m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;
        /// <summary>
        /// Percent of the current motion already sent, 0 to 100, written by
        /// Notify_MtnStrPercentage.
        /// </summary>
        private int m_nProSingleMtnTx = 0;
        /// <summary>
        /// Number of selected motions fully sent so far; used as the completed count in the
        /// progress formula.
        /// </summary>
        private int m_streamIdx = 0;
        private int[] m_streamMtnNum;
        /// <summary>
        /// Tells the status timer that a new progress value is waiting to be shown.
        /// </summary>
        private bool m_bPROTOCOL_SENDPROGRESS_UPDATE = false;

        /// <summary>
        /// Together with m_bFORMCONTROL_ENABLE, asks the status timer to enable or disable every
        /// control on its next tick.
        /// </summary>
        private bool m_bFORMCONTROL_UPDATE = false;
        private bool m_bFORMCONTROL_ENABLE = true;

        public ControllerManagerForm(Form parentForm) {
            this.srcCom = parentForm as MainForm;

            InitializeComponent();
            this.timer_DownloadStatusUpdate.Start();
        }

        public void backGroundMotionTransfer() {
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;

            m_streamIdx = 0;

            int i;
            int nRows;
            int offset = 0;
            // The library grid's row indices are shifted by Constants.nIronLibActBase to reach
            // their slots in m_ActEct; the other grid maps rows straight to slots.
            if (srcCom.motion_lst_block == 1) {
                nRows = srcCom.dataGridView_FMLtn.Rows.Count;
                offset = Constants.nIronLibActBase;
            } else {
                nRows = srcCom.dataGridView_FMtn.Rows.Count;
                offset = 0;
            }

            for (i = 0; i < nRows && m_bPROTOCOL_SENDBACKGROUND_EXECUTE; ++i) {
                DataGridViewRow dgr;
                if (srcCom.motion_lst_block == 1) {
                    dgr = srcCom.dataGridView_FMLtn.Rows[i];
                } else {
                    dgr = srcCom.dataGridView_FMtn.Rows[i];
                }

                // Only selected rows are sent, and m_streamIdx counts just those rows.
                if (dgr.Selected) {
                    int iMoveNum = dgr.Index + offset;
                    int s = 0;

                    // Send Motion Head Info Packets
                    Notify_MtnStrPercentage(0, srcCom.m_ActEct[iMoveNum].nStepSize + 1);
                    while (m_bPROTOCOL_THREAD_PAUSE) srcCom.Delay(1);
                    // Retries until the packet is acknowledged; while the failure prompt is open,
                    // controls are disabled, and if HI_CommunicationFailure_MessageShow returns
                    // false the whole transfer ends.
                    while (!TrsMtnProperty(iMoveNum, (byte)Constants.SendTag.MotionPropertySave) && m_bPROTOCOL_SENDBACKGROUND_EXECUTE) {
                        m_bFORMCONTROL_UPDATE = true;
                        m_bFORMCONTROL_ENABLE = false;
                        if (!srcCom.HI_CommunicationFailure_MessageShow()) {
                            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                            return;
                        }
                    }
                    // Re-enables the controls only if a failure disabled them, so a clean send
                    // does not queue a needless update.
                    if (m_bFORMCONTROL_ENABLE == false) {
                        m_bFORMCONTROL_UPDATE = true;
                        m_bFORMCONTROL_ENABLE = true;
                    }

                    // Send Motion Step Packets
                    Notify_MtnStrPercentage(1, srcCom.m_ActEct[iMoveNum].nStepSize + 1);
                    // Step packets go out in step order, one after another, each followed by a
                    // progress notice; clearing the execute flag stops the loop after the current
                    // packet.
                    for (s = 0; s < srcCom.m_ActEct[iMoveNum].nStepSize && m_bPROTOCOL_SENDBACKGROUND_EXECUTE; ++s) {
                        while (m_bPROTOCOL_THREAD_PAUSE) srcCom.Delay(1);
                        while (!TrsMtnStep(iMoveNum, s, (byte)Constants.SendTag.MotionStepSave) && m_bPROTOCOL_SENDBACKGROUND_EXECUTE) {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = false;
                            if (!srcCom.HI_CommunicationFailure_MessageShow()) {
                                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                                return;
                            }
                        }
                        if (m_bFORMCONTROL_ENABLE == false) {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = true;
                        }
                        // After the last step this reaches (nStepSize + 1) / (nStepSize + 1), i.e.
                        // 100% of this motion before m_streamIdx moves on.
                        Notify_MtnStrPercentage(2 + s, srcCom.m_ActEct[iMoveNum].nStepSize + 1);
                    }

                    // Counts this motion as done so the overall percentage moves up by one
                    // motion's share.
                    ++m_streamIdx;
                }
            }
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
        }

        private string ByteToString(byte[] strByte) {
            return Encoding.UTF8.GetString(strByte);
        }

        /// <summary>
        /// Motion names go to the controller as UTF-8 bytes.
        /// </summary>
        private byte[] StringToByte(string str) {
            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// Builds and sends the 77-byte property packet for motion slot mot, returning true once it
        /// is acknowledged.
        /// </summary>
        private bool TrsMtnProperty(int mot, byte tag) {
            int trsRequestCount = 4;

            // Rejects a slot outside m_ActEct before anything is read.
            if (mot < 0 || mot >= srcCom.m_ActEct.Length) return false;

            // Packet layout: two 0xff header bytes, broadcast ID, command, tag, slot, step count,
            // repeat and stiffness settings, byte 15 holding the option flags, 60 name bytes at 16
            // to 75, and a checksum in the last byte.
            byte[] txdt = new byte[77];
            byte i;
            
            txdt[0] = 0xff;
            txdt[1] = 0xff;
            txdt[2] = Constants.nBroadcastID;
            txdt[3] = (byte)Constants.SendTag.MotionPropertySave;
            txdt[4] = tag;
            txdt[5] = (byte)mot;
            txdt[6] = (byte)srcCom.m_ActEct[mot].nStepSize;
            txdt[7] = (byte)srcCom.m_ActEct[mot].nRepeat_StartStep;
            txdt[8] = (byte)srcCom.m_ActEct[mot].nRepeat_EndStep;
            txdt[9] = (byte)srcCom.m_ActEct[mot].nRepeat_AccelRate;
            txdt[10] = (byte)srcCom.m_ActEct[mot].nRepeat_AccelCount;
            txdt[11] = (byte)srcCom.m_ActEct[mot].nStiffness;
            txdt[12] = (byte)srcCom.m_ActEct[mot].nTorquePreset;
            txdt[13] = (byte)0xff;
            txdt[14] = (byte)srcCom.m_ActEct[mot].nNextMotion;

            // Option bits: balance control 1, auto recovery 2, first-step auto-calculate 4, repeat
            // enable 8, lower-pose conversion 16, upper-pose conversion 32.
            txdt[15] = 0x00;
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bBalanceControl ? 1 : 0);
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bAutoRecovery ? 2 : 0);
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bFirstStepAutoCalculate ? 4 : 0);
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bRepeatEnable ? 8 : 0);
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bRepeat_LowerPoseConversion ? 16 : 0);
            txdt[15] |= (byte)(srcCom.m_ActEct[mot].bRepeat_UpperPoseConversion ? 32 : 0);

            byte[] nameBytes;
            try {
                DataGridView dgv;
                int offset;
                // Must match the offset rule in backGroundMotionTransfer, or the name would be read
                // from the wrong grid row.
                if (mot >= Constants.nIronLibActBase) {
                    dgv = srcCom.dataGridView_FMLtn;
                    offset = Constants.nIronLibActBase;
                } else {
                    dgv = srcCom.dataGridView_FMtn;
                    offset = 0;
                }
                // Reads the motion name from the first cell of the grid row; if this throws, for
                // example on an empty cell, the name field is left zero-filled.
                nameBytes = StringToByte(dgv.Rows[mot - offset].Cells[0].Value.ToString());
            }
            catch(Exception) {
                nameBytes = StringToByte("");
            }
            
            // The name is cut off after 60 bytes and padded with zeros when shorter.
            for (i = 0; i < 60; ++i) {
                txdt[16 + i] = (byte)((i < nameBytes.Length) ? nameBytes[i] : 0);
            }

            //-- Send Packets --//
            byte sum = 0;
            // Sums bytes 2 to 75 into a byte, so it wraps modulo 256, and the header bytes are
            // left out; protocol_checksum turns the sum into the final byte.
            for (i = (byte)2; i < txdt.Length - 1; ++i) sum += txdt[i];
            txdt[txdt.Length - 1] = (byte)srcCom.protocol_checksum(sum);

            // Cleared before sending, so only an acknowledgement that arrives after this point can
            // make the method return true.
            srcCom.m_sndTgOn[tag] = false;
            do {
                //-- Transmit Thru Serial Buffer --/
                try {
                    // A failed write calls CheckSPCS, but the method still waits out this attempt
                    // and keeps retrying.
                    srcCom.HI.Write(txdt, 0, (int)txdt.Length);
                }
                catch (Exception) {
                    srcCom.CheckSPCS();
                }

                //-- Check Response (Serial Polling Receive) --/
                Stopwatch stopWatch;
                stopWatch = new Stopwatch();
                stopWatch.Start();
                // Polls the acknowledgement flag about every 1 ms, for up to 95 ms per attempt.
                while (stopWatch.ElapsedMilliseconds < 95) {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag] == true) return true;
                }

            } while (trsRequestCount-- > 0);

            // The post-decrement gives five attempts (count 4, 3, 2, 1, 0), so a motion that gets
            // no reply fails after about half a second.
            return false;
        }

        /// <summary>
        /// Builds the 66-byte packet for step stp of motion mot, with the same header, checksum and
        /// five-attempt retry as TrsMtnProperty.
        /// </summary>
        private bool TrsMtnStep(int mot, int stp, byte tag) {
            int trsRequestCount = 4;

            // stp must be below the motion's nStepSize, which matches the step loop in
            // backGroundMotionTransfer.
            if (mot < 0 || mot >= srcCom.m_ActEct.Length || stp < 0 || stp >= srcCom.m_ActEct[mot].nStepSize) return false;

            byte[] txdt = new byte[66];
            byte i;

            txdt[0] = 0xff;
            txdt[1] = 0xff;
            txdt[2] = Constants.nBroadcastID;
            txdt[3] = (byte)Constants.SendTag.MotionStepSave;
            txdt[4] = tag;
            txdt[5] = (byte)mot;
            txdt[6] = (byte)stp;

            // The move and stop times are cast to byte, so any fractional part is dropped and
            // larger values wrap.
            txdt[7] = (byte)srcCom.m_ActEct[mot].Step[stp].fMoveTime;
            txdt[8] = (byte)srcCom.m_ActEct[mot].Step[stp].fStopTime;
            txdt[9] = (byte)srcCom.m_ActEct[mot].Step[stp].nImage;
            // Bytes 9 to 12 hold the image, sound, LED and piezo numbers in the low seven bits,
            // with 0x80 set when that output is enabled.
            txdt[9] |= (byte)((srcCom.m_ActEct[mot].Step[stp].bEnableImage) ? 0x80 : 0);
            txdt[10] = (byte)srcCom.m_ActEct[mot].Step[stp].nSound;
            txdt[10] |= (byte)((srcCom.m_ActEct[mot].Step[stp].bEnableSound) ? 0x80 : 0);
            txdt[11] = (byte)srcCom.m_ActEct[mot].Step[stp].nLED;
            txdt[11] |= (byte)((srcCom.m_ActEct[mot].Step[stp].bEnableLED) ? 0x80 : 0);
            txdt[12] = (byte)srcCom.m_ActEct[mot].Step[stp].nPiezo;
            txdt[12] |= (byte)((srcCom.m_ActEct[mot].Step[stp].bEnablePiezo) ? 0x80 : 0);

            // Pitch and roll reference angles go out low byte first.
            txdt[13] = (byte)srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch); // PITCH
            txdt[14] = (byte)srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch); // PITCH
            txdt[15] = (byte)srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll); // ROLL
            txdt[16] = (byte)srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll); // ROLL

            // Each axis uses two bytes from 17 upward, low byte first; the high byte also carries
            // the torque and move flags. With the checksum at 65, the block fits only while
            // Constants.mtMax is at most 24.
            for (i = 0; i < Constants.mtMax; ++i) {
                byte lb = (byte)srcCom.LB_Aim(srcCom.m_ActEct[mot].Step[stp].nAxPosition[i]);
                byte hb = (byte)srcCom.HB_Aim(srcCom.m_ActEct[mot].Step[stp].nAxPosition[i],
                    srcCom.m_ActEct[mot].Step[stp].bAxTorque[i],
                    srcCom.m_ActEct[mot].Step[stp].bAxMove[i]);
                txdt[17 + (i << 1)] = lb;
                txdt[18 + (i << 1)] = hb;
            }

            byte sum = 0;
            for (i = (byte)2; i < txdt.Length - 1; ++i) sum += txdt[i];
            txdt[txdt.Length - 1] = (byte)srcCom.protocol_checksum(sum);

            srcCom.m_sndTgOn[tag] = false;
            do {
                //-- Transmit Thru Serial Buffer) --//
                try {
                    srcCom.HI.Write(txdt, 0, (int)txdt.Length);
                }
                catch (Exception) {
                    srcCom.CheckSPCS();
                }

                //-- Check Response (Serial Polling Receive) --//
                Stopwatch stopWatch;
                stopWatch = new Stopwatch();
                stopWatch.Start();
                while (stopWatch.ElapsedMilliseconds < 95) {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag] == true) return true;
                }
            } while (trsRequestCount-- > 0);

            return false;
        }

        /// <summary>
        /// Integer percent of one motion: with nStepSize 3, nTtl is 4, so sending the header gives
        /// 25 and the three steps give 50, 75 and 100.
        /// </summary>
        private void Notify_MtnStrPercentage(int nCur, int nTtl) {
            m_nProSingleMtnTx = (100 * nCur) / nTtl;
            m_bPROTOCOL_SENDPROGRESS_UPDATE = true;
        }

        /// <summary>
        /// Disables every top-level control on the form, Cancel included.
        /// </summary>
        private void DisTotalFormControls() {
            foreach (Control c in this.Controls) c.Enabled = false;
        }

        private void EnTtlFormControls() {
            foreach (Control c in this.Controls) c.Enabled = true;
        }

        private void button_Cancel_Click(object sender, EventArgs e) {
            string s = string.Format("동작 데이터 다운로드 과정을 중단하시겠습니까?" + Environment.NewLine
                                    + "중단하는 경우 동작이 정상적으로 저장되지 않습니다.");

            // Pausing first keeps the transfer from sending more packets while the modal question
            // is open; either answer then clears the pause.
            m_bPROTOCOL_THREAD_PAUSE = true;
            if (DialogResult.Yes == MessageBox.Show(s, "오류", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                m_bPROTOCOL_THREAD_PAUSE = false;
                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                // Yes stops the transfer and starts the fade-out, so the form closes even if the
                // remaining motions were never sent.
                timExit.Start();
            }
            else {
                m_bPROTOCOL_THREAD_PAUSE = false;
            }
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and applies the state that the transfer code left in
        /// the m_b flags and counters.
        /// </summary>
        private void timer_DownloadStatusEmergeTick(object sender, EventArgs e) {
            if (m_bFORMCONTROL_UPDATE == true) {
                m_bFORMCONTROL_UPDATE = false;
                if (m_bFORMCONTROL_ENABLE == true) EnTtlFormControls();
                else DisTotalFormControls();
            }

            // Once the transfer has stopped, for any reason, the fade-out starts.
            if (m_bPROTOCOL_SENDBACKGROUND_EXECUTE == false) {
                timExit.Start();
            }

            if (m_bPROTOCOL_SENDPROGRESS_UPDATE == true) {
                m_bPROTOCOL_SENDPROGRESS_UPDATE = false;
                // Overall percent is completed motions plus a fraction of the current one: with 4
                // selected, 2 done and the current one at 50, it is (200 + 50) / 4 = 62; values
                // above 100 are clamped.
                int per = (100 * m_streamIdx + m_nProSingleMtnTx) / m_streamMtnNum.Length;
                if (per > 100) per = 100;
                progressBar_MotionDownload.Value = per;
                label_MotionDownloadPercentage.Text = string.Format("{0:0}% Complete", per);
                // When the completed count reaches the total, the label shows Complete and the
                // form starts closing.
                if (m_streamIdx < m_streamMtnNum.Length) {
                    label_FwDownload.Text =
                        string.Format("Downloading Motions {0:0} of {1:0} ...", m_streamIdx, m_streamMtnNum.Length);
                }
                else {
                    label_FwDownload.Text =
                        string.Format("Downloading Motions {0:0} of {1:0} Complete", m_streamIdx, m_streamMtnNum.Length);
                    timExit.Start();
                }
            }
        }

        private void timExit_Tick(object sender, EventArgs e) {
            // On the first tick at full opacity, the controls are disabled and the form holds for
            // one second; the tiny opacity drop moves later ticks to the other branch.
            if (this.Opacity == 1d) {
                DisTotalFormControls();
                timExit.Interval = 1000;
                this.Opacity -= 0.0001f;
            }
            else {
                // Later ticks lower opacity by 0.025 every 10 ms; from about 0.9999 it falls below
                // 0.2 after 32 ticks, about a third of a second.
                timExit.Interval = 10;
                this.Opacity -= 0.025f;
            }
            if (this.Opacity < 0.2f) {
                this.Close();
            }
        }

        private void label_MotionDownloadPercentage_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Shows the chosen file's name without its extension and copies its text, line by line,
        /// into the multiline box.
        /// </summary>
        private void button_FwFileOpen_Click(object sender, EventArgs e) {
            if(openFileDialog_FwUpdateFile.ShowDialog() == DialogResult.OK) {
                textBox_ReadFwFile.Text = Path.GetFileNameWithoutExtension(openFileDialog_FwUpdateFile.FileName);
                try {
                    this.textBox_OpenFile.Text = "";
                    FileStream filestream = new FileStream(openFileDialog_FwUpdateFile.FileName, FileMode.Open,
                                              FileAccess.Read, FileShare.Read);
                    using (StreamReader streamReader = new StreamReader(filestream)) {

                        string line;
                        while (streamReader.Peek() > -1) {
                            line = streamReader.ReadLine();
                            // Each line is appended and the box redrawn at once, so the text
                            // appears as it is read; any exception shows its message and stops
                            // reading.
                            textBox_OpenFile.Text += (line + Environment.NewLine);
                            textBox_OpenFile.Refresh();
                        }
                    }
                    filestream.Close();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Cant't open file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for the major, minor and revision characters one at a time, each waiting up to 10
        /// polls of 10 ms, as the basic setting dialog does; a major that never arrives leaves the
        /// label as it was.
        /// </summary>
        private void button_FwVersionRead_Click(object sender, EventArgs e) {
            // If the minor or revision never arrives, the loop still goes on, and the label is
            // built from whatever FwVersion already holds.
            for (int nSub = (int)FeedbackDefine.MainControllerVersion.MajorVersion; nSub <= (int)FeedbackDefine.MainControllerVersion.RevisionVersion; nSub++) {
                int nWaitCount = 10;
                srcCom.FwVersionReceivedFlag = false;
                srcCom.m_Execute.RequestFeedbackControllerInfo((int)FeedbackDefine.Id.MainControllerVersion, nSub);
                while (srcCom.FwVersionReceivedFlag == false && nWaitCount > 0) {
                    srcCom.Delay(10);
                    nWaitCount--;
                }
                if (srcCom.FwVersionReceivedFlag == false && nSub == (int)FeedbackDefine.MainControllerVersion.MajorVersion) return;
            }
            srcCom.FwVersionReceivedFlag = false;
            // The minor and revision are joined with no separator: entries 1, 0 and 2 make the
            // label read "V 1.02".
            label3.Text = "V " + srcCom.FwVersion[0] + "." + srcCom.FwVersion[1] + srcCom.FwVersion[2];
        }
    }
}
