/*
 * Dialog that asks a connected target for a CRC over a chosen range of flash pages. InitForm,
 * called after the constructor, fills the start and end page lists for the main area or, where the
 * MCU supports it, the AP area, and restores the selections that FormClosed stored in AppState.
 * The button runs buttonOperation on a separate thread. That thread asks the target for its state
 * through _LinkInterface, refuses a range that partly overlaps the page region the target reports,
 * and then requests the CRC, with results reaching the UI through Invoke and BeginInvoke.
 * OperationStatus keeps a second run from starting and the form from closing while a run is in
 * progress.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using App.Text;
using App.Resources;

namespace ICPTool
{
    public partial class FlashCRCForm : Form
    {
        /// <summary>
        /// Set by InitForm; used for the AP support check and passed to Target_GetCRC.
        /// </summary>
        private MCUSERIALS _CurrentMCUSerial;
        /// <summary>
        /// Area index the page lists were last built for, so a committed selection rebuilds them
        /// only when the area really changes.
        /// </summary>
        private int comboSelectedObj = 0;
        private delegate DialogResult MessageBoxDelegate(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon);
        public delegate void dSetInfo(string str, Color tc);
        private CLinkInterface _LinkInterface;

        /// <summary>
        /// True from the click until buttonOperation returns; every return path of buttonOperation
        /// sets it back to false.
        /// </summary>
        private bool OperationStatus = false;

        /// <summary>
        /// Callable from the worker thread: Invoke runs the message box on the UI thread and blocks
        /// the caller until the user closes it, then returns the button pressed.
        /// </summary>
        public DialogResult ShowMessage(String msg, String title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return (DialogResult)this.Invoke(new MessageBoxDelegate(ShowMsg), new Object[] { msg, title, buttons, icon });
        }

        private DialogResult ShowMsg(String msg, String title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(msg, title, buttons, icon);
        }

        /// <summary>
        /// From another thread it posts itself to the UI thread with BeginInvoke and returns at
        /// once; an exception from BeginInvoke, as when the form's handle no longer exists, is
        /// dropped.
        /// </summary>
        public void SetOperationInfo(String str, Color tc)
        {
            if (this.InvokeRequired == true)
            {
                try
                {
                    this.BeginInvoke(new dSetInfo(SetOperationInfo), new object[] { str, tc });
                }
                catch { }
                return;
            }

            labelShow.Text = str;
            labelShow.ForeColor = tc;
        }

        /// <summary>
        /// Selects the main area first; the page lists stay empty until InitForm is called.
        /// </summary>
        public FlashCRCForm(CLinkInterface LinkInterface)
        {
            InitializeComponent();

            comboBoxStaEnd.SelectedIndex = 0;
            comboSelectedObj = 0;
            _LinkInterface = LinkInterface;
        }

        /// <summary>
        /// The area choice is enabled only when the MCU series supports AP and APMode is requested;
        /// otherwise the main-area lists are built. A saved page index is applied only if it lies
        /// within the new list, so an index from a larger list leaves the default first and last
        /// pages selected.
        /// </summary>
        public void InitForm(MCUSERIALS MCUSerial, Boolean APMode = false)
        {
            _CurrentMCUSerial = MCUSerial;
            if ((AppState.IsAPSupported(_CurrentMCUSerial)) & APMode)
            {
                labelSelect.Enabled = true;
                comboBoxStaEnd.Enabled = true;
                if (AppState.CRCAreaIndex == 1)
                {
                    comboBoxStaEnd.SelectedIndex = 1;
                    comboSelectedObj = 1;
                    APFormInit();
                }
                else
                {
                    comboBoxStaEnd.SelectedIndex = 0;
                    comboSelectedObj = 0;
                    MainFormInit();
                }
            }
            else
            {
                labelSelect.Enabled = false;
                comboBoxStaEnd.Enabled = false;
                MainFormInit();
            }

            if (AppState.CRCStartPageIndex < comboBoxSE_S.Items.Count)
            {
                comboBoxSE_S.SelectedIndex = AppState.CRCStartPageIndex;
            }

            if (AppState.CRCEndPageIndex < comboBoxSE_E.Items.Count)
            {
                comboBoxSE_E.SelectedIndex = AppState.CRCEndPageIndex;
            }
        }

        private void MainFormInit()
        {
            int i = 0;
            // Page count is flash size divided by page size with the remainder dropped; each item
            // shows the page number and the address 0x8000000 + page × page size, e.g. page 3 with
            // 1024-byte pages is 0x8000C00.
            uint i32Flags = AppState.GetFlashSize();
            uint u32PageSize = (uint)(AppState.PageSize);
            uint i32FlashSize = 0;
            i32FlashSize = i32Flags / u32PageSize;

            //Begin Page Item
            comboBoxSE_S.Items.Clear();
            // The list was just cleared, so it is always refilled; the start list then selects the
            // first page and the end list the last.
            if (comboBoxSE_S.Items.Count == 0)
            {
                for (i = 0; i < i32FlashSize; i++)
                {
                    comboBoxSE_S.Items.Add(StringTable.GetString6() + i.ToString() + StringTable.GetString7() + (0x8000000 + (i * u32PageSize)).ToString(StringTable.GetString0()));
                }
                comboBoxSE_S.SelectedIndex = 0;
            }

            comboBoxSE_E.Items.Clear();
            if (comboBoxSE_E.Items.Count == 0)
            {
                for (i = 0; i < i32FlashSize; i++)
                {
                    comboBoxSE_E.Items.Add(StringTable.GetString6() + i.ToString() + StringTable.GetString7() + (0x8000000 + (i * u32PageSize)).ToString(StringTable.GetString0()));
                }
                comboBoxSE_E.SelectedIndex = comboBoxSE_E.Items.Count - 1;
            }//End Page Item
        }

        /// <summary>
        /// Same as MainFormInit for the AP area: page count is APFlashSize / PageSize, addresses
        /// start at FlashStartAddr, and shown page numbers are offset by 0x4000 (16384), the offset
        /// buttonOperation adds to the start page.
        /// </summary>
        private void APFormInit()
        {
            int i = 0;
            uint u32Flags = AppState.APFlashSize;
            uint u32PageSize = (uint)(AppState.PageSize);
            uint i32APSize = 0;
            i32APSize = u32Flags / u32PageSize;

            //Begin Page Item
            comboBoxSE_S.Items.Clear();
            i = 0;
            comboBoxSE_S.Items.Clear();
            if (comboBoxSE_S.Items.Count == 0)
            {
                for (i = 0; i < i32APSize; i++)
                {
                    comboBoxSE_S.Items.Add(StringTable.GetString6() + (i + 0x4000).ToString() + StringTable.GetString7() + (AppState.FlashStartAddr + (i * u32PageSize)).ToString(StringTable.GetString0()));
                }
                comboBoxSE_S.SelectedIndex = 0;
            }

            i = 0;
            comboBoxSE_E.Items.Clear();
            if (comboBoxSE_E.Items.Count == 0)
            {
                for (i = 0; i < i32APSize; i++)
                {
                    comboBoxSE_E.Items.Add(StringTable.GetString6() + (i + 0x4000).ToString() + StringTable.GetString7() + (AppState.FlashStartAddr + (i * u32PageSize)).ToString(StringTable.GetString0()));
                }
                comboBoxSE_E.SelectedIndex = comboBoxSE_E.Items.Count - 1;
            }//End Page Item
        }

        /// <summary>
        /// Rebuilding resets both lists to their first and last page, so a change of area discards
        /// the earlier page choice.
        /// </summary>
        private void comboBoxStaEnd_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboSelectedObj != comboBoxStaEnd.SelectedIndex)
            {
                switch (comboBoxStaEnd.SelectedIndex)
                {
                    case 0:
                        MainFormInit();
                        break;
                    default:
                        APFormInit();
                        break;
                }
                comboSelectedObj = comboBoxStaEnd.SelectedIndex;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by buttonOperation_Click; list indices are page
        /// numbers within the selected area.
        /// </summary>
        private void buttonOperation()
        {
            int index_s = comboBoxSE_S.SelectedIndex;
            int index_e = comboBoxSE_E.SelectedIndex;

            // An end page before the start page is refused before the target is contacted.
            if (index_e < index_s)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString576()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    OperationStatus = false;
                return;
            }

            int StaEndObjTable = comboBoxStaEnd.SelectedIndex;
            bool CRCOpenFlag = false;

            Byte bCRCOpen = 0;
            UInt16 u16StaAddr = 0;
            UInt16 u16EndAddr = 0;
            UInt16 u16MCUpackagesize = 0;
            UInt16 u16TargetStaPageCnt = 0;
            Byte bPageSwtich = 0;

            SetOperationInfo(CInfoStringName.GetInfoString(StringTable.GetString577()), Color.Black);
            // A nonzero result from the state query is shown as a failure and ends the run.
            if (_LinkInterface.Target_GetSlibState(out bCRCOpen, out u16StaAddr, out u16EndAddr, out u16MCUpackagesize, out u16TargetStaPageCnt, out bPageSwtich) != 0)
            {
                SetOperationInfo(CInfoStringName.GetInfoString(StringTable.GetString578()), Color.Red);
                OperationStatus = false;
                return;
            }

            // Only when bCRCOpen is 0x01 is the range checked against the target's region, which
            // starts at page u16EndAddr and ends at u16TargetStaPageCnt, or at the last listed
            // page when bPageSwtich is 0x01 and AP is supported.
            if (bCRCOpen == 0x01)
            {
                UInt16 temE = u16TargetStaPageCnt;
                if ((bPageSwtich == 0x01) && (AppState.IsAPSupported(_CurrentMCUSerial) == true))
                {
                    temE = (UInt16)(comboBoxSE_E.Items.Count - 1);
                }

                // bPageSwtich is compared with the area index, so only a region in the selected
                // area counts. A partial overlap aborts with a message naming the region, while a
                // range wholly inside it continues with CRCOpenFlag set.
                if (CRCDetectIntervalsOverlap(index_s, index_e, StaEndObjTable, u16EndAddr, temE, bPageSwtich, out CRCOpenFlag) == true)
                {
                    string tempStr = string.Empty;
                    if (bPageSwtich == 0x00)
                    {
                        tempStr = StringTable.GetString6() + u16EndAddr.ToString() + StringTable.GetString579() + u16TargetStaPageCnt.ToString();
                        tempStr = comboBoxStaEnd.Items[0].ToString() + StringTable.GetString347() + tempStr;
                    }
                    else
                    {
                        tempStr = StringTable.GetString6() + u16EndAddr.ToString() + StringTable.GetString579() + (comboBoxSE_E.Items.Count - 1).ToString();
                        tempStr = comboBoxStaEnd.Items[1].ToString() + StringTable.GetString347() + tempStr;
                    }
                    Invoke(new MethodInvoker(() => labelShow.Text = string.Empty));
                    SetOperationInfo(string.Empty, Color.Black);
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString580()) + tempStr, CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    OperationStatus = false;
                    return;
                }
            }

            UInt32 pageasize = (UInt32)(AppState.PageSize);
            UInt16 MCUStaPage = (UInt16)(index_s);
            // MCUEndPage is a page count, not an end page: start 2 and end 5 give 4 pages.
            UInt16 MCUEndPage = (UInt16)(index_e - index_s + 1);

            UInt32 CRCValue = 0;
            // For the AP area the start page is sent with the 16384 offset shown in the AP list,
            // e.g. list index 2 is sent as 16386.
            if (comboBoxStaEnd.SelectedIndex == 0x01)
            {
                //SetAppStart
                MCUStaPage = (UInt16)(MCUStaPage + 16384);//Ap区每页属性添加
            }

            // A failed CRC request shows the same text as a failed state query.
            if (_LinkInterface.Target_GetCRC(_CurrentMCUSerial, pageasize, MCUStaPage, MCUEndPage, CRCOpenFlag, out CRCValue))
            {
                SetOperationInfo(StringTable.GetString137() + CRCValue.ToString(StringTable.GetString0()), Color.Green);
            }
            else
            {
                SetOperationInfo(CInfoStringName.GetInfoString(StringTable.GetString578()), Color.Red);
            }

            OperationStatus = false;
        }

        /// <summary>
        /// OperationStatus is set on the UI thread before the worker starts, so a second click
        /// during a run does nothing. The worker takes the UI thread's culture and UI culture so
        /// culture-dependent formatting there matches the form.
        /// </summary>
        private void buttonOperation_Click(object sender, EventArgs e)
        {
            if (OperationStatus == false)
            {
                OperationStatus = true;

                Thread newThread = null;
                newThread = new Thread(new ThreadStart(buttonOperation));
                newThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                newThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                newThread.SetApartmentState(ApartmentState.STA);
                newThread.Start();
            }
        }

        /// <summary>
        /// Returns true only for a partial overlap of the chosen range with the target's region,
        /// and sets IsSlibRange whenever the two share a page. With region 10..20 in the same area:
        /// 2..5 or 25..30 give false/false, 12..15 gives false/true, and 5..15 or 5..25 give
        /// true/true; a different area gives false/false.
        /// </summary>
        private bool CRCDetectIntervalsOverlap(int StaOne, int EndOne, int selecttable, int StaTwo, int EndTwo, int selecttable2, out bool IsSlibRange)
        {
            if (selecttable != selecttable2)
            {
                IsSlibRange = false;
                return false;
            }

            if ((StaOne < StaTwo) && (EndOne < StaTwo))
            {
                IsSlibRange = false;
                return false;
            }

            if (((StaOne >= StaTwo) && (StaOne <= EndTwo))
            && ((EndOne >= StaTwo) && (EndOne <= EndTwo)))
            {
                IsSlibRange = true;
                return false;
            }

            if ((StaOne > EndTwo) && (EndOne > EndTwo))
            {
                IsSlibRange = false;
                return false;
            }

            IsSlibRange = true;
            return true;
        }

        private void buttonOver_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Form Event
        /// <summary>
        /// Refuses to close while a run is in progress, including a close from Escape, and tells
        /// the user why.
        /// </summary>
        private void CRCForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OperationStatus == true)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString577()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Stores the area and page selections for the next InitForm, which reapplies them only if
        /// they fit the rebuilt lists.
        /// </summary>
        private void CRCForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppState.CRCAreaIndex = comboBoxStaEnd.SelectedIndex;
            AppState.CRCStartPageIndex = comboBoxSE_S.SelectedIndex;
            AppState.CRCEndPageIndex = comboBoxSE_E.SelectedIndex;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even when a child control has focus.
        /// </summary>
        private void CRCForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
        #endregion
    }
}
