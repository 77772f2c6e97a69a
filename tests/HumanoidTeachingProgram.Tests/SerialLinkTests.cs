using System.Windows.Forms;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    public class SerialLinkTests
    {
        [Fact]
        public void OpenReadsTheRobotAndShowsItsStatus()
        {
            UiThread.Run(() =>
            {
                using (var robot = RobotLink.Start())
                {
                    MainForm form = UiThread.NewMainForm();
                    try
                    {
                        RobotLink.Open(form);
                        Assert.Equal(robot.Board.Settings.nActuator_ZeroPosition, form.m_Robot.nActuator_ZeroPosition);
                        Assert.True(robot.Board.TorqueOn);
                    }
                    finally
                    {
                        form.Close();
                    }
                }
            });
        }
    }
}
