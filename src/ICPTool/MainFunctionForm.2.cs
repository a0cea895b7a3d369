/*
 * Part of the main form that validates address ranges, turns the chip's access protection on and
 * off, reads, writes and checks the selected file against the device, polls the link, and looks
 * for a newer tool version. Button handlers run their checks on the UI thread and then start a
 * worker thread that copies the UI culture. Workers report through ShowMessage,
 * AddSuccessMsgToProgress and MCUStatus. Shared state lives in AppState: the file list, the
 * connection status and the identified chip. The selected row of fileListView is used as an index
 * into AppState.m_FileInfoList, so the two must stay in step.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Text;
using System.Diagnostics;
using System.Net;
using App.Text;
using App.Resources;

namespace ICPTool
{    
    public partial class MainFunctionForm : Form
    {
        /// <summary>
        /// Checks a start address (range) and an end address (level) against the flash areas of the
        /// identified chip. Each rejection shows a warning dialog, logs the same text to the
        /// progress list, and returns false.
        /// </summary>
        private bool ValidateRange(string info, uint range, uint level)
        {
            // Bounds of the firmware flash window used by the three chip families below;
            // 0x09400000 - 0x08400000 is 0x1000000 bytes.
            const uint FW_FLASH_START_ADDRESS = 0x08400000;
            const uint FW_FLASH_END_ADDRESS = 0x09400000;
            // Start of boot flash, checked only for chips outside those families; its size comes
            // from AppState.bootFlashSize.
            const uint BOOT_FLASH_START_ADDRESS = 0x1FF00000;

            uint flashSize = AppState.GetFlashSize();
            // These three families use inclusive upper bounds and do not require range < level.
            // Chips outside them, handled after this block, need range < level and exclusive upper
            // bounds.
            if (AppState.entryIdentifyChip == MCUSERIALS.HT32F493x5 || AppState.entryIdentifyChip == MCUSERIALS.HT32F491x3 || AppState.entryIdentifyChip == MCUSERIALS.HT32F49041)
            {
                uint fwFlashSize = GetMainFlashSizeBytes();

                // For ML523/ML520 parts, a start inside the AP area [FlashStartAddr,
                // FlashStartAddr + APFlashSize) is decided here alone, and the later checks are
                // skipped.
                if (AppState.checkIs_ML523_ML520(AppState.entryIdentifyChip)
                    && range >= AppState.FlashStartAddr && range < AppState.FlashStartAddr + AppState.APFlashSize)
                {
                    // A start in the AP area is refused outright unless bY5ProductFirst is set.
                    if (!AppState.bY5ProductFirst)
                    {
                        // 非法的扇区起始地址
                        ShowMessage(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString854()),
                            CInfoStringName.GetInfoString(StringTable.GetString33()),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        AddSuccessMsgToProgress(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString854()), true);

                        return false;
                    }
                    // When it is allowed, the end must stay below the top of the AP area. With
                    // FlashStartAddr 0x08000000 and APFlashSize 0x4000, level 0x08004000 is
                    // refused and 0x08003FFF passes.
                    if (level >= AppState.FlashStartAddr + AppState.APFlashSize)
                    {
                        // 非法的结束地址
                        ShowMessage(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString855()),
                            CInfoStringName.GetInfoString(StringTable.GetString33()),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        AddSuccessMsgToProgress(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString855()), true);

                        return false;
                    }

                    return true;

                }

                // For the chip whose name matches this string, any start inside the firmware
                // window is refused. A start outside it falls through to the main flash check
                // below.
                if (AppState.chipName == StringTable.GetString35())
                {
                    if (range >= FW_FLASH_START_ADDRESS && range < FW_FLASH_END_ADDRESS)
                    {
                        // 非法的扇区起始地址
                        ShowMessage(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString856()) + StringTable.GetString857(),
                            CInfoStringName.GetInfoString(StringTable.GetString33()),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        AddSuccessMsgToProgress(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString856()), true);

                        return false;
                    }
                }
                else if (range >= FW_FLASH_START_ADDRESS)
                {
                    // For the other chips in these families, a start at or above the window start
                    // needs ValidateTargetSettings to pass. Both addresses must then lie in
                    // [FW_FLASH_START_ADDRESS, FW_FLASH_START_ADDRESS + fwFlashSize], inclusive at
                    // both ends.
                    if (!ValidateTargetSettings())
                        return false;

                    if (range > FW_FLASH_START_ADDRESS + fwFlashSize || range < FW_FLASH_START_ADDRESS
                        || level > FW_FLASH_START_ADDRESS + fwFlashSize || level < FW_FLASH_START_ADDRESS)
                    {
                        ShowMessage(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString858()),
                            CInfoStringName.GetInfoString(StringTable.GetString33()),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        AddSuccessMsgToProgress(info + StringTable.GetString29()
                            + CInfoStringName.GetInfoString(StringTable.GetString858()), true);

                        return false;
                    }

                    return true;
                }

                // Both addresses must lie in main flash, inclusive at both ends. With start
                // 0x08000000 and flashSize 0x10000, level 0x08010000 still passes in this branch.
                if (range <= AppState.StartAddressOfFlash + flashSize && range >= AppState.StartAddressOfFlash
                    && level <= AppState.StartAddressOfFlash + flashSize && level >= AppState.StartAddressOfFlash)
                    return true;

                // 非法的扇区起始地址
                ShowMessage(info + StringTable.GetString29()
                    + CInfoStringName.GetInfoString(StringTable.GetString34()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                AddSuccessMsgToProgress(info + StringTable.GetString29()
                    + CInfoStringName.GetInfoString(StringTable.GetString34()), true);

                return false;
            }

            // Chips outside the families accept a strictly increasing pair inside boot flash, with
            // the end below BOOT_FLASH_START_ADDRESS + bootFlashSize.
            if (range >= BOOT_FLASH_START_ADDRESS && range < level
                && level < BOOT_FLASH_START_ADDRESS + AppState.bootFlashSize)
                return true;

            // The pair may instead lie in main flash with the end below its top. With start
            // 0x08000000 and size 0x10000, level 0x0800FFFF passes and 0x08010000 fails. A range
            // equal to level is refused.
            if (range >= AppState.StartAddressOfFlash && range < level
                && level < AppState.StartAddressOfFlash + flashSize)
                return true;

            // 非法的扇区起始地址
            ShowMessage(info + StringTable.GetString29()
                + CInfoStringName.GetInfoString(StringTable.GetString34()),
                CInfoStringName.GetInfoString(StringTable.GetString33()),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);

            AddSuccessMsgToProgress(info + StringTable.GetString29()
                + CInfoStringName.GetInfoString(StringTable.GetString34()), true);

            return false;
        }

        /// <summary>
        /// Returns true in every case; callers still test it before each device operation.
        /// </summary>
        private bool CanStartOperation()
        {
            return true;
        }

        /// <summary>
        /// Asks the linker to reconnect. 0 means success. Code 1 and any other code each show their
        /// own error dialog and progress text, then call the three-argument progress overload with
        /// (1, true, 0) and return false.
        /// </summary>
        private bool ReconnectLinker()
        {
            switch (linkInterface.Linker_ReConnect())
            {
                case 0:
                    return true;
                case 1:
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString755()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString755()), false);
                    AddSuccessMsgToProgress(1, true, 0);
                    return false;
                default:
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString756()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString756()), false);
                    AddSuccessMsgToProgress(1, true, 0);
                    return false;
            }
        }

        /// <summary>
        /// Shows errorInfo as an error dialog; worker paths call it after logging the same text to
        /// the progress list.
        /// </summary>
        public void OperationResultErrorInfo(byte cResult, string errorInfo, bool ThreadDisplay)
        {
            ShowMessage(errorInfo, CInfoStringName.GetInfoString(StringTable.GetString2()),
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Fills the start and length boxes from the selected file's first run of back-to-back
        /// parts.
        /// </summary>
        private void DisplayFileRange(object sender, EventArgs e)
        {
            int index = 0;
            // With no row selected the loop ends at the row count, which the next check rejects
            // while rows and files have the same count.
            for (index = 0; index < fileListView.Items.Count; index++)
            {
                if (fileListView.Items[index].Selected)
                    break;
            }

            if (index >= AppState.m_FileInfoList.Count)
                return;

            FileInfo file = AppState.m_FileInfoList[index];
            uint startAddress = file.partInfo[0].PartStartAddress;
            uint endAddress = 0;
            // Stops at the first part whose end does not meet the next part's start, or at the
            // last part. The sum is done in long, so a part reaching the top of the uint range
            // cannot wrap around and seem to meet the next one.
            for (int i = 0; i < file.partInfo.Count; i++)
            {
                if (i + 1 == file.partInfo.Count
                    || (long)file.partInfo[i].PartStartAddress + file.partInfo[i].PartSize != file.partInfo[i + 1].PartStartAddress)
                {
                    endAddress = file.partInfo[i].PartEndAddress;
                    startAddressTextBox.Text = startAddress.ToString(StringTable.GetString0());
                    // Length treats PartEndAddress as inclusive. Parts at 0x08000000 size 0x400
                    // and 0x08000400 size 0x200 meet, so the run ends at the second part; an end
                    // of 0x080005FF gives length 0x600.
                    lengthBox.Text = (endAddress + 1 - startAddress).ToString(StringTable.GetString0());
                    deviceComboBox.SelectedIndex = 0;
                    return;
                }
            }
        }

        private void OnViewDetailsClick(object sender, EventArgs e)
        {
            ShowSelectedFileDetails();
        }

        /// <summary>
        /// Opens the selected file in the data tab, or warns when no row is selected.
        /// </summary>
        private void ShowSelectedFileDetails()
        {
            int Index = 0;
            for (Index = 0; Index < fileListView.Items.Count; Index++)
            {
                if (fileListView.Items[Index].Selected)
                    break;
            }

            if (Index == AppState.m_FileInfoList.Count)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString859()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Index < AppState.m_FileInfoList.Count)
            {
                mainTabControl.SelectedIndex = 1;
                // Clears the grid's old data source only when it has rows, before LoadSelectedFile
                // fills it again.
                if (backupDataGrid.Rows.Count > 0)
                    backupDataGrid.DataSource = null;
                dataGroup.Text = string.Empty;
                dataTab.Text = CInfoStringName.GetInfoString(StringTable.GetString674());
                LoadSelectedFile(Index);
            }
        }

        //刷新浏览数据
        private void LoadSelectedFile(int Index)
        {
            // Display width follows the format box: index 0 gives 8 and any other index gives 32.
            // ReadFileWorker picks its width the same way.
            FileInfo file = AppState.m_FileInfoList[Index];
            int count = formatComboBox.SelectedIndex == 0 ? 8 : 32;
            // On success the file is put into the table and its first-sector info is filled in.
            // The updated value is stored back in the list and as CurrentFile. The list view is
            // then rebuilt, so row Index is selected again.
            if (OpenDownloadFile(ref file, true))
            {
                AddValueToTable(count, ref file);
                AppState.GetFirstSectorInforToFile(ref file);
                AppState.m_FileInfoList[Index] = file;
                AppState.CurrentFile = file;
                AddFileInfoContent(AppState.m_FileInfoList);

                m_showProgressBarFlag = true;
                fileListView.Items[Index].Selected = true;
            }
            else
            {
                // A file that cannot be opened is dropped from the list, and the view is rebuilt
                // from the shorter list.
                AppState.m_FileInfoList.RemoveAt(Index);
                AddFileInfoContent(AppState.m_FileInfoList);
            }
        }

        /// <summary>
        /// Asks for confirmation. A No answer logs the cancel text and sends nothing to the device;
        /// Yes starts protection at level 1.
        /// </summary>
        private void OnEnableFapClick(object sender, EventArgs e)
        {
            if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString860()), CInfoStringName.GetInfoString(StringTable.GetString839()),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString100()), true);
                return;
            }

            EnableFAPOperation(1);
        }

        /// <summary>
        /// Runs only when the status is exactly LINK_MCU_CONNECTED. The worker copies the UI
        /// thread's culture and UI culture, so the texts it looks up match the window language.
        /// </summary>
        public void EnableFAPOperation(int level)
        {
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }

            if (CanStartOperation() == false)
                return;
            Thread enableFAPThread = new Thread(EnableFAPToDevice);
            enableFAPThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            enableFAPThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            enableFAPThread.Start(level);
        }

        /// <summary>
        /// Worker that sets protection by rewriting byte 0 of the 2048-byte user system data block.
        /// Each exit path calls MCUStatus before it reports.
        /// </summary>
        public void EnableFAPToDevice(object level)
        {
            AddSuccessMsgToProgress(0);
            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString40()));
            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString40()), false);


            int accessProtectLevel = 0;
            // Reads the current protection level first. A nonzero result is a read failure, levels
            // 1 and 2 end with a warning and write nothing, and -1 ends with an error. Only level
            // 0 goes on to the write.
            byte result = linkInterface.IsAccessProtected(out accessProtectLevel, AppState.entryIdentifyChip);
            if (result != 0)
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                return;
            }
            if (accessProtectLevel == 1 || accessProtectLevel == 2)
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString861()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString861()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (accessProtectLevel == -1)
            {
                MCUStatus(); // 解除停止刷新 线程

                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString89()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString89()), true);
                AddSuccessMsgToProgress(0, false, 1);

                return;
            }

            // The whole block is read and written back, so only byte 0 changes; a failed read
            // stops before any write.
            byte[] content = new byte[2048];
            if (linkInterface.ReadUserSystemData(AppState.entryIdentifyChip, content) == false)
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                return;
            }

            // level arrives boxed as object, and a non-int counts as 0. Level 1 and the default
            // write 255. Level 2 writes 204 only when SupportsHighLevelFap accepts the chip,
            // otherwise 255, so it then acts like level 1.
            switch (level is int ? (int)level : 0)
            {
                case 1:
                    content[0] = 255;
                    break;
                case 2:
                    {
                        if (AppState.SupportsHighLevelFap(AppState.entryIdentifyChip))
                        {
                            content[0] = 204;
                        }
                        else { content[0] = 255; }
                    }
                    break;
                default:
                    content[0] = 255;
                    break;
            }

            // A failed write reports through OperationResultErrorInfo with the earlier read
            // result, which is 0 by this point.
            if (linkInterface.Target_WriteUserSystemData(AppState.entryIdentifyChip, content) == false)
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString44()), true);
                return;
            }

            MCUStatus();                                    // 解除停止刷新 线程
            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString42()), true);
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString42()),
            CInfoStringName.GetInfoString(StringTable.GetString671()), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 取消使能保护
        private void OnDisableFapClick(object sender, EventArgs e)
        {
            // Same connection gate as EnableFAPOperation. The worker asks for confirmation itself,
            // after reading the current level.
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }

            if (CanStartOperation() == false)
                return;

            Thread cancelFAPThread = new Thread(DisableFAPOperation);
            cancelFAPThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            cancelFAPThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            cancelFAPThread.Start();
        }

        /// <summary>
        /// Worker that clears protection. Its confirmation dialog is shown here on the worker
        /// thread, after the level check, so an unprotected chip never gets the question.
        /// </summary>
        public void DisableFAPOperation()
        {
            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString91()), false);

            int accessProtectLevel = 0;
            byte result = linkInterface.IsAccessProtected(out accessProtectLevel, AppState.entryIdentifyChip);
            // Level 2 is handled like a read error. Level 0 reports that nothing is protected and
            // -1 is an error; all of these return before any change.
            if (result != 0 || accessProtectLevel == 2)
            {
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString92()), true);
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString92()), true);
                return;
            }

            if (accessProtectLevel == 0)
            {
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString862()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString862()),
                    CInfoStringName.GetInfoString(StringTable.GetString671()),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (accessProtectLevel == -1)
            {
                MCUStatus(); // 解除停止刷新 线程 

                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString89()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString89()), true);
                AddSuccessMsgToProgress(0, false, 1);

                return;
            }

            if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString863()),
                CInfoStringName.GetInfoString(StringTable.GetString839()),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString100()), true);
                return;
            }

            // The start-of-operation progress calls come only after the user answers Yes.
            AddSuccessMsgToProgress(0);
            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString91()));

            // Passes the level read above and AppState.CHIP_USER_OPTION to
            // DisableAccessProtection; both outcomes call MCUStatus before they report.
            if (!linkInterface.DisableAccessProtection(AppState.entryIdentifyChip, accessProtectLevel, AppState.CHIP_USER_OPTION))
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString92()), true);
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString92()), true);
                return;
            }
            else
            {
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString864()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString864()),
                    CInfoStringName.GetInfoString(StringTable.GetString671()),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OnRefreshDetailsClick(object sender, EventArgs e)
        {
            ShowSelectedFileDetails();
        }

        /// <summary>
        /// The result is what CheckChipConnected reports for this file.
        /// </summary>
        private bool CheckFileLoadable(FileInfo info)
        {
            string loadType = info.LoadFileType.ToUpper();

            if (false == CheckChipConnected(info))
                return false;

            return true;
        }

        /// <summary>
        /// Shared precondition for read and write: the index must be within
        /// AppState.m_FileInfoList, the status at or above LINK_MCU_CONNECTED in enum order, and
        /// CanStartOperation must pass.
        /// </summary>
        private bool CanProcessFile(int index)
        {
            if (index < 0 || index >= AppState.m_FileInfoList.Count)
                return false;

            if (AppState.DeviceConnectStatus < DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return false;
            }

            if (!CanStartOperation())
                return false;

            bool hasDeviceData = false;
            FileInfo info = AppState.m_FileInfoList[index];
            // If any of the low three bits of FileInMemoPos is set, BeginOperationCheck2(false)
            // must pass too. A value of 6 sets bits 2 and 4 and triggers it; 8 does not.
            if ((info.FileInMemoPos & 1) == 1
                || (info.FileInMemoPos & 2) == 2
                || (info.FileInMemoPos & 4) == 4)
                hasDeviceData = true;

            if (hasDeviceData && !BeginOperationCheck2(false))
                return false;

            return true;
        }

        private void OnReadFileClick(object sender, EventArgs e)
        {
            if (fileListView.Items.Count == 0)
                return;

            int index = 0;
            for (index = 0; index < fileListView.Items.Count; index++)
            {
                if (fileListView.Items[index].Selected)
                    break;
            }

            // The index equals the file count when no row is selected, because the loop runs to
            // the end.
            if (index == AppState.m_FileInfoList.Count)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString859()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CanProcessFile(index))
                return;
            if (!CheckFileLoadable(AppState.m_FileInfoList[index]))
                return;

            mainTabControl.SelectedIndex = 0;

            // The list index reaches the worker as the thread argument, boxed as int.
            Thread readThread = new Thread(ReadFileWorker);
            readThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            readThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            readThread.Start(index);
        }

        /// <summary>
        /// Resets m_NecessaryToErase to 0 before reading; the width of 8 or 32 follows
        /// formatComboBox as in LoadSelectedFile.
        /// </summary>
        private void ReadFileWorker(object index)
        {
            int pageIndex = (int)index;
            FileInfo info = AppState.m_FileInfoList[pageIndex];

            AppState.m_NecessaryToErase = 0;
            if (formatComboBox.SelectedIndex == 0)
            {
                ReadDeviceData(8, 0, ref info);
                return;
            }
            ReadDeviceData(32, 0, ref info);
        }

        /// <summary>
        /// Same selection and precondition steps as OnReadFileClick, then the write runs on a
        /// worker thread.
        /// </summary>
        private void OnWriteFileClick(object sender, EventArgs e)
        {
            if (fileListView.Items.Count == 0)
                return;

            int index = 0;
            for (index = 0; index < fileListView.Items.Count; index++)
            {
                if (fileListView.Items[index].Selected)
                    break;
            }

            if (index == AppState.m_FileInfoList.Count)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString859()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CanProcessFile(index))
                return;
            if (!CheckFileLoadable(AppState.m_FileInfoList[index]))
                return;

            mainTabControl.SelectedIndex = 0;

            Thread writeThread = new Thread(WriteFileWorker);
            writeThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            writeThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            writeThread.Start(index);
        }

        /// <summary>
        /// Writes the file at the given index, passing 0 as the first argument to
        /// WriteFileToDevice.
        /// </summary>
        private void WriteFileWorker(object index)
        {
            int pageIndex = (int)index;
            FileInfo info = AppState.m_FileInfoList[pageIndex];
            WriteFileToDevice(0, ref info);
        }

        /// <summary>
        /// Link check that OnFormLoadCheck runs on its own thread. Each exit clears
        /// isVersionChecking and sets refreshState back to 0, so a later call can start another
        /// check.
        /// </summary>
        private void RunConnectionCheck()
        {
            // Nothing is probed while disconnected, while a program is running, or while refresh
            // is paused.
            if (AppState.DeviceConnectStatus == DeviceConnectStatus.LINK_DISCONNECTED
                || AppState.isProgramRunning || AppState.isRefreshPaused)
            {
                isVersionChecking = false;
                AppState.refreshState = 0;
                return;
            }

            // DateTime ticks are 100 ns, so 19000000 ticks is 1.9 seconds. Calls within that time
            // skip to the reset at the end. refreshState stays 1 while probing.
            if (DateTime.Now.Ticks - AppState.lastRefreshTicks > 19000000L)
            {
                AppState.lastRefreshTicks = DateTime.Now.Ticks;
                AppState.refreshState = 1;
                string libVersion = StringTable.GetString80();
                int firmVersion = 0;
                Debug.WriteLine(StringTable.GetString865(), DateTime.Now.TimeOfDay);

                // A failed version query counts as the linker not answering; the returned version
                // values are not used here.
                if (linkInterface.Linker_GetVersion(out libVersion, out firmVersion) != 0)
                {
                    AddSuccessMsgToProgress(0, true, 0);
                    AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString866()), true);
                    isVersionChecking = false;
                    AppState.refreshState = 0;
                    return;
                }

                // With an MCU connected, a 4-byte read at 0x20000000 (timeout 1000) checks that
                // the target still answers. On failure the target is reset to program state and
                // reinitialized at StartAddressOfFlash. Only if that fails too is the status box
                // turned red.
                if (AppState.DeviceConnectStatus == DeviceConnectStatus.LINK_MCU_CONNECTED)
                {
                    byte[] registerData;
                    if (linkInterface.Target_ReadRegisterSpecial(0x20000000, out registerData, 4, 1000) != 0)
                    {
                        AppState.refreshState = 0;
                        if (linkInterface.Target_SetState(TARGET_RESET_STATE.RESET_PROGRAM) != 0
                            || linkInterface.Target_Init(AppState.StartAddressOfFlash) != 0)
                        {
                            AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString82()), true);
                            AddSuccessMsgToProgress(-1, true, 1);
                            // The status box is changed through OnUiThread because this code runs
                            // off the UI thread.
                            OnUiThread(() =>
                            {
                                statusTextBox.Text = CInfoStringName.GetInfoString(StringTable.GetString82());
                                statusTextBox.ForeColor = Color.Red;
                            });
                            isVersionChecking = false;
                            AppState.refreshState = 0;
                            return;
                        }
                    }
                }
                else
                {
                    // The linker answers but no MCU is connected, so the code tries to identify
                    // and set up the target.
                    AppState.refreshState = 0;
                    isVersionChecking = false;
                    ConfigureTargetDevice();
                    return;
                }
            }

            isVersionChecking = false;
            AppState.refreshState = 0;
        }

        /// <summary>
        /// Identifies the target: reset, read the PID, read the UID for the three families, derive
        /// a part number, map it to targetDeviceId, then configure and initialize. Any failure
        /// returns with no message, and the next check tries again.
        /// </summary>
        private void ConfigureTargetDevice()
        {
            uint uidValue = 0;
            if (linkInterface.Target_SetState(TARGET_RESET_STATE.RESET_PROGRAM) != 0)
                return;

            MCUSERIALS chip = MCUSERIALS.HT32ErrorMCU2;
            int pid;
            if (!linkInterface.ReadPIDInfo(out pid, MCUSERIALS.HT32ErrorMCU2))
                return;

            chip = AppState.entryIdentifyChip;
            if (AppState.entryIdentifyChip == MCUSERIALS.HT32F491x3 || AppState.entryIdentifyChip == MCUSERIALS.HT32F493x5 || AppState.entryIdentifyChip == MCUSERIALS.HT32F49041)
            {
                byte[] uid;
                if (!linkInterface.ReadUIDInfo(out uid, MCUSERIALS.HT32ErrorMCU2))
                    return;
                // Only byte 1 of the UID is kept; chips outside the three families pass 0.
                uidValue = uid[1];
            }

            string partNumber = UpdataPartNumber(pid, uidValue, chip);
            if (string.IsNullOrEmpty(partNumber))
                return;

            // For the first prefix, the text after the first five characters is cut at the marker
            // string if present and parsed as hex; a remainder of 49163 gives 0x49163. Non-hex
            // text makes Convert.ToUInt32 throw. Two other prefixes map to fixed IDs, and any
            // other part number keeps the previous targetDeviceId.
            if (partNumber.StartsWith(StringTable.GetString559()))
            {
                string deviceId = partNumber.Substring(5, partNumber.Length - 5);
                if (deviceId.Contains(StringTable.GetString724()))
                    deviceId = deviceId.Substring(0, deviceId.IndexOf(StringTable.GetString724()));
                AppState.targetDeviceId = Convert.ToUInt32(deviceId, 16);
            }
            else if (partNumber.StartsWith(StringTable.GetString725()))
                AppState.targetDeviceId = 0x49395;
            else if (partNumber.StartsWith(StringTable.GetString726()))
                AppState.targetDeviceId = 0x49163;

            // Only when Target_Init succeeds are the chip info and MCU status updated.
            linkInterface.Target_Setting(AppState.targetSettingMode, AppState.targetDeviceId);
            if (linkInterface.Target_Init(AppState.StartAddressOfFlash) != 0)
                return;

            UpdateChipInfo(pid, uidValue, chip);
            MCUStatus();
        }

        /// <summary>
        /// Starts a connection check only when no operation is busy and none is running.
        /// isVersionChecking is set before Start, so a second call cannot start a second thread.
        /// </summary>
        private void OnFormLoadCheck(object sender, EventArgs e)
        {
            if (!isOperationBusy && !isVersionChecking)
            {
                Thread checkThread = new Thread(RunConnectionCheck);
                checkThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                checkThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                checkThread.SetApartmentState(ApartmentState.STA);
                isVersionChecking = true;
                checkThread.Start();
            }

            // The version step runs once per pending flag. Days are counted as Year*365 +
            // DayOfYear, and more than 2 since lastCheckVersionDay triggers a network check: a
            // stored N and a today of N+3 does. Otherwise the saved newestVersion is compared with
            // the running version.
            if (AppState.checkVersionPending)
            {
                AppState.checkVersionPending = false;
                if (DateTime.Now.Year * 365 + DateTime.Now.DayOfYear - AppState.lastCheckVersionDay > 2)
                {
                    Thread versionThread = new Thread(CheckNewVersionInBackground);
                    versionThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                    versionThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                    versionThread.SetApartmentState(ApartmentState.STA);
                    versionThread.Start();
                    return;
                }

                if (CompareVersion(AppState.newestVersion, GetProductVersion()))
                    updateMenuItem.Visible = true;
            }
        }

        private string GetProductVersion()
        {
            return Application.ProductVersion;
        }

        /// <summary>
        /// Downloads the page text, cuts the version out of it, and stores it in newestVersion.
        /// Returns 1 when that version is newer than the running one, else 0. Network and parse
        /// errors go to the caller.
        /// </summary>
        public byte GetDataFromUrl()
        {
            string url = StringTable.GetString867();
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.Headers.Add(StringTable.GetString868());
            client.Headers.Add(StringTable.GetString869());
            client.Headers.Add(StringTable.GetString870());
            // Sets TLS 1.2 for ServicePointManager across the whole process before the request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            byte[] data = client.DownloadData(url);
            string version = Encoding.UTF8.GetString(data);
            // Takes the 10 characters that start 23 characters after the first marker, then cuts
            // before the last occurrence of the second marker. If that marker is absent,
            // LastIndexOf gives -1 and Substring throws.
            version = version.Substring(version.IndexOf(StringTable.GetString871()) + 23, 10);
            version = version.Substring(0, version.LastIndexOf(StringTable.GetString872()));

            bool isNewer = CompareVersion(version, GetProductVersion());
            // newestVersion is updated whether or not it is newer, so SaveCheckNewVersionDay
            // stores the latest value seen.
            AppState.newestVersion = version;
            if (isNewer)
                return 1;
            return 0;
        }

        private void CheckNewVersionInBackground()
        {
            try
            {
                // updateMenuItem is set on the UI thread. Any failure, including a parse or network
                // error, skips saving the check day, so the next start tries again.
                if (GetDataFromUrl() == 1)
                    OnUiThread(() => updateMenuItem.Visible = true);
                SaveCheckNewVersionDay();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes today's day count and newestVersion into the settings XML. If the file does not
        /// exist, nothing is written and lastCheckVersionDay in memory stays as it was.
        /// </summary>
        public void SaveCheckNewVersionDay()
        {
            if (!File.Exists(AppState.settingsFilePath))
                return;

            XmlDocument document = XmlSettingsHelper.LoadDocument(AppState.settingsFilePath);
            AppState.lastCheckVersionDay = DateTime.Now.Year * 365 + DateTime.Now.DayOfYear;
            XmlSettingsHelper.SetNodeValue(document, StringTable.GetString873(), AppState.lastCheckVersionDay.ToString());
            XmlSettingsHelper.SetNodeValue(document, StringTable.GetString874(), AppState.newestVersion);
            XmlSettingsHelper.SaveDocument(document, AppState.settingsFilePath);
        }

        /// <summary>
        /// Returns true when webV is higher than localV. Each part is parsed with Convert.ToInt32,
        /// which throws on non-numeric text, and both strings need at least two parts.
        /// </summary>
        public bool CompareVersion(string webV, string localV)
        {
            bool isNewer = false;
            string[] localParts = localV.Split('.');
            string[] webParts = webV.Split('.');
            int[] localNumbers = new int[localParts.Length];
            int[] webNumbers = new int[webParts.Length];

            for (int i = 0; i < localParts.Length; i++)
                localNumbers[i] = Convert.ToInt32(localParts[i]);
            for (int i = 0; i < webParts.Length; i++)
                webNumbers[i] = Convert.ToInt32(webParts[i]);

            if (webNumbers[0] > localNumbers[0])
            {
                isNewer = true;
            }
            else if (webNumbers[0] == localNumbers[0])
            {
                if (webNumbers[1] > localNumbers[1])
                {
                    isNewer = true;
                }
                else if (webNumbers[1] == localNumbers[1])
                {
                    if (localParts.Length > 2 && webParts.Length > 2)
                    {
                        if (webNumbers[2] > localNumbers[2])
                            isNewer = true;
                    }
                    else if (localParts.Length == 2 && webParts.Length > 2 && webNumbers[2] != 0)
                    {
                        // A two-part local version counts as x.y.0: web 1.2.1 against local 1.2 is
                        // newer, web 1.2.0 is not. A three-part local version against a two-part
                        // web version is never newer.
                        isNewer = true;
                    }
                }
            }
            return isNewer;
        }

        /// <summary>
        /// Compares the device's sector CRCs with the selected file, on a worker thread.
        /// </summary>
        private void OnVerifyFileClick(object sender, EventArgs e)
        {
            if (AppState.DeviceConnectStatus < DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddSuccessMsgToProgress(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }

            if (!CanStartOperation())
                return;

            int index = -1;
            for (int i = 0; i < fileListView.Items.Count; i++)
            {
                if (fileListView.Items[i].Selected)
                {
                    index = i;
                    break;
                }
            }
            // With no row selected the last row is used.
            if (index == -1 && fileListView.Items.Count > 0)
                index = fileListView.Items.Count - 1;

            if (index < 0)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString859()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Files with bit 2 set in FileInMemoPos are refused before any device access.
            if ((AppState.m_FileInfoList[index].FileInMemoPos & 2) == 2)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString875()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!CheckVerifyPreconditions(index))
                return;

            // The worker gets no argument and finds the row again by the same rule.
            Thread verifyThread = new Thread(VerifyFileCrc);
            verifyThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            verifyThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            verifyThread.Start();
        }

        private void VerifyFileCrc()
        {
            int index = -1;
            for (int i = 0; i < fileListView.Items.Count; i++)
            {
                if (fileListView.Items[i].Selected)
                {
                    index = i;
                    break;
                }
            }
            if (index == -1 && fileListView.Items.Count > 0)
                index = fileListView.Items.Count - 1;

            if (index < AppState.m_FileInfoList.Count && index >= 0)
            {
                FileInfo file = AppState.m_FileInfoList[index];
                // Sectors come from the file's addresses, the sector size and the AP area. For
                // each sector, the CRC of the file's data is compared with the CRC the device
                // reports. The first fetch failure, read error or mismatch ends the run.
                int[] sectors = AppState.GetFileSectorIndexes(file, (uint)AppState.SectorSize, AppState.FlashStartAddr, AppState.APFlashSize);

                AddSuccessMsgToProgress(1);
                AddSuccessMsgToProgress(file.LoadFileType + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString876()));
                AddSuccessMsgToProgress(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString876()), false);

                for (int i = 0; i < sectors.Length; i++)
                {
                    byte[] sectorData = null;
                    int dataLength = 0;
                    if (!linkInterface.GetNecessarySectorData(file, sectors[i], out sectorData, out dataLength))
                    {
                        MCUStatus(); // 解除停止刷新 线程
                        AddSuccessMsgToProgress(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()), true);
                        ShowMessage(file.LoadFileType + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()),
                            CInfoStringName.GetInfoString(StringTable.GetString2()),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    uint fileCrc = linkInterface.GetLoadFileCRCCode(sectorData, dataLength);
                    uint deviceCrc = 0;
                    byte result = linkInterface.Target_GetSectorCRC((ushort)sectors[i], out deviceCrc);
                    if (result != 0)
                    {
                        MCUStatus(); // 解除停止刷新 线程
                        AddSuccessMsgToProgress(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()), true);
                        OperationResultErrorInfo(result, file.LoadFileType + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()), true);
                        return;
                    }

                    if (deviceCrc != fileCrc)
                    {
                        MCUStatus(); // 解除停止刷新 线程
                        AddSuccessMsgToProgress(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()), true);
                        ShowMessage(file.LoadFileType + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString877()),
                            CInfoStringName.GetInfoString(StringTable.GetString2()),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // Percent after each sector: with 4 sectors, i = 1 gives (2 / 4) * 100 = 50.
                    // The math is done in double and then truncated.
                    int percent = (int)((i + 1) * 1d / sectors.Length * 100d);
                    UpdateProgress(100, percent);
                }

                // Reached only when every sector matched.
                MCUStatus(); // 解除停止刷新 线程
                AddSuccessMsgToProgress(file.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString878()), true);
                ShowMessage(file.LoadFileType + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString878()),
                    CInfoStringName.GetInfoString(StringTable.GetString671()),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An index outside the file list ends with the no-selection warning.
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString859()),
                CInfoStringName.GetInfoString(StringTable.GetString33()),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OnVerifyMenuClick(object sender, EventArgs e)
        {
            OnVerifyFileClick(null, null);
        }

        /// <summary>
        /// Returns 0 when there is no link interface, the slib query returns nonzero, or slib is
        /// not enabled. Returns 1 when it is enabled with a mode other than 1, and 2 when the mode
        /// is 1. Out values are zeroed first; after a failed query they hold what that call set.
        /// </summary>
        private int GetSlibStateCode(out ushort slibStart, out ushort slibEnd, out ushort slibSize, out ushort slibStatus)
        {
            slibStart = 0;
            slibEnd = 0;
            slibSize = 0;
            slibStatus = 0;
            if (linkInterface == null)
                return 0;

            byte slibEnabled = 0;
            byte slibMode = 0;
            if (linkInterface.Target_GetSlibState(out slibEnabled, out slibStatus, out slibStart, out slibEnd, out slibSize, out slibMode) != 0)
                return 0;

            if (slibEnabled == 1)
                return slibMode == 1 ? 2 : 1;

            return 0;
        }
    }
}
