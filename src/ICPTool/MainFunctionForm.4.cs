using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using App.Text;
using App.Resources;

namespace ICPTool
{
    /// <summary>
    /// The members the other pieces of MainFunctionForm call: its start, the shared log, message
    /// and progress helpers (each written once; the names the pieces use for them point here), the
    /// handlers the designer wires, and the steps of the file and device jobs.
    /// </summary>
    public partial class MainFunctionForm : Form
    {
        private CLinkInterface linkInterface;
        /// <summary>The last memory read and its start address, for the redraw and for Save.</summary>
        private byte[] fileBuffer;
        private int bufferBaseAddress;
        private string[] defaultColumnNames;
        private string[] extendedColumnNames;
        private DataGridViewTextBoxEditingControl cellEditingControl;
        private bool m_showProgressBarFlag;
        /// <summary>True while a progress window is open; the poll stays off the link meanwhile.</summary>
        private volatile bool isOperationBusy;
        private volatile bool isVersionChecking;
        private string currentFwVersion;
        private Thread progressThread;

        public MainFunctionForm()
        {
            InitializeComponent();
            // The poll and the version check write controls from their worker threads.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The adapter and its target are the stand-in this program is built with.
            linkInterface = new CLinkInterface(new SimulatedAdapter());
            defaultColumnNames = CLinkInterface.ByteColumnNames;
            extendedColumnNames = CLinkInterface.WordColumnNames;
            // The adapter firmware this tool release is made for carries the tool's version.
            currentFwVersion = typeof(MainFunctionForm).Assembly.GetName().Version.ToString(3);
            // The adapter's own SPI flash store can be read on any target.
            deviceComboBox.Items.Add(StringTable.GetString678());
            formatComboBox.SelectedIndex = 0;
            deviceComboBox.SelectedIndex = 0;
            LoadSettings();
            AppState.checkVersionPending = true;
        }

        /// <summary>Reads the saved version-check day and newest version, if the settings file exists.</summary>
        private void LoadSettings()
        {
            AppState.settingsFilePath = Path.ChangeExtension(Application.ExecutablePath, "xml");
            if (!File.Exists(AppState.settingsFilePath))
                return;
            System.Xml.XmlElement root = XmlSettingsHelper.LoadDocument(AppState.settingsFilePath).DocumentElement;
            int day;
            if (root[StringTable.GetString873()] != null && int.TryParse(root[StringTable.GetString873()].InnerText, out day))
                AppState.lastCheckVersionDay = day;
            if (root[StringTable.GetString874()] != null)
                AppState.newestVersion = root[StringTable.GetString874()].InnerText;
        }

        #region log, messages and progress

        /// <summary>Runs action on the UI thread, waiting for it; directly when no window exists yet.</summary>
        private void OnUiThread(WorkAction action)
        {
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        private DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (InvokeRequired)
                return (DialogResult)Invoke(new MessageBoxHandler(ShowMessage), text, caption, buttons, icon);
            return MessageBox.Show(text, caption, buttons, icon);
        }

        private void LogMessage(string message, bool addBlankLine)
        {
            // Taken on the thread that writes, so a worker waiting for the UI thread holds no lock.
            OnUiThread(() =>
            {
                outputLock.WaitOne();
                AppendLog(message, addBlankLine);
                outputLock.Set();
            });
        }

        private void AddSuccessMsgToProgress(string message, bool addBlankLine) => LogMessage(message, addBlankLine);
        private void AddMessageText(string message, bool addBlankLine) => LogMessage(message, addBlankLine);

        /// <summary>
        /// Opens the progress window on its own thread (mode 0 marquee, 1 a bar driven by
        /// UpdateProgress) unless one is open, and keeps the poll off the link until it closes.
        /// </summary>
        private void ShowProgressBar(int mode)
        {
            AppState.iNowMarquee = mode;
            if (isOperationBusy)
                return;
            isOperationBusy = true;
            AppState.isProgramRunning = true;
            AppState.iNowProgress = 0;
            // Centred on the main window: inside its panel this page sits at (0,0).
            Control window = TopLevelControl ?? this;
            progressThread = new Thread(() => new ProgressBarForm(window.Location, window.Size).ShowDialog());
            progressThread.Start();
        }

