using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    /// <summary>
    /// A PictureBox that takes the focus when it is clicked, so the pose editor can tell which
    /// handle is being dragged from its Focused state.
    /// </summary>
    public class SelectablePictureBox : PictureBox
    {
        public SelectablePictureBox()
        {
            this.SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseDown(e);
        }
    }
}
