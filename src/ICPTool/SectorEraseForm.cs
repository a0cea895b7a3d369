using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Lists flash sectors or blocks for selection and erases the checked ones on a worker thread,
    /// reporting each erased item through ShowResultEvent.
    /// </summary>
    public class SectorEraseForm : Form
    {
        public delegate void SectorEraseFinishDelegate(bool flashFlag, bool SPIMFlag);
        public delegate void ShowResultDelegate(string str);
        private uint m_uiFlashSize;
        private uint m_uiExFlashSize;
        private uint m_uiBLExFlashSize;
        private CLinkInterface m_LinkInterface = null;
        private int m_intEraseType;
        private bool m_isEraseProcessing = false;
        public MapingList mapingList1 = new MapingList();
        private int iNowProgress_Sector = 0;
        ////委托事件
        public event ShowResultDelegate ShowResultEvent;

        private IContainer components = null;
        private Panel panel1;
        private Button button1;
        private Label txPercent;
        private ProgressBar progressBar1;
        private Button btnCancel;
        private CheckBox checkBox1;

        //QBC+ 降低反应时间
        System.Diagnostics.Stopwatch m_Stopwatch = new System.Diagnostics.Stopwatch();

        //初始化
        public SectorEraseForm(CLinkInterface LinkInterface,
            uint flashSize, uint extFlashSize, uint bleflashSize, int EraseType = 0)
        {
            this.m_Stopwatch.Start();

            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            int iOffsetX = 0;   //个数增加减少，宽度计算
            int iOffsetY = 0;   //将会减少，高度计算

            // Height is read into the width variable and Width into the height variable, and the
            // comparisons below use them as named.
            int iResolutionWidth = Screen.PrimaryScreen.WorkingArea.Height;
            int iResolutionHeight = Screen.PrimaryScreen.WorkingArea.Width;

            if (this.Height > iResolutionWidth)
            {
                this.Height = iResolutionWidth;
                iOffsetX = 0;
            }
            if (this.Width > iResolutionHeight)
            {
                this.Width = iResolutionHeight;
                iOffsetY = 0;
            }

            // Both offsets are still zero here, so these lines leave the size unchanged.
            this.Width = this.Width + iOffsetX;
            this.Height = this.Height + iOffsetY;

            // The mapping list is added to the panel only after InitializeComponent has created
            // the panel.
            this.InitializeComponent();
            this.panel1.Controls.Add(this.mapingList1);
            this.mapingList1.CheckBoxes = false;
            this.mapingList1.Name = "mapingList1";
            this.m_isEraseProcessing = false;

            //传入参数
            this.m_uiFlashSize = flashSize;
            this.m_uiExFlashSize = extFlashSize;
            this.m_uiBLExFlashSize = bleflashSize;
            this.m_LinkInterface = LinkInterface;
            this.m_intEraseType = EraseType;

            //初始化映射表
            this.m_LinkInterface.InitUserSystemDataSet();

            //批量删除
            BatchErase();
        }

        //批量删除
        private void BatchErase()
        {
            this.mapingList1.CheckBoxes = true;
            this.mapingList1.RemoveColumnR();

            // Only types 0 and 1 fill the list; any other erase type leaves it empty.
            if (this.m_intEraseType == 0)//单个Sector擦除
            {
                this.mapingList1.SetSize(this.m_uiFlashSize, this.m_uiExFlashSize, 0x00);
                this.mapingList1.AddItems(this.m_LinkInterface.m_obUserSystemData);
            }
            else if (this.m_intEraseType == 1)//Block擦除
            {
                this.mapingList1.SetSize(this.m_uiFlashSize, this.m_uiExFlashSize, 0x00);
                this.mapingList1.AddBlockItems(this.m_LinkInterface.m_obUserSystemData, (uint)AppState.iBlockSectorCount);
            }
            this.m_Stopwatch.Stop();
        }

        //CheckBox事件
        private void CheckBox1CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
                this.mapingList1.CheckAll(true);
            else
                this.mapingList1.CheckAll(false);
        }

        /// <summary>
        /// Called once per erased item through the link interface delegate; from the erase thread
        /// it re-enters itself on the UI thread.
        /// </summary>
        public void RefreshPersentAndInfo(string str, string str1)//AutoRefreshPersent
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CLinkInterface.ShowPersentDelegate(this.RefreshPersentAndInfo), str, str1);
                return;
            }
            // The counter advances before the range check, so calls beyond Maximum only increase
            // it and report nothing.
            this.iNowProgress_Sector ++;
            if (this.iNowProgress_Sector <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value = this.iNowProgress_Sector;
                // Integer percentage: 3 of 8 sectors gives 3 * 100 / 8 = 37.
                int percent = (this.iNowProgress_Sector * 100 / this.progressBar1.Maximum);
                this.txPercent.Text = percent.ToString(StringTable.GetString80()) + "%";

                string itemSize = string.Empty;
                if (this.m_intEraseType == 2)
                {
                    itemSize = DateTime.Now.ToLongTimeString().ToString() + "  " + CInfoStringName.GetInfoString("擦除地址") + str
                    + "    Flash 0x" + str1 + "    " + CInfoStringName.GetInfoString("批量擦除完成") + "!";

                }
                else
                {
                    itemSize = DateTime.Now.ToLongTimeString().ToString() + "  " + CInfoStringName.GetInfoString("擦除地址") + str
                    + "    Flash 0x" + str1 + "    " + CInfoStringName.GetInfoString("批量擦除完成") + "!";
                }

                // Throws if no handler is subscribed to ShowResultEvent.
                this.ShowResultEvent(itemSize);
            }
        }

        //开始或暂停按键
        private void Button1Click(object sender, EventArgs e)
        {
            // Guards against starting a second erase while one is running; every exit path of the
            // erase resets this flag.
            if (this.m_isEraseProcessing)
                return;
            this.m_isEraseProcessing = true;
            // Only erase type 0 starts an erase; for other types nothing starts and the flag is
            // cleared again.
            if (this.m_intEraseType == 0)//擦除
            {
                if (this.mapingList1.isCheckedItemProtected())
                {
                    this.ShowMessage(CInfoStringName.GetInfoString("InfoStr:321"), CInfoStringName.GetInfoString("InfoStr:153"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.m_isEraseProcessing = false;
                    return;
                }
                // The erase runs off the UI thread and takes over the caller's culture so
                // localised strings match the UI.
                Thread t = new Thread(new ThreadStart(this.SectorEraseInUSB));
                t.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                t.Start();
            }
            else
                this.m_isEraseProcessing = false;

        }

        //擦除不在可擦除范围内的地址
        private int[] SelectSectorArrayNew(int[] UISectorArray, uint UIsectorSize, uint sectorSize)
        {
            if (UISectorArray == null)
                return null;
            ushort liStartAddress = 0;
            ushort liEndAddress = 0;
            ushort liSPIMBeginAddress = 0;
            ushort liSPIMEndAddress = 0;

            int result = SPIMMode(out liStartAddress, out liEndAddress, out liSPIMBeginAddress, out liSPIMEndAddress);

            if (result == 0)
                return null;

            List<int> returnIndex = new List<int>();

            for (int i = 0; i < UISectorArray.Length; i++)
            {
                int[] relativeSectorIndex = null;
                relativeSectorIndex = getRelativeSectorIndex(UISectorArray[i], UIsectorSize, sectorSize);
                for (int j = 0; j < relativeSectorIndex.Length; j++)
                {
                    // A UI sector is kept when any of its device sectors falls from the start
                    // index up to the fourth SPIMMode output, both inclusive.
                    if (relativeSectorIndex[j] >= liStartAddress && relativeSectorIndex[j] <= liSPIMBeginAddress)
                    {
                        returnIndex.Add(UISectorArray[i]);
                        break;
                    }
                }
            }

            return returnIndex.ToArray();
        }

        //获取所有扇区地址区间
        private int[] getRelativeSectorIndex(int sectorIndex, uint UIsectorSize, uint sectorSize)
        {
            List<int> returnIndex = new List<int>();
            // Addresses are built from base 0x08000000; sector 2 with a UI size of 0x800 begins at
            // 0x08001000 and ends at 0x08001800.
            uint uintBeginProgbaseAddress = 0x08000000 + (uint)(sectorIndex) * (UIsectorSize);
            uint uintEndProgbaseAddress = 0x08000000 + (uint)(sectorIndex + 1) * (UIsectorSize);
            // A UI sector ending at or past 0x08400000 yields no device sectors.
            if (uintEndProgbaseAddress < 0x08400000)
            {
                uint uBeginIndex = (uintBeginProgbaseAddress - 0x08000000) / sectorSize;
                // Converts the byte range to device sector indices; with a sector size of 0x400
                // the example above gives indices 4 and 5, the end being exclusive.
                uint uEndIndex = (uintEndProgbaseAddress - 0x08000000) / sectorSize;

                for (uint i = uBeginIndex; i < uEndIndex; i++)
                {
                    returnIndex.Add((int)i);
                }
            }
            return returnIndex.ToArray();
        }

        //开始扇区擦除
        private void SectorEraseInUSB()
        {
            int[] dwSector = null;
            int[] dwSectorBaseAddr = null;
            bool isMain = false;
            bool isBank3 = false;
            dwSector = (int[])this.Invoke(new Func<int[]>(this.mapingList1.getCheckedIndex));
            dwSectorBaseAddr = (int[])this.Invoke(new Func<int[]>(this.mapingList1.getCheckedBeginAddr));
            if ((dwSectorBaseAddr == null) || (dwSector == null))
            {
                m_isEraseProcessing = false;
                return;
            }
            ushort ulBeginIndex = 0, ulEndIndex = 0;
            ushort ulBeginAddress = 0, ulEndAddress = 0;
            // A result of 1 means a read-lock range was reported, and a 2 leaves the selection
            // unfiltered.
            int resultReadlockSector = SPIMMode(out ulBeginIndex, out ulEndIndex, out ulBeginAddress, out ulEndAddress);
            if (resultReadlockSector == 1)
            {
                for (int index = 0; index < dwSector.Length; index++)
                {
                    // Any checked sector inside the locked range prompts once; Yes continues with
                    // the locked sectors dropped, No cancels the whole erase.
                    if ((dwSector[index] >= ulBeginIndex) && (dwSector[index] <= ulBeginAddress))
                    {
                        if (this.ShowMessage(CInfoStringName.GetInfoString("InfoStr:155") + "ReadLock: 0x" + ulBeginIndex.ToString("X") + "-0x" + ulBeginAddress.ToString("X"), CInfoStringName.GetInfoString("InfoStr:156"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                            break;
                        m_isEraseProcessing = false;
                        return;
                    }
                }
                List<int> accessSectorIndex = new List<int>();
                List<int> accessSectorBaseAddr = new List<int>();
                for (int index = 0; index < dwSector.Length; index++)
                {
                    // This keeps the complement of the test above so both arrays stay aligned
                    // index for index.
                    if ((dwSector[index] < ulBeginIndex) || (dwSector[index] > ulBeginAddress))
                    {
                        accessSectorIndex.Add(dwSector[index]);
                        accessSectorBaseAddr.Add(dwSectorBaseAddr[index]);
                    }
                }
                dwSector = accessSectorIndex.ToArray();
                dwSectorBaseAddr = accessSectorBaseAddr.ToArray();
            }
            if (dwSectorBaseAddr == null)
            {
                m_isEraseProcessing = false;
                return;
            }
            // Indices from 32768 upward select the third bank, which has to be enabled before the
            // erase call.
            for (int index = 0; index < dwSector.Length; index++)
            {
                if ((dwSector[index] >= 0) && (dwSector[index] < 32768))
                    isMain = true;
                if (dwSector[index] >= 32768)
                    isBank3 = true;
            }
            if (isBank3)
                this.m_LinkInterface.EnableBank3Function((byte)AppState.ucConnectMode,
                    (byte)AppState.ucUSBBridgeConnType,
                    AppState.Main_Info_Get(),
                    AppState.ParseUInt(AppState.ucBankMapRAM, 16));
            // These controls belong to the UI thread, so the worker sets them through Invoke.
            this.Invoke(new MethodInvoker(() =>
            {
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = dwSector.Length;

                this.iNowProgress_Sector = 0;
                this.txPercent.Text = "0%";
            }));

            // Clears any earlier handler before adding this form's handler, then resets cancel so
            // a previous cancel does not stop this run.
            this.m_LinkInterface.SetDelegateEvent1(null);
            this.m_LinkInterface.SetDelegateEvent1(new CLinkInterface.ShowPersentDelegate(this.RefreshPersentAndInfo));
            this.m_LinkInterface.SetCancelFlag(false);

            // A non-zero return is reported as a failure, but the final result message and close
            // follow either way.
            if (0 != this.m_LinkInterface.SectorEraseOperation(dwSector, dwSectorBaseAddr,
                AppState.Main_Info_Get(),
                (uint)AppState.SectorSize))
            {
                this.ShowMessage(CInfoStringName.GetInfoString("InfoStr:158")
                    , CInfoStringName.GetInfoString("InfoStr:4")
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.ShowResultEvent(StringTable.GetString53());
            m_isEraseProcessing = false;
            this.Invoke(new MethodInvoker(this.Close));
        }

        //点击退出
        private void BtnCancelButtonClick(object sender, EventArgs e)
        {
            // While an erase runs, Cancel only sets the cancel flag and the worker closes the form
            // once the erase call returns.
            if (m_isEraseProcessing)
            {
                this.m_LinkInterface.SetCancelFlag(true);
                return;
            }
            this.Close();
        }

        //对话框
        private delegate DialogResult MessageBoxDelegate(string p0, string p1, MessageBoxButtons p2, MessageBoxIcon p3);
        /// <summary>
        /// Marshals the message box onto the UI thread with Invoke so the worker thread can ask and
        /// block for the answer.
        /// </summary>
        public DialogResult ShowMessage(string msg, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return (DialogResult)this.Invoke(new MessageBoxDelegate(this.ShowMessageBox), new object[] { msg, title, buttons, icon });
        }
        private DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult result = MessageBox.Show(text, caption, buttons, icon);
            return result;
        }

        /// <summary>
        /// Returns 0 when there is no link, the query fails, or the reported mode is not 1;
        /// otherwise 2 when the reported result is 1, and 1 for any other result.
        /// </summary>
        private int SPIMMode(out ushort startAddr, out ushort endAddr, out ushort SPIMBeginAddress, out ushort SPIMEndAddress)
        {
            startAddr = 0;
            endAddr = 0;

            SPIMBeginAddress = 0;
            SPIMEndAddress = 0;
            if (this.m_LinkInterface == null)
                return 0;
            byte reportedSPIMode = 0;
            byte reportedSPIResult = 0;
            // The out parameters are filled in a different order from this method's signature.
            if (0 != this.m_LinkInterface.Target_GetSlibState(out reportedSPIMode
                , out SPIMEndAddress
                , out startAddr
                , out endAddr
                , out SPIMBeginAddress
                , out reportedSPIResult))
                return 0;
            if (reportedSPIMode == (byte)1)
                switch (reportedSPIResult)
                {
                    case (byte)0:
                        return 1;
                    case (byte)1:
                        return 2;
                    default:
                        return 1;
                }
            return 0;
        }

        #region KeyDown 按下Esc事件
        private void SectorEraseForm_KeyDown(object sender, KeyEventArgs kEvent)
        {
            if (kEvent.KeyData == Keys.Escape)
                Close();
        }
        #endregion

        //释放所有资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectorEraseForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.txPercent = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.txPercent);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Location = new System.Drawing.Point(10, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 479);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(250, 433);
            this.button1.Name = StringTable.GetString1210();
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 7;
            this.button1.Text = StringTable.GetString1211();
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // txPercent
            // 
            this.txPercent.AutoSize = true;
            this.txPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txPercent.Location = new System.Drawing.Point(453, 393);
            this.txPercent.Name = StringTable.GetString123();
            this.txPercent.Size = new System.Drawing.Size(0, 17);
            this.txPercent.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar1.Location = new System.Drawing.Point(102, 392);
            this.progressBar1.Name = StringTable.GetString1212();
            this.progressBar1.Size = new System.Drawing.Size(345, 20);
            this.progressBar1.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(388, 433);
            this.btnCancel.Name = StringTable.GetString311();
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringTable.GetString170();
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelButtonClick);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox1.Location = new System.Drawing.Point(8, 393);
            this.checkBox1.Name = StringTable.GetString1213();
            this.checkBox1.Size = new System.Drawing.Size(79, 21);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = StringTable.GetString1214();
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
            // 
            // SectorEraseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(522, 502);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = StringTable.GetString1215();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString1215();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SectorEraseForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