        private void AddSuccessMsgToProgress(int mode) => ShowProgressBar(mode);
        private void AddMessageText(int mode) => ShowProgressBar(mode);

        private void SetProgressMessage(string message)
        {
            AppState.strNowWorks = message;
        }

        private void AddSuccessMsgToProgress(string message) => SetProgressMessage(message);
        private void AddMessageText(string message) => SetProgressMessage(message);

        private void UpdateProgress(int max, int value)
        {
            AppState.iNowProgress = value * 100 / max;
        }

        /// <summary>
        /// Drives the progress to its end, which is how ProgressBarForm closes, waits for the window
        /// to go, and lets the poll back on the link.
        /// </summary>
        private void CloseProgressBar()
        {
            AppState.iNowProgress = 100;
            if (progressThread != null && progressThread != Thread.CurrentThread)
                progressThread.Join(2000);
            progressThread = null;
            isOperationBusy = false;
            AppState.isProgramRunning = false;
            AppState.isRefreshPaused = false;
        }

        private void EndOperation() => CloseProgressBar();

        /// <summary>
        /// Ends an operation on the target and shows the target as connected; also the last step of
        /// the poll's identification.
        /// </summary>
        private void MCUStatus()
        {
            CloseProgressBar();
            AppState.DeviceConnectStatus = DeviceConnectStatus.LINK_MCU_CONNECTED;
            AppState.OperationMode = MODE_TYPE.WRITE_DATA;
            OnUiThread(() =>
            {
                statusTextBox.Text = CInfoStringName.GetInfoString(CInfoStringName.Device_Connect_Success_Info);
                statusTextBox.ForeColor = SystemColors.WindowText;
            });
        }

        /// <summary>
        /// A lost connection: the callers pass 1 as the last argument when the target failed
        /// (target lost, protection state unreadable) and 0 when the adapter did (version read or
        /// reconnect failed). The state drops so that the poll identifies the target again, or
        /// waits for Connect.
        /// </summary>
        private void AddSuccessMsgToProgress(int linkState, bool addBlankLine, int targetLost)
        {
            AppState.DeviceConnectStatus = targetLost == 1 ? DeviceConnectStatus.LINK_CONNECTED : DeviceConnectStatus.LINK_DISCONNECTED;
            AppState.OperationMode = MODE_TYPE.NONE;
        }

