/*
 * Keeps the controller-to-motion binding table (srcCom.m_nCtrlBndMtn) and the robot's real-time
 * settings (motion speed rate, function-enable flags, commands per second) in step with the form's
 * controls and with registry values. Load_* methods read registry keys and replace out-of-range
 * values with defaults, and Save_* methods write the same keys back. EmergeRobotCtrl_MotionBinding
 * pushes the table into the combo boxes, and each SelectedIndexChanged handler writes one slot
 * back. Real-time handlers act only when their control has focus; they then update srcCom.m_Robot
 * and call StartRobotRealTimeSetting. The speed rate is mirrored between a track bar and a list
 * whose index equals 150 minus the rate. One timer waits until the motion list has fully arrived
 * before filling the controls and starting command transmission, and another redraws the
 * controller view on each tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
	public partial class RobotControlForm : Form
	{
		/// <summary>
		/// Copies the binding table into the twenty-six motion combo boxes and colours the
		/// L1/L2/R1/R2 check boxes and their buttons black when checked and slate grey when not.
		/// </summary>
		private void EmergeRobotCtrl_MotionBinding() {
			int	n;
			
			// The ten button slots start at an offset taken from the index-finger selection, so
			// they show a different block of the table for each offset. The joystick slots below
			// always use fixed indexes.
			n = RetrieveIndexFingerButton_MotionOffset();
			checkL1.ForeColor = checkButton_L1.ForeColor = ( checkL1.Checked ) ? Color.Black : Color.SlateGray;
			checkL2.ForeColor = checkButton_L2.ForeColor = ( checkL2.Checked ) ? Color.Black : Color.SlateGray;
			checkR1.ForeColor = checkButton_R1.ForeColor = ( checkR1.Checked ) ? Color.Black : Color.SlateGray;
			checkR2.ForeColor = checkButton_R2.ForeColor = ( checkR2.Checked ) ? Color.Black : Color.SlateGray;
			// A single try covers every assignment, so the first exception stops all later combo
			// boxes from being updated and is then discarded.
			try {
				// Any stored value at or above nIronActMax is shown as nIronActMax. Negative
				// values are not clamped: -1 clears the selection and anything lower throws,
				// ending the block. Setting SelectedIndex to a new value fires the matching
				// SelectedIndexChanged handler, which stores the clamped value back into the
				// table.
				controlUserMotionInput_LU.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n]   < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n]   : Constants.nIronActMax;
				controlUserMotionInput_LR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+1] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+1] : Constants.nIronActMax;
				controlUserMotionInput_LD.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+2] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+2] : Constants.nIronActMax;
				controlUserMotionInput_LL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+3] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+3] : Constants.nIronActMax;
				controlUserMotionInput_RU.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+4] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+4] : Constants.nIronActMax;
				controlUserMotionInput_RR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+5] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+5] : Constants.nIronActMax;
				controlUserMotionInput_RD.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+6] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+6] : Constants.nIronActMax;
				controlUserMotionInput_RL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+7] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+7] : Constants.nIronActMax;
				controlUserMotionInput_F1.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+8] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+8] : Constants.nIronActMax;
				controlUserMotionInput_F2.SelectedIndex = ( srcCom.m_nCtrlBndMtn[n+9] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[n+9] : Constants.nIronActMax;
				
				// Slots 51 to 58 hold the eight left-joystick directions, starting at up and going
				// clockwise.
				controlUserMotion_LeftJoystick_U.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[51] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[51] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_UR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[52] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[52] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_R.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[53] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[53] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_DR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[54] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[54] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_D.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[55] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[55] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_DL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[56] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[56] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_L.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[57] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[57] : Constants.nIronActMax;
				controlUserMotion_LeftJoystick_UL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[58] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[58] : Constants.nIronActMax;
				
				// Slots 61 to 68 hold the same eight directions for the right joystick. Slots 59
				// and 60 are not shown here.
				controlUserMotion_RightJoystick_U.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[61] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[61] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_UR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[62] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[62] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_R.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[63] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[63] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_DR.SelectedIndex = ( srcCom.m_nCtrlBndMtn[64] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[64] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_D.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[65] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[65] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_DL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[66] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[66] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_L.SelectedIndex  = ( srcCom.m_nCtrlBndMtn[67] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[67] : Constants.nIronActMax;
				controlUserMotion_RightJoystick_UL.SelectedIndex = ( srcCom.m_nCtrlBndMtn[68] < Constants.nIronActMax )? srcCom.m_nCtrlBndMtn[68] : Constants.nIronActMax;
			} catch ( Exception ee ) { }
		}
		
		/// <summary>
		/// Polls a flag set elsewhere. Once the received motion index has reached nMotion_Max, it
		/// enables the form, fills the controls and starts periodic command sending.
		/// </summary>
		private void timerIronActionUpdateTick(object sender, EventArgs e)
		{
			if ( m_bIRON_MOTION_LIST_UPDATE == true ) {
				// The flag is cleared before the index check. If the list is not yet complete,
				// nothing runs again until the flag is set once more.
				m_bIRON_MOTION_LIST_UPDATE = false;
				if ( m_nIndexIronActionRx == Constants.nMotion_Max ) {
					EnTtlFormControls();
					DisRbRealTimeAdjustControl_Status();
					DisRbMotionGridView();
					// The combo items must be loaded before the binding is applied, otherwise the
					// SelectedIndex assignments would point past the item lists.
					EmergeRobotCtrl_ComboBoxItems();
					EmergeRobotCtrl_MotionBinding();
					
					// Transmission and the commands-per-second control start only after every
					// control has been populated from the received list.
					timerRobotCommandTx.Start();
					m_Stopwatch.Start();
					motorSetCommandPerSecond.Enabled = true;
				}
			}
		}
		
		private void dataGridViewIronAction_CellClick(object sender, DataGridViewCellEventArgs e) {
		}
		private void dataGridViewIronAction_CellEnter(object sender, DataGridViewCellEventArgs e) {
		}

		/// <summary>
		/// Stores the user's choice for this combo box in the table. It also runs when
		/// EmergeRobotCtrl_MotionBinding sets the index, and any exception is discarded.
		/// </summary>
		private void controlUserMotionInput_LU_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The offset is read again on every change, so the write goes to the block for the
			// current index-finger selection. Example: offset 20 stores LU in slot 20 and F2 in
			// slot 29.
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()]   = controlUserMotionInput_LU.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_LR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+1] = controlUserMotionInput_LR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_LD_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+2] = controlUserMotionInput_LD.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_LL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+3] = controlUserMotionInput_LL.SelectedIndex; } catch ( Exception ee ) { }
		}
		
		private void controlUserMotionInput_RU_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+4] = controlUserMotionInput_RU.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_RR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+5] = controlUserMotionInput_RR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_RD_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+6] = controlUserMotionInput_RD.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_RL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+7] = controlUserMotionInput_RL.SelectedIndex; } catch ( Exception ee ) { }
		}
		
		private void controlUserMotionInput_F1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+8] = controlUserMotionInput_F1.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotionInput_F2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[RetrieveIndexFingerButton_MotionOffset()+9] = controlUserMotionInput_F2.SelectedIndex; } catch ( Exception ee ) { }
		}
		
		/// <summary>
		/// The joystick handlers write to fixed slots that do not depend on the offset.
		/// </summary>
		private void controlUserMotion_LeftJoystick_U_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[51] = controlUserMotion_LeftJoystick_U.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_UR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[52] = controlUserMotion_LeftJoystick_UR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_R_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[53] = controlUserMotion_LeftJoystick_R.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_DR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[54] = controlUserMotion_LeftJoystick_DR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_D_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[55] = controlUserMotion_LeftJoystick_D.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_DL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[56] = controlUserMotion_LeftJoystick_DL.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_L_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[57] = controlUserMotion_LeftJoystick_L.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_LeftJoystick_UL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[58] = controlUserMotion_LeftJoystick_UL.SelectedIndex; } catch ( Exception ee ) { }
		}
		
		private void controlUserMotion_RightJoystick_U_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[61] = controlUserMotion_RightJoystick_U.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_UR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[62] = controlUserMotion_RightJoystick_UR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_R_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[63] = controlUserMotion_RightJoystick_R.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_DR_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[64] = controlUserMotion_RightJoystick_DR.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_D_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[65] = controlUserMotion_RightJoystick_D.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_DL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[66] = controlUserMotion_RightJoystick_DL.SelectedIndex; } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_L_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[67] = controlUserMotion_RightJoystick_L.SelectedIndex;  } catch ( Exception ee ) { }
		}
		private void controlUserMotion_RightJoystick_UL_SelectedIndexChanged(object sender, EventArgs e)
		{
			try { srcCom.m_nCtrlBndMtn[68] = controlUserMotion_RightJoystick_UL.SelectedIndex; } catch ( Exception ee ) { }
		}
		
		/// <summary>
		/// Fills the whole binding table, slots 0 to nCtrlIronActMax-1, from the registry. Call it
		/// before EmergeRobotCtrl_MotionBinding so the combo boxes show the loaded values.
		/// </summary>
		private void Load_BndMtn_Reg()
		{
			for ( int i = 0; i < Constants.nCtrlIronActMax; i++ ) {
				// The "{0:0}" format gives the plain integer, e.g. key "Ctrl Binding Motion 51"
				// for the first left-joystick slot.
				srcCom.m_nCtrlBndMtn[i] = srcCom.RxIntReg( System.String.Format( "Ctrl Binding Motion {0:0}", i ) );
				// The valid range is 0 to nIronActMax inclusive. A value such as -5 or
				// nIronActMax+1 is replaced by nIronActMax.
				if (( srcCom.m_nCtrlBndMtn[i] < 0 ) || ( srcCom.m_nCtrlBndMtn[i] > Constants.nIronActMax )) srcCom.m_nCtrlBndMtn[i] = Constants.nIronActMax;
			}
		}

		/// <summary>
		/// Writes every slot under the same key names that Load_BndMtn_Reg reads, with no range
		/// check. Out-of-range values are corrected only on the next load.
		/// </summary>
		private void Save_BndMtnToRegistry()
		{
			for ( int i = 0; i < Constants.nCtrlIronActMax; i++ ) {
				srcCom.TxIntReg( System.String.Format( "Ctrl Binding Motion {0:0}", i ), srcCom.m_nCtrlBndMtn[i] );
			}
		}
		
		/// <summary>
		/// Restores commands per second, speed rate and function flags through their Set_ methods,
		/// so the controls and srcCom.m_Robot are both updated.
		/// </summary>
		private void Load_RealTimeAdjustReg()
		{
			int		i;
			int[]	nRegistry2Load = new int[3];
			
			// Reads the three "Ctrl RT Setting" keys written by Save_RealTimeAdjustTo_Registry.
			for ( i = 0; i < nRegistry2Load.Length; i++ ) nRegistry2Load[i] = ( srcCom.RxIntReg( String.Format( "Ctrl RT Setting {0:0}", i ) ));
			// Slots 1 and 2 are overwritten with the current srcCom.m_Robot values, so of the
			// three registry values only slot 0 reaches a setter below.
			nRegistry2Load[1]	= srcCom.m_Robot.nRTS_Tx_MotionSpeedRate;
			nRegistry2Load[2]	= (int)srcCom.m_Robot.RTS_Tx_FunctionEnable;
			
			// Each value falls back to a default when out of range. For example, 5 commands per
			// second becomes 40 and 60 stays 60. A speed rate of 200 becomes 100. A flag value
			// above 255 becomes TotalTorque alone.
			Set_CommandPerSecond( (( nRegistry2Load[0] < 10 )	   ||  ( nRegistry2Load[0] > 100 ))	? 40  : nRegistry2Load[0] );
			Set_MotionSpeedRate(  (( nRegistry2Load[1] < 50 )	   ||  ( nRegistry2Load[1] > 150 )) ? 100 : nRegistry2Load[1] );
			Set_FunctionEnable(	  (( nRegistry2Load[2] < 0 ) 	   ||  ( nRegistry2Load[2] > 255 )) ? (int)RobotData.FunctionEnableByte.TotalTorque : nRegistry2Load[2]  );
		}

		/// <summary>
		/// Saves in the same slot order that Load_RealTimeAdjustReg reads: 0 is commands per
		/// second, 1 is speed rate, 2 is the function flags.
		/// </summary>
		private void Save_RealTimeAdjustTo_Registry()
		{
			int		i;
			int[]	nRegistry2Save = new int[3];
			
			nRegistry2Save[0] = RetrieveCommandPerSecond();
			nRegistry2Save[1] = RetrieveMotionSpeedRate();
			nRegistry2Save[2] = RetrieveFunctionEnable();
			for ( i = 0; i < nRegistry2Save.Length; i++ ) {
				srcCom.TxIntReg( String.Format( "Ctrl RT Setting {0:0}", i ), nRegistry2Save[i] );
			}
		}

		/// <summary>
		/// The Focused check ignores changes made in code, such as those from the track bar handler
		/// or Set_MotionSpeedRate, so only user edits send a setting to the robot.
		/// </summary>
		private void motorJogMotionSpeedRate_SelectedItemChanged(object sender, EventArgs e)
		{
			int	n;
			
			if ( motorJogMotionSpeedRate.Focused == false ) return;
			// The list runs from high to low rate. Index 0 gives 150, index 50 gives 100 and index
			// 100 gives 50.
			n = 150 - motorJogMotionSpeedRate.SelectedIndex;
			// A cleared selection (index -1) gives 151, which is clamped to 150. Indexes past 100
			// are raised to 50.
			if ( n > 150 ) n = 150; else if ( n < 50 ) n = 50;
			srcCom.m_Robot.nRTS_Tx_MotionSpeedRate = (byte)n;
			// The value is clamped to the track bar's own Minimum and Maximum because
			// TrackBar.Value throws when outside them.
			trackBar_MotionSpeedRate.Value = ( n > trackBar_MotionSpeedRate.Maximum ) ? trackBar_MotionSpeedRate.Maximum : ( n < trackBar_MotionSpeedRate.Minimum ) ? trackBar_MotionSpeedRate.Minimum : n;
			srcCom.StartRobotRealTimeSetting();
		}

		/// <summary>
		/// Does the reverse of the list handler: the track bar value is clamped to 50 to 150 and
		/// the list index is set to 150 minus that value.
		/// </summary>
		private void trackBar_MotionSpeedRate_ValueChanged(object sender, EventArgs e)
		{
			int	n, m;
			
			if ( trackBar_MotionSpeedRate.Focused == false ) return;
			n = trackBar_MotionSpeedRate.Value;
			if ( n > 150 ) n = 150; else if ( n < 50 ) n = 50;
			srcCom.m_Robot.nRTS_Tx_MotionSpeedRate = (byte)n;
			m = 150 - n;
			// The list index is set only when it exists, e.g. value 120 selects index 30.
			if (( m >= 0 ) && ( m < motorJogMotionSpeedRate.Items.Count )) motorJogMotionSpeedRate.SelectedIndex = m;
			srcCom.StartRobotRealTimeSetting();
		}

		/// <summary>
		/// Refreshes the speed controls and function check boxes from srcCom.m_Robot. Unlike
		/// Set_FunctionEnable, it leaves the check box text and colour as they are.
		/// </summary>
		private void DisRbRealTimeAdjustControl_Status() {
			int		n;
			
			n = srcCom.m_Robot.nRTS_Tx_MotionSpeedRate;
			trackBar_MotionSpeedRate.Value = ( n > trackBar_MotionSpeedRate.Maximum ) ? trackBar_MotionSpeedRate.Maximum : ( n < trackBar_MotionSpeedRate.Minimum ) ? trackBar_MotionSpeedRate.Minimum : n;
			try {
				// A rate of 100 selects index 50. A rate above 151 gives an index below -1, which
				// throws and is discarded here.
				n = 150 - srcCom.m_Robot.nRTS_Tx_MotionSpeedRate;
				if ( n < motorJogMotionSpeedRate.Items.Count ) motorJogMotionSpeedRate.SelectedIndex = n;
			} catch ( Exception e ) { }
			checkBalanceControl.Checked  = (( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.BalanceControl ) != 0 );
			checkAutoRecovery.Checked    = (( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.AutoRecovery )   != 0 );
			checkTotalTorque.Checked     = (( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.TotalTorque )    != 0 );
		}

		/// <summary>
		/// Sets or clears one function bit to match the check box, updates its localized label and
		/// colour, then sends the real-time setting. The other two flag handlers follow the same
		/// pattern.
		/// </summary>
		private void checkBalanceControl_Click(object sender, EventArgs e)
		{
			if ( checkBalanceControl.Focused == false ) return;
			// Only the BalanceControl bit changes. The other flag bits keep their values.
			if ( checkBalanceControl.Checked == true ) srcCom.m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.BalanceControl; else srcCom.m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.BalanceControl;
			checkBalanceControl.Text = srcCom.resManager.GetString( checkBalanceControl.Checked? "FUNCTIONBALANCECONTROLON": "FUNCTIONBALANCECONTROLOFF", srcCom.cultureInfo );
			checkBalanceControl.ForeColor = ( checkBalanceControl.Checked )? Color.Black : Color.SlateGray;
			srcCom.StartRobotRealTimeSetting();
		}
		private void checkAutoRecovery_Click(object sender, EventArgs e)
		{
			if ( checkAutoRecovery.Focused == false ) return;
			if ( checkAutoRecovery.Checked == true ) srcCom.m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.AutoRecovery; else srcCom.m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.AutoRecovery;
			checkAutoRecovery.Text = srcCom.resManager.GetString( checkAutoRecovery.Checked? "FUNCTIONRECOVERYON": "FUNCTIONRECOVERYOFF", srcCom.cultureInfo );
			checkAutoRecovery.ForeColor = ( checkAutoRecovery.Checked )? Color.Black : Color.SlateGray;
			srcCom.StartRobotRealTimeSetting();
		}
		private void checkTotalTorque_Click(object sender, EventArgs e)
		{
			if ( checkTotalTorque.Focused == false ) return;
			if ( checkTotalTorque.Checked == true ) srcCom.m_Robot.RTS_Tx_FunctionEnable |= RobotData.FunctionEnableByte.TotalTorque; else srcCom.m_Robot.RTS_Tx_FunctionEnable &= ~RobotData.FunctionEnableByte.TotalTorque;
			checkTotalTorque.Text = srcCom.resManager.GetString( checkTotalTorque.Checked? "FUNCTIONTOTALTORQUEON": "FUNCTIONTOTALTORQUEOFF", srcCom.cultureInfo );
			checkTotalTorque.ForeColor = ( checkTotalTorque.Checked )? Color.Black : Color.SlateGray;
			srcCom.StartRobotRealTimeSetting();
		}
		
		/// <summary>
		/// Reacts only to user edits, because Set_CommandPerSecond itself assigns Value.
		/// </summary>
		private void motorSetCommandPerSecond_ValueChanged(object sender, EventArgs e)
		{
			if ( motorSetCommandPerSecond.Focused == false ) return;
			Set_CommandPerSecond( (int)motorSetCommandPerSecond.Value );
		}
		/// <summary>
		/// Converts commands per second into a period in whole milliseconds. For example, 40 gives
		/// 25, 100 gives 10 and 30 gives 33 after truncation.
		/// </summary>
		private void Set_CommandPerSecond( int nCPS ) {
			m_nCommandTxPeriod = (int)( 1000.0f / nCPS );
			// Writing Value here keeps the control matched when called from
			// Load_RealTimeAdjustReg. From the ValueChanged handler the value is unchanged, so the
			// event does not fire again.
			motorSetCommandPerSecond.Value = nCPS;
		}
		
		/// <summary>
		/// Reads the control rather than m_nCommandTxPeriod, so the saved value is the rate the
		/// user sees.
		/// </summary>
		private int RetrieveCommandPerSecond() {
			return (int)motorSetCommandPerSecond.Value;
		}
		
		/// <summary>
		/// The robot value is clamped to 50 to 150, while the track bar is clamped to its own range
		/// using the raw input. Example: 170 sets the robot to 150, and the list index 150-170 =
		/// -20 is skipped.
		/// </summary>
		private void Set_MotionSpeedRate( int nSpeedRate )
		{
			srcCom.m_Robot.nRTS_Tx_MotionSpeedRate = (byte)( ( nSpeedRate < 50 ) ? 50 : ( nSpeedRate > 150 ) ? 150 : nSpeedRate );
			trackBar_MotionSpeedRate.Value = ( nSpeedRate > trackBar_MotionSpeedRate.Maximum ) ? trackBar_MotionSpeedRate.Maximum : ( nSpeedRate < trackBar_MotionSpeedRate.Minimum ) ? trackBar_MotionSpeedRate.Minimum : nSpeedRate;
			nSpeedRate = 150 - nSpeedRate;
			if (( nSpeedRate >= 0 ) && ( nSpeedRate < motorJogMotionSpeedRate.Items.Count )) motorJogMotionSpeedRate.SelectedIndex = nSpeedRate;
		}
		/// <summary>
		/// Returns the value stored in srcCom.m_Robot, which every speed-rate path has already
		/// clamped to 50 to 150.
		/// </summary>
		private int RetrieveMotionSpeedRate()
		{
			return srcCom.m_Robot.nRTS_Tx_MotionSpeedRate;
		}

		/// <summary>
		/// Stores the flags without a range check; Load_RealTimeAdjustReg limits them to 0 to 255
		/// first. Each check box is then set from its own bit and given its localized on/off label
		/// and colour.
		/// </summary>
		private void Set_FunctionEnable( int nFunctionEnable ) {
			srcCom.m_Robot.RTS_Tx_FunctionEnable = (RobotData.FunctionEnableByte)nFunctionEnable;
			checkBalanceControl.Checked = ( 0 != ( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.BalanceControl ) );
			checkBalanceControl.Text = srcCom.resManager.GetString( checkBalanceControl.Checked? "FUNCTIONBALANCECONTROLON": "FUNCTIONBALANCECONTROLOFF", srcCom.cultureInfo );
			checkBalanceControl.ForeColor = ( checkBalanceControl.Checked )? Color.Black : Color.SlateGray;
			checkAutoRecovery.Checked = ( 0 != ( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.AutoRecovery ) );
			checkAutoRecovery.Text = srcCom.resManager.GetString( checkAutoRecovery.Checked? "FUNCTIONRECOVERYON": "FUNCTIONRECOVERYOFF", srcCom.cultureInfo );
			checkAutoRecovery.ForeColor = ( checkAutoRecovery.Checked )? Color.Black : Color.SlateGray;
			checkTotalTorque.Checked = ( 0 != ( srcCom.m_Robot.RTS_Tx_FunctionEnable & RobotData.FunctionEnableByte.TotalTorque ) );
			checkTotalTorque.Text = srcCom.resManager.GetString( checkTotalTorque.Checked? "FUNCTIONTOTALTORQUEON": "FUNCTIONTOTALTORQUEOFF", srcCom.cultureInfo );
			checkTotalTorque.ForeColor = ( checkTotalTorque.Checked )? Color.Black : Color.SlateGray;
		}
		private int RetrieveFunctionEnable()
		{
			return (int)srcCom.m_Robot.RTS_Tx_FunctionEnable;
		}

		/// <summary>
		/// Runs on each tick of the controller-view timer. It gathers the current user input, then
		/// redraws the controller image from the pushed-button mask, the two joystick knob
		/// positions and their active states.
		/// </summary>
		private void timer_DisRbCtrl_Tick(object sender, EventArgs e)
		{
			Point	posThePictureBox;
			Point	posMouseInPictureBox	= new Point();
			
			// PointToScreen(Point.Empty) gives the picture box's top-left corner in screen
			// coordinates. Subtracting it from the screen-based Control.MousePosition gives the
			// cursor inside the box, e.g. cursor 500,300 with the box at 420,260 gives 80,40.
			posThePictureBox	= pictureBoxUserRobotCtrl.PointToScreen( Point.Empty );
			posMouseInPictureBox.X		= Control.MousePosition.X - posThePictureBox.X;
			posMouseInPictureBox.Y		= Control.MousePosition.Y - posThePictureBox.Y;
			
			// Input is gathered before drawing so that DisRbCtrl receives the button and knob
			// fields updated on this tick.
			EmergeRobotCtrlUserInput();
			DisRbCtrl( m_nInputUserPushed, m_posJoystickKnob_Follow_L, m_posJoystickKnob_Follow_R, m_bJoystickActivated_L, m_bJoystickActivated_R );
			// The view is told whether the full motion list has been received, using the same test
			// as timerIronActionUpdateTick.
			UpdateCtrlView( ( m_nIndexIronActionRx == Constants.nMotion_Max ) );
		}
	}
}
