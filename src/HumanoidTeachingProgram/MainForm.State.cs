using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using HumanoidTeachingProgram.Communications.Datagram.Commander;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// The main window's state, its start-up and the members its handlers share.
    /// </summary>
    public partial class MainForm : Form, IMessageFilter
    {
        #region [// Serial link and robot ]

        public SerialPort HI;
        public CommandSender m_Execute;
        public RobotData m_Robot = new RobotData();
        public RobotIKData m_RobotIK = new RobotIKData();

        public ResourceManager resManager = Language.ResString.ResourceManager;
        public CultureInfo cultureInfo = CultureInfo.CurrentUICulture;

        public Constants.Flag StatusFlags = Constants.Flag.None;
        public bool[] m_sndTgOn = new bool[256];

        public bool m_bCOMUserOpened;
        public string m_stmCP_LastConnected = string.Empty;
        public string m_stmCPAutoLink;

        public int m_CommCallTickOver;
        public int m_nTickFeedbackRx_NoResponse;
        public int m_nTickCommandSendSingleStepMove;
        public int m_nTickCommandSendRealTimeSetting;
        public int m_nTickCommandSendPoseCaptureSet;
        public bool m_bPortOpen_FeedbackRequestRobotZeroPosition;
        public bool m_bPortOpen_FeedbackRequestRobotBasicSetting;
        public bool m_bPortOpen_FeedbackRequestRobotBasicPose;

        // Receive parser (serial_Rx_Process).
        private byte CKS;
        private byte nRxID;
        private int nRxType, nRxHeaderPos, nRxPayloadCount;
        private byte[] rxPayload = new byte[80];

        // Robot status.
        public int conAngPitch, conAngRoll, conAngYaw;
        public int conPowRemaining;
        public int conInputVoltage;
        public int conCurMotion, conNextMotion;
        public byte conFunctionEnableByte;
        public int m_filterBatteryRemaining;
        public int m_outputBatteryRemaining;

        public byte[] m_nPosCapEn = new byte[3];
        public byte[] m_nZeroCapEn = new byte[3];
        // The masks of the last PoseCaptureSet (m_nPosCapEn or m_nZeroCapEn), which the feedback
        // timer resends until the robot acknowledges.
        byte[] m_nCapEnSent = new byte[3];
        public int[] m_nActuatorGetPosition = new int[Constants.mtMax];

        // Motions read back from the robot.
        public MotionData[] ironActRx = new MotionData[Constants.nIronActMax];
        public bool[] m_bOnMotionProperty = new bool[Constants.nIronActMax];
        public bool[,] m_bOnMotionStep = new bool[Constants.nIronActMax, Constants.nStepSize_Max];
        public string[] m_MotionNameRx = new string[Constants.nIronActMax];

        public uint irRemoteCode;
        public byte irRemoteMotion;
        public string irRemoteCodeNameStr;
        public bool IrRemoteReceivedFlag;

        public char[] FwVersion = new char[3];
        public bool FwVersionReceivedFlag;

        #endregion

        #region [// Motion editing ]

        public MotionData[] m_ActEct = new MotionData[Constants.nIronActMax];
        public MotionDataFile[] m_File = { new MotionDataFile(), new MotionDataFile() };
        public string[] m_strMotionDataFile = new string[2];
        public MotionData.MotionStep m_TxStpSingleStepMove = new MotionData.MotionStep();

        public Color[] ClrPlt = new Color[64];
        public int[] m_nCtrlBndMtn = new int[Constants.nCtrlIronActMax];

        public int actSel;
        public int frameSel;
        public int motID;
        public int m_framePreviousSelected;
        public int motion_lst_block;
        public bool MotionDataChangedFlag;

        private int[] nSymmetryID = MotionData.nSymmetryID;
        private bool[] m_bPOSE_EDIT_ENABLE = new bool[Constants.mtMax];
        private bool[] m_bTxRequestActPos = new bool[Constants.mtMax];
        private bool m_enableMsClkMvActuatorPositionChange;
        private Point mousePrvLoc;

        #endregion

        public MainForm()
        {
            for (int i = 0; i < Constants.nIronActMax; i++)
            {
                m_ActEct[i] = new MotionData();
                ironActRx[i] = new MotionData();
            }

            HI = new SerialPort();
            m_Execute = new CommandSender(this);

            InitializeComponent();
            InitializeClrPlt();

            HI.DataReceived += new SerialDataReceivedEventHandler(HI_DataReceived);

            this.KeyPreview = true;

            // Step list columns: step, repeat mark, move time, stop time, reference pitch and
            // roll, then the 24 actuators (UpdateMotionData_ListView).
            listViewMotionStream.Columns.Add(resManager.GetString("STEP", cultureInfo), 64);
            listViewMotionStream.Columns.Add(resManager.GetString("REPEAT", cultureInfo), 48);
            listViewMotionStream.Columns.Add(resManager.GetString("MOVE_TIME", cultureInfo), 56);
            listViewMotionStream.Columns.Add(resManager.GetString("STOP_TIME", cultureInfo), 56);
            listViewMotionStream.Columns.Add("Pitch", 48);
            listViewMotionStream.Columns.Add("Roll", 48);
            for (int i = 0; i < Constants.mtMax; i++)
                listViewMotionStream.Columns.Add(i.ToString(), 40);

            // The time and reference angle boxes are read by index: time = 255 - index,
            // pitch = 900 - index, roll = 1799 - index.
            for (int i = 255; i >= 0; i--)
            {
                motorJogMtnTm.Items.Add(i.ToString());
                motorJogStTm.Items.Add(i.ToString());
            }
            for (int i = 900; i >= -900; i--)
                motorJogRefAngPitch.Items.Add(string.Format("{0:F1}", 0.1 * i));
            for (int i = 1799; i >= -1800; i--)
                motorJogRefAngRoll.Items.Add(string.Format("{0:F1}", 0.1 * i));
            this.timer_ActuatorControl.Tick += new EventHandler(GlobalMouseEventHandler);
            Application.AddMessageFilter(this);
            this.FormClosed += delegate { Application.RemoveMessageFilter(this); };

            UpdateFileMotionGridView(true);
            UpdateMotionData_ListView(true);
            UpdatePresentStep(true);

            timer_DisplayUpdate.Start();
            timer_ActuatorControl.Start();
            timer_FeedbackRequest_CommandTx.Start();
            timer_10msec.Start();

            // Mono never raises SerialPort.DataReceived, so a background thread hands what the
            // robot sends to HI_DataReceived instead.
            if (Type.GetType("Mono.Runtime") != null)
            {
                Thread rxThread = new Thread(HI_PollDataReceived);
                rxThread.IsBackground = true;
                rxThread.Start();
            }
        }

        /// <summary>
        /// A press on the spin arrows of one of this window's up-down boxes focuses the box before
        /// the arrows act, as on Windows (Mono's arrows do not), so the handlers that act only on
        /// the focused box see the user's change.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            Control arrows = (m.Msg == 0x0201) ? Control.FromHandle(m.HWnd) : null;    // WM_LBUTTONDOWN
            if (arrows != null && arrows.Parent is UpDownBase && arrows.FindForm() == this)
                arrows.Parent.Focus();
            return false;
        }

        /// <summary>
        /// A port whose device is gone reads as a silent robot, so the no-response watchdog
        /// (timer_10msec_Tick) closes it.
        /// </summary>
        private void HI_PollDataReceived()
        {
            while (!IsDisposed)
            {
                bool bRxData;
                try { bRxData = HI.IsOpen && HI.BytesToRead > 0; }
                catch (Exception) { bRxData = false; }
                if (bRxData)
                    HI_DataReceived(HI, null);
                else
                    Thread.Sleep(1);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            toolStripLabel_PortName.Text = RxStringReg("COM Port");
            HI_RefreshPortList();

            // The hidden list's grid may have selected its first motion while the window was
            // built; start on the motion of the list that is shown.
            tabControl_MotionList_SelectedIndexChanged(sender, e);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            dataGridView_FMtn_KeyDown(sender, e);
        }

        private void MainForm_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Waits ms milliseconds. On the UI thread the window keeps handling its messages while it
        /// waits, so replies and timers are served.
        /// </summary>
        public void Delay(int ms)
        {
            if (InvokeRequired || !IsHandleCreated)
            {
                Thread.Sleep(ms);
                return;
            }

            Stopwatch stopwatch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(1);
            } while (stopwatch.ElapsedMilliseconds < ms);
        }

        /// <summary>
        /// Forgets any earlier reply for motion mot, so only a new one counts.
        /// </summary>
        public void ResetIronActionRxStatus(int mot)
        {
            m_bOnMotionProperty[mot] = false;

            for (int stp = 0; stp < Constants.nStepSize_Max; stp++)
                m_bOnMotionStep[mot, stp] = false;
        }
    }
}
