/*
 * Opens a fresh main window and checks its starting state: the user and library motion grids, the
 * first motion and step selected, the step list columns and the disabled actuator box.
 */
using System.Windows.Forms;
using Xunit;

namespace HumanoidTeachingProgram.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsUserAndLibraryMotionsAndTheFirstStep()
        {
            UiThread.Run(() =>
            {
                MainForm form = UiThread.NewMainForm();
                try
                {
                    Assert.Equal(100, form.dataGridView_FMtn.Rows.Count);
                    Assert.Equal(100, form.dataGridView_FMLtn.Rows.Count);
                    // The library grid numbers its rows from 100, so row index 99 is headed 199.
                    Assert.Equal("199", form.dataGridView_FMLtn.Rows[99].HeaderCell.Value);
                    Assert.Equal(0, form.actSel);
                    Assert.Equal(0, form.frameSel);
                    Assert.Equal(30, UiThread.Get<ListView>(form, "listViewMotionStream").Columns.Count);
                    Assert.False(UiThread.Get<NumericUpDown>(form, "motorSetA0").Enabled);
                }
                finally
                {
                    // Closed in finally so that a failed assertion does not leave the window open
                    // on the shared UI thread.
                    form.Close();
                }
            });
        }
    }
}
