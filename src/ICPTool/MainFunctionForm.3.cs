/*
 * Handles the window's commands for target protection, forced erases, CRC checks, SPI settings and
 * erase, help, offline flash and hex grid editing, along with key filters, shortcuts and file
 * drops. Most click handlers first check AppState.DeviceConnectStatus or an operation gate such as
 * CanStartOperation. They then either open a modal form given linkInterface, or start a worker
 * thread that copies the UI thread's cultures. The workers send commands through linkInterface,
 * report each outcome through AddMessageText and ShowMessage, and usually call EndOperation before
 * their messages. AppState holds the shared MCU type, protection mode, config values and
 * connection status, and several methods set menu visibility or that mode from what the target
 * reports.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Linq;
using App.Text;
using App.Resources;

namespace ICPTool
{
    public partial class MainFunctionForm : System.Windows.Forms.Form
    {

        #region Disable defend code
        /// <summary>
        /// Disabling needs a fully connected MCU and a free operation. The current state code and
        /// the four values read with it fill the dialog, so the protection is shown before a
        /// password is typed. Only an OK result starts the worker, which gets the dialog's password
        /// as its thread argument.
        /// </summary>
        void OnDisableSlibClick(object sender, EventArgs e)
        {
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }
            if (!CanStartOperation())
                return;
            if (linkInterface == null)
                return;

            {
                ushort WAddress = 0, WSize = 0, RAddress = 0, LoaderVer = 0;
                int AccessProtected = GetSlibStateCode(out WAddress, out WSize, out RAddress, out LoaderVer);

                DisableSlibForm disableSlibForm = new DisableSlibForm();
                disableSlibForm.SetSlibStatus(LoaderVer, AccessProtected, WAddress, WSize, RAddress);

                if (disableSlibForm.ShowDialog(this) == DialogResult.OK)
                {
                    // The worker takes the UI thread's culture and UI culture, so text looked up
                    // through the string tables there matches the window's language.
                    Thread temp = new Thread(new ParameterizedThreadStart(RunDisableSlibThread));
                    temp.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    temp.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                    temp.Start(disableSlibForm.m_password);
                }
            }

        }

        /// <summary>
        /// Runs on a worker thread and reads the state again rather than reusing the click
        /// handler's values. After the disable command, a second read must return 0 for success; a
        /// nonzero code is reported exactly like a failed command. For example, a final read of 0
        /// with LoaderVer 9 on an HT32F493x5 gives the success message and then an extra warning.
        /// </summary>
        private void RunDisableSlibThread(object password)
        {
            AddMessageText(0);
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString104()));
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString104()), false);
            // The boxed argument must hold a UInt32; a password of any other type throws an
            // InvalidCastException here, before anything is sent.
            UInt32 psd = (UInt32)password;

            ushort WAddress = 0, WSize = 0, RAddress = 0, LoaderVer = 0;
            int AccessProtected = GetSlibStateCode(out WAddress, out WSize, out RAddress, out LoaderVer);
            if (!SendSlibDisable(psd, AccessProtected))
            {
                // EndOperation runs before the modal box, so the operation is already finished
                // while the box waits for the user.
                EndOperation();
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString84()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString84()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (GetSlibStateCode(out WAddress, out WSize, out RAddress, out LoaderVer) != 0)
            {
                EndOperation();
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString84()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString84()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            EndOperation();
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString105()), true);
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString105()), CInfoStringName.GetInfoString(StringTable.GetString671()), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The extra warning follows success only for loader versions below 10 on this MCU;
            // version 12, or any other MCU type, skips it.
            if ((LoaderVer < 10) && (AppState.McuType == MCUSERIALS.HT32F493x5))
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString85()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Turns the link's byte status into a bool: 0 means success and any other value means
        /// failure.
        /// </summary>
        private bool SendSlibDisable(UInt32 password, int AccessProtected)
        {
            return (linkInterface.Target_SetSlibDisable(password) == 0) ? true : false;
        }

        #endregion

        #region disable system memory access permission for forbidden data movdc command for Option Bytes Modification.
        /// <summary>
        /// The worker starts only when BeginOperationCheck2(false) allows it; a false result
        /// returns with nothing started.
        /// </summary>
        void OnEnableSysMemoryApClick(object sender, EventArgs e)
        {
            if (!BeginOperationCheck2(false))
                return;

            // Cross-thread checks stay off as the constructor leaves them; this worker hands its
            // menu and dialog changes to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread t1 = new Thread(EnableSysMemoryAPMode);
            t1.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            t1.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t1.Start();

        }

        /// <summary>
        /// Reads the current mode first; when it is already 1, it only records the secure state and
        /// shows the menus, with no prompt. Otherwise the user must confirm a warning and then
        /// enter a password. Cancelling either step logs the same cancel text and sends nothing. A
        /// failed set clears AppState.mIsSecurityMode and hides the system access menu, while
        /// success turns both on.
        /// </summary>
        public void EnableSysMemoryAPMode()
        {
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString879()));
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString879()), false);

            byte IsSysMemoryAPMode = 0;
            // A failed read stops here and leaves AppState.mIsSecurityMode and the menus as they
            // were.
            byte LINKERRET = linkInterface.Target_GetBootMemoryAPMode(out IsSysMemoryAPMode);
            if (LINKERRET != 0)
            {
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString880()), true);
                OperationResultErrorInfo(LINKERRET, CInfoStringName.GetInfoString(StringTable.GetString880()), true);
                return;
            }

            if (IsSysMemoryAPMode == 1)
            {
                AppState.mIsSecurityMode = true;
                OnUiThread(() =>
                {
                    sysApMenuItem.Visible = true;
                    flashMenuItem.Visible = true;
                });
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString881()), true);
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString881()), CInfoStringName.GetInfoString(StringTable.GetString671()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString882()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.Cancel)
            {
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString883()), true);
                return;
            }

            EnableBootMemoryAPMode passwordForm = new EnableBootMemoryAPMode();
            DialogResult passwordResult = DialogResult.Cancel;
            // The form is created on this worker but shown through OnUiThread. passwordResult
            // starts as Cancel, so the method goes on only if the lambda has stored a non-Cancel
            // result by the time the next line reads it.
            OnUiThread(() => passwordResult = passwordForm.ShowDialog(this));
            if (passwordResult == DialogResult.Cancel)
            {
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString883()), true);
                return;
            }
            // The cast needs m_password to hold a UInt32.
            UInt32 bootMemoryAPModePW = (UInt32)passwordForm.m_password;

            LINKERRET = linkInterface.Target_SetBootMemoryAPMode(bootMemoryAPModePW);
            if (LINKERRET != 0)
            {
                AppState.mIsSecurityMode = false;
                OnUiThread(() =>
                {
                    sysApMenuItem.Visible = false;
                    flashMenuItem.Visible = true;
                });
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString880()), true);
                OperationResultErrorInfo(LINKERRET, CInfoStringName.GetInfoString(StringTable.GetString880()), true);
                return;
            }

            AppState.mIsSecurityMode = true;
            OnUiThread(() =>
            {
                sysApMenuItem.Visible = true;
                flashMenuItem.Visible = true;
            });
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString884()), true);
            ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString884()), CInfoStringName.GetInfoString(StringTable.GetString671()), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        #endregion disable system memory access permission for forbidden data movdc command for Option Bytes Modification.

        #region ForceErase

        /// <summary>
        /// Asks for a yes/no confirmation on the UI thread, calls Reset, and only then starts the
        /// erase worker.
        /// </summary>
        void OnEraseBootMemoryClick(object sender, EventArgs e)
        {
            if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString838()), CInfoStringName.GetInfoString(StringTable.GetString839()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            Reset();
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread t1 = new Thread(RunBootMemoryErase);
            t1.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            t1.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t1.Start();
        }

        /// <summary>
        /// The operation check runs on the worker after the start text is logged, so a refusal
        /// leaves that text in the log. Three gates follow in order: a state code of 2 refuses the
        /// erase, a set failure flag from the write-protect query refuses it with a warning, and
        /// only then is BootMemoryErase sent. Every path after the check ends the operation before
        /// reporting.
        /// </summary>
        void RunBootMemoryErase()
        {
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString68()));
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString68()), false);
            if (!BeginOperationCheck2(true))
                return;

            AddMessageText(0);
            // The four values read here go unused; only the returned state code decides.
            ushort WAddress = 0, WSize = 0, RAddress = 0, RSize = 0;
            if (GetSlibStateCode(out WAddress, out WSize, out RAddress, out RSize) == 2)
            {
                EndOperation();
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString116()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString116()), true);
                return;
            }

            bool bPreEraseWBEED = false, bEraseWBFail = false;
            linkInterface.HasBeenEraseWriteProtect(out bPreEraseWBEED, out bEraseWBFail);
            // A set failure flag stops the erase before any erase command goes to the target.
            if (bEraseWBFail)
            {
                EndOperation();
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString65()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString65()), true);
                return;
            }

            byte LINKERRET = 0;
            LINKERRET = linkInterface.BootMemoryErase();
            if (LINKERRET != 0)
            {
                EndOperation();
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString69()), true);
                OperationResultErrorInfo(LINKERRET, CInfoStringName.GetInfoString(StringTable.GetString69()), true);
                return;
            }

            EndOperation();
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString70()), true);
        }

        #endregion ForceErase
        #region prepare for configuration file


        /// <summary>
        /// Checks run in order and stop at the first failure. The config path and MCU name must
        /// both be non-empty. The option byte text must then be non-empty, pass AppState.IsOption,
        /// and parse with base 16 to a multiple of 4. For example, "1F" gives 31 and is rejected,
        /// while "20" gives 32 and passes. The two option text errors are prefixed with a fixed
        /// string and logged as well as shown.
        /// </summary>
        bool ValidateTargetSettings()
        {
            if (string.IsNullOrEmpty(AppState.ConfigPath) || string.IsNullOrEmpty(AppState.configMCU))
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString885()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString885()), true);
                return false;
            }

            if (string.IsNullOrEmpty(AppState.OptionByte))
            {
                ShowMessage(StringTable.GetString886() + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(StringTable.GetString886() + CInfoStringName.GetInfoString(StringTable.GetString36()), true);
                return false;
            }

            if (!AppState.IsOption(AppState.OptionByte))
            {
                ShowMessage(StringTable.GetString886() + CInfoStringName.GetInfoString(StringTable.GetString37()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(StringTable.GetString886() + CInfoStringName.GetInfoString(StringTable.GetString37()), true);
                return false;
            }

            UInt32 optionValue = AppState.ParseUInt(AppState.OptionByte, 16);
            if (optionValue % 4 != 0)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString887()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        #endregion

        #region linker firmware version check

        /// <summary>
        /// Returns true when the form's own version is newer than the link's, comparing major, then
        /// minor, then patch as integers. It also returns true when the link version has fewer than
        /// three parts, and a link version with more than three parts is never flagged. Example:
        /// link "1.2.3" against current "1.3.0" ties on 1, then 3 &gt; 2 gives true; equal versions
        /// fall through to false. Each compared part must parse with Convert.ToInt32, and
        /// currentFwVersion needs at least three parts.
        /// </summary>
        public bool LinkerFWNeedUpgrade(string linkFwVersion)
        {
            string[] linkVer = linkFwVersion.Replace(StringTable.GetString29(), StringTable.GetString80()).Split('.');
            string[] curVer = currentFwVersion.Split('.');
            if (linkVer.Length < 3)
                return true;

            if (linkVer.Length == 3)
            {
                if (Convert.ToInt32(curVer[0]) > Convert.ToInt32(linkVer[0]))
                    return true;

                if (Convert.ToInt32(curVer[0]) == Convert.ToInt32(linkVer[0]))
                {
                    if (Convert.ToInt32(curVer[1]) > Convert.ToInt32(linkVer[1]))
                        return true;

                    if (Convert.ToInt32(curVer[1]) == Convert.ToInt32(linkVer[1]))
                    {
                        if (Convert.ToInt32(curVer[2]) > Convert.ToInt32(linkVer[2]))
                            return true;
                    }

                }
            }
            return false;
        }
        #endregion

        #region FlashCRC
        /// <summary>
        /// Needs a fully connected MCU and a free operation. For MCUs where AppState.IsAPSupported
        /// is true, the boot memory access mode is read first, and any nonzero mode is passed to
        /// the CRC form as isHT3x; other MCUs pass false. A failed read reports the error and opens
        /// no form.
        /// </summary>
        void OnFlashCrcClick(object sender, EventArgs e)
        {
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }
            if (!CanStartOperation())
                return;

            bool isHT3x = false;
            if (AppState.IsAPSupported(AppState.McuType))
            {
                byte IsSysMemoryAPMode = 0;
                byte LINKERRET = linkInterface.Target_GetBootMemoryAPMode(out IsSysMemoryAPMode);
                if (LINKERRET != 0)
                {
                    OperationResultErrorInfo(LINKERRET, CInfoStringName.GetInfoString(StringTable.GetString888()), false);
                    AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString888()), true);
                    return;
                }
                else
                {
                    isHT3x = (IsSysMemoryAPMode != 0) ? true : false;
                }
            }
            FlashCRCForm temp = new FlashCRCForm(linkInterface);
            temp.InitForm(AppState.McuType, isHT3x);
            temp.ShowDialog(this);
        }
        #endregion

        #region indirect register

        /// <summary>
        /// The typed character, upper-cased, must appear in a fixed table string or the key is
        /// swallowed, so lowercase letters pass when their capitals are listed. Any character
        /// missing from that set, control characters such as Backspace included, is blocked.
        /// </summary>
        private void FilterHexKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (StringTable.GetString889().IndexOf(char.ToUpper(e.KeyChar)) < 0);
        }

        /// <summary>
        /// Rebuilds a row's text column from its 16 data bytes after reformatting the cell named by
        /// the event. Format 0 holds one byte per cell in columns 1-16, with the text in column 17,
        /// which is skipped as input. The other format holds a 32-bit word per cell in columns 1-4,
        /// with the text in column 5. Empty cells count as 0xFF bytes.
        /// </summary>
        private void FormatHexCell(object sender, DataGridViewCellEventArgs e)
        {
            byte[] Option_DI = new byte[16];
            int irow = e.RowIndex;
            int icol = e.ColumnIndex;
            DataGridView gridView = (DataGridView)sender;

            if (formatComboBox.SelectedIndex == 0)
            {
                if (icol == 17)
                    return;

                gridView.Rows[irow].Cells[icol].Value = AppState.ParseUInt(gridView.Rows[irow].Cells[icol].Value.ToString(), 16).ToString(StringTable.GetString346());
                int i;
                // When this loop ends, i is 17, and that is the column the text is written to.
                for (i = 1; i <= 16; i++)
                {
                    if (gridView.Rows[irow].Cells[i].Value.ToString() == string.Empty)
                    {
                        Option_DI[i - 1] = 0xFF;
                        continue;
                    }
                    // byte.Parse reads the cell as hex, so a value that does not fit in a byte
                    // throws here.
                    Option_DI[i - 1] = byte.Parse(gridView.Rows[irow].Cells[i].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                }

                // The bytes are decoded with Encoding.Default, then two table strings are replaced
                // and the result is trimmed before display.
                string outtxt = System.Text.Encoding.Default.GetString(Option_DI).Replace(StringTable.GetString890(), StringTable.GetString872()).Trim();
                outtxt = outtxt.Replace(StringTable.GetString891(), StringTable.GetString872());
                gridView.Rows[irow].Cells[i].Value = outtxt;
            }
            else
            {
                gridView.Rows[irow].Cells[icol].Value = AppState.ParseUInt(gridView.Rows[irow].Cells[icol].Value.ToString(), 16).ToString(StringTable.GetString0());
                int i;
                // Each word is stored low byte first: 0x12345678 in column 1 fills bytes 0-3 with
                // 78, 56, 34, 12. When the loop ends, i is 5, so the text goes into column 5.
                for (i = 1; i <= 4; i++)
                {
                    if (gridView.Rows[irow].Cells[i].Value.ToString() == string.Empty)
                    {
                        Option_DI[(i * 4) - 4] = 0xFF;
                        Option_DI[(i * 4) - 3] = 0xFF;
                        Option_DI[(i * 4) - 2] = 0xFF;
                        Option_DI[(i * 4) - 1] = 0xFF;
                    }
                    else
                    {
                        UInt32 val = AppState.ParseUInt(gridView.Rows[irow].Cells[i].Value.ToString(), 16);
                        Option_DI[(i * 4) - 4] = (byte)(val & 0xFF);
                        Option_DI[(i * 4) - 3] = (byte)((val >> 8) & 0xFF);
                        Option_DI[(i * 4) - 2] = (byte)((val >> 16) & 0xFF);
                        Option_DI[(i * 4) - 1] = (byte)((val >> 24) & 0xFF);
                    }

                }
                string outtxt = System.Text.Encoding.Default.GetString(Option_DI).Replace(StringTable.GetString890(), StringTable.GetString872()).Trim();
                outtxt = outtxt.Replace(StringTable.GetString891(), StringTable.GetString872());
                gridView.Rows[irow].Cells[i].Value = outtxt;
            }
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes text box cells, and every edit selects the whole value so that
            // typing replaces it.
            cellEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            cellEditingControl.SelectAll();
            // The grid reuses its editing control, so the hex key filter is attached to it once.
            cellEditingControl.KeyPress -= new KeyPressEventHandler(FilterHexKeyPress);
            cellEditingControl.KeyPress += new KeyPressEventHandler(FilterHexKeyPress);
        }

        /// <summary>
        /// Only the listed MCU types change the menus; any other type leaves them as they are.
        /// </summary>
        private void ApplyMcuLayout(MCUSERIALS McuType)
        {
            switch (McuType)
            {
                case MCUSERIALS.HT32F493x5:
                    ApplyHT32F493x5Layout();
                    break;
                case MCUSERIALS.HT32F49041:
                case MCUSERIALS.HT32F491x3:
                    ApplyHT32F49041Layout();
                    break;
            }
        }

        /// <summary>
        /// Shows all five menus and clears the secure mode flag without asking the target.
        /// </summary>
        private void ApplyHT32F493x5Layout()
        {
            flashMenuItem.Visible = true;
            programMenuItem.Visible = true;
            blankCheckMenuItem.Visible = true;
            eraseMenuItem.Visible = true;
            bootApMenuItem.Visible = true;
            AppState.mIsSecurityMode = false;
        }

        /// <summary>
        /// Sets the config file name from the string table and asks the target for its access mode,
        /// so linkInterface must be usable when this runs. The flash menu ends up visible whichever
        /// mode comes back.
        /// </summary>
        private void ApplyHT32F49041Layout()
        {
            programMenuItem.Visible = true;
            bootApMenuItem.Visible = false;
            AppState.mConfigFileName = StringTable.GetString35();
            blankCheckMenuItem.Visible = true;
            eraseMenuItem.Visible = true;
            AppState.mIsSecurityMode = IsSysAPMode();
            if (AppState.mIsSecurityMode)
            {
                flashMenuItem.Visible = true;
                return;
            }
            flashMenuItem.Visible = true;
        }

        /// <summary>
        /// Only a successful read that returns exactly 1 counts as the access mode; a link error
        /// and any other value both give false.
        /// </summary>
        public bool IsSysAPMode()
        {
            byte IsSysMemoryAPMode = 0;
            byte LINKERRET = linkInterface.Target_GetBootMemoryAPMode(out IsSysMemoryAPMode);
            if (LINKERRET != 0)
            {
                return false;
            }
            if (IsSysMemoryAPMode == 1)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Spim
        /// <summary>
        /// Needs only a connected link, not a connected MCU. The check relies on the enum's order,
        /// so any status at or above LINK_CONNECTED passes. SetDefaultChecked is called on the form
        /// after its dialog has closed.
        /// </summary>
        void OnSpimConfigClick(object sender, EventArgs e)
        {
            if (AppState.DeviceConnectStatus < DeviceConnectStatus.LINK_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }
            SpimConfig temp = new SpimConfig(linkInterface);
            temp.ShowDialog(this);
            temp.SetDefaultChecked();
        }

        #endregion
        #region SPI flash erase
        /// <summary>
        /// Asks for confirmation and starts the erase on a worker with the UI cultures; unlike the
        /// boot memory erase, it calls no Reset and runs no operation check first.
        /// </summary>
        void OnSpiFlashEraseClick(object sender, EventArgs e)
        {
            if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString838()), CInfoStringName.GetInfoString(StringTable.GetString839()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            Thread t1 = new Thread(RunSpiFlashErase);
            t1.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            t1.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            t1.Start();
        }

        /// <summary>
        /// Sends the erase through the link and, on both outcomes, ends the operation before
        /// logging the result.
        /// </summary>
        void RunSpiFlashErase()
        {
            AddMessageText(0);
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString892()));

            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString892()), false);

            byte LINKERRET = linkInterface.Linker_SpiFlashErase();
            if (LINKERRET != 0)
            {
                EndOperation();
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString893()), true);
                OperationResultErrorInfo(LINKERRET, CInfoStringName.GetInfoString(StringTable.GetString893()), true);
                return;
            }

            EndOperation();
            AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString894()), true);
        }
        #endregion

        #region open config

        /// <summary>
        /// Compares the whole KeyData, so a key held with an extra modifier, such as Shift+F1, does
        /// not match. F8 writes only while stepMenuItem is enabled, and the handlers receive a null
        /// sender and null arguments.
        /// </summary>
        void HandleShortcutKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
                OnManualClick(null, null);
            if (stepMenuItem.Enabled && e.KeyData == Keys.F8)
                OnWriteClick(null, null);

            if (e.KeyData == (Keys.S | Keys.Control))
                OnSaveButtonClick(null, null);
        }

        #region HelpFile
        void OnOpenHelpFileClick(object sender, EventArgs e)
        {
            // The path is the startup folder plus a fixed table string; when no file exists there,
            // an error box is shown and nothing is started.
            string helpPath = Application.StartupPath + StringTable.GetString895();
            if (File.Exists(helpPath))
            {
                Process.Start(helpPath);
                return;
            }
            ShowMessage(StringTable.GetString896(), StringTable.GetString897(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            OnOpenHelpFileClick(null, null);
        }
        #endregion

        #region offline flash
        /// <summary>
        /// Gated only by CanStartOperation; no connection status is checked before the form opens
        /// with the link.
        /// </summary>
        void OnOfflineFlashClick(object sender, EventArgs e)
        {
            if (!CanStartOperation())
                return;

            OfflineFlashStatusForm temp = new OfflineFlashStatusForm(linkInterface);
            temp.ShowDialog(this);
        }
        #endregion


        #endregion open config

        #region Drag And Drop

        /// <summary>
        /// Only the first dropped item is used, and only when it is an existing file. Its
        /// lower-cased extension is tested with Contains against three table strings, so any
        /// extension holding one of them as a substring is loaded as a config file.
        /// </summary>
        private void HandleFileDrop(object sender, DragEventArgs e)
        {
            Array files = e.Data.GetData(DataFormats.FileDrop) as Array;
            if (files == null || files.Length == 0)
                return;
            string filename = files.GetValue(0).ToString();
            if (File.Exists(filename))
            {
                string ext = Path.GetExtension(filename).ToLower();
                if (ext.Contains(StringTable.GetString898()) || ext.Contains(StringTable.GetString704()) || ext.Contains(StringTable.GetString80()))
                    LoadConfigFile(filename);
            }

        }

        /// <summary>
        /// Every drag is accepted here; the only filtering happens in HandleFileDrop.
        /// </summary>
        private void SetDragEffect(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        #endregion

        #region check mask for uint text box values

        /// <summary>
        /// Runs the same test as FilterAllowedKeys against the same table string: a character is
        /// kept only when its uppercase form appears there.
        /// </summary>
        private void FilterAllowedKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (StringTable.GetString120().IndexOf(char.ToUpper(e.KeyChar)) < 0);
        }
        private void FilterAllowedKeys(object sender, KeyPressEventArgs e)
        {
            e.Handled = (StringTable.GetString120().IndexOf(char.ToUpper(e.KeyChar)) < 0);
        }

        /// <summary>
        /// The first Contains test decides whether the address and length boxes can be edited. The
        /// else-if chain then fills in defaults, and the first matching substring wins, so order
        /// matters where one device name contains another's marker. The last branch changes the
        /// boxes only for the two listed MCU types, and text matching no branch leaves both boxes
        /// as they were.
        /// </summary>
        private void UpdateTargetFieldsForSelection(object sender, EventArgs e)
        {
            if (deviceComboBox.Text.Contains(StringTable.GetString721()))
            {
                startAddressTextBox.Enabled = true;
                lengthBox.Enabled = true;
            }
            else
            {
                startAddressTextBox.Enabled = false;
                lengthBox.Enabled = false;
            }

            if (deviceComboBox.Text.Contains(StringTable.GetString748()))
            {
                startAddressTextBox.Text = AppState.StartAddressOfFlash.ToString(StringTable.GetString0());
                if (string.IsNullOrEmpty(AppState.ConfigFile))
                    lengthBox.Text = StringTable.GetString16();
                else
                {
                    // Flash length is the config value, parsed as a float after one substring is
                    // removed, times 1024: 64 gives 65536. The cast drops any fraction, so 1.3
                    // gives 1331.2, which becomes 1331.
                    UInt32 npage = (UInt32)(AppState.ParseFloat(AppState.ConfigFile.Replace(StringTable.GetString101(), StringTable.GetString80())) * 1024f);
                    lengthBox.Text = npage.ToString(StringTable.GetString0());
                }
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString700()))
            {
                startAddressTextBox.Text = StringTable.GetString899();
                if (string.IsNullOrEmpty(AppState.ConfigFile))
                    lengthBox.Text = StringTable.GetString900();
                else
                    lengthBox.Text = AppState.config49303.ToString(StringTable.GetString0());
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString749()))
            {
                startAddressTextBox.Text = StringTable.GetString901();
                lengthBox.Text = StringTable.GetString902();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString750()))
            {
                startAddressTextBox.Text = StringTable.GetString901();
                lengthBox.Text = StringTable.GetString903();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString751()))
            {
                startAddressTextBox.Text = StringTable.GetString901();
                lengthBox.Text = StringTable.GetString904();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString752()))
            {
                startAddressTextBox.Text = StringTable.GetString901();
                lengthBox.Text = StringTable.GetString905();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString753()))
            {
                startAddressTextBox.Text = StringTable.GetString901();
                lengthBox.Text = StringTable.GetString906();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString678()))
            {
                startAddressTextBox.Text = StringTable.GetString80();
                lengthBox.Text = StringTable.GetString80();
            }
            else if (deviceComboBox.Text.Contains(StringTable.GetString754()))
            {
                if (AppState.McuType == MCUSERIALS.HT32F49041)
                {
                    startAddressTextBox.Text = StringTable.GetString909();
                    lengthBox.Text = StringTable.GetString910();
                }
                else if (AppState.McuType == MCUSERIALS.HT32F491x3)
                {
                    startAddressTextBox.Text = StringTable.GetString907();
                    lengthBox.Text = StringTable.GetString908();
                }
            }
        }

        #endregion

        #region enable and disable acess protect features(write & read)

        /// <summary>
        /// The dialog is shown without an owner. Once it closes, the interface and speed stored in
        /// AppState are sent to the link whenever it is not disconnected, whatever result the
        /// dialog returned.
        /// </summary>
        void OnLinkSettingsClick(object sender, System.EventArgs e)
        {
            e_Link_settings settingsForm = new e_Link_settings();
            settingsForm.ShowDialog();
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_DISCONNECTED)
                linkInterface.Target_Setting(AppState.m_TargetInterface, AppState.m_TargetSpeed);
        }

        /// <summary>
        /// A No answer logs a cancel message; Yes calls EnableFAPOperation with the argument 2.
        /// </summary>
        void OnFapOperationClick(object sender, EventArgs e)
        {

            if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString860()), CInfoStringName.GetInfoString(StringTable.GetString839()), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString100()), true);
                return;
            }
            EnableFAPOperation(2);
        }

        /// <summary>
        /// The protection query must succeed first. Its code marks the slib state when bit 0 is set
        /// or the code equals 2, so 3 and 2 qualify but 4 does not. The target is then reset and
        /// initialized before the read. In the slib state, the read is judged by the CRC value
        /// alone, with 0 or 0xFFFF counting as failure; otherwise the link's return code decides.
        /// </summary>
        void OnCrcCheckClick(object sender, EventArgs e)
        {
            bool bIsSlibState = false;
            UInt32 CRC = 0;
            if (AppState.DeviceConnectStatus != DeviceConnectStatus.LINK_MCU_CONNECTED)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString696()), CInfoStringName.GetInfoString(StringTable.GetString33()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddMessageText(CInfoStringName.GetInfoString(StringTable.GetString696()), true);
                return;
            }
            if (!CanStartOperation())
                return;

            int ErrCode2;
            if (linkInterface.IsAccessProtected(out ErrCode2, AppState.McuType) != 0)
            {
                ShowLinkError(StringTable.GetString683(), StringTable.GetString684());
                return;
            }
            if ((ErrCode2 & 0x01) == 0x01 || ErrCode2 == 0x2)
                bIsSlibState = true;

            // The target has to be in program reset and initialized at the flash start address before
            // the CRC can be read; if either step fails, no read is tried.
            if (linkInterface.Target_SetState(TARGET_RESET_STATE.RESET_PROGRAM) != 0 ||
                linkInterface.Target_Init(AppState.StartAddressOfFlash) != 0)
            {
                ShowLinkError(StringTable.GetString683(), StringTable.GetString684());
                return;
            }

            byte LINKERRET;
            if (bIsSlibState)
            {
                LINKERRET = linkInterface.Target_ReadCRC(out CRC);
                if (CRC == 0 || CRC == (UInt32)0xFFFF)
                {
                    ShowMessage(StringTable.GetString911(), StringTable.GetString912(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ShowMessage(StringTable.GetString913() + CRC.ToString(StringTable.GetString229()), StringTable.GetString914(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LINKERRET = linkInterface.Target_ReadCRC(out CRC);
            if (LINKERRET != 0)
            {
                ShowMessage(StringTable.GetString911(), StringTable.GetString912(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ShowMessage(StringTable.GetString913() + CRC.ToString(StringTable.GetString229()), StringTable.GetString914(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;

        }

        #endregion

        /// <summary>
        /// The components container is disposed only on explicit disposal, and the base form is
        /// always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
