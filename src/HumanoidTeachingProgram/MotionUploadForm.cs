/*
 * Shows a progress dialog while the motions selected in the parent MainForm's motion grid are
 * requested over srcCom.HI, one motion at a time. The constructor records the selected motion
 * numbers and starts backGroundMotionTransfer on a separate thread. For each motion the worker
 * sends a property request, then one request per step, and waits on acknowledgement and reception
 * flags held in MainForm. The worker does not touch this form's controls itself; it publishes
 * progress and enable/disable requests through fields that timer_UploadStatusUpdate polls on the
 * UI thread. When the worker finishes, stops or is cancelled, timExit fades the form out and
 * closes it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace HumanoidTeachingProgram
{
    public partial class MotionUploadForm : Form
    {
        private const byte MTNPROPERTY_tx = (byte)Constants.SendTag.RequestMotionProperty;
        private const byte MTNSTEP_tx = (byte)Constants.SendTag.RequestMotionStep;
        /// <summary>
        /// Each send waits up to this many milliseconds for its acknowledgement before it is sent
        /// again.
        /// </summary>
        private const long MTN_ACK_WAIT_MS = 95;

        private MainForm srcCom;
        /// <summary>
        /// Set by the Cancel handler while its confirmation box is open; the worker spins at its
        /// pause points until the flag clears.
        /// </summary>
        private bool m_bPROTOCOL_THREAD_PAUSE;
        /// <summary>
        /// Starts true so the status timer does not start timExit before the worker runs; every
        /// loop in the worker checks it, and false means stop.
        /// </summary>
        private bool m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;
        /// <summary>
        /// Percentage of the current motion, 0 to 100, written by Notify_MtnStrPercentage.
        /// </summary>
        private int m_nProSingleMtnTx;
        /// <summary>
        /// Number of motions fully uploaded so far.
        /// </summary>
        private int m_streamIdx;
        /// <summary>
        /// Later code reads only its Length, the number of selected motions, as the divisor for
        /// overall progress.
        /// </summary>
        private int[] m_streamMtnNum;
        /// <summary>
        /// Set by the worker whenever m_nProSingleMtnTx changes; the timer clears it after
        /// redrawing.
        /// </summary>
        private bool m_bPROTOCOL_SENDPROGRESS_UPDATE;
        /// <summary>
        /// One-shot request for the timer to apply m_bFORMCONTROL_ENABLE to every control, so both
        /// fields are written together.
        /// </summary>
        private bool m_bFORMCONTROL_UPDATE;
        private bool m_bFORMCONTROL_ENABLE = true;

        public MotionUploadForm(Form parentForm)
        {
            // parentForm must be a MainForm; every later access goes through srcCom.
            srcCom = parentForm as MainForm;
            InitializeComponent();
            // Do Not Open
            if (!srcCom.HI.IsOpen) { this.Close(); return; }
            // Run Uploading Thread
            if (srcCom.motion_lst_block == 1)
            {
                // Library grid rows map to motion numbers shifted by Constants.nIronLibActBase, so
                // row 3 becomes nIronLibActBase + 3; idx fills the array in row order.
                m_streamMtnNum = new int[srcCom.dataGridView_FMLtn.SelectedRows.Count];
                for (int i = 0, idx = 0; i < srcCom.dataGridView_FMLtn.Rows.Count; i++)
                {
                    var row = srcCom.dataGridView_FMLtn.Rows[i];
                    if (row.Selected)
                    {
                        m_streamMtnNum[idx++] = row.Index + Constants.nIronLibActBase;
                    }
                }
            }
            else
            {
                m_streamMtnNum = new int[srcCom.dataGridView_FMtn.SelectedRows.Count];
                for (int i = 0, idx = 0; i < srcCom.dataGridView_FMtn.Rows.Count; i++)
                {
                    var row = srcCom.dataGridView_FMtn.Rows[i];
                    if (row.Selected)
                    {
                        m_streamMtnNum[idx++] = row.Index;
                    }
                }
            }
            // Start Threading
            Thread bg = new Thread(backGroundMotionTransfer);
            // The worker runs apart from the UI thread; the timer started next is the only path by
            // which its progress reaches the controls.
            bg.Start();
            // Timer Working
            timer_UploadStatusUpdate.Start();
        }

        public void backGroundMotionTransfer()
        {
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = true;
            m_streamIdx = 0;

            int i;
            int nRows;
            int nDeltaIdx = 0;
            int nCurMtn = 0;
            // Applies the same offset as the constructor, so nCurMtn matches the indices of
            // m_ActEct, ironActRx and the MainForm flag arrays.
            if (srcCom.motion_lst_block == 1)
            {
                nRows = srcCom.dataGridView_FMLtn.Rows.Count;
                nDeltaIdx = Constants.nIronLibActBase;
            }
            else
            {
                nRows = srcCom.dataGridView_FMtn.Rows.Count;
                nDeltaIdx = 0;
            }
            // For Motion Define
            for (i = 0; i < nRows && m_bPROTOCOL_SENDBACKGROUND_EXECUTE; i++)
            {
                DataGridViewRow row;
                if (srcCom.motion_lst_block == 1) row = srcCom.dataGridView_FMLtn.Rows[i];
                else row = srcCom.dataGridView_FMtn.Rows[i];
                if (row.Selected)
                {
                    nCurMtn = row.Index + nDeltaIdx;
                    // Percent 0 uses the step count m_ActEct held before this upload; the step
                    // loop uses the count received with the property.
                    Notify_MtnStrPercentage(0, srcCom.m_ActEct[nCurMtn].nStepSize + 1);
                    while (m_bPROTOCOL_THREAD_PAUSE) srcCom.Delay(1);
                    // Cleared before the request, so only a reply that arrives after it can
                    // release the wait below.
                    srcCom.m_bOnMotionProperty[nCurMtn] = false;
                    // Motion Define
                    bool bRetry = false;
                    // Each pass makes up to five sends; after a failed pass the controls are
                    // disabled and the failure dialog decides whether to retry or to abandon the
                    // whole upload.
                    while (true)
                    {
                        if (bRetry)
                        {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = false;
                            if (!srcCom.HI_CommunicationFailure_MessageShow())
                            {
                                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                                return;
                            }
                        }
                        if (TrsMtnPropertyRequest(nCurMtn, MTNPROPERTY_tx)) break;
                        // Cancelled with no reply: there is nothing to wait for.
                        if (!m_bPROTOCOL_SENDBACKGROUND_EXECUTE) return;
                        bRetry = true;
                    }
                    while (!srcCom.m_bOnMotionProperty[nCurMtn]) srcCom.Delay(1);
                    // Reset so that a later request for this motion waits for a fresh reply.
                    srcCom.m_bOnMotionProperty[nCurMtn] = false;
                    // Copies the received property into m_ActEct, which sets the nStepSize the
                    // step loop reads.
                    srcCom.ironActRx[nCurMtn].MotionCopyTo(srcCom.m_ActEct[nCurMtn]);
                    // Re-enables controls only if a retry disabled them, so the timer is not asked
                    // to redraw after every motion.
                    if (!m_bFORMCONTROL_ENABLE)
                    {
                        m_bFORMCONTROL_UPDATE = true;
                        m_bFORMCONTROL_ENABLE = true;
                    }
                    // Steps
                    Notify_MtnStrPercentage(1, srcCom.m_ActEct[nCurMtn].nStepSize + 1);
                    int idxSteps;
                    // Example: nStepSize 3 gives a total of 4, so progress reads 25% after the
                    // property, then 50, 75 and 100% after steps 0, 1 and 2.
                    for (idxSteps = 0; idxSteps < srcCom.m_ActEct[nCurMtn].nStepSize && m_bPROTOCOL_SENDBACKGROUND_EXECUTE; idxSteps++)
                    {
                        while (m_bPROTOCOL_THREAD_PAUSE) srcCom.Delay(1);
                        srcCom.m_bOnMotionStep[nCurMtn, idxSteps] = false;
                        // Request the step until it is acknowledged
                        bRetry = false;
                        while (true)
                        {
                            if (bRetry)
                            {
                                m_bFORMCONTROL_UPDATE = true;
                                m_bFORMCONTROL_ENABLE = false;
                                if (!srcCom.HI_CommunicationFailure_MessageShow())
                                {
                                    m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                                    return;
                                }
                            }
                            // Same retry rules as the property request, applied to each step.
                            if (TrsMtnStepRequest(nCurMtn, idxSteps, MTNSTEP_tx)) break;
                            if (!m_bPROTOCOL_SENDBACKGROUND_EXECUTE) return;
                            bRetry = true;
                        }
                        while (!srcCom.m_bOnMotionStep[nCurMtn, idxSteps]) srcCom.Delay(1);
                        srcCom.m_bOnMotionStep[nCurMtn, idxSteps] = false;
                        if (!m_bFORMCONTROL_ENABLE)
                        {
                            m_bFORMCONTROL_UPDATE = true;
                            m_bFORMCONTROL_ENABLE = true;
                        }
                        Notify_MtnStrPercentage(2 + idxSteps, srcCom.m_ActEct[nCurMtn].nStepSize + 1);
                    }
                    // Motion Copy
                    srcCom.ironActRx[nCurMtn].MotionCopyTo(srcCom.m_ActEct[nCurMtn]);
                    // Motions below nIronLibActBase are stored in m_File[0] at the same index;
                    // others go to m_File[1] at the index minus nIronLibActBase.
                    if (nCurMtn < Constants.nIronLibActBase)
                    {
                        srcCom.m_File[0].MotionName[nCurMtn] = srcCom.m_MotionNameRx[nCurMtn];
                        srcCom.m_ActEct[nCurMtn].MotionCopyTo(srcCom.m_File[0].Motion[nCurMtn]);
                    }
                    else
                    {
                        srcCom.m_File[1].MotionName[nCurMtn - Constants.nIronLibActBase] = srcCom.m_MotionNameRx[nCurMtn];
                        srcCom.m_ActEct[nCurMtn].MotionCopyTo(srcCom.m_File[1].Motion[nCurMtn - Constants.nIronLibActBase]);
                    }
                    // Index Incrementation
                    m_streamIdx++;
                }
            }
            // Once the row loop ends, the grid's current row, not the last uploaded motion, is
            // passed to UpdateFileMotionGridView_Upload.
            if (srcCom.motion_lst_block == 1) nCurMtn = srcCom.dataGridView_FMLtn.CurrentCell.RowIndex + Constants.nIronLibActBase;
            else nCurMtn = srcCom.dataGridView_FMtn.CurrentCell.RowIndex;
            srcCom.UpdateFileMotionGridView_Upload(nCurMtn);
            // Clearing this is what lets the status timer start timExit.
            m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
        }

        private string ByteToString(byte[] strByte)
        {
            return Encoding.UTF8.GetString(strByte);
        }

        private byte[] StringToByte(string str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// Builds an 8-byte packet: two 0xFF header bytes, the broadcast ID, the tag bytes, the
        /// motion number, 0xFF, then a checksum. The checksum is bytes 2 to 6 summed with byte
        /// wraparound and passed through protocol_checksum. It clears the tag's acknowledgement
        /// flag, then sends and waits up to MTN_ACK_WAIT_MS at most five times (nRepeat tests 4, 3,
        /// 2, 1, 0), about 475 ms in all, before returning false. Write errors go to CheckSPCS and
        /// the wait still runs.
        /// </summary>
        private bool TrsMtnPropertyRequest(int mot, byte tag)
        {
            int nRepeat = 4;
            if ((mot < 0) || (mot >= srcCom.m_ActEct.Length)) return false;
            // Send To Serial //
            byte[] TxData = new byte[8];
            byte i; byte chkSum = 0x00;
            TxData[0] = 0xFF; TxData[1] = 0xFF; TxData[2] = Constants.nBroadcastID;
            TxData[3] = MTNPROPERTY_tx;
            TxData[4] = tag;
            TxData[5] = (byte)mot;
            TxData[6] = (byte)0xFF;
            for (i = 0x02; i < TxData.Length - 1; i++) chkSum += TxData[i];
            TxData[TxData.Length - 1] = srcCom.protocol_checksum(chkSum);
            // Check Tx
            srcCom.m_sndTgOn[tag] = false;
            do
            {
                try { srcCom.HI.Write(TxData, 0, TxData.Length); }
                catch (Exception) { srcCom.CheckSPCS(); }
                // Wait for the acknowledgement
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                while (stopWatch.ElapsedMilliseconds < MTN_ACK_WAIT_MS)
                {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag]) return true;
                }
            } while (nRepeat-- > 0);
            return false;
        }

        /// <summary>
        /// Same scheme as TrsMtnPropertyRequest with the step number at byte 6, making 9 bytes; the
        /// step must be below the motion's nStepSize.
        /// </summary>
        private bool TrsMtnStepRequest(int mot, int stp, byte tag)
        {
            int nRepeat = 4;
            if ((mot < 0) || (mot >= srcCom.m_ActEct.Length)) return false;
            if ((stp < 0) || (stp >= srcCom.m_ActEct[mot].nStepSize)) return false;
            // Send To Serial //
            byte[] TxData = new byte[9];
            byte i; byte chkSum = 0x00;
            TxData[0] = 0xFF; TxData[1] = 0xFF; TxData[2] = Constants.nBroadcastID;
            TxData[3] = MTNSTEP_tx;
            TxData[4] = tag;
            TxData[5] = (byte)mot;
            TxData[6] = (byte)stp;
            TxData[7] = (byte)0xFF;
            for (i = 0x02; i < TxData.Length - 1; i++) chkSum += TxData[i];
            TxData[TxData.Length - 1] = srcCom.protocol_checksum(chkSum);
            // Check Tx
            srcCom.m_sndTgOn[tag] = false;
            do
            {
                try { srcCom.HI.Write(TxData, 0, TxData.Length); }
                catch (Exception) { srcCom.CheckSPCS(); }
                // Wait for the acknowledgement
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                while (stopWatch.ElapsedMilliseconds < MTN_ACK_WAIT_MS)
                {
                    srcCom.Delay(1);
                    if (srcCom.m_sndTgOn[tag]) return true;
                }
            } while (nRepeat-- > 0);
            return false;
        }

        private void Notify_MtnStrPercentage(int nCur, int nTtl)
        {
            // Integer division truncates, so 1 of 3 gives 33.
            m_nProSingleMtnTx = 100 * nCur / nTtl;
            m_bPROTOCOL_SENDPROGRESS_UPDATE = true;
        }

        private void DisTotalFormControls()
        {
            foreach (Control ctr in this.Controls) ctr.Enabled = false;
        }

        private void EnTtlFormControls()
        {
            foreach (Control ctr in this.Controls) ctr.Enabled = true;
        }

        /// <summary>
        /// The worker is paused while the confirmation box is open and resumes if the answer is No.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            string strMessage = String.Format("동작 데이터 업로드 과정을 중단하시겠습니까?" + Environment.NewLine + "중단하는 경우 동작을 정상적으로 불러오지 않습니다.");
            m_bPROTOCOL_THREAD_PAUSE = true;
            if (DialogResult.Yes == MessageBox.Show(strMessage, "오류", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                m_bPROTOCOL_THREAD_PAUSE = false;
                m_bPROTOCOL_SENDBACKGROUND_EXECUTE = false;
                // Fading starts at once; the worker stops at its next check of the execute flag.
                timExit.Start();
            }
            else
            {
                m_bPROTOCOL_THREAD_PAUSE = false;
            }
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and is the only place the worker's flags reach the
        /// controls.
        /// </summary>
        private void timer_UploadStatusEmergeTick(object sender, EventArgs e)
        {
            if (m_bFORMCONTROL_UPDATE)
            {
                m_bFORMCONTROL_UPDATE = false;
                if (m_bFORMCONTROL_ENABLE) EnTtlFormControls();
                else DisTotalFormControls();
            }
            // Calling Start on a timer that is already running leaves it running, so repeated
            // ticks here are harmless.
            if (!m_bPROTOCOL_SENDBACKGROUND_EXECUTE)
            {
                timExit.Start();
            }

            if (m_bPROTOCOL_SENDPROGRESS_UPDATE)
            {
                m_bPROTOCOL_SENDPROGRESS_UPDATE = false;
                // Example: 4 motions with 1 done and the second at 50% gives (100 + 50) / 4 = 37.
                int nTtlPc = (100 * m_streamIdx + m_nProSingleMtnTx) / m_streamMtnNum.Length;
                // The sum can pass 100 once m_streamIdx includes the current motion while
                // m_nProSingleMtnTx still reads 100; the clamp keeps the value inside the
                // ProgressBar's default 0 to 100 range.
                if (nTtlPc > 100) nTtlPc = 100;
                progressBar_MotionUpload.Value = nTtlPc;
                label_MotionUploadPercentage.Text = String.Format("{0:0}% Complete", nTtlPc);
                if (m_streamIdx < m_streamMtnNum.Length) label_MotionUpload.Text = String.Format("Uploading Motions {0:0} of {1:0} ...", m_streamIdx, m_streamMtnNum.Length);
                else
                {
                    label_MotionUpload.Text = String.Format("Uploading Motions {0:0} of {1:0} Complete", m_streamIdx, m_streamMtnNum.Length);
                    timExit.Start();
                }
            }
        }

        private void timExit_Tick(object sender, EventArgs e)
        {
            // The first tick disables the controls and holds for one second; the small opacity
            // drop sends later ticks to the other branch. Each later 10 ms tick lowers opacity by
            // 0.025, so the form closes after about 32 ticks, once opacity is below 0.2.
            if (this.Opacity == 1) { DisTotalFormControls(); this.timExit.Interval = 1000; this.Opacity -= 0.0001; }
            else { this.timExit.Interval = 10; this.Opacity -= 0.025; }
            if (this.Opacity < 0.2) this.Close();
        }
    }
}
