using System.Windows.Forms;

namespace ICPTool
{
    public partial class FormMain : Form
    {
        #region Work functions

        /// <summary>
        /// Main window: its one panel holds the working page, MainFunctionForm, and the window takes
        /// the page's size, since its own layout comes from resource names.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            MainFunctionForm page = new MainFunctionForm();
            page.TopLevel = false;
            page.Dock = DockStyle.Fill;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Controls.Add(page);
            ClientSize = page.Size;
            page.Show();
        }

        #endregion
    }
}
