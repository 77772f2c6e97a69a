/*
 * Keeps the owning main form and the white-key count, five octaves of seven keys.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class SelectPiezoToneForm : Form
    {
        private MainForm srcCom;

        private const int nSingleToneCount = 35;
    }
}
