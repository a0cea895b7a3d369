using System.Windows.Forms;

namespace ICPTool
{
    public partial class FormMain : Form
    {
        #region Work functions

        /// <summary>
        /// Main window; it only sets up its designer controls.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        #endregion
    }
}
