using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using App.Text;

namespace ICPTool {
    public partial class MainFunctionForm : Form {
        static AutoResetEvent outputLock = new AutoResetEvent(true);
        private void AppendLog(String message, bool addBlankLine)
        {
            logTextBox.AppendText(DateTime.Now.ToLongTimeString().ToString() + StringTable.GetString41() + message + StringTable.GetString53());
            if (addBlankLine)
                logTextBox.AppendText(StringTable.GetString53());
        }
        delegate void WorkAction();
        delegate void TableStringsAction(DataTable table, string name, string value);
        delegate void TableNameAction(DataTable table, string name);
        delegate void TableAction(DataTable table);
        delegate void MessageAction(string message);
        delegate DialogResult MessageBoxHandler(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
        struct TableEntry
        {
            public string Name;
            public DataTable Table;
        }

    }
}
