/*
 * Keeps the owning main form and the LED palette index this dialog edits.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class SelectColorForm : Form
    {
        private MainForm srcCom;
        private int m_nColorIndex = 255;
    }
}
