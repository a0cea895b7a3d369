/*
 * Validates and performs memory operations for this form: it compares a loaded file against device
 * memory, reads device memory or SPI flash into a DataTable for display, rebuilds the main and
 * backup grids between word and byte layouts, and checks user-entered addresses and lengths
 * against the memory map of the selected MCU series. ReadMemoryRange reads the device in
 * 0x10000-byte blocks and stores the bytes in fileBuffer with their base in bufferBaseAddress. A
 * later call with readFromDevice false redraws from that buffer without touching the device, so a
 * device read must come first. Each operation opens the progress bar and closes it on its failure
 * and success paths. ValidateOperationInputs runs the per-region validators according to
 * GetAddressPosition.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;
using App.Text;
using App.Resources;
namespace ICPTool
{
    public partial class MainFunctionForm : Form
    {
        #region -- 函數名稱: WriteFileToDevice(int bitNum, ref FileInfo fileInfo) --
        /// <summary>
        /// 確認Link檔資料內容有無修改
        /// </summary>
        /// <param name="bitNum"></param>
        /// <param name="fileInfo"></param>
        private void WriteFileToDevice(int bitNum, ref FileInfo fileInfo)
        {
            // The progress bar opened here is closed both on the early return for a failed part
            // and after the loop.
            ShowProgressBar(1);
            SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString73()));
            LogMessage(fileInfo.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString73()), false);

            string fileType = fileInfo.LoadFileType.ToUpper();
            // Only bit 1 (value 2) of FileInMemoPos is tested. For example, 0x3 enables the bank
            // and 0x1 does not. The bank is enabled once, before any part is compared, so it stays
            // set for every part.
            if((fileInfo.FileInMemoPos & 0x00000002) == 0x00000002)
               linkInterface.EnableBank3Function((byte)AppState.ucConnectMode, (byte)AppState.ucUSBBridgeConnType, AppState.Main_Info_Get(), AppState.ParseUInt(AppState.ucBankMapRAM, 16));

            byte _linker_result = 0;
            int filelength = fileInfo.FileSize;
            // byte_seed is the running offset of the current part within the whole file data, so
            // it starts at zero.
            int byte_seed = 0;
            for(int s = 0; s < fileInfo.partInfo.Count; s++)
            {
                byte[] tempData = new byte[fileInfo.partInfo[s].PartSize];
                int StartAdd = (int)fileInfo.partInfo[s].PartStartAddress;
                int DataLength = fileInfo.partInfo[s].PartSize;
                for(int hh = 0; hh < fileInfo.partInfo[s].PartSize; hh++)
                    tempData[hh] = 0;

                // Each part is compared at its own start address and size, together with the
                // offset of its data in the file and the total file size. For parts of 0x100 and
                // 0x80 bytes, the first call gets offset 0 and the second gets offset 0x100.
                _linker_result = linkInterface.ReadMemoryForCheck_Linker((uint)StartAdd, DataLength, fileInfo.partInfo[s].pData, byte_seed, filelength);


                // Any nonzero result is treated as an error code: the remaining parts are not
                // compared and the success message is never shown.
                if(_linker_result != 0)
                {
                    CloseProgressBar(); // 關閉進度條顯示
                    OperationResultErrorInfo(_linker_result, CInfoStringName.GetInfoString(StringTable.GetString669()), true);
                    LogMessage(fileInfo.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString669()), true);
                    return;
                }

                // The offset advances only after a part compares without error, so it always
                // equals the summed sizes of the parts already checked.
                byte_seed += DataLength;
            }
            CloseProgressBar(); // 關閉進度條顯示

            // Reached only when every part returned zero. A file with no parts comes straight here
            // and is reported as a success.
            LogMessage(fileInfo.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString670()), true);
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString670()), CInfoStringName.GetInfoString(StringTable.GetString671()), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region -- 函數名稱: CloseFile(GridviewNum) --
        /// <summary>
        /// 關閉檔案
        /// </summary>
        /// <param name="GridviewNum"></param>
        public void CloseFile(int GridviewNum)
        {
            //# 開啟一個Link檔或Map檔
            if(String.IsNullOrEmpty(AppState.CurrentFile.FilePath))
            {
                // With no current file path (null or empty) the user is warned and nothing is
                // cleared or unbound.
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString672()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(CInfoStringName.GetInfoString(StringTable.GetString672()), true);
                return;
            }

            // Only the backup grid is unbound here, and only when it holds rows; the main grid
            // keeps its data source.
            if(backupDataGrid.Rows.Count > 0)
                backupDataGrid.DataSource = null;


            LogMessage(AppState.CurrentFile.FilePath + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString673()), true);
            this.dataGroup.Text = String.Empty;
            this.dataTab.Text = CInfoStringName.GetInfoString(StringTable.GetString674());
            // The shared current-file state is reset after the log line, which still needs its
            // FilePath. A collection is then forced right after the grid binding and file state
            // are dropped.
            AppState.ClearCurrentFile();
            GC.Collect();
        }

        #endregion

        #region -- 函數名稱: IsValidHexText() --
        /// <summary>
        /// 判斷是否為16進位輸入
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsValidHexText(String value)
        {
            // Regex.IsMatch succeeds when the pattern matches anywhere in the text unless the
            // pattern itself is anchored, so the pattern from the string table decides whether the
            // whole value is checked.
            return Regex.IsMatch(value, StringTable.GetString675());
        }
        #endregion

        #region -- 函數名稱: AddTableColumns(String[] columnNames, int count) --
        /// <summary>
        /// 建立DataTable 值
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="count"></param>
        /// <param name="dataTable"></param>
        private void AddTableColumns(String[] columnNames, int count, DataTable dataTable)
        {
            // One column per name is added in array order; the count argument does not limit the
            // loop.
            for(int t = 0; t < columnNames.Length; t++)
                dataTable.Columns.Add(columnNames[t]);
        }


        #endregion

        #region -- 函數名稱: RefreshDataGrids(int bitNum) --
        /// <summary>
        /// 更新Table 值內容
        /// </summary>
        /// <param name="bitNum"></param>
        /// <returns></returns>
        private bool RefreshDataGrids(int bitNum)
        {
            // Both grids are rebuilt in turn, and the progress bar is split between them: the main
            // grid reports 0 to 50 and the backup grid 50 to 100.
            SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString676()));
            ShowProgressBar(1);
            // An unbound grid is skipped entirely, so calling this with no data loaded only
            // flashes the progress bar.
            if(mainDataGrid.DataSource != null)
            {
                string[] headerName = null;
                // A bitNum of 32 selects the word layout with extended headers; any other value
                // selects the byte layout with default headers.
                if(bitNum == 32)
                {
                    headerName = extendedColumnNames;
                }
                else
                {
                    headerName = defaultColumnNames;
                }

                //建立DataTable 作為Data Source 
                DataTable dataTable = new DataTable();
                for(int s = 0; s < headerName.Length; s++)
                {
                    dataTable.Columns.Add(headerName[s]);
                }
                //建立行數.
                DataRow dataRow = null;
                for(int i = 0; i < mainDataGrid.RowCount; i++)
                {
                    dataRow = dataTable.NewRow();
                    // Column 0, the row address, is copied unchanged in both layouts.
                    dataRow[0] = mainDataGrid.Rows[i].Cells[0].Value;
                    if(bitNum == 32)
                    {
                        for(int j = 1; j < 5; j++)
                        {
                            // The emptiness test reads cell 4j-3, the low byte of the word being
                            // built, as the backup grid's loop does; a row ends at the first empty
                            // cell checked.
                            if(String.IsNullOrEmpty(mainDataGrid.Rows[i].Cells[4 * j - 3].Value.ToString()))
                            {
                                break;
                            }
                            // Word j is formed by concatenating byte cells 4j, 4j-1, 4j-2 and
                            // 4j-3, high byte first. For j = 1, cells 4, 3, 2 and 1 holding DD,
                            // CC, BB and AA give DDCCBBAA.
                            dataRow[j] = mainDataGrid.Rows[i].Cells[4 * j].Value.ToString() + mainDataGrid.Rows[i].Cells[4 * j - 1].Value.ToString() + mainDataGrid.Rows[i].Cells[4 * j - 2].Value.ToString() + mainDataGrid.Rows[i].Cells[4 * j - 3].Value.ToString();
                        }
                    }
                    else
                    {
                        // j takes the values 1, 5, 9 and 13. Each reads source word cell (j+3)/4,
                        // which is 1, 2, 3 and 4, and writes its bytes into columns j to j+3,
                        // lowest byte first.
                        for(int j = 1; j < 17; j += 4)
                        {
                            String cellText = mainDataGrid.Rows[i].Cells[(j + 3) / 4].Value.ToString();
                            if(String.IsNullOrEmpty(cellText))
                            {
                                break;
                            }
                            // Bytes are cut from the right end of the word text, so the low byte
                            // lands in the first column. For 12345678, the columns get 78, 56, 34
                            // and 12 in that order.
                            dataRow[j] = cellText.Substring(cellText.Length - 2, 2);
                            if(cellText.Length > 2)
                                dataRow[j + 1] = cellText.Substring(cellText.Length - 4, 2);
                            if(cellText.Length > 4)
                                dataRow[j + 2] = cellText.Substring(cellText.Length - 6, 2);
                            if(cellText.Length > 6)
                                dataRow[j + 3] = cellText.Substring(0, 2);

                        }
                    }
                    dataTable.Rows.Add(dataRow);
                    // Progress is the fraction of rows done, scaled to half the bar. Row 3 of 10
                    // gives (3/10)*50 = 15.
                    int percent = (int)((((double)(i + 1)) / (double)mainDataGrid.RowCount) * 50.0);
                    UpdateProgress(100, percent);
                }

                // The grid is unbound, then bound to the new table so its columns come from the
                // new headers. Column 0 is then frozen, given a coloured background and made
                // unsortable.
                mainDataGrid.DataSource = null;
                mainDataGrid.DataSource = dataTable;
                mainDataGrid.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                mainDataGrid.Columns[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                mainDataGrid.Columns[0].Frozen = true;
                for(int j = 1; j < mainDataGrid.Columns.Count; j++)
                {
                    mainDataGrid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    mainDataGrid.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Width depends on the total column count: 5 columns (address plus four words)
                    // get 90 each, 17 columns (address plus sixteen bytes) get 30 each, and any
                    // other count keeps the default width.
                    int columnCount = mainDataGrid.Columns.Count;
                    switch(columnCount)
                    {
                        case 5:
                            mainDataGrid.Columns[j].Width = 90;
                            break;
                        case 17:
                            mainDataGrid.Columns[j].Width = 30;
                            break;
                        default:
                            break;
                    }
                }
            }

            // The backup grid gets the same conversion as the main grid, with its progress offset
            // by 50 so the bar ends at 100.
            if(backupDataGrid.DataSource != null)
            {
                string[] headerName = null;
                if(bitNum == 32)
                {
                    headerName = extendedColumnNames;
                }
                else
                {
                    headerName = defaultColumnNames;
                }
                //建立DataTable 作為Data Source 
                DataTable dataTable = new DataTable();
                for(int s = 0; s < headerName.Length; s++)
                {
                    dataTable.Columns.Add(headerName[s]);
                }
                //建立行數.
                DataRow dataRow = null;
                for(int i = 0; i < backupDataGrid.RowCount; i++)
                {
                    dataRow = dataTable.NewRow();
                    dataRow[0] = backupDataGrid.Rows[i].Cells[0].Value;
                    if(bitNum == 32)
                    {
                        for(int j = 1; j < 5; j++)
                        {
                            if(String.IsNullOrEmpty(backupDataGrid.Rows[i].Cells[4 * j - 3].Value.ToString()))
                            {
                                break;
                            }
                            dataRow[j] = backupDataGrid.Rows[i].Cells[4 * j].Value.ToString() + backupDataGrid.Rows[i].Cells[4 * j - 1].Value.ToString() + backupDataGrid.Rows[i].Cells[4 * j - 2].Value.ToString() + backupDataGrid.Rows[i].Cells[4 * j - 3].Value.ToString();
                        }
                    }
                    else
                    {
                        for(int j = 1; j < 17; j += 4)
                        {
                            String cellText = backupDataGrid.Rows[i].Cells[(j + 3) / 4].Value.ToString();
                            if(String.IsNullOrEmpty(cellText))
                            {
                                break;
                            }
                            dataRow[j] = cellText.Substring(cellText.Length - 2, 2);
                            if(cellText.Length > 2)
                                dataRow[j + 1] = cellText.Substring(cellText.Length - 4, 2);
                            if(cellText.Length > 4)
                                dataRow[j + 2] = cellText.Substring(cellText.Length - 6, 2);
                            if(cellText.Length > 6)
                                dataRow[j + 3] = cellText.Substring(0, 2);

                        }
                    }
                    dataTable.Rows.Add(dataRow);
                    int percent = (int)((((double)(i + 1)) / (double)backupDataGrid.RowCount) * 50.0);
                    UpdateProgress(100, 50 + percent);
                }

                backupDataGrid.DataSource = null;
                backupDataGrid.DataSource = dataTable;
                backupDataGrid.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                backupDataGrid.Columns[0].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                backupDataGrid.Columns[0].Frozen = true;
                for(int j = 1; j < backupDataGrid.Columns.Count; j++)
                {
                    backupDataGrid.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                    backupDataGrid.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    int columnCount = backupDataGrid.Columns.Count;
                    switch(columnCount)
                    {
                        case 5:
                            backupDataGrid.Columns[j].Width = 90;
                            break;
                        case 17:
                            backupDataGrid.Columns[j].Width = 30;
                            break;
                        default:
                            break;
                    }
                }
            }

            CloseProgressBar();
            // Returns true on every path, including when neither grid is bound.
            return true;
        }
        #endregion

        /// <summary>
        /// The file data is added only when the path is non-empty and the file exists on disk;
        /// otherwise the call does nothing and shows no message.
        /// </summary>
        public void AddValueToTable(int bitNum, ref FileInfo tempFileinfo)
        {
            if(!String.IsNullOrEmpty(tempFileinfo.FilePath) && File.Exists(tempFileinfo.FilePath))
                AddFileDataToTable(bitNum, 1, tempFileinfo, CInfoStringName.GetInfoString(StringTable.GetString677()));
        }

        #region -- 函數名稱: ReadMemoryRange(int bitNum, String startAddress, String length, bool readFromDevice) --

        /// <summary>
        /// 讀取記憶體資料
        /// </summary>
        private bool ReadMemoryRange(int bitNum, String startAddress, String length, bool readFromDevice)
        {
            // Both text fields are parsed as hexadecimal. The length is the total byte count to
            // read.
            int totalLength = AppState.ParseInt(length, NumberStyles.HexNumber);
            int baseAddress = AppState.ParseInt(startAddress, NumberStyles.HexNumber);

            if(deviceComboBox.Text.Contains(StringTable.GetString678()))
            {
                ShowProgressBar(1);
                SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString679()));
            }

            // The range is checked only after a progress bar may already be open for a matching
            // device name, so a zero or negative length closes it before returning.
            if(totalLength <= 0)
            {
                CloseProgressBar();
                return false;
            }
            // The bar is shown again unconditionally, so it is open here whether or not the
            // device-name test above opened it.
            ShowProgressBar(1);

            // The region only picks the progress message. Boot memory counts only while it is
            // enabled, and any other region (NULL or ERROR) closes the bar and returns false
            // without a message.
            switch(GetAddressPosition(startAddress))
            {
                case AddressPosition.IN_MAINFLASH:
                    SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString679()));
                    break;
                case AddressPosition.IN_SPIM:
                    SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString680()));
                    break;
                case AddressPosition.IN_BOOTMEMORY:
                    if(AppState.BootMemoryEnabled)
                        SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString681()));
                    else
                    {
                        CloseProgressBar();
                        return false;
                    }
                    break;
                default:
                    CloseProgressBar();
                    return false;
            }

            int blockCount = 0;
            // blockCount is the length divided by 0x10000, rounded up. For example, 0x18000 gives
            // 2 blocks and 0x20000 also gives 2.
            if((totalLength % ((int)0x10000)) != 0)
                blockCount = (totalLength / ((int)0x10000)) + 1;
            else
                blockCount = totalLength / ((int)0x10000);

            List<DataTable> tables = new List<DataTable>();
            DataTable table = null;
            int checkSum = 0;
            int blockSum = 0;
            byte[] dataA = new byte[0x10000];
            byte[] dataB = new byte[0x10000];
            int readOffset = 0;
            int copyOffset = 0;
            byte result = 0;
            // With readFromDevice true, the device is re-read and fileBuffer and bufferBaseAddress
            // are replaced. With false, the buffer from the earlier read is shown again, for
            // example in another bitNum layout, and its checksum is recomputed in one pass.
            if(readFromDevice)
            {
                bufferBaseAddress = baseAddress;
                fileBuffer = null;
                fileBuffer = new byte[totalLength];
                for(int s = 0; s < blockCount; s++)
                {
                    int addr = baseAddress + ((int)0x10000 * s);
                    int read_size = 0;
                    // Only a final partial block is shortened. For length 0x18000, block 0 reads
                    // 0x10000 bytes at the base and block 1 reads the remaining 0x8000 at
                    // base+0x10000.
                    if(s + 1 == blockCount && totalLength % ((int)0x10000) != 0)
                        read_size = totalLength % ((int)0x10000);
                    else
                        read_size = (int)0x10000;
                    // The read buffers are zeroed before each block, so bytes past a short final
                    // read are zero rather than left over from the previous block.
                    for(int j = 0; j < ((int)0x10000); j++)
                    {
                        dataA[j] = dataB[j] = 0;
                    }
                    // Blocks starting in 0x08400000 to 0x093FFFFF, the range GetAddressPosition
                    // calls SPIM, enable the bank function before each read.
                    if(addr >= ((int)0x08400000) && addr < ((int)0x09400000))
                        linkInterface.EnableBank3Function((byte)AppState.ucConnectMode, (byte)AppState.ucUSBBridgeConnType, AppState.Main_Info_Get(), AppState.ParseUInt(AppState.ucBankMapRAM, 16));

                    result = linkInterface.ReadMemory((uint)addr, read_size, dataA, readOffset, totalLength, AppState.McuSeries);
                    if(result != 0)
                    {
                        // A failing block aborts the whole read. By then fileBuffer and
                        // bufferBaseAddress have already been replaced, and the buffer holds only
                        // the blocks read so far.
                        CloseProgressBar(); // 關閉進度條顯示
                        OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString668()), true);
                        return false;
                    }

                    readOffset = readOffset + read_size;
                    blockSum = 0;
                    // Each block becomes its own table, keyed by its start address formatted with
                    // the string table's format. Its checksum is added to the running total, and
                    // only read_size bytes are copied into fileBuffer at the next free offset.
                    table = linkInterface.MemoryUpdateGridViewAndCheckSum(addr.ToString(StringTable.GetString0()), read_size, bitNum, out blockSum, dataA);
                    Array.Copy(dataA, 0, fileBuffer, copyOffset, read_size);
                    copyOffset += read_size;
                    tables.Add(table);
                    checkSum += blockSum;
                }
            }
            else
            {
                table = linkInterface.MemoryUpdateGridViewAndCheckSum(bufferBaseAddress.ToString(StringTable.GetString0()), fileBuffer.Length, bitNum, out checkSum, fileBuffer);
                tables.Add(table);
            }

            // The stored checksum is the sum of the per-block checksums, or the single checksum of
            // the whole buffer when redisplaying.
            AppState.CheckSum = checkSum;
            dataA = null;

            if(tables.Count > 0)
            {
                DataTable tempTable = null;
                // Clone copies only the schema. Rows from every block are then imported in block
                // order into one table, and each block table is emptied and released as soon as it
                // has been copied.
                tempTable = tables[0].Clone();

                for(int s = 0; s < tables.Count; s++)
                {
                    foreach(DataRow dr in tables[s].Rows)
                        tempTable.ImportRow(dr);
                    tables[s].Clear();
                    tables[s].Columns.Clear();
                    tables[s] = null;
                }
                tables.Clear();
                tables = null;
                Thread.Sleep(5);
                // If the start text is longer than two characters and begins with the string-table
                // prefix, that prefix is removed before hex parsing. The title's last address is
                // start + length - 1: start 08000000 and length 100 give 0x080000FF.
                int addNum = (startAddress.Length > 2 && startAddress.Substring(0, 2) == StringTable.GetString137()) ? AppState.ParseInt(startAddress.Substring(2), System.Globalization.NumberStyles.HexNumber) : AppState.ParseInt(startAddress, System.Globalization.NumberStyles.HexNumber);
                int howNum = AppState.ParseInt(length, System.Globalization.NumberStyles.HexNumber);
                string title = CInfoStringName.GetInfoString(StringTable.GetString660()) + StringTable.GetString661() + startAddress + StringTable.GetString662() + (addNum + howNum - 1).ToString(StringTable.GetString0()) + StringTable.GetString663();
                ShowMainTable(tempTable);
                SetDataGroupTitle(title);
                CloseProgressBar(); // 關閉進度條顯示

                GC.Collect();
                Thread.Sleep(5);
                return true;
            }
            else
            {
                CloseProgressBar(); // 關閉進度條顯示
                return false;
            }
        }

        #endregion

        #region -- 函數名稱: ReadSpiFlashRange(bitNum, startAddress, length) --
        private bool ReadSpiFlashRange(int bitNum, string startAddress, string length)
        {
            byte[] flashStatus;
            // The first status read uses the string table's value as its key. The reply is needed
            // before anything is read, so a failed read ends the operation with a link error.
            if(!linkInterface.Linker_ReadSPIFlashStatus(out flashStatus, StringTable.GetString80()))
            {
                CloseProgressBar(); // 關閉進度條顯示
                ShowLinkError(StringTable.GetString683(), StringTable.GetString684());

                return false;
            }

            // Bytes 2 to 5 of the reply form the flash size used later as the read length. A size
            // of zero with byte 6 set to 0xFF starts the password loop; a size of zero with byte 6
            // set to 0x00 shows an information message and stops.
            UInt32 status = BitConverter.ToUInt32(flashStatus, 2);
            if(status == 0 && flashStatus[6] == 0xFF)
            {
                bool unlocked = false;
                // Each pass shows the password dialog. A buttonType of 0 cancels with false.
                // Otherwise the status is read again with the stored key: a failed read leaves the
                // loop still locked, a still-zero size with 0xFF shows an error and repeats the
                // dialog, and anything else unlocks.
                while(!unlocked)
                {
                    using OfflineFlashPWRForm previewForm = new OfflineFlashPWRForm();
                    DialogResult result = previewForm.ShowDialog(this);
                    if(previewForm.buttonType == 0)
                    {
                        CloseProgressBar(); // 關閉進度條顯示
                        return false;
                    }

                    if(!linkInterface.Linker_ReadSPIFlashStatus(out flashStatus, AppState.akb))
                        break;

                    status = BitConverter.ToUInt32(flashStatus, 2);
                    if(status == 0 && flashStatus[6] == 0xFF)
                    {
                        ShowMessage(StringTable.GetString682(), StringTable.GetString322(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        unlocked = true;
                }
                // Reached still locked only when the status re-read failed inside the loop, and
                // that case is reported as a link error.
                if(!unlocked)
                {
                    CloseProgressBar(); // 關閉進度條顯示
                    ShowLinkError(StringTable.GetString683(), StringTable.GetString684());

                    return false;
                }
            }
            else if(status == 0 && flashStatus[6] == 0x00)
            {
                // -- 進入記憶體管理模式 --                    
                ShowMessage(StringTable.GetString685(), StringTable.GetString686(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            ShowProgressBar(1);
            SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString687()));
            byte[] flashData;
            // The boolean read result is mapped to code 0 for success or 1 for failure, so
            // OperationResultErrorInfo receives the same code form that the device reads use.
            byte processResult = linkInterface.Linker_ReadSPIFlash(out flashData, status) ? (byte)0x00 : (byte)0x01;

            if(processResult != 0)
            {
                CloseProgressBar(); // 關閉進度條顯示
                OperationResultErrorInfo(processResult, CInfoStringName.GetInfoString(StringTable.GetString688()), true);
                return false;
            }

            List<DataTable> tables = new List<DataTable>();
            DataTable table = null;
            int baseAddress = 0;
            int checkSum = 0;
            // The whole flash is tabulated from address 0, with the size from the status reply as
            // its length, in one table.
            table = linkInterface.MemoryUpdateGridViewAndCheckSum(baseAddress.ToString(StringTable.GetString0()), (int)status, bitNum, out checkSum, flashData);
            tables.Add(table);

            if(tables.Count > 0)
            {
                DataTable tempTable = null;
                tempTable = tables[0].Clone();

                for(int s = 0; s < tables.Count; s++)
                {
                    foreach(DataRow dr in tables[s].Rows)
                        tempTable.ImportRow(dr);
                    tables[s].Clear();
                    tables[s].Columns.Clear();
                    tables[s] = null;
                }
                tables.Clear();
                tables = null;

                int addNum = AppState.ParseInt(length, System.Globalization.NumberStyles.HexNumber);
                // The title ends at size - 1. A size of 0x100000 shows a last address of 0xFFFFF.
                string title = CInfoStringName.GetInfoString(StringTable.GetString660()) + StringTable.GetString689() + (status - 1).ToString(StringTable.GetString0()) + StringTable.GetString663();
                ShowMainTable(tempTable);
                SetDataGroupTitle(title);
                CloseProgressBar(); // 關閉進度條顯示
                return true;
            }
            else
            {
                CloseProgressBar(); // 關閉進度條顯示
                return false;
            }
        }
        #endregion

        #region -- 函數名稱: ClassifyOverlap(uint bankStart, uint bankEnd, uint startAddress, uint endAddress) --
        /// <summary>
        /// Classifies how the inclusive range startAddress..endAddress relates to the bank
        /// bankStart..bankEnd: 1 overlaps the bank's start, 2 overlaps its end, 3 lies strictly
        /// inside it, 4 covers all of it, 0 does not overlap. Tests run in order, so for bank
        /// 0x1000-0x1FFF, range 0x1000-0x1FFF fails test 1 (end is not below bankEnd) and returns
        /// 4. Range 0x0800-0x17FF returns 1, 0x1800-0x1FFF returns 2, and 0x0100-0x0200 returns 0.
        /// </summary>
        private int ClassifyOverlap(uint bankStart, uint bankEnd, uint startAddress, uint endAddress)
        {
            if(startAddress <= bankStart && endAddress >= bankStart && endAddress < bankEnd)
            {
                return 1;
            }
            else if(startAddress > bankStart && startAddress <= bankEnd && endAddress >= bankEnd)
            {
                return 2;
            }
            else if(startAddress > bankStart && startAddress < bankEnd && endAddress > bankStart && endAddress < bankEnd)
            {
                return 3;
            }
            else if(startAddress <= bankStart && endAddress >= bankEnd)
            {
                return 4;
            }
            return 0;
        }


        #endregion

        #region -- 函數名稱: ComputeAddressBounds(int pageSize, int area, ushort startPage, ushort endPage) --
        /// <summary>
        /// Area 1 is based at 0x08000000 and area 2 at the boot memory start; any other area leaves
        /// both addresses 0. endPage is exclusive: with pageSize 0x800, pages 2 to 4 give
        /// 0x08001000 to 0x08001FFF. An endPage of 0x7FF means through lastPage, and 0xFF means the
        /// whole boot memory.
        /// </summary>
        private void ComputeAddressBounds(int pageSize, int area, ushort startPage, ushort endPage, ushort lastPage, out uint startAddress, out uint endAddress)
        {
            startAddress = 0;
            endAddress = 0;
            switch(area)
            {
                case 1:
                    startAddress = (uint)(0x08000000 + startPage * pageSize);
                    if(endPage == 0x7FF)
                        endAddress = (uint)0x08000000 + ((lastPage + 1u) * (uint)pageSize) - 1;
                    else
                        endAddress = (uint)(0x08000000 + (endPage * pageSize) - 1);
                    break;
                case 2:
                    startAddress = AppState.BootMemoryStart + (uint)(startPage * pageSize);
                    if(endPage == 0xFF)
                        endAddress = AppState.BootMemoryStart + AppState.BootMemorySize - 1;
                    else
                        endAddress = AppState.BootMemoryStart + (uint)(endPage * pageSize) - 1;
                    break;
            }
        }
        #endregion

        #region -- 函數名稱: GetMainFlashSizeBytes --
        /// <summary>
        /// 取得SPI MEMORY SIZE
        /// </summary>
        /// <returns></returns>
        private uint GetMainFlashSizeBytes()
        {
            // The size text, with one string-table substring removed, is parsed as decimal and
            // scaled by 1024*1024, so 8 becomes 0x800000 bytes. The SPIM validators use this value
            // as the size of the region at 0x08400000.
            return (UInt32)AppState.ParseUInt(AppState.SpiMemorySizeText.Replace(StringTable.GetString690(), StringTable.GetString80()), 10) * 1024 * 1024;
        }
        #endregion

        #region -- 函數名稱: GetAddressPosition(address) --
        /// <summary>
        /// 確認目前記憶體位置
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private AddressPosition GetAddressPosition(string address)
        {
            // An empty address is NULL; any other text is parsed as hex and classified by the MCU
            // series from AppState.
            if(String.IsNullOrEmpty(address))
                return AddressPosition.NULL;
            uint value = AppState.ParseUInt(address, 16);
            if(AppState.McuSeries == MCUSERIALS.HT32F493x5 || AppState.McuSeries == MCUSERIALS.HT32F491x3 || AppState.McuSeries == MCUSERIALS.HT32F49041)
            {
                // For the three series listed, ranges are tested in order: main flash
                // 0x08000000-0x083FFFFF, then SPIM 0x08400000-0x093FFFFF, then the boot memory
                // window, and anything else is ERROR.
                if(value >= 0x08000000 && value < 0x08400000)
                    return AddressPosition.IN_MAINFLASH;
                else if(value >= 0x08400000 && value < 0x09400000)
                    return AddressPosition.IN_SPIM;
                else if(value >= AppState.BootMemoryStart && value < AppState.BootMemoryStart + AppState.BootMemorySize)
                    return AddressPosition.IN_BOOTMEMORY;
                else
                    return AddressPosition.ERROR;
            }
            else if(AppState.McuSeries == MCUSERIALS.HT32FM33)
            {
                // The flash size text, with a substring removed, is parsed as a float and
                // multiplied by 1024. A value of 64 allows 0x10000000 to 0x1000FFFF.
                if(value >= 0x10000000 && value < 0x10000000 + ((uint)(AppState.ParseFloat(AppState.FlashSizeText.Replace(StringTable.GetString101(), StringTable.GetString80())) * 1024f)))
                    return AddressPosition.IN_MAINFLASH;
                else
                    return AddressPosition.ERROR;
            }
            else
            {
                // Other series accept addresses below PageCount*PageSize plus one page at
                // 0x1FF00000, both as main flash. This branch never returns SPIM or boot memory.
                if(value < AppState.PageCount * AppState.PageSize || value >= 0x1FF00000 && value < 0x1FF00000 + AppState.PageSize)
                    return AddressPosition.IN_MAINFLASH;
                else
                    return AddressPosition.ERROR;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateReadAddress(String address,String fieldName) --
        /// <summary>
        /// Checks only the start address. Range limits come from the MCU series, and each rejection
        /// except the 0x10000000 series shows and logs a warning naming the field.
        /// </summary>
        private bool ValidateReadAddress(string address, string fieldName)
        {
            if(String.IsNullOrEmpty(address))
            {
                ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            else
            {
                uint RW_ADD = AppState.ParseUInt(address, 16);
                uint rr_end = AppState.GetFlashSize();
                if(AppState.McuSeries == MCUSERIALS.HT32F493x5 || AppState.McuSeries == MCUSERIALS.HT32F491x3 || AppState.McuSeries == MCUSERIALS.HT32F49041)
                {
                    if(RW_ADD < 0x08000000)
                    {
                        ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString691()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString691()), true);
                        return false;
                    }
                    // The last valid address is the flash base plus size minus one. With a flash
                    // size of 0x40000, 0x0803FFFF passes and 0x08040000 fails.
                    if(RW_ADD > 0x08000000 + rr_end - 1)
                    {
                        ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                        return false;
                    }
                }
                else if(AppState.McuSeries == MCUSERIALS.HT32FM33)
                {
                    if(RW_ADD < 0x10000000 || RW_ADD >= 0x10000000 + ((uint)(AppState.ParseFloat(AppState.FlashSizeText.Replace(StringTable.GetString101(), StringTable.GetString80())) * 1024f)))
                    {
                        // This series returns false without showing a message or logging.
                        return false;
                    }
                }
                else
                {
                    // An address at or beyond the flash size passes only inside the single page
                    // starting at 0x1FF00000.
                    if(RW_ADD >= rr_end)
                        if(RW_ADD < 0x1FF00000 || RW_ADD >= 0x1FF00000 + AppState.PageSize)
                        {
                            ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                            return false;
                        }
                }
                return true;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateSpimAddress(String address,String fieldName)   --
        /// <summary>
        /// The start must lie from 0x08400000 to 0x08400000 + size - 1. With an 8 MB size, the last
        /// accepted address is 0x08BFFFFF.
        /// </summary>
        private bool ValidateSpimAddress(string address, string fieldName)
        {
            if(String.IsNullOrEmpty(address))
            {
                ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            else
            {
                uint RW_ADD = AppState.ParseUInt(address, 16);
                uint MEMROY_SIZE = GetMainFlashSizeBytes();
                if(RW_ADD < 0x08400000)
                {
                    ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString693()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString693()), true);
                    return false;
                }
                if(RW_ADD > 0x08400000 + MEMROY_SIZE - 1)
                {
                    ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString694()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString694()), true);
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateWriteRange(String address,String length,String fieldName) --
        /// <summary>
        /// Checks that start plus length stays within the region. The end is exclusive, so it may
        /// equal the limit but not exceed it.
        /// </summary>
        private bool ValidateWriteRange(string address, string length, string fieldName)
        {
            if(String.IsNullOrEmpty(length))
            {
                ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            else
            {
                uint RW_ADD = AppState.ParseUInt(address, 16);
                uint NUM = AppState.ParseUInt(length, 16);
                uint rr_end = AppState.GetFlashSize();

                if(AppState.McuSeries == MCUSERIALS.HT32F493x5 || AppState.McuSeries == MCUSERIALS.HT32F491x3 || AppState.McuSeries == MCUSERIALS.HT32F49041)
                {
                    // With a flash size of 0x40000, start 0x0803FF00 with length 0x100 reaches
                    // exactly 0x08040000 and passes, and length 0x101 fails.
                    if(RW_ADD + NUM > 0x08000000 + rr_end)
                    {
                        ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                        return false;
                    }
                }
                else
                {
                    // Within main flash the end may not pass the flash size. At or above
                    // 0x1FF00000 it may not pass one page, and addresses in neither region pass
                    // this check.
                    if(RW_ADD < rr_end)
                    {
                        if(RW_ADD + NUM > rr_end)
                        {
                            ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                            return false;
                        }
                    }
                    else if(RW_ADD >= 0x1FF00000 && RW_ADD + NUM > 0x1FF00000 + AppState.PageSize)
                    {
                        ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                        return false;
                    }
                }
                return true;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateBootMemoryRange(String address,String length,String fieldName) --
        /// <summary>
        /// Only the end of the range is tested against the end of the boot memory window. The start
        /// is checked by the caller before this runs.
        /// </summary>
        private bool ValidateBootMemoryRange(string address, string length, string fieldName)
        {
            if(String.IsNullOrEmpty(length))
            {
                ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            else
            {
                uint RW_ADD = AppState.ParseUInt(address, 16);
                uint NUM = AppState.ParseUInt(length, 16);
                if(RW_ADD + NUM > AppState.BootMemoryStart + AppState.BootMemorySize)
                {
                    ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString695()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString695()), true);
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateSpimRange(String address,String length,String fieldName) --
        /// <summary>
        /// Start plus length may reach but not exceed 0x08400000 plus the SPI memory size from
        /// GetMainFlashSizeBytes.
        /// </summary>
        private bool ValidateSpimRange(string address, string length, string fieldName)
        {
            if(String.IsNullOrEmpty(length))
            {
                ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            else
            {
                uint RW_ADD = AppState.ParseUInt(address, 16);
                uint NUM = AppState.ParseUInt(length, 16);
                uint MEMROY_SIZE = GetMainFlashSizeBytes();
                if(RW_ADD + NUM > 0x08400000 + MEMROY_SIZE)
                {
                    ShowMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString694()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogMessage(fieldName + CInfoStringName.GetInfoString(StringTable.GetString694()), true);
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region -- 函數名稱: ValidateOperationInputs() --
        /// <summary>
        /// 寫入記憶體前置處理
        /// </summary>
        /// <returns></returns>
        private bool ValidateOperationInputs()
        {
            // The mode is compared by its byte value, so every mode ordered before WRITE_DATA is
            // refused before any field is looked at.
            if((byte)AppState.OperationMode < (byte)MODE_TYPE.WRITE_DATA)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return false;
            }

            // The address and length fields are checked for presence and hex format first, with
            // error icons, before any region lookup touches the device.
            if(String.IsNullOrEmpty(startAddressTextBox.Text))
            {
                ShowMessage(addressLabel.Text + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            if(!AppState.IsHexString(startAddressTextBox.Text))
            {
                ShowMessage(addressLabel.Text + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString37()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString37()), true);
                return false;
            }
            //檢測是否有輸入寫入資料
            if(String.IsNullOrEmpty(lengthBox.Text))
            {
                ShowMessage(lengthLabel.Text + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMessage(lengthLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }
            if(!AppState.IsHexString(lengthBox.Text))
            {
                ShowMessage(lengthLabel.Text + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString37()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogMessage(lengthLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString37()), true);
                return false;
            }

            // The region is computed once and drives two switches. The first runs the board and
            // status check for the three valid regions before any range check; NULL and ERROR skip
            // it and go straight to their messages.
            AddressPosition position = GetAddressPosition(startAddressTextBox.Text);
            switch(position)
            {
                case AddressPosition.IN_MAINFLASH:
                case AddressPosition.IN_SPIM:
                case AddressPosition.IN_BOOTMEMORY:
                    {
                        if(!BeginOperationCheck2(false))    //開始進行寫入動作前，確認board id 與狀態值
                            return false;
                    }
                    break;
            }

            switch(position)
            {
                case AddressPosition.NULL:
                    ShowMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                    return false;
                
                case AddressPosition.IN_MAINFLASH:
                    {//# 開始位址

                        if(!ValidateReadAddress(startAddressTextBox.Text, addressLabel.Text))
                        {
                            return false;
                        }
                        //# 寫入位址和大小，根據使用者輸入
                        if(!ValidateWriteRange(startAddressTextBox.Text, lengthBox.Text, lengthLabel.Text))
                        {
                            return false;
                        }

                    }
                    break;
                
                case AddressPosition.IN_SPIM:
                    {
                        // A SPIM address is refused outright when the SPI memory type equals the
                        // string-table value, before its settings or bounds are looked at.
                        if(AppState.SpiMemoryType == StringTable.GetString35())
                        {
                            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString697()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LogMessage(CInfoStringName.GetInfoString(StringTable.GetString697()), true);
                            return false;
                        }
                        //# 開啟SPI Memory Check Size
                        if(!ValidateTargetSettings())
                        {
                            return false;
                        }
                        //# 開始位址
                        if(!ValidateSpimAddress(startAddressTextBox.Text, addressLabel.Text))
                        {
                            return false;
                        }
                        //# 寫入位址和大小，根據使用者輸入
                        if(!ValidateSpimRange(startAddressTextBox.Text, lengthBox.Text, lengthLabel.Text))
                        {
                            return false;
                        }

                    }
                    break;

                case AddressPosition.IN_BOOTMEMORY:
                    {
                        if(AppState.BootMemoryEnabled)
                        {
                            // With boot memory enabled, the address is checked again against the
                            // boot window before the range check. A disabled boot memory and an
                            // address outside the window each get their own warning.
                            uint address = AppState.ParseUInt(startAddressTextBox.Text, 16);
                            if(address >= AppState.BootMemoryStart && address < AppState.BootMemoryStart + AppState.BootMemorySize)
                            {
                                if(!ValidateBootMemoryRange(startAddressTextBox.Text, lengthBox.Text, lengthLabel.Text))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                ShowMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString698()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString698()), true);
                                return false;
                            }
                        }
                        else
                        {
                            ShowMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString699()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString699()), true);
                            return false;
                        }

                    }
                    break;

                // ERROR and any other unlisted position share the out-of-range warning.
                default:
                    ShowMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString692()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LogMessage(addressLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString692()), true);
                    return false;

            }
            return true;
        }
#endregion //-- ValidateOperationInputs --
    }
}
