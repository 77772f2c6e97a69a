using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HumanoidTeachingProgram
{
    public partial class SelectPiezoToneForm : Form
    {
        #region Class instance
        private MainForm srcCom;
        #endregion

        /// <summary>
        /// White keys drawn: seven per octave, five octaves labelled from 2.
        /// </summary>
        private const int nSingleToneCount = 35;
    }
}
