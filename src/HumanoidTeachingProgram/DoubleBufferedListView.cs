using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// A ListView drawn double-buffered, so the step list does not flicker while it is refreshed.
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        public DoubleBufferedListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