        private void ShowLinkError(string text, string caption)
        {
            LogMessage(text, true);
            ShowMessage(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Clears the progress state before a worker starts.</summary>
        private void Reset()
        {
            AppState.iNowProgress = 0;
            AppState.iNowMarquee = 0;
            AppState.strNowWorks = string.Empty;
        }

        private void ShowMainTable(DataTable table)
        {
            OnUiThread(() => BindGrid(mainDataGrid, table));
        }

        private void SetDataGroupTitle(string title)
        {
            OnUiThread(() => groupBox1.Text = title);
        }

        /// <summary>Shows a table with the column styling RefreshDataGrids gives both grids.</summary>
        private void BindGrid(DataGridView grid, DataTable table)
        {
            grid.DataSource = null;
            grid.DataSource = table;
            grid.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.Columns[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            grid.Columns[0].Frozen = true;
            for (int j = 1; j < grid.Columns.Count; j++)
            {
                grid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (grid.Columns.Count == 5 || grid.Columns.Count == 17)
                    grid.Columns[j].Width = grid.Columns.Count == 5 ? 90 : 30;
            }
        }

        #endregion

        #region connect and identify

        private void OnConnectClick(object sender, EventArgs e)
        {
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_DISCONNECTED)
            {
                linkInterface.Linker_DisConnect();
                AppState.DeviceConnectStatus = DeviceConnectStatus.LINK_DISCONNECTED;
                AppState.OperationMode = MODE_TYPE.NONE;
                textBox_Message.Text = string.Empty;
                statusTextBox.Text = CInfoStringName.GetInfoString(CInfoStringName.DisConnect_Info);
                LogMessage(CInfoStringName.GetInfoString(CInfoStringName.DisConnect_Info), true);
                return;
            }

            List<string> serials = linkInterface.Linker_GetSerials();
            if (serials.Count == 0)
            {
                ShowLinkError(CInfoStringName.GetInfoString(CInfoStringName.Linker_NoDevice_Error_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Error_Info));
                return;
            }
            string serial = serials[0];
            if (serials.Count > 1)
            {
                LinkerListForm listForm = new LinkerListForm(linkInterface);
                listForm.AddItems(serials.Count, serials);
                if (listForm.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(listForm.m_DeviceSerils))
                    return;
                serial = listForm.m_DeviceSerils;
            }

            string libVersion;
            int fwVersion;
            if (linkInterface.Linker_Open(serial) != 0 || linkInterface.Linker_GetVersion(out libVersion, out fwVersion) != 0)
            {
                ShowLinkError(CInfoStringName.GetInfoString(CInfoStringName.Linker_DeviceOpen_Error_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Error_Info));
                return;
            }
            AppState.DeviceConnectStatus = DeviceConnectStatus.LINK_CONNECTED;
            LogMessage(CInfoStringName.GetInfoString(CInfoStringName.Linker_Connect_Success_Info) + StringTable.GetString29() + serial, true);
            // The adapter reports its firmware as one number, major, minor and patch in decimal digits.
            if (LinkerFWNeedUpgrade(new Version(fwVersion / 100, fwVersion / 10 % 10, fwVersion % 10).ToString()))
                ShowMessage(CInfoStringName.GetInfoString(CInfoStringName.Linker_FWUpdata_Confirm_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Warning_Info), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Before an operation on the target: the target must be identified and the adapter must
        /// answer again.
        /// </summary>
        private bool BeginOperationCheck2(bool fromWorker)
        {
            return TargetConnected() && ReconnectLinker();
        }

        /// <summary>
        /// The part number the identification parses: the number prefix followed by the part ID in
        /// hex, from which ConfigureTargetDevice takes the device ID it sends with Target_Setting.
        /// </summary>
        private string UpdataPartNumber(int pid, uint uid, MCUSERIALS chip)
        {
            return StringTable.GetString559() + Convert.ToString(pid, 16);
        }

        private void UpdateChipInfo(int pid, uint uid, MCUSERIALS chip)
        {
            AppState.McuSeries = chip;
            // The files give no flash layout per series: it is the one DeviceMap holds, one page
            // per erase sector, boot memory in its own window.
            AppState.StartAddressOfFlash = DeviceMap.MainFlashBase;
            AppState.PageSize = AppState.SectorSize = DeviceMap.SectorSize;
            AppState.PageCount = DeviceMap.MainFlashSize / DeviceMap.SectorSize;
            AppState.BootMemoryStart = DeviceMap.BootMemoryBase;
            AppState.BootMemorySize = DeviceMap.BootMemorySize;
            AppState.BootMemoryEnabled = true;
            // The AP area is the boot memory window, its pages counted from 16384.
            AppState.FlashStartAddr = DeviceMap.BootMemoryBase;
            AppState.APFlashSize = DeviceMap.BootMemorySize;
            OnUiThread(() =>
            {
                ApplyMcuLayout(chip);
                textBox_Message.Text = chip + " " + pid.ToString("X") + " " + AppState.GetFlashSize();
            });
        }

        #endregion

        #region files

        private void OnLoadButtonClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
                LoadConfigFile(dialog.FileName);
        }

        /// <summary>Adds a file to the list and loads it; LoadSelectedFile drops it again if it fails.</summary>
        private void LoadConfigFile(string path)
        {
            FileInfo file = new FileInfo();
            file.FilePath = path;
            AppState.m_FileInfoList.Add(file);
            mainTabControl.SelectedIndex = 1;
            LoadSelectedFile(AppState.m_FileInfoList.Count - 1);
        }

        /// <summary>
        /// Parses the file into its parts. A binary has no addresses of its own, so its start
        /// address is asked first (the same extension test HexFileLoader.LoadFile makes).
        /// </summary>
        private bool OpenDownloadFile(ref FileInfo file, bool showError)
        {
            if (file.FilePath.Length > 3 && file.FilePath.Substring(file.FilePath.Length - 3, 3).ToUpper() != StringTable.GetString384())
            {
                MemoryStartAddressForm addressForm = new MemoryStartAddressForm();
                if (addressForm.ShowDialog(this) != DialogResult.OK)
                    return false;
                if (!AppState.IsHexString(AppState.MemoStartAddress))
                    return LoadFailed(file, CInfoStringName.Input_HEX_Error_Info, showError);
                file.StartAddress = AppState.ParseUInt(AppState.MemoStartAddress, 16);
            }

            switch (HexFileLoader.LoadFile(ref file))
            {
                case HexFileLoader.Success:
                    LogMessage(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(CInfoStringName.Open_Success_Info), true);
                    return true;
                case HexFileLoader.FileNotFound:
                    return LoadFailed(file, CInfoStringName.Open_File_Failed_Info, showError);
                case HexFileLoader.EmptyFile:
                    return LoadFailed(file, CInfoStringName.File_Empty_Error_Info, showError);
                default:
                    return LoadFailed(file, CInfoStringName.File_Format_Error_Info, showError);
            }
        }

        /// <summary>Reports why a file did not load, in the log and, when asked, in a message box.</summary>
        private bool LoadFailed(FileInfo file, string error, bool showError)
        {
            LogMessage(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(error), true);
            if (showError)
                ShowMessage(CInfoStringName.GetInfoString(error), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Error_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>Shows a loaded file's parts in the file grid (grid 1), one table row per 16 bytes.</summary>
        private void AddFileDataToTable(int bitNum, int grid, FileInfo file, string title)
        {
            DataTable table = null;
            int partSum;
            foreach (HEXFILEPARTINFO part in file.partInfo)
            {
                DataTable partTable = linkInterface.MemoryUpdateGridViewAndCheckSum(part.PartStartAddress.ToString(StringTable.GetString0()), part.PartSize, bitNum, out partSum, part.pData);
                if (table == null)
                    table = partTable.Clone();
                foreach (DataRow row in partTable.Rows)
                    table.ImportRow(row);
            }
            if (table == null)
                return;
            BindGrid(backupDataGrid, table);
            dataGroup.Text = title;
            dataTab.Text = Path.GetFileName(file.FilePath);
        }

        /// <summary>The file list: index, path, size and checksum of each loaded file.</summary>
        private void AddFileInfoContent(List<FileInfo> files)
        {
            fileListView.Items.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(files[i].FilePath);
                item.SubItems.Add(files[i].FileSize.ToString());
                item.SubItems.Add(files[i].Filechecksum.ToString(StringTable.GetString0()));
                fileListView.Items.Add(item);
            }
        }

        /// <summary>The file's first part start to its last part end must fit the connected chip.</summary>
        private bool CheckChipConnected(FileInfo file)
        {
            return ValidateRange(file.FilePath, file.partInfo[0].PartStartAddress, file.partInfo[file.partInfo.Count - 1].PartEndAddress);
        }

        private bool CheckVerifyPreconditions(int index) => CheckChipConnected(AppState.m_FileInfoList[index]);

        /// <summary>Reads the device over the file's whole address range into the memory grid.</summary>
        private void ReadDeviceData(int bitNum, int grid, ref FileInfo file)
        {
            uint start = file.partInfo[0].PartStartAddress;
            uint end = file.partInfo[file.partInfo.Count - 1].PartEndAddress;
            ReadMemoryRange(bitNum, start.ToString(StringTable.GetString0()), (end - start + 1).ToString(StringTable.GetString0()), true);
        }

        #endregion

        #region program, read, data width, save

        /// <summary>Programs every listed file in turn (button, Write menu and F8).</summary>
        private void OnWriteClick(object sender, EventArgs e)
        {
            if (AppState.m_FileInfoList.Count == 0)
            {
                ShowMessage(CInfoStringName.GetInfoString(CInfoStringName.NO_Valid_Download_File_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Warning_Info), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < AppState.m_FileInfoList.Count; i++)
                if (!CanProcessFile(i) || !CheckFileLoadable(AppState.m_FileInfoList[i]))
                    return;

            Thread programThread = new Thread(ProgramFilesWorker);
            programThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            programThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            programThread.Start();
        }

        private void ProgramFilesWorker()
        {
            ShowProgressBar(0);
            SetProgressMessage(CInfoStringName.GetInfoString(CInfoStringName.Download_Programming_Info));
            // the sectors this run has erased, so that a sector two files share is erased once
            List<uint[]> erased = new List<uint[]>();
            foreach (FileInfo file in AppState.m_FileInfoList.ToArray())
            {
                LogMessage(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(CInfoStringName.Download_Programming_Info), false);
                byte result = linkInterface.ProgramFile(file, erased);
                if (result != 0)
                {
                    MCUStatus();
                    LogMessage(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(CInfoStringName.Download_Failed_Info), true);
                    OperationResultErrorInfo(result, CInfoStringName.GetInfoString(CInfoStringName.Download_Failed_Info), true);
                    return;
                }
                LogMessage(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(CInfoStringName.Download_Success_Info), true);
            }
            MCUStatus();
            ShowMessage(CInfoStringName.GetInfoString(CInfoStringName.Programming_Finished_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Tip_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Reads the range in the address and length boxes, or the adapter's SPI flash entry.</summary>
        private void OnUpdateButtonClick(object sender, EventArgs e)
        {
            int bitNum = formatComboBox.SelectedIndex == 0 ? 8 : 32;
            string start = startAddressTextBox.Text;
            string length = lengthBox.Text;
            mainTabControl.SelectedIndex = 0;
            // The SPI flash read asks for the store's password in a dialog, so it stays on this thread.
            if (deviceComboBox.Text.Contains(StringTable.GetString678()))
            {
                ReadSpiFlashRange(bitNum, start, length);
                return;
            }
            if (!ValidateOperationInputs())
                return;
            Thread readThread = new Thread(() => ReadMemoryRange(bitNum, start, length, true));
            readThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            readThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            readThread.Start();
        }

        private void OnFormatSelectionChanged(object sender, EventArgs e)
        {
            if (mainDataGrid.DataSource != null || backupDataGrid.DataSource != null)
                RefreshDataGrids(formatComboBox.SelectedIndex == 0 ? 8 : 32);
        }

        private void OnStartAddressTextChanged(object sender, EventArgs e)
        {
            startAddressTextBox.ForeColor = IsValidHexText(startAddressTextBox.Text) ? SystemColors.WindowText : Color.Red;
        }

        private void OnLengthTextChanged(object sender, EventArgs e)
        {
            lengthBox.ForeColor = IsValidHexText(lengthBox.Text) ? SystemColors.WindowText : Color.Red;
        }

        /// <summary>Saves the last memory read: Intel HEX at its address for the HEX extension, else raw bytes.</summary>
        private void OnSaveButtonClick(object sender, EventArgs e)
        {
            if (fileBuffer == null)
            {
                ShowMessage(CInfoStringName.GetInfoString(CInfoStringName.GridView_Nodata_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Warning_Info), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                LogMessage(CInfoStringName.GetInfoString(CInfoStringName.File_Save_Cancel_Info), true);
                return;
            }
            try
            {
                SaveReadData(dialog.FileName);
            }
            catch (Exception)
            {
                ShowLinkError(CInfoStringName.GetInfoString(CInfoStringName.Save_Data_Error_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Error_Info));
                return;
            }
            LogMessage(dialog.FileName + StringTable.GetString29() + CInfoStringName.GetInfoString(CInfoStringName.Save_Data_Success_Info), true);
        }

        private void SaveReadData(string path)
        {
            if (path.Length <= 3 || path.Substring(path.Length - 3, 3).ToUpper() != StringTable.GetString384())
            {
                File.WriteAllBytes(path, fileBuffer);
                return;
            }
            StringBuilder hex = new StringBuilder();
            for (int offset = 0; offset < fileBuffer.Length; offset += 16)
            {
                uint address = (uint)bufferBaseAddress + (uint)offset;
                if (offset == 0 || (address & 0xFFFF) < 16)
                    AppendHexRecord(hex, 0, 4, new byte[] { (byte)(address >> 24), (byte)(address >> 16) }, 0, 2);
                AppendHexRecord(hex, (ushort)address, 0, fileBuffer, offset, Math.Min(16, fileBuffer.Length - offset));
            }
            AppendHexRecord(hex, 0, 1, fileBuffer, 0, 0);
            File.WriteAllText(path, hex.ToString());
        }

        /// <summary>One Intel HEX record: count, address, type, data and the two's-complement checksum.</summary>
        private static void AppendHexRecord(StringBuilder hex, ushort address, byte type, byte[] data, int offset, int count)
        {
            int sum = count + (address >> 8) + (address & 0xFF) + type;
            hex.Append(':').Append(count.ToString("X2")).Append(address.ToString("X4")).Append(type.ToString("X2"));
            for (int i = 0; i < count; i++)
            {
                hex.Append(data[offset + i].ToString("X2"));
                sum += data[offset + i];
            }
            hex.Append(((byte)-sum).ToString("X2")).Append(Environment.NewLine);
        }

        #endregion

        #region option bytes, erase, protection

        private bool TargetConnected()
        {
            if (AppState.DeviceConnectStatus == DeviceConnectStatus.LINK_MCU_CONNECTED)
                return true;
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            LogMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
            return false;
        }

        private void OnOptionMenuItemClick(object sender, EventArgs e)
        {
            if (!TargetConnected())
                return;
            new UserSystemDataForm(linkInterface, AppState.McuSeries, AppState.GetFlashSize(), GetMainFlashSizeBytes(), AppState.BootMemorySize).ShowDialog(this);
        }

        private void OnFlashMenuItemClick(object sender, EventArgs e)
        {
            if (!TargetConnected())
                return;
            SectorEraseForm eraseForm = new SectorEraseForm(linkInterface, AppState.GetFlashSize(), GetMainFlashSizeBytes(), 0);
            eraseForm.ShowResultEvent += text => LogMessage(text, false);
            eraseForm.ShowDialog(this);
        }

        private void OnProtectionMenuItemClick(object sender, EventArgs e) => OnFapOperationClick(sender, e);

        #endregion

        #region help, about, version

        private void OnManualClick(object sender, EventArgs e) => OnOpenHelpFileClick(sender, e);

        private void OnHelpMenuItemClick(object sender, EventArgs e) => OnOpenHelpFileClick(sender, e);

        /// <summary>The program's web page, the one address it knows (the version check reads it).</summary>
        private void OnOnlineDocumentClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetString867());
            }
            catch (Exception)
            {
                ShowMessage(CInfoStringName.GetInfoString(CInfoStringName.ICP_Network_Connection_Failed_Info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Error_Info), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            ShowMessage(Application.ProductName + Environment.NewLine + GetProductVersion(), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Tip_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>The version check on demand, as the background check makes it, with its outcome shown.</summary>
        private void OnUpdateToolStripMenuItemClick(object sender, EventArgs e)
        {
            string info;
            try
            {
                if (GetDataFromUrl() == 1)
                {
                    updateMenuItem.Visible = true;
                    info = CInfoStringName.ICP_New_Version_Info;
                }
                else
                    info = CInfoStringName.ICP_Current_New_Version_Info;
                SaveCheckNewVersionDay();
            }
            catch (Exception)
            {
                info = CInfoStringName.ICP_Network_Connection_Failed_Info;
            }
            LogMessage(CInfoStringName.GetInfoString(info), true);
            ShowMessage(CInfoStringName.GetInfoString(info), CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Tip_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
