/*
 * Shows the progress of sending the motions selected in the parent window's motion grids to a
 * device over the parent's serial port. The constructor records the selected rows and starts a
 * worker thread. For each selected motion, the worker sends one property frame and then one frame
 * per step, waiting for a per-tag acknowledgement flag and retrying. The worker and the UI share
 * plain fields: the worker posts progress, control enable/disable requests and its running state,
 * and a 10 ms UI timer applies them. A second timer then fades the form and closes it once the
 * worker stops or every motion has been sent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace HumanoidTeachingProgram
{
    public partial class MotionDownloadForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The parent cast with `as`, so the parent must be a MainForm. It supplies the port HI,
        /// both grids, the motion data m_ActEct, the acknowledgement flags m_sndTgOn and the byte
        /// and checksum helpers.
        /// </summary>
        private MainForm srcCom = null;

        /// <summary>
        /// Set by Cancel while its confirmation box is open. The worker spins in Delay(1) before
        /// each frame until it clears.
        /// </summary>
        private bool m_bPROTOCOL_THREAD_PAUSE = false;
        /// <summary>
        /// Percentage, 0 to 100, of the motion currently being sent, written by
        /// Notify_MtnStrPercentage.
        /// </summary>
        private int m_nProSingleMtnTx = 0;
        /// <summary>
        /// Number of motions fully sent so far. The worker increments it and the UI timer reads it
        /// for the overall percentage and label.
        /// </summary>
        private int m_streamIdx = 0;
        /// <summary>
        /// Starts true so the UI timer cannot see false and close the form before the worker thread
        /// has begun. Clearing it, whether by the worker or by Cancel, ends the loops and leads to
        /// closing.
        /// </summary>
        private bool m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;
        /// <summary>
        /// Motion numbers of the selected rows in grid order. Only its Length is read here, as the
        /// divisor and total in the progress display.
        /// </summary>
        private int[] m_streamMtnNum;
        /// <summary>
        /// Raised by Notify_MtnStrPercentage, consumed and cleared by the UI timer tick.
        /// </summary>
        private bool m_bPROTOCOL_SENDPROGRESS_UPDATE = false;
        /// <summary>
        /// Request flag for the UI thread. Paired with m_bFORMCONTROL_ENABLE, which tells the tick
        /// whether to enable or disable every top-level control.
        /// </summary>
        private bool m_bFORMCONTROL_UPDATE = false;
        private bool m_bFORMCONTROL_ENABLE = true;

        public MotionDownloadForm(Form parentForm)
        {
            srcCom = parentForm as MainForm;

            InitializeComponent();

            if (srcCom.HI.IsOpen == false)
            {
                this.Close();
                return;
            }

            // Block-motion grid rows map to motion numbers offset by nIronLibActBase. Ordinary
            // grid rows use the row index directly.
            if (srcCom.motion_lst_block == 1)
            {
                // Sized to the selection count; k fills it in row order.
                m_streamMtnNum = new int[srcCom.dataGridView_FMLtn.SelectedRows.Count];

                for (int index = 0, k = 0; index < srcCom.dataGridView_FMLtn.Rows.Count; index++)
                {
                    DataGridViewRow row = srcCom.dataGridView_FMLtn.Rows[index] as DataGridViewRow;

                    if (row.Selected == true)
                    {
                        m_streamMtnNum[k++] = row.Index + Constants.nIronLibActBase;
                    }
                }
            }
            else
            {
                m_streamMtnNum = new int[srcCom.dataGridView_FMtn.SelectedRows.Count];

                for (int index = 0, k = 0; index < srcCom.dataGridView_FMtn.Rows.Count; index++)
                {
                    DataGridViewRow row = srcCom.dataGridView_FMtn.Rows[index] as DataGridViewRow;
                    
                    if (row.Selected == true)
                    {
                        m_streamMtnNum[k++] = row.Index;
                    }
                }
            }

            // A plain Thread is a foreground thread, so the process stays alive until the transfer
            // loop returns.
            Thread BackGround = new Thread(backGroundMotionTransfer);
            BackGround.Start();

            // Polls the shared flags every 10 ms on the UI thread; the worker never touches
            // controls itself.
            timer_DownloadStatusUpdate.Start();
        }

        /// <summary>
        /// Each motion counts as nStepSize + 1 progress units: one for the property frame and one
        /// per step. With 4 steps the total is 5, so progress goes 0%, 20% after the property
        /// frame, then 40, 60, 80 and 100% after steps 0 to 3. Rows are re-read from the grid here,
        /// so the Selected state at send time decides what is sent.
        /// </summary>
        public void backGroundMotionTransfer()
        {
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;

            m_streamIdx = 0;

            int index, index_max, motion_idx_off = 0;
            if (srcCom.motion_lst_block != 1)
            {
                index_max = srcCom.dataGridView_FMtn.Rows.Count;
                motion_idx_off = 0;
            }
            else
            {
                index_max = srcCom.dataGridView_FMLtn.Rows.Count;
                motion_idx_off = Constants.nIronLibActBase;
            }

            // The loop also stops as soon as Cancel clears the execute flag.
            for (index = 0; index < index_max && m_bPROTOCOL_SENDBACKGROUND_EXECUTE == true; index++)
            {
                DataGridViewRow row;

                if (srcCom.motion_lst_block != 1)
                {
                    row = srcCom.dataGridView_FMtn.Rows[index] as DataGridViewRow;
                }
                else
                {
                    row = srcCom.dataGridView_FMLtn.Rows[index] as DataGridViewRow;
                }

                if (row.Selected == true)
                {
                    int motionID = row.Index + motion_idx_off;

                    Notify_MtnStrPercentage(0, srcCom.m_ActEct[motionID].nStepSize + 1);

                    while (m_bPROTOCOL_THREAD_PAUSE == true)
                    {
                        srcCom.Delay(1);
                    }

                    // TrsMtnProperty already makes five attempts. Each failed round disables the
                    // controls and asks the user through HI_CommunicationFailure_MessageShow. A
                    // false answer aborts the transfer, which makes the UI timer close the form;
                    // otherwise the same frame is sent again.
                    while (TrsMtnProperty(motionID, (byte)Constants.SendTag.MotionPropertySave) == false && m_bPROTOCOL_SENDBACKGROUND_EXECUTE == true)
                    {
                        m_bFORMCONTROL_UPDATE = true;
                        m_bFORMCONTROL_ENABLE = false;

                        if (srcCom.HI_CommunicationFailure_MessageShow() == false)
                        {
                            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                            return;
                        }
                    }

                    // Controls are re-enabled only if a failure round disabled them, which avoids
                    // a needless UI update per frame.
                    if (m_bFORMCONTROL_ENABLE == false)
                    {
                        m_bFORMCONTROL_UPDATE = true;
                        m_bFORMCONTROL_ENABLE = true;
                    }

                    Notify_MtnStrPercentage(1, srcCom.m_ActEct[motionID].nStepSize + 1);

                    for (int step = 0; step < srcCom.m_ActEct[motionID].nStepSize && m_bPROTOCOL_SENDBACKGROUND_EXECUTE == true; step++)
                    {
                        // Pause is checked before every step so a Cancel prompt holds the transfer
                        // between frames.
                        while (m_bPROTOCOL_THREAD_PAUSE == true)
                        {
                            srcCom.Delay(1);
                        }

                        while (TrsMtnStep(motionID, step, (byte)Constants.SendTag.MotionStepSave) == false && m_bPROTOCOL_SENDBACKGROUND_EXECUTE == true)
                        {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = false;

                            if (srcCom.HI_CommunicationFailure_MessageShow() == false)
                            {
                                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                                return;
                            }
                        }

                        if (m_bFORMCONTROL_ENABLE == false)
                        {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = true;
                        }

                        Notify_MtnStrPercentage(2 + step, srcCom.m_ActEct[motionID].nStepSize + 1);
                    }

                    m_streamIdx++;
                }
            }

            // Marks completion so the next UI tick starts the fade-out.
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
        }
        //--------------------------------------------------
        // [MESSAGE] BYTE > STRING
        //--------------------------------------------------
        private string ByteToString(Byte[] strByte)
        {
            string str = Encoding.UTF8.GetString(strByte);
            return (str);
        }
        //--------------------------------------------------
        // [MESSAGE] STRING > BYTE
        //--------------------------------------------------
        private Byte[] StringToByte(string str)
        {
            // Names are UTF-8, so the 60-byte name field holds fewer than 60 characters when they
            // are not ASCII.
            Byte[] StrByte = Encoding.UTF8.GetBytes(str);
            return (StrByte);
        }
        //--------------------------------------------------
        // [CONTROL] TRANSMIT MOTION PROPERTY
        // mot은 실제 모션 번호(서보모터), 일반모션인 경우 0~99까지, 블록모션인 경우 100~199까지
        //--------------------------------------------------
        private bool TrsMtnProperty(int mot, byte tag)
        {
            // The do/while with retry-- > 0 runs the body five times. At 95 ms each, an unanswered
            // frame gives up after about half a second.
            int retry = 4;

            if (mot < 0 || mot >= srcCom.m_ActEct.Length)
            {
                return false;
            }

            // Frame layout: bytes 0-1 header, 2 ID, 3 command, 4 tag, 5 motion number, 6-14
            // properties, 15 flag bits, 16-75 name, 76 checksum.
            byte[] buffer = new byte[77];
            byte i;
            byte chksum_sum = 0;

            buffer[0] = 0xFF;
            buffer[1] = 0xFF;
            buffer[2] = Constants.nBroadcastID;
            buffer[3] = (byte)Constants.SendTag.MotionPropertySave;
            buffer[4] = tag;
            // Values are cast to byte, so anything outside 0..255 is sent modulo 256.
            buffer[5] = (byte)mot;
            buffer[6] = (byte)srcCom.m_ActEct[mot].nStepSize;
            buffer[7] = (byte)srcCom.m_ActEct[mot].nRepeat_StartStep;
            buffer[8] = (byte)srcCom.m_ActEct[mot].nRepeat_EndStep;
            buffer[9] = (byte)srcCom.m_ActEct[mot].nRepeat_AccelRate;
            buffer[10] = (byte)srcCom.m_ActEct[mot].nRepeat_AccelCount;
            buffer[11] = (byte)srcCom.m_ActEct[mot].nStiffness;
            buffer[12] = (byte)srcCom.m_ActEct[mot].nTorquePreset;
            buffer[13] = 0xFF;
            buffer[14] = (byte)srcCom.m_ActEct[mot].nNextMotion;
            buffer[15] = 0;
            // Flag bits: 0x01 balance, 0x02 auto recovery, 0x04 first-step auto calculate, 0x08
            // repeat, 0x10 lower pose conversion, 0x20 upper pose conversion.
            buffer[15] |= (srcCom.m_ActEct[mot].bBalanceControl) ? (byte)0x01 : (byte)0;
            buffer[15] |= (srcCom.m_ActEct[mot].bAutoRecovery) ? (byte)0x02 : (byte)0;
            buffer[15] |= (srcCom.m_ActEct[mot].bFirstStepAutoCalculate) ? (byte)0x04 : (byte)0;
            buffer[15] |= (srcCom.m_ActEct[mot].bRepeatEnable) ? (byte)0x08 : (byte)0;
            buffer[15] |= (srcCom.m_ActEct[mot].bRepeat_LowerPoseConversion) ? (byte)0x10 : (byte)0;
            buffer[15] |= (srcCom.m_ActEct[mot].bRepeat_UpperPoseConversion) ? (byte)0x20 : (byte)0;

            byte[] sBuf;
            try
            {
                DataGridView dgv;
                int rowOffset;
                // The name comes from column 0 of the grid row that corresponds to the motion
                // number.
                if (mot >= Constants.nIronLibActBase)
                {
                    dgv = srcCom.dataGridView_FMLtn;
                    rowOffset = Constants.nIronLibActBase;
                }
                else
                {
                    dgv = srcCom.dataGridView_FMtn;
                    rowOffset = 0;
                }
                sBuf = StringToByte(dgv.Rows[mot - rowOffset].Cells[0].Value.ToString());
            }
            catch (Exception)
            {
                sBuf = StringToByte("");
            }

            // Copies at most 60 bytes and zero-pads the rest, so longer names are cut at byte 60.
            for (i = 0; i < 60; i++)
            {
                buffer[16 + i] = (i < sBuf.Length) ? sBuf[i] : (byte)0;
            }

            // Sums bytes 2 through 75 with byte wraparound, skipping the two header bytes and the
            // checksum slot itself.
            for (i = 2; i < (buffer.Length - 1); i++)
            {
                chksum_sum += buffer[i];
            }

            buffer[buffer.Length - 1] = srcCom.protocol_checksum(chksum_sum);

            // Cleared before the first send so that only a confirmation arriving after this point
            // ends the wait.
            srcCom.m_sndTgOn[tag] = false; // 메시지 확인 정보 초기화

            do
            {
                try
                {
                    srcCom.HI.Write(buffer, 0, buffer.Length);
                }
                catch (Exception) // 포트가 닫힌 경우
                {
                    // A failed write still falls through to the wait and the retry, so the frame
                    // is re-sent after CheckSPCS.
                    srcCom.CheckSPCS();
                }

                Stopwatch ElapsedTime = new Stopwatch();
                ElapsedTime.Start();

                while (ElapsedTime.ElapsedMilliseconds < 95) // 명령송신 후, 95ms간 확인메시지 대기
                {
                    srcCom.Delay(1); // 메시지 처리를 위한 묶임방지

                    if (srcCom.m_sndTgOn[tag]) // 메시지 확인 수신
                    {
                        return true;
                    }
                }
            } while (retry-- > 0);

            return false;
        }
        //--------------------------------------------------
        // [CONTROL] TRANSMIT MOTION STEP
        //--------------------------------------------------
        private bool TrsMtnStep(int mot, int stp, byte tag)
        {
            int retry = 4;

            // Also rejects step numbers outside 0..nStepSize-1, which the caller treats as a send
            // failure.
            if (mot < 0 || mot >= srcCom.m_ActEct.Length || stp < 0 || stp >= srcCom.m_ActEct[mot].nStepSize)
            {
                return false;
            }

            // Layout: bytes 0-16 carry the header, ID, command, tag, motion, step, times, four
            // media bytes and pitch/roll. Bytes 17-64 hold two bytes per axis and byte 65 the
            // checksum, so at most 24 axes fit.
            byte[] buffer = new byte[66];
            byte i;
            byte chksum_sum = 0;

            buffer[0] = 0xFF;
            buffer[1] = 0xFF;
            buffer[2] = Constants.nBroadcastID;
            buffer[3] = (byte)Constants.SendTag.MotionStepSave;
            buffer[4] = tag;
            buffer[5] = (byte)mot;
            buffer[6] = (byte)stp;
            // Float times are truncated by the byte cast, for example 12.7 becomes 12.
            buffer[7] = (byte)srcCom.m_ActEct[mot].Step[stp].fMoveTime;
            buffer[8] = (byte)srcCom.m_ActEct[mot].Step[stp].fStopTime;
            buffer[9] = (byte)srcCom.m_ActEct[mot].Step[stp].nImage;
            // Bit 7 is the enable flag, so a media value of 128 or more would share that bit.
            buffer[9] |= (srcCom.m_ActEct[mot].Step[stp].bEnableImage) ? (byte)0x80 : (byte)0;
            buffer[10] = (byte)srcCom.m_ActEct[mot].Step[stp].nSound;
            buffer[10] |= (srcCom.m_ActEct[mot].Step[stp].bEnableSound) ? (byte)0x80 : (byte)0;
            buffer[11] = (byte)srcCom.m_ActEct[mot].Step[stp].nLED;
            buffer[11] |= (srcCom.m_ActEct[mot].Step[stp].bEnableLED) ? (byte)0x80 : (byte)0;
            buffer[12] = (byte)srcCom.m_ActEct[mot].Step[stp].nPiezo;
            buffer[12] |= (srcCom.m_ActEct[mot].Step[stp].bEnablePiezo) ? (byte)0x80 : (byte)0;
            // Each int16 angle is sent low byte first, then high byte.
            buffer[13] = srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch);
            buffer[14] = srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Pitch);
            buffer[15] = srcCom.LB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll);
            buffer[16] = srcCom.HB_int16(srcCom.m_ActEct[mot].Step[stp].nRefAngle_Roll);

            for (i = 0; i < Constants.mtMax; i++)
            {
                byte lowByte = srcCom.LB_Aim(srcCom.m_ActEct[mot].Step[stp].nAxPosition[i]);
                byte highByte = srcCom.HB_Aim(
                                    srcCom.m_ActEct[mot].Step[stp].nAxPosition[i],
                                    srcCom.m_ActEct[mot].Step[stp].bAxTorque[i],
                                    srcCom.m_ActEct[mot].Step[stp].bAxMove[i]
                                    );

                // i << 1 is 2*i: axis 0 uses bytes 17/18, axis 1 uses 19/20, and so on. HB_Aim
                // also packs the torque and move flags into the high byte.
                buffer[17 + (i << 1)] = lowByte;
                buffer[18 + (i << 1)] = highByte;
            }

            // Same checksum as the property frame: bytes 2 to 64 summed, excluding the header.
            for (i = 2; i < (buffer.Length - 1); i++)
            {
                chksum_sum += buffer[i];
            }
            buffer[buffer.Length - 1] = srcCom.protocol_checksum(chksum_sum);

            // Same acknowledgement handshake and five attempts as TrsMtnProperty.
            srcCom.m_sndTgOn[tag] = false; // 메시지 확인 정보 초기화

            do
            {
                try
                {
                    srcCom.HI.Write(buffer, 0, buffer.Length);
                }
                catch (Exception) // 포트가 닫힌 경우
                {
                    srcCom.CheckSPCS();
                }

                Stopwatch ElapsedTime = new Stopwatch();
                ElapsedTime.Start();

                while (ElapsedTime.ElapsedMilliseconds < 95) // 명령송신 후, 95ms간 확인메시지 대기
                {
                    srcCom.Delay(1); // 메시지 처리를 위한 묶임방지

                    if (srcCom.m_sndTgOn[tag]) // 메시지 확인 수신
                    {
                        return true;
                    }
                }
            } while (retry-- > 0);

            return false;
        }

        private void Notify_MtnStrPercentage(int nCur, int nTtl)
        {
            // Integer division truncates: step 2 of a total of 5 gives 100*2/5 = 40.
            m_nProSingleMtnTx = 100 * nCur / nTtl;
            m_bPROTOCOL_SENDPROGRESS_UPDATE = true;
        }

        private void DisTotalFormControls()
        {
            // Only top-level controls are affected, which on this form is all four controls.
            foreach (Control control in this.Controls)
            {
                control.Enabled = false;
            }
        }

        private void EnTtlFormControls()
        {
            foreach (Control control in this.Controls)
            {
                control.Enabled = true;
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            string msg = String.Format("동작 데이터 다운로드 과정을 중단하시겠습니까?" + Environment.NewLine + "중단하는 경우 동작이 정상적으로 저장되지 않습니다.");

            // The pause is set before the dialog so the worker holds between frames while the user
            // decides.
            m_bPROTOCOL_THREAD_PAUSE = true;

            if (DialogResult.Yes == MessageBox.Show(msg, "오류", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                // The pause must also be cleared on Yes. The pause loops do not test the execute
                // flag, so a worker spinning there would otherwise never stop.
                m_bPROTOCOL_THREAD_PAUSE = false;
                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                timExit.Start();
            }
            else
            {
                m_bPROTOCOL_THREAD_PAUSE = false;
            }
        }

        private void timer_DownloadStatusEmergeTick(object sender, EventArgs e)
        {
            // The flag is cleared first, so each worker request is applied once.
            if (m_bFORMCONTROL_UPDATE == true)
            {
                m_bFORMCONTROL_UPDATE = false;

                if (m_bFORMCONTROL_ENABLE == true)
                {
                    EnTtlFormControls();
                }
                else
                {
                    DisTotalFormControls();
                }
            }

            if (m_bPROTOCOL_SENDBACKGROUND_EXECUTE == false) // Close Form
            {
                timExit.Start();
            }

            // Overall percentage is (100 * motions done + current motion percent) / motions
            // selected. With 3 selected, 1 done and 40% of the second sent, that is 140 / 3 = 46.
            if (m_bPROTOCOL_SENDPROGRESS_UPDATE == true)
            {
                m_bPROTOCOL_SENDPROGRESS_UPDATE = false;
                int nTtlPc = 100 * m_streamIdx + m_nProSingleMtnTx;
                nTtlPc /= m_streamMtnNum.Length;
                if (nTtlPc > 100)
                    nTtlPc = 100;
                progressBar_MotionDownload.Value = nTtlPc;
                label_MotionDownloadPercentage.Text = string.Format("{0:0}% Complete", nTtlPc);

                // m_streamIdx counts finished motions, so the label shows how many are done out of
                // the total.
                if (m_streamIdx < m_streamMtnNum.Length)
                {
                    label_MotionDownload.Text = string.Format("Downloading Motions {0:0} of {1:0} ...",
                        m_streamIdx,
                        m_streamMtnNum.Length
                        );
                }
                else
                {
                    label_MotionDownload.Text = string.Format("Downloading Motions {0:0} of {1:0} Complete",
                        m_streamIdx,
                        m_streamMtnNum.Length
                        );
                    // Reaching the full count starts the fade-out even if the worker has not yet
                    // cleared its flag.
                    timExit.Start();
                }
            }
        }

        private void timExit_Tick(object sender, EventArgs e)
        {
            // The first tick at full opacity disables all controls, holds the form for one second,
            // and nudges Opacity below 1 so later ticks take the other branch.
            if (Opacity == 1)
            {
                DisTotalFormControls();

                timExit.Interval = 1000;
                Opacity -= 0.0001f;
            }

            else
            {
                timExit.Interval = 10;
                // From about 0.9999, 32 ticks of 0.025 bring Opacity below 0.2, roughly 0.32 s at
                // 10 ms per tick.
                Opacity -= 0.025f;
            }

            if (Opacity < 0.2f)
            {
                this.Close();
            }
        }
    }
}
