/*
 * Lists connected programmers by serial number, lets the user check one, and returns that serial
 * in m_DeviceSerils on OK. A one-second timer, plus one direct call from AddItems, opens the
 * checked programmer, drives its LED and disconnects, so the user can tell which unit each row is.
 * The timer runs from construction until the form closes or timer1_Tick_stop is called.
 */
using System;
using System.Windows.Forms;

namespace ICPTool
{
    public partial class LinkerListForm : Form
    {
        //link interface
        private CLinkInterface m_LinkInterface;

        /// <summary>
        /// Serial of the checked row, or empty when no row is checked; every tick and the OK click
        /// rewrite it.
        /// </summary>
        public string m_DeviceSerils = string.Empty;

        public LinkerListForm(CLinkInterface LinkInterface)
        {
            InitializeComponent();
            this.m_LinkInterface = LinkInterface;
        }

        //===================================
        //add
        public void AddItems(int num, System.Collections.Generic.List<string> serialname)
        {
            // Integer division splits the width 20/80: a 419-pixel list gives 82 and 328.
            listView1.Columns[0].Width = listView1.Width / 10 * 2;
            listView1.Columns[1].Width = listView1.Width / 10 * 8;

            for (int i = 0; i < num; i++)
            {
                ListViewItem Lvi = new ListViewItem();
                Lvi.UseItemStyleForSubItems = false;
                Lvi.SubItems.Add(serialname[i]);
                Lvi.SubItems[0].Text = (i + 1).ToString();
                listView1.Items.Add(Lvi);
            }
            // Checking row 0 runs listView1_ItemChecked, so exactly one row starts checked; this
            // needs num to be at least 1.
            this.listView1.Items[0].Checked = true;
            this.listView1.EndUpdate();

            //Link to first option
            timer1_Tick(null, null);
        }

        //OK button of Serial number list window
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_DeviceSerils = string.Empty;

            foreach (ListViewItem item in listView1.CheckedItems)
            {
                m_DeviceSerils = item.SubItems[1].Text;
                break;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        //Cancel button of Serial number list window
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //使用者勾選不同選項
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checking a row unchecks all the others; those unchecks re-enter this handler with
            // Checked false and change nothing.
            if (e.Item.Checked)
            {
                foreach (ListViewItem item in listView1.CheckedItems)
                    if (e.Item != item) item.Checked = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)    //懶人鍵
        {            
            m_DeviceSerils = string.Empty;
            try
            {
                foreach (ListViewItem item in listView1.CheckedItems)
                {
                    m_DeviceSerils = item.SubItems[1].Text;
                    break;
                }
            }
            catch { }

            // Runs even when no row is checked, passing an empty serial.
            m_LinkInterface.Linker_Open(m_DeviceSerils); //連結此序號的燒錄器
            byte ui8LedMask = 0;
            m_LinkInterface.Linker_LedControl(500, out ui8LedMask);  //讓此燒錄器燈亮起
            m_LinkInterface.Linker_DisConnect();          //離線此燒錄器
        }

        public void timer1_Tick_stop()
       {
           timer1.Stop();
       }

        private void FromClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
        }

    }
}
