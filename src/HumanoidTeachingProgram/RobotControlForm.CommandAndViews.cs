/*
 * Each timer tick picks one motion index from the pushed button or joystick direction and scales
 * the two joystick knob offsets to signed analog values, then sends both to the robot through
 * srcCom. When the robot's acknowledge flag is set, the flag is cleared and pitch and roll changes
 * are smoothed by two shift-based low-pass filters into stability percentages, which feed the info
 * bars, the attitude view and the labels. UpdateCtrlView draws the current motion over a
 * controller picture and reads the m_streamMotion value the timer writes, fading a finished motion
 * out over later calls. The filter accumulators and the previous pitch and roll persist between
 * ticks.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using HumanoidTeachingProgram.Properties;

namespace HumanoidTeachingProgram
{
	public partial class RobotControlForm : Form
	{
		/// <summary>
		/// The three switches run in order, so a right joystick direction overrides a left one, and
		/// either overrides a normal button pushed at the same time. When nothing matches, the Stop
		/// value set first is what gets sent.
		/// </summary>
		private void timerRobotCommandSendTick(object sender, EventArgs e)
		{
			//-------------------------------------------------------
			// 전송 데이터 갱신
			//-------------------------------------------------------
			int nMotionIndex = (int)Constants.Motion.Stop; // 에러의 의한 마지막 모션 실행을 방지하고자 값을 무효화.

			// Normal Button 에 대한 기능 갱신.
			switch ((Constants.CtrlNormalButton)m_nInputUserPushed)
			{
				case Constants.CtrlNormalButton.LU: nMotionIndex = controlUserMotionInput_LU.SelectedIndex; break;
				case Constants.CtrlNormalButton.LR: nMotionIndex = controlUserMotionInput_LR.SelectedIndex; break;
				case Constants.CtrlNormalButton.LD: nMotionIndex = controlUserMotionInput_LD.SelectedIndex; break;
				case Constants.CtrlNormalButton.LL: nMotionIndex = controlUserMotionInput_LL.SelectedIndex; break;
				case Constants.CtrlNormalButton.RU: nMotionIndex = controlUserMotionInput_RU.SelectedIndex; break;
				case Constants.CtrlNormalButton.RR: nMotionIndex = controlUserMotionInput_RR.SelectedIndex; break;
				case Constants.CtrlNormalButton.RD: nMotionIndex = controlUserMotionInput_RD.SelectedIndex; break;
				case Constants.CtrlNormalButton.RL: nMotionIndex = controlUserMotionInput_RL.SelectedIndex; break;
				case Constants.CtrlNormalButton.F1: nMotionIndex = controlUserMotionInput_F1.SelectedIndex; break;
				case Constants.CtrlNormalButton.F2: nMotionIndex = controlUserMotionInput_F2.SelectedIndex; break;
			}

			// Left Joystick 에 대한 기능 갱신.
			switch ((Constants.CtrlJoystickButton)m_nInputLeftJoystickPushed)
			{
				// Only the L_ direction values are matched here, so any other value of the
				// left-joystick state leaves the normal-button choice in place.
				case Constants.CtrlJoystickButton.L_0D: nMotionIndex = controlUserMotion_LeftJoystick_U.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_45D: nMotionIndex = controlUserMotion_LeftJoystick_UR.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_90D: nMotionIndex = controlUserMotion_LeftJoystick_R.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_135D: nMotionIndex = controlUserMotion_LeftJoystick_DR.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_180D: nMotionIndex = controlUserMotion_LeftJoystick_D.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_225D: nMotionIndex = controlUserMotion_LeftJoystick_DL.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_270D: nMotionIndex = controlUserMotion_LeftJoystick_L.SelectedIndex; break;
				case Constants.CtrlJoystickButton.L_315D: nMotionIndex = controlUserMotion_LeftJoystick_UL.SelectedIndex; break;
			}

			// Right Joystick 에 대한 기능 갱신.
			switch ((Constants.CtrlJoystickButton)m_nInputRightJoystickPushed)
			{
				case Constants.CtrlJoystickButton.R_0D: nMotionIndex = controlUserMotion_RightJoystick_U.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_45D: nMotionIndex = controlUserMotion_RightJoystick_UR.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_90D: nMotionIndex = controlUserMotion_RightJoystick_R.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_135D: nMotionIndex = controlUserMotion_RightJoystick_DR.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_180D: nMotionIndex = controlUserMotion_RightJoystick_D.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_225D: nMotionIndex = controlUserMotion_RightJoystick_DL.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_270D: nMotionIndex = controlUserMotion_RightJoystick_L.SelectedIndex; break;
				case Constants.CtrlJoystickButton.R_315D: nMotionIndex = controlUserMotion_RightJoystick_UL.SelectedIndex; break;
			}

			// The "no motion" entry, index 200, and above are sent as 255.
			if (nMotionIndex >= Constants.nIronActMax)
				nMotionIndex = (int)Constants.Motion.Stop;
			
			//-----------------------------------------------------
			// 인터페이스 정보를 셋팅
			//-----------------------------------------------------
			m_streamMotion = nMotionIndex;
			// Knob offsets are clamped to -50..50 and scaled to -127..127 with integer division,
			// e.g. Y = 25 gives 75 * 254 / 100 - 127 = 63, and X = -60 clamps to -127. The
			// vertical streams take the knob's Y and the horizontal streams take its X.
			m_streamAnalog_LV = map(m_posJoystickKnob_Follow_L.Y, -50, 50, -127, 127);
			m_streamAnalog_LH = map(m_posJoystickKnob_Follow_L.X, -50, 50, -127, 127);
			m_streamAnalog_RV = map(m_posJoystickKnob_Follow_R.Y, -50, 50, -127, 127);
			m_streamAnalog_RH = map(m_posJoystickKnob_Follow_R.X, -50, 50, -127, 127);
			// This runs after the motion choice and the analog scaling, so an unchecked torque box
			// replaces any selected motion while the joystick values are still sent.
			if (checkTotalTorque.Checked == false)
			{
				m_streamMotion = (int)Constants.Motion.TorqueOff;
			}
			
			//-----------------------------------------------------
			// 동작을 로봇으로 전송 실행 및 'Command Acknowledge' 가 있으면 동작.
			//-----------------------------------------------------
			srcCom.m_Execute.MotionPlay(m_streamMotion, m_streamAnalog_LV, m_streamAnalog_LH, m_streamAnalog_RV, m_streamAnalog_RH, 1);
			// Protocol MotionPlay 에 대하여 로봇이 응답을 모션을 마치고 응답을 함.
			// 응답을 응시하여 반복 전송할 수 있도록 Bit-Field 의 OnIronActionCommandAck 를 두고 Ack 가 오면 1회성 동작함.

			if ((srcCom.StatusFlags & Constants.Flag.OnIronActionCommandAck) != 0)
			{
				// IRON 로봇의 MotionPlay() 명령에 대한 응답인 Ack 가 있으므로 반복 동작되지 않도록 내부 시스템 변수를 초기화.
				srcCom.StatusFlags &= ~Constants.Flag.OnIronActionCommandAck;
				// Change is measured against the angles stored at the previous acknowledge, not
				// the previous tick, so it spans however many ticks the robot took to answer.
				int nDifferential_Pitch = Math.Abs(srcCom.conAngPitch - m_nOld_Pitch);
				int nDifferential_Roll = Math.Abs(srcCom.conAngRoll - m_nOld_Roll);

				// Changes under 5 units count as no movement. With the 0.1 scale used for display
				// below, that is under half a degree.
				if(nDifferential_Pitch < 5) nDifferential_Pitch = 0;
				if (nDifferential_Roll < 5) nDifferential_Roll = 0;

				// The new angles are stored before filtering, so the next acknowledge measures
				// against these raw readings.
				m_nOld_Pitch = srcCom.conAngPitch;
				m_nOld_Roll = srcCom.conAngRoll;

				// Input and output are called back to back, so each acknowledge moves the smoothed
				// value by one filter step.
				InputLPF_PitchDifferential(nDifferential_Pitch);
				nDifferential_Pitch = OutputLPF_PitchDifferential();

				InputLPF_RollDifferential(nDifferential_Roll);
				nDifferential_Roll = OutputLPF_RollDifferential();

				// A smoothed change of 0 gives 100, 20 gives 100 - 27 = 73, and 74 or more gives 0
				// or less. The cast truncates, and the result is clamped to 0..100 in the call
				// below.
				int nPitchStability = (int)(100 - nDifferential_Pitch * 1.35f);
				int nRollStability = (int)(100 - nDifferential_Roll * 1.35f);


				DisRbInfoView(srcCom.conPowRemaining, nPitchStability < 0 ? 0 : nPitchStability > 100 ? 100 :nPitchStability, nRollStability < 0 ? 0 : nRollStability > 100 ? 100 : nRollStability);
				srcCom.UpdateUserView(imageControl, srcCom.conAngPitch, srcCom.conAngRoll);

				// Angles arrive in tenths of a degree, so 125 is shown as "Pitch 12.5˚".
				textBalancePitch.Text = string.Format("Pitch {0:F1}˚", srcCom.conAngPitch * 0.1f);
				textBalanceRoll.Text = string.Format("Roll {0:F1}˚", srcCom.conAngRoll * 0.1f);

				// Elapsed.Minutes wraps at 60, and Milliseconds / 100 gives the single tenths
				// digit. This label only changes on an acknowledge, so it stalls while the robot
				// does not answer.
				label_ElapsedTime.Text =
					string.Format("Elapsed Time {0:d2}:{1:d2}.{2:d1}",
					m_Stopwatch.Elapsed.Minutes,
					m_Stopwatch.Elapsed.Seconds,
					m_Stopwatch.Elapsed.Milliseconds / 100
					);
			}

			//-----------------------------------------------------
			// 전송 주기를 셋팅
			//-----------------------------------------------------
			if (timerRobotCommandTx.Interval != m_nCommandTxPeriod)
				timerRobotCommandTx.Interval = m_nCommandTxPeriod;
		}
		
  		/// <summary>
  		/// Clears the pitch accumulator and output so the next average starts from zero.
  		/// </summary>
  		public void InitializeLowPassMeanPitchDifferential()
		{
			m_nMeanPitchDifferential = 0;
			m_nOutput_PitchDifferential = 0;
		}
		
		public void InputLPF_PitchDifferential(int nInput)
		{
			// The accumulator holds about 32 times the mean: each step removes 1/32 of it and adds
			// the new input. A steady input x settles the accumulator at 32x and the output at x.
			// From zero, inputs of 32 give accumulator values 32, then 63, and an output of 1 both
			// times, so a jump takes many acknowledges to show fully.
			m_nMeanPitchDifferential = m_nMeanPitchDifferential - (m_nMeanPitchDifferential >> 5) + nInput;
			m_nOutput_PitchDifferential = m_nMeanPitchDifferential >> 5;
		}
		
		/// <summary>
		/// Clamps the filtered value to 0..100. The timer only feeds it non-negative inputs from
		/// Math.Abs.
		/// </summary>
		public int OutputLPF_PitchDifferential()
		{
			if(m_nOutput_PitchDifferential >= 0)
			{
				if(m_nOutput_PitchDifferential <= 100)
					return m_nOutput_PitchDifferential;
				else
					return 100;
			}
			else
				return 0;
		}
		
  		/// <summary>
  		/// Clears the roll accumulator and output, like the pitch version.
  		/// </summary>
  		public void InitializeLowPassMeanRollDifferential()
		{
			m_nMeanRollDifferential = 0;
			m_nOutput_RollDifferential = 0;
		}
		
		/// <summary>
		/// Same 1/32 moving average as the pitch filter, with its own roll state.
		/// </summary>
		public void InputLPF_RollDifferential(int nInput)
		{
			m_nMeanRollDifferential = m_nMeanRollDifferential - (m_nMeanRollDifferential >> 5) + nInput;
			m_nOutput_RollDifferential = m_nMeanRollDifferential >> 5;
		}
		
		/// <summary>
		/// Clamps the filtered roll change to 0..100.
		/// </summary>
		public int OutputLPF_RollDifferential()
		{
			if(m_nOutput_RollDifferential >= 0)
			{
				if(m_nOutput_RollDifferential <= 100)
					return m_nOutput_RollDifferential;
				else
					return 100;
			}
			else
				return 0;
		}

		/// <summary>
		/// Inputs outside in_min..in_max return the nearest output bound. Otherwise the value is
		/// scaled linearly, and integer division truncates toward zero.
		/// </summary>
		private long map(long x, long in_min, long in_max, long out_min, long out_max) {
			if (x < in_min) return out_min;
			if (x > in_max) return out_max;
			return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
		}

		/// <summary>
		/// This is the overload the timer uses, because Point coordinates are ints. For example, x
		/// = 0 over -50..50 to -127..127 gives 50 * 254 / 100 - 127 = 0.
		/// </summary>
		private int map(int x, int in_min, int in_max, int out_min, int out_max) {
			if (x < in_min) return out_min;
			if (x > in_max) return out_max;
			return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
		}

		/// <summary>
		/// Draws on a fresh copy of the controller image and puts it in pictureBoxControllerView.
		/// While motions load, it shows a loading or failure message. Otherwise it shows the
		/// streamed motion, TORQUE OFF, or STAND BY after a finished motion has faded.
		/// </summary>
		private void UpdateCtrlView(bool bMotionLoadReady) {
			// User Input View 갱신
			Bitmap bmMainView = new Bitmap(Resources.PS4_dualshock_display);
			Point oCenterView = new Point(bmMainView.Width / 2, bmMainView.Height / 2);
			Graphics gViewMain = Graphics.FromImage(bmMainView);

			Font fInfoView = new Font("Swis721 BlkCn BT", (bMotionLoadReady? 15:11), FontStyle.Regular);
			string strMotion;
			string strMotDescription;
			int nColorAlpha;
			Color oNormalColor;

			if (bMotionLoadReady == false) {
				if (m_bIRON_MOTION_RX_THREAD_ENABLE) {
					strMotion = srcCom.resManager.GetString("CONTROLLER_MOTION_LOADING", srcCom.cultureInfo) + " ";
					// Millisecond / 125 is 0..7, so the dots cycle eight frames per second. For
					// example, 430 ms gives frame 3, " ... ", and frame 7 shows blanks.
					switch (DateTime.Now.Millisecond / 125) {
						case 0: strMotion += ".    "; break;
						case 1: strMotion += "..   "; break;
						case 2: strMotion += "...  "; break;
						case 3: strMotion += " ... "; break;
						case 4: strMotion += "  ..."; break;
						case 5: strMotion += "   .."; break;
						case 6: strMotion += "    ."; break;
						default: strMotion += "     "; break;
					}
					// Percent of motions received, with integer division. A count of half of
					// nMotion_Max shows 50%.
					strMotion += string.Format(" {0:0}%", m_nIndexIronActionRx * 100 / Constants.nMotion_Max);
				}
				else {
					// When loading has failed, the Close button is enabled so the user can leave
					// the form.
					strMotion = srcCom.resManager.GetString("CONTROLLER_MOTION_LOADING_FAILED", srcCom.cultureInfo);
					if (button_Close.Enabled == false)
						button_Close.Enabled = true;
				}

				strMotDescription = "";
				nColorAlpha = 200;
				oNormalColor = Color.Beige;
			}
			else {
				switch ((Constants.Motion)m_streamMotion) {
					case Constants.Motion.TorqueOff:
						// 전체 토크 OFF 일 때에.
						strMotion = "TORQUE OFF";
						strMotDescription = "";
						nColorAlpha = 190;
						oNormalColor = Color.Crimson;
						break;

					// After a motion ends, its number and name stay on screen while
					// m_nTickFadeAway counts down from 11, one step per call.
					case Constants.Motion.Stop:
						// 사용자 입력이 없을 때에 모션이 Fade-away 됨.
						if (m_nTickFadeAway > 0) {
							strMotion = string.Format("MOTION {0:0}", m_streamMotion_FadeAway);
							strMotDescription = srcCom.m_MotionNameRx[m_streamMotion_FadeAway];
							// The alpha falls with the tick: 11 gives 250, 5 gives 113, and 1
							// gives 22. The tick is decremented after use, so the last faded frame
							// is drawn at tick 1.
							nColorAlpha = 250 * m_nTickFadeAway / 11;
							oNormalColor = Color.DodgerBlue;
							m_nTickFadeAway--;
						}
						else {
							strMotion = "STAND BY";
							strMotDescription = "";
							nColorAlpha = 105;
							oNormalColor = Color.DarkGray;
						}
						break;

					default:
						// 모션이 출력되는 것이 확정될 때에.
						strMotion = string.Format("MOTION {0:0}", m_streamMotion);
						strMotDescription = srcCom.m_MotionNameRx[m_streamMotion];
						nColorAlpha = 250;
						oNormalColor = Color.LightSkyBlue;
						// The fade counter is reset to 11 on every call while a motion is active,
						// so the fade only starts on the first call that sees Stop.
						m_streamMotion_FadeAway = m_streamMotion;
						m_nTickFadeAway = 11;
						break;
				}
			}

			// Motion Text 표시
			SizeF szStringMotion = gViewMain.MeasureString(strMotion, fInfoView);
			// Both lines are centred horizontally on the image by subtracting half their measured
			// width. The motion line sits 25 px above centre and the description 5 px below.
			SolidBrush oTextBrush = new SolidBrush(Color.FromArgb(nColorAlpha, oNormalColor));
			gViewMain.DrawString(
				strMotion,
				fInfoView,
				oTextBrush,
				oCenterView.X - ((int)szStringMotion.Width >> 1),
				oCenterView.Y - 25
			);
			oTextBrush.Dispose();
			fInfoView.Dispose();

			// Motion Description 표시
			fInfoView = new Font("Swis721 BlkCn BT", 10, FontStyle.Regular);
			SizeF szStringMotDescription = gViewMain.MeasureString(strMotDescription, fInfoView);
			oTextBrush = new SolidBrush(Color.FromArgb(nColorAlpha, Color.Lavender));
			gViewMain.DrawString(
				strMotDescription,
				fInfoView,
				oTextBrush,
				oCenterView.X - ((int)szStringMotDescription.Width >> 1),
				oCenterView.Y + 5
			);
			oTextBrush.Dispose();
			fInfoView.Dispose();

			// The frame is drawn only when a name is shown, which means an active or fading
			// motion. It is 4 px wider than the text on each side and starts 1 px above it.
			if (strMotDescription != "")
			{
				// +사각형 표시
				Pen pBorder = new Pen(Color.FromArgb(nColorAlpha, Color.WhiteSmoke));
				gViewMain.DrawRectangle(
					pBorder,
					(oCenterView.X - ((int)szStringMotDescription.Width >> 1)) - 4,
					oCenterView.Y + 4,
					((int)szStringMotDescription.Width) + 8,
					((int)szStringMotDescription.Height) + 2
				);
				pBorder.Dispose();
			}

			gViewMain.InterpolationMode = InterpolationMode.HighQualityBicubic;
			try {
				// The picture box is resized to the bitmap after the image is swapped.
				MainForm.ReplaceImage(pictureBoxControllerView, bmMainView);
				pictureBoxControllerView.Height = bmMainView.Height;
				pictureBoxControllerView.Width = bmMainView.Width;
			}
			catch (Exception) {

			}
			gViewMain.Dispose();
		}

		/// <summary>
		/// Draws three horizontal bars for battery, pitch stability and roll stability on a dark
		/// background, sized to pictureBoxRobotInfoView. Values are clamped again here to 0..100,
		/// so callers may pass any int.
		/// </summary>
		private void DisRbInfoView(int nPowRemaining, int nPitchStability, int nRollStability) {
			if (pictureBoxRobotInfoView.Width < 1 || pictureBoxRobotInfoView.Height < 1) return;

			int[] nInfoList = new int[3];
			nInfoList[0] = nPowRemaining > 100 ? 100 : nPowRemaining < 0 ? 0 : nPowRemaining;
			nInfoList[1] = nPitchStability > 100 ? 100 : nPitchStability < 0 ? 0 : nPitchStability;
			nInfoList[2] = nRollStability > 100 ? 100 : nRollStability < 0 ? 0 : nRollStability;

			Bitmap bmInfoView = new Bitmap(pictureBoxRobotInfoView.Width, pictureBoxRobotInfoView.Height);
			Point oViewArea = new Point(bmInfoView.Width / 2, bmInfoView.Height / 2);
			Pen pLineDraw;

			Graphics gInfoView = Graphics.FromImage(bmInfoView);
			SolidBrush oBackColor = new SolidBrush(Color.FromArgb(0xff, 5, 35, 45));
			gInfoView.FillRectangle(
				oBackColor,
				0,
				0,
				bmInfoView.Width,
				bmInfoView.Height
			);
			oBackColor.Dispose();

			// Bars start at x = 112, leaving room for labels and right-aligned percentages, and
			// end 16 px from the right edge. For example, a 300x120 box gives bars 172x15 centred
			// on rows at y = 24, 60 and 96.
			int nBarWidth = pictureBoxRobotInfoView.Width - 112 - 16;
			int nBarHeight = pictureBoxRobotInfoView.Height >> 3;

			// The graphics and bitmap are disposed before returning when the box is too small for
			// a bar.
			if (nBarWidth < 1 || nBarHeight < 1) { gInfoView.Dispose(); bmInfoView.Dispose(); return; }

			Size szBar = new Size(nBarWidth, nBarHeight);
			// 왼쪽 상단 부터 아래로 순서대로 3행에 대한 실 Bar의 Pos를 준비
			int[] barLevelPos = new int[3] { pictureBoxRobotInfoView.Height * 2 / 10, pictureBoxRobotInfoView.Height * 5 / 10, pictureBoxRobotInfoView.Height * 8 / 10 };
			int[] nBarCurrentWidth = new int[3];

			Font fViewMiddle = new Font("Verdana", 9, FontStyle.Bold);
			Font fViewSmall = new Font("Verdana", 7, FontStyle.Regular);
			Font fViewBig = new Font("Swis721 BlkCn BT", 14, FontStyle.Regular);

			string[] strInfoTitle = new string[3] { "Battery", "Pitch", "Roll" };
			string[] strInfoSubtitle = new string[3] { "Remaining", "Stability", "Stability" };

			for (int i = 0; i < 3; i++) {

				// Fill width is proportional, so 60% of a 172 px bar is 103 px.
				nBarCurrentWidth[i] = nInfoList[i] * szBar.Width / 100;
				Point oInfoPos = new Point(112, barLevelPos[i] - (nBarHeight >> 1));

				SolidBrush oCurrentColor;
				SolidBrush oCurrentColorWhite = new SolidBrush(Color.FromArgb(0xff, 0xDC, 0xDC, 0xDC));
				// The colour slides from red toward green as the value rises: 0 gives
				// (255,55,150), 50 gives (155,155,150), and 100 gives (55,255,150). For 0..100 the
				// clamps below never trigger.
				int[] nColorTable = new int[3] { (255 - (nInfoList[i] << 1)), (55 + (nInfoList[i] << 1)), 150 };
				oCurrentColor = new SolidBrush(Color.FromArgb(0xff, nColorTable[0] > 255?255:(nColorTable[0]<0?0:nColorTable[0]),
										nColorTable[1] > 255 ? 255 :(nColorTable[1]<0?0: nColorTable[1]),
										nColorTable[2] > 255 ? 255 :(nColorTable[2]<0?0: nColorTable[2])));

				oBackColor = new SolidBrush(Color.FromArgb(0xff, 10, 10, 10));
				gInfoView.FillRectangle(
					oBackColor,
					oInfoPos.X,
					oInfoPos.Y,
					szBar.Width,
					szBar.Height
				);

				oBackColor.Dispose();

				gInfoView.FillRectangle(
					oCurrentColor,
					oInfoPos.X,
					oInfoPos.Y,
					nBarCurrentWidth[i],
					szBar.Height
				);

				pLineDraw = new Pen(Color.FromArgb(0xff, 0xD2, 0xD2, 0xD2));
				gInfoView.DrawRectangle(
					pLineDraw,
					oInfoPos.X,
					oInfoPos.Y,
					szBar.Width,
					szBar.Height
				);

				// A tick line marks the bar's left edge and extends 5 px above and below it.
				gInfoView.DrawLine(
					pLineDraw,
					oInfoPos.X,
					oInfoPos.Y - 5,
					oInfoPos.X,
					oInfoPos.Y + szBar.Height + 5
				);

				gInfoView.DrawString(
					strInfoTitle[i],
					fViewMiddle,
					oCurrentColorWhite,
					5,
					oInfoPos.Y
				);

				gInfoView.DrawString(
					strInfoSubtitle[i],
					fViewSmall,
					oCurrentColorWhite,
					5,
					oInfoPos.Y + 13
				);

				string strPercent = string.Format("{0:0}%", nInfoList[i]);

				SizeF szStringPercent = gInfoView.MeasureString(strPercent, fViewBig);

				// The percentage is right-aligned to x = 112, just left of the bar, in the same
				// colour as the fill.
				gInfoView.DrawString(
					strPercent,
					fViewBig,
					oCurrentColor,
					112 - (int)szStringPercent.Width,
					oInfoPos.Y
				);
				oCurrentColor.Dispose();
				oCurrentColorWhite.Dispose();
				pLineDraw.Dispose();
			}
			fViewMiddle.Dispose();
			fViewSmall.Dispose();
			fViewBig.Dispose();
			gInfoView.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// Unlike UpdateCtrlView, this swap is not wrapped in a try.
			MainForm.ReplaceImage(pictureBoxRobotInfoView, bmInfoView);
			pictureBoxRobotInfoView.Height = bmInfoView.Height;
			pictureBoxRobotInfoView.Width = bmInfoView.Width;
			gInfoView.Dispose();
		}

		/// <summary>
		/// Repeated presses cycle the stopwatch: a press while running stops it and offers RESET, a
		/// press while stopped with time on it resets it and offers START, and a press at zero
		/// starts it and offers STOP.
		/// </summary>
		private void button_ElapsedTimeReset_Click(object sender, EventArgs e) {
			if (m_Stopwatch.IsRunning == true) {
				m_Stopwatch.Stop();
				button_ElapsedTimeReset.Text = "RESET";
			}
			else {
				if (m_Stopwatch.Elapsed.TotalSeconds != 0) {
					button_ElapsedTimeReset.Text = "START";
					m_Stopwatch.Reset();
				}
				else {
					button_ElapsedTimeReset.Text = "STOP";
					m_Stopwatch.Start();
				}
			}

			// The label is refreshed here because the timer only redraws it when an acknowledge
			// arrives.
			label_ElapsedTime.Text =
				string.Format("Elapsed Time {0:d2}:{1:d2}.{2:d1}",
				m_Stopwatch.Elapsed.Minutes,
				m_Stopwatch.Elapsed.Seconds,
				m_Stopwatch.Elapsed.Milliseconds/100
				);
		}

		private void button_Close_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Disposes the components container when called from Dispose() and then lets the base Form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
