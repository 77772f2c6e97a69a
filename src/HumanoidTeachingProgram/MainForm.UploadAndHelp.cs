/*
 * Event handlers for the main form's upload button, controller manager, help menu and test button,
 * plus form disposal. The upload and controller manager handlers open modal dialogs built with
 * this form, call StopRCSR before showing them and StartRCSR after disposing them. The browser,
 * about and quick-start windows open modeless, without that pause.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.ServiceProcess;

namespace HumanoidTeachingProgram
{
    public partial class MainForm : Form
    {
        private void button_UpLoad_Click( object sender, EventArgs e )
        {
            // Upload needs HI open; otherwise the message helper runs and no dialog is created or
            // paused.
            if( !HI.IsOpen )
            {
                HI_NotOpened_MessageShow();
                return;
            }

            MotionUploadForm mfMotionUpload = new MotionUploadForm( this );
            
            // 쓰레드 중단
            StopRCSR();

            // 창을 보여준다
            DialogResult drResult = mfMotionUpload.ShowDialog();
            // ShowDialog blocks until the dialog closes, so StopRCSR and StartRCSR bracket its
            // whole modal lifetime. The result is not inspected.
            mfMotionUpload.Dispose();

            // 쓰레드 재개
            StartRCSR();
        }

        private void gbxMotionList_Enter( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Same stop, show, dispose and start order as the upload handler, but with no HI.IsOpen
        /// check first.
        /// </summary>
        private void controllerManagerToolStripMenuItem_Click( object sender , EventArgs e )
        {
            ControllerManagerForm cmfManager = new ControllerManagerForm( this );

            // 쓰레드 중단
            StopRCSR();

            // 창을 보여준다
            DialogResult drResult = cmfManager.ShowDialog();
            cmfManager.Dispose();

            // 쓰레드 재개
            StartRCSR();
        }

        private void toolStripButtonControllerManager_Click( object sender , EventArgs e )
        {
            // Toolbar button and menu item share one code path.
            controllerManagerToolStripMenuItem_Click( sender , e );
        }

        private void visitGARNELIAToolStripMenuItem_Click( object sender , EventArgs e )
        {
            WebBrowser browser = new WebBrowser();
            browser.Navigate( "http://www.garnelia.example" , true );
            browser.Show();
        }

        private void infoToolStripMenuItem_Click( object sender , EventArgs e )
        {
            AboutBox_ProgramInfo _About = new AboutBox_ProgramInfo();
            // Show is modeless, so each click opens another instance and the caller continues at
            // once.
            _About.Show();
        }

        private void quickStartToolStripMenuItem_Click( object sender , EventArgs e )
        {
            Form_QuickStart _Form_QuickStart = new Form_QuickStart();
            _Form_QuickStart.Show();
        }

        private void checkTotalTorque_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button_Test_Click(object sender, EventArgs e)
        {
            
            // Ten bytes, 0 through 9, giving Write a count of 10.
            byte[] testBytes = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            if (!HI.IsOpen)
                return;

            // Sends only when HI is open and m_stmCP_LastConnected is non-empty; otherwise it
            // returns silently.
            if (m_stmCP_LastConnected == string.Empty)
                return;

            HI.Write(testBytes, 0, testBytes.Length);
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes components only on explicit disposal, not from a finalizer.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

    }

}
