/*
 * Reads a device's user system data block through a link interface into a 2048-byte buffer, wraps
 * it in a CUserSystemData object, and shows its parts in the dialog: the FAP byte, the user option
 * bits, the user data bytes, the EPP sector map, EOPB0 and eight key bytes. Event handlers push
 * control edits back into that object. Program writes the object's arrays to the device on a
 * worker thread and then reloads them. The access-protection state from the link interface decides
 * which controls stay editable. Worker code reaches controls and message boxes only through
 * Invoke, and reports progress by writing shared AppState fields while a separate thread shows a
 * ProgressBarForm.
 */
namespace ICPTool
{
    using System;
    using App.Resources;
    using App.Text;

    /// <summary>
    /// The state lives in userSystemDataBuffer and m_obUserSystemData. Every Show* method copies
    /// values from the object into the controls. Edits travel the other way only through event
    /// handlers, WriteConfiguration and SaveToFileButton_Click.
    /// </summary>
    public class UserSystemDataForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the grid's current cell editor, replaced each time EditingControlShowing fires, so
        /// the hex key filter can be detached and reattached on the same instance.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxEditingControl hexEditingControl;
        /// <summary>
        /// Lets BindDataTable call itself again on the UI thread when it is reached from another
        /// thread.
        /// </summary>
        private delegate void BindDataTableDelegate(System.Data.DataTable table);

        /// <summary>
        /// Lets ShowMessage run MessageBox.Show on the UI thread and hand the DialogResult back to
        /// a worker thread.
        /// </summary>
        private delegate System.Windows.Forms.DialogResult ShowMessageDelegate(string msg, string title, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon);

        /// <summary>
        /// Nine headers: the first column holds the row's address-range label and the other eight
        /// hold one byte each. FillDataGrid writes nine cells per row, so this count must stay
        /// nine.
        /// </summary>
        private string[] userDataColumnHeaders =
        {
            StringTable.GetString1242(), StringTable.GetString16(), StringTable.GetString15(),
            StringTable.GetString331(), StringTable.GetString332(), StringTable.GetString333(),
            StringTable.GetString334(), StringTable.GetString335(), StringTable.GetString336()
        };
        /// <summary>
        /// Raw block from the device or a file. Each read refills it with 0xFF first, so any byte
        /// that is not returned stays 0xFF. The constructor, ReloadFromDevice and LoadFromFile hand
        /// it to CUserSystemData.
        /// </summary>
        private byte[] userSystemDataBuffer = new byte[2048];
        /// <summary>
        /// Decides whether the CUserSystemData constructor gets 4 or 2 and how many sectors it
        /// gets. Also passed to the EPP list's SetSize.
        /// </summary>
        private uint mainFlashSize;
        private uint extFlashSize;
        private uint sysMemorySize;
        /// <summary>
        /// True when either extFlashSize or sysMemorySize is nonzero. Passed through to every
        /// CUserSystemData constructor call.
        /// </summary>
        private bool hasExtendedMemory;
        /// <summary>
        /// Every device operation goes through this link. When it is null, reads, writes and
        /// reloads return false.
        /// </summary>
        private CLinkInterface linkInterface;
        /// <summary>
        /// Last EOPB0 value taken from the device, refreshed on each reload and after a successful
        /// program. ProgramThreadProc compares its bit 0 with the combo selection to tell whether
        /// EOPB0 is being changed.
        /// </summary>
        private byte eopb0Value = 255;
        /// <summary>
        /// Series the current object was built for. It is set at the end of the constructor and
        /// used for writes, reloads, file buffers and the option and FAP handlers, while several
        /// display methods read AppState.McuSeries instead.
        /// </summary>
        private MCUSERIALS mcuSeries;
        /// <summary>
        /// Sector list for the EPP group. It is created here rather than in InitializeComponent,
        /// and the constructor adds it to groupBoxEpp by hand.
        /// </summary>
        private MapingList eppMapList = new MapingList();
        private CUserSystemData userSystemData;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelKey7Prefix;
        private System.Windows.Forms.Label labelKey7;
        private System.Windows.Forms.TextBox textBoxKey7;
        private System.Windows.Forms.Button buttonLoadToView;
        private System.Windows.Forms.ComboBox comboBoxReadoutProtection;
        private System.Windows.Forms.TextBox textBoxFap;
        private System.Windows.Forms.Label labelFap;
        private System.Windows.Forms.GroupBox groupBoxReadoutProtection;
        private System.Windows.Forms.Label labelEpp0;
        private System.Windows.Forms.Label labelEpp1;
        private System.Windows.Forms.Label labelKey6Prefix;
        private System.Windows.Forms.Label labelKey6;
        private System.Windows.Forms.TextBox textBoxKey6;
        private System.Windows.Forms.Label labelKey5Prefix;
        private System.Windows.Forms.Label labelKey5;
        private System.Windows.Forms.TextBox textBoxKey5;
        private System.Windows.Forms.Label labelKey4Prefix;
        private System.Windows.Forms.Label labelEpp2;
        private System.Windows.Forms.Label labelKey4;
        private System.Windows.Forms.Label labelKey3Prefix;
        private System.Windows.Forms.Label labelKey3;
        private System.Windows.Forms.TextBox textBoxKey3;
        private System.Windows.Forms.Label labelKey2Prefix;
        private System.Windows.Forms.Label labelKey2;
        private System.Windows.Forms.CheckBox checkBoxAllEpp;
        private System.Windows.Forms.TextBox textBoxEpp3;
        private System.Windows.Forms.TextBox textBoxEpp2;
        private System.Windows.Forms.TextBox textBoxEpp1;
        private System.Windows.Forms.TextBox textBoxEpp0;
        private System.Windows.Forms.Label labelEpp3;
        private System.Windows.Forms.TextBox textBoxKey4;
        private System.Windows.Forms.TextBox textBoxKey2;
        private System.Windows.Forms.Panel panelForm;
        private System.Windows.Forms.GroupBox groupBoxUserOptions;
        private System.Windows.Forms.CheckBox checkBoxDeepSleepReset;
        private System.Windows.Forms.CheckBox checkBoxBootConfig;
        private System.Windows.Forms.CheckBox checkBoxStandbyReset;
        private System.Windows.Forms.CheckBox checkBoxWdtAutoEnable;
        private System.Windows.Forms.TextBox textBoxSsb;
        private System.Windows.Forms.Label labelSsb;
        private System.Windows.Forms.GroupBox groupBoxUserData;
        private System.Windows.Forms.Button buttonSaveUserData;
        private System.Windows.Forms.Button buttonLoadUserData;
        private System.Windows.Forms.Button buttonRestoreUserData;
        private System.Windows.Forms.DataGridView dataGridViewUserData;
        private System.Windows.Forms.GroupBox groupBoxEopb0;
        private System.Windows.Forms.ComboBox comboBoxEopb0;
        private System.Windows.Forms.Button buttonLoadFromFile;
        private System.Windows.Forms.Button buttonSaveToFile;
        private System.Windows.Forms.GroupBox groupBoxBank3Key;
        private System.Windows.Forms.Label labelKey1Prefix;
        private System.Windows.Forms.Label labelKey1;
        private System.Windows.Forms.TextBox textBoxKey1;
        private System.Windows.Forms.Label labelKey0Prefix;
        private System.Windows.Forms.Label labelKey0;
        private System.Windows.Forms.TextBox textBoxKey0;
        private System.Windows.Forms.GroupBox groupBoxEpp;
        private System.Windows.Forms.Button buttonProgram;
        private System.Windows.Forms.Label labelEopb0Option;
        private System.Windows.Forms.CheckBox checkBoxWdtStandby;
        private System.Windows.Forms.CheckBox checkBoxWdtDeepSleep;

        /// <summary>
        /// Only this class assigns the object. It is rebuilt or refreshed from userSystemDataBuffer
        /// after each device or file read.
        /// </summary>
        public CUserSystemData m_obUserSystemData
        {
            get => userSystemData;
            private set => userSystemData = value;
        }

        /// <summary>
        /// Order matters here. Controls must exist before anything touches them, the buffer must be
        /// read before the object is built, and the object must exist before the Show* and
        /// InitEppList calls fill the controls from it.
        /// </summary>
        public UserSystemDataForm(CLinkInterface LinkInterface, MCUSERIALS MCUSerials, uint flashSize,
            uint extflashSize, uint sysMemoSize = 0)
        {
            InitializeComponent();
            // Checkboxes stay off on the empty list until InitEppList has set its sizes and items.
            groupBoxEpp.Controls.Add(eppMapList);
            eppMapList.CheckBoxes = false;
            eppMapList.Name = StringTable.GetString1243();
            // Both offsets stay 0 in every branch, so the net effect of this block is to shrink
            // the form to fit the primary screen's working area.
            var num = 0;
            var num2 = 0;
            var height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            var width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            if (Height > height)
            {
                Height = height;
                num = 0;
            }
            if (Width > width)
            {
                Width = width;
                num2 = 0;
            }
            Width += num;
            Height += num2;
            linkInterface = LinkInterface;
            // The grid is left editable as a whole. BindDataTable later makes only the address
            // column read-only.
            dataGridViewUserData.ReadOnly = false;
            // Grid text uses the same font name and 9-point size that InitializeComponent gives
            // every control.
            dataGridViewUserData.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            mainFlashSize = flashSize;
            extFlashSize = extflashSize;
            sysMemorySize = sysMemoSize;
            // Either extra memory size being nonzero is enough to mark the part as having extended
            // memory.
            if (extFlashSize != 0 || sysMemorySize != 0)
            {
                hasExtendedMemory = true;
            }
            else
            {
                hasExtendedMemory = false;
            }
            int i;
            // Starts from an all-0xFF block so that later reads fill in only what the device
            // returns.
            for (i = 0; i < userSystemDataBuffer.Length; i++)
            {
                userSystemDataBuffer[i] = byte.MaxValue;
            }
            int accessState = 0;
            // IsAccessProtected returns 0 when the query itself worked. Only then is accessState
            // meaningful, and the values 1 and 2 lock the configuration controls. ShowFap, called
            // further down, sets the same controls again from the FAP byte.
            if (linkInterface.IsAccessProtected(out accessState, AppState.McuSeries) == 0)
            {
                if (accessState is 1 or 2)
                {
                    SetConfigControlsEnabled(false);
                }
            }
            // A failed read may have written part of the buffer. Refilling it gives an all-0xFF
            // block, and the form still opens with no message.
            if (!ReadUserSystemDataFromDevice(MCUSerials))
            {
                for (i = 0; i < userSystemDataBuffer.Length; i++)
                {
                    userSystemDataBuffer[i] = byte.MaxValue;
                }
            }
            // A new object is built when none exists or when the requested series differs from the
            // one stored. Otherwise the existing object is refreshed in place with Set.
            if (m_obUserSystemData == null || mcuSeries != MCUSerials)
            {
                // Parts with less than 262144 bytes (256 KiB) of main flash pass 4, larger ones
                // pass 2. The sector count is the flash size divided by AppState.SectorSize. For
                // example, with a SectorSize of 2048, a 131072-byte flash gives 64 sectors and the
                // 4 argument.
                if (mainFlashSize < 262144)
                {
                    m_obUserSystemData = new CUserSystemData(MCUSerials, (int)mainFlashSize / AppState.SectorSize, 4, userSystemDataBuffer, hasExtendedMemory);
                }
                else
                {
                    m_obUserSystemData = new CUserSystemData(MCUSerials, (int)mainFlashSize / AppState.SectorSize, 2, userSystemDataBuffer, hasExtendedMemory);
                }
            }
            else
            {
                m_obUserSystemData.Set(userSystemDataBuffer);
            }
            // Stored only after the object is built, so the comparison above sees the previous
            // series.
            mcuSeries = MCUSerials;
            // Baseline for ProgramThreadProc's EOPB0 change test.
            eopb0Value = m_obUserSystemData.EOPB0;
            // The option layout is chosen from the global AppState.McuSeries, not from the
            // MCUSerials argument.
            if (AppState.McuSeries == MCUSERIALS.HT32F491x3 || AppState.McuSeries == MCUSERIALS.HT32F49041)
            {
                InitExtendedOptions();
            }
            else
            {
                InitStandardOptions();
            }
            // ShowFap runs first because it sets the enabled state. InitEppList runs only here,
            // while reloads just recheck the existing list items.
            ShowFap();
            ShowUserOptions();
            ShowUserData();
            InitEppList();
            ShowEopb0();
            ShowBank3Keys();
        }

        /// <summary>
        /// Two readout-protection entries: index 0 matches FAP 165 and index 1 matches every other
        /// value. Both the EOPB0 and key groups are shown, and the two extra watchdog checkboxes
        /// are hidden.
        /// </summary>
        private void InitStandardOptions()
        {
            comboBoxReadoutProtection.Items.Clear();
            comboBoxReadoutProtection.Items.Add(CInfoStringName.GetInfoString(StringTable.GetString1244()));
            comboBoxReadoutProtection.Items.Add(CInfoStringName.GetInfoString(StringTable.GetString1245()));
            groupBoxEopb0.Visible = true;
            comboBoxEopb0.Visible = true;
            comboBoxEopb0.Items.Clear();
            comboBoxEopb0.Items.Add(StringTable.GetString1246());
            comboBoxEopb0.Items.Add(StringTable.GetString1247());
            checkBoxBootConfig.Text = StringTable.GetString1248();
            groupBoxBank3Key.Visible = true;
            groupBoxBank3Key.Text = CInfoStringName.GetInfoString(StringTable.GetString1249());
            checkBoxWdtDeepSleep.Visible = false;
            checkBoxWdtStandby.Visible = false;
            ShowEppControls();
        }

        /// <summary>
        /// Three readout-protection entries: index 2 maps to FAP 204 both in ShowFap and in the
        /// selection handler. The EOPB0 combo is emptied and hidden, and the key group is hidden.
        /// </summary>
        private void InitExtendedOptions()
        {
            comboBoxReadoutProtection.Items.Clear();
            comboBoxReadoutProtection.Items.Add(CInfoStringName.GetInfoString(StringTable.GetString1244()));
            comboBoxReadoutProtection.Items.Add(CInfoStringName.GetInfoString(StringTable.GetString1250()));
            comboBoxReadoutProtection.Items.Add(CInfoStringName.GetInfoString(StringTable.GetString1251()));
            groupBoxEopb0.Visible = false;
            comboBoxEopb0.Visible = false;
            // With the items cleared, SelectedIndex stays -1. That makes ProgramThreadProc's EOPB0
            // change test false for these series.
            comboBoxEopb0.Items.Clear();
            checkBoxBootConfig.Text = StringTable.GetString1252();
            groupBoxBank3Key.Visible = false;
            checkBoxWdtDeepSleep.Visible = true;
            checkBoxWdtStandby.Visible = true;
            ShowEppControls();
        }

        /// <summary>
        /// Locks or unlocks every editable configuration control. It leaves out the
        /// readout-protection combo and all action buttons, so the protection level can still be
        /// changed and programmed while everything else is locked. The two extra watchdog
        /// checkboxes follow through their parent groupBoxUserOptions.
        /// </summary>
        private void SetConfigControlsEnabled(bool enabled)
        {
            groupBoxUserOptions.Enabled = enabled;
            labelSsb.Enabled = enabled;
            textBoxSsb.Enabled = enabled;
            checkBoxWdtAutoEnable.Enabled = enabled;
            checkBoxDeepSleepReset.Enabled = enabled;
            checkBoxStandbyReset.Enabled = enabled;
            checkBoxBootConfig.Enabled = enabled;
            groupBoxEopb0.Enabled = enabled;
            groupBoxEpp.Enabled = enabled;
            eppMapList.Enabled = enabled;
            labelEpp0.Enabled = enabled;
            labelEpp1.Enabled = enabled;
            labelEpp2.Enabled = enabled;
            labelEpp3.Enabled = enabled;
            checkBoxAllEpp.Enabled = enabled;
            groupBoxBank3Key.Enabled = enabled;
            labelKey0.Enabled = enabled;
            textBoxKey0.Enabled = enabled;
            labelKey1.Enabled = enabled;
            textBoxKey1.Enabled = enabled;
            labelKey2.Enabled = enabled;
            textBoxKey2.Enabled = enabled;
            labelKey3.Enabled = enabled;
            textBoxKey3.Enabled = enabled;
            labelKey4.Enabled = enabled;
            textBoxKey4.Enabled = enabled;
            labelKey5.Enabled = enabled;
            textBoxKey5.Enabled = enabled;
            labelKey6.Enabled = enabled;
            textBoxKey6.Enabled = enabled;
            labelKey7.Enabled = enabled;
            textBoxKey7.Enabled = enabled;
            labelKey0Prefix.Enabled = enabled;
            labelKey1Prefix.Enabled = enabled;
            labelKey2Prefix.Enabled = enabled;
            labelKey3Prefix.Enabled = enabled;
            labelKey7Prefix.Enabled = enabled;
            labelKey6Prefix.Enabled = enabled;
            labelKey5Prefix.Enabled = enabled;
            labelKey4Prefix.Enabled = enabled;
            groupBoxUserData.Enabled = enabled;
            dataGridViewUserData.Enabled = enabled;
        }

        /// <summary>
        /// Shows the FAP byte, unlocks the configuration controls only when it equals 165, and
        /// selects the matching readout-protection entry. Does nothing while no object exists.
        /// </summary>
        private void ShowFap()
        {
            if (m_obUserSystemData == null)
            {
                return;
            }
            // Formatted with the shared format string that every byte field in this form uses.
            textBoxFap.Text = m_obUserSystemData.FAP.ToString(StringTable.GetString346());
            if (m_obUserSystemData.FAP == 165)
            {
                SetConfigControlsEnabled(true);
            }
            else
            {
                SetConfigControlsEnabled(false);
            }
            // The HT32F493x5 case and the default case map the same way: 165 selects index 0 and
            // any other value selects index 1.
            switch (AppState.McuSeries)
            {
                case MCUSERIALS.HT32F493x5:
                    if (m_obUserSystemData.FAP == 165)
                    {
                        comboBoxReadoutProtection.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBoxReadoutProtection.SelectedIndex = 1;
                    }
                    break;
                // Three-way mapping. For example, FAP 165 selects 0, 204 selects 2, and 255 or any
                // other value selects 1.
                case MCUSERIALS.HT32F49041 or MCUSERIALS.HT32F491x3:
                    {
                        if (m_obUserSystemData.FAP == 165)
                        {
                            comboBoxReadoutProtection.SelectedIndex = 0;
                        }
                        else
                        {
                            switch (m_obUserSystemData.FAP)
                            {
                                case 204:
                                    comboBoxReadoutProtection.SelectedIndex = 2;
                                    break;
                                default:
                                    comboBoxReadoutProtection.SelectedIndex = 1;
                                    break;
                            }
                        }

                        break;
                    }
                default:
                    {
                        if (m_obUserSystemData.FAP == 165)
                        {
                            comboBoxReadoutProtection.SelectedIndex = 0;
                        }
                        else
                        {
                            comboBoxReadoutProtection.SelectedIndex = 1;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies the SSB byte and each user option bit into its checkbox. The two watchdog sleep
        /// bits are shown only for the two series whose layout makes those checkboxes visible.
        /// </summary>
        private void ShowUserOptions()
        {
            if (m_obUserSystemData != null)
            {
                textBoxSsb.Text = m_obUserSystemData.SSB.ToString(StringTable.GetString346());
                checkBoxWdtAutoEnable.Checked = m_obUserSystemData.m_BnWDT_ATO_EN;
                checkBoxDeepSleepReset.Checked = m_obUserSystemData.m_BnDEPSLP_RST;
                checkBoxStandbyReset.Checked = m_obUserSystemData.m_BnSTDBY_RST;
                checkBoxBootConfig.Checked = m_obUserSystemData.m_BBFB2;
                if (AppState.McuSeries == MCUSERIALS.HT32F491x3 || AppState.McuSeries == MCUSERIALS.HT32F49041)
                {
                    checkBoxWdtDeepSleep.Checked = m_obUserSystemData.m_BnWDT_DEPSLP;
                    checkBoxWdtStandby.Checked = m_obUserSystemData.m_BnWDT_STDBY;
                }
            }
        }

        /// <summary>
        /// Only HT32F493x5 selects an EOPB0 entry: 255 selects index 1 and any other value selects
        /// index 0. This matches the handler, where index 0 writes 254 and index 1 writes 255.
        /// Other series leave the combo selection unchanged.
        /// </summary>
        private void ShowEopb0()
        {
            if (m_obUserSystemData == null)
            {
                return;
            }
            if (AppState.McuSeries == MCUSERIALS.HT32F493x5)
            {
                if (m_obUserSystemData.EOPB0 == 255)
                {
                    comboBoxEopb0.SelectedIndex = 1;
                }
                else
                {
                    comboBoxEopb0.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Shows the eight key bytes in their text boxes. WriteConfiguration and
        /// SaveToFileButton_Click parse them back as hex.
        /// </summary>
        private void ShowBank3Keys()
        {
            if (m_obUserSystemData != null)
            {
                textBoxKey0.Text = m_obUserSystemData.BANK3KEY0.ToString(StringTable.GetString346());
                textBoxKey1.Text = m_obUserSystemData.BANK3KEY1.ToString(StringTable.GetString346());
                textBoxKey2.Text = m_obUserSystemData.BANK3KEY2.ToString(StringTable.GetString346());
                textBoxKey3.Text = m_obUserSystemData.BANK3KEY3.ToString(StringTable.GetString346());
                textBoxKey4.Text = m_obUserSystemData.BANK3KEY4.ToString(StringTable.GetString346());
                textBoxKey5.Text = m_obUserSystemData.BANK3KEY5.ToString(StringTable.GetString346());
                textBoxKey6.Text = m_obUserSystemData.BANK3KEY6.ToString(StringTable.GetString346());
                textBoxKey7.Text = m_obUserSystemData.BANK3KEY7.ToString(StringTable.GetString346());
            }
        }

        /// <summary>
        /// Rebuilds the grid from the object's DATA bytes. Unsaved grid edits are lost.
        /// </summary>
        private void ShowUserData()
        {
            if (m_obUserSystemData != null)
            {
                FillDataGrid(dataGridViewUserData, m_obUserSystemData.DATA, userDataColumnHeaders);
            }
        }

        /// <summary>
        /// SetSize runs before AddItems, and the checked handler is registered before the first
        /// Check call. Check receives the sector indexes that GetEPPMapSectorIndex derives for the
        /// list's current item count.
        /// </summary>
        private void InitEppList()
        {
            if (m_obUserSystemData != null)
            {
                eppMapList.CheckBoxes = true;
                eppMapList.RemoveColumnR();
                eppMapList.SetSize(mainFlashSize, extFlashSize, sysMemorySize);
                eppMapList.AddItems(m_obUserSystemData);
                eppMapList.SetItemCheckedDelegate(EPPListItemChecked);
                eppMapList.Check(m_obUserSystemData.GetEPPMapSectorIndex(eppMapList.GetItemsNum()), true);
                // Fixed placement inside groupBoxEpp, left of the EPP text boxes at x 492 and
                // beyond.
                eppMapList.Location = new System.Drawing.Point(10, 25);
                eppMapList.Size = new System.Drawing.Size(480, 160);
                // Shows the four EPP values that the object derives from the sector checks.
                textBoxEpp0.Text = m_obUserSystemData.EPP[0].ToString(StringTable.GetString346());
                textBoxEpp1.Text = m_obUserSystemData.EPP[1].ToString(StringTable.GetString346());
                textBoxEpp2.Text = m_obUserSystemData.EPP[2].ToString(StringTable.GetString346());
                textBoxEpp3.Text = m_obUserSystemData.EPP[3].ToString(StringTable.GetString346());
                // The all-sectors box reflects whether every sector is currently marked.
                checkBoxAllEpp.Checked = m_obUserSystemData.GetAllSectorsISEPPStatus();
            }
        }

        /// <summary>
        /// Fills only the raw buffer. Callers must then build the object or call Set themselves.
        /// Returns false when there is no link or the device read fails.
        /// </summary>
        public bool ReadUserSystemDataFromDevice(MCUSERIALS m_MCUSerials)
        {
            if (linkInterface == null)
            {
                return false;
            }
            // Prefilled with 0xFF so bytes the device does not return do not keep values from the
            // last read.
            for (var i = 0; i < userSystemDataBuffer.Length; i++)
            {
                userSystemDataBuffer[i] = byte.MaxValue;
            }
            if (!linkInterface.ReadUserSystemData(m_MCUSerials, userSystemDataBuffer))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the object's arrays to the device and decides what counts as success. dispFlag is
        /// set true on entry and no path here clears it. This must run on the UI thread because it
        /// may reload and touch controls.
        /// </summary>
        public bool WriteUserSystemDataToDevice(ref bool dispFlag)
        {
            dispFlag = true;
            if (linkInterface == null)
            {
                return false;
            }
            if (m_obUserSystemData == null)
            {
                return false;
            }
            var userSystemDataArrays = m_obUserSystemData.GetUserSystemDataArrays();
            // When the first byte is 165, a successful write reloads the device data into the view
            // and unlocks the controls.
            if (userSystemDataArrays[0] == 165)
            {
                if (!linkInterface.Target_WriteUserSystemData(mcuSeries, userSystemDataArrays))
                {
                    return false;
                }
                // Reading the block back makes the controls show what the device actually holds
                // after the write.
                ReloadFromDevice();
                SetConfigControlsEnabled(true);
                return true;
            }
            var accessState = 0;
            if (!linkInterface.Target_WriteUserSystemData(mcuSeries, userSystemDataArrays))
            {
                return false;
            }
            var mCUSERIALS = mcuSeries;
            // A first byte of 204 on a series that supports the high-level FAP is accepted as
            // success without checking protection, and the controls are locked.
            if (userSystemDataArrays[0] == 204 && AppState.SupportsHighLevelFap(mCUSERIALS))
            {
                SetConfigControlsEnabled(false);
                return true;
            }
            accessState = 0;
            // For any other first byte, the write counts as success only when the follow-up query
            // works and reports state 1 or 2. A query failure or any other state returns false.
            if (linkInterface.IsAccessProtected(out accessState, AppState.McuSeries) == 0)
            {
                if (accessState is 1 or 2)
                {
                    SetConfigControlsEnabled(false);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Shared by all six option checkboxes. It rebuilds the whole user option from the current
        /// checkbox states in one SetUSER call, then redisplays SSB, which the object recomputes
        /// from them.
        /// </summary>
        private void UserOptionCheckBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_obUserSystemData != null)
            {
                if (mcuSeries == MCUSERIALS.HT32F491x3 || mcuSeries == MCUSERIALS.HT32F49041)
                {
                    m_obUserSystemData.SetUSER(checkBoxWdtAutoEnable.Checked, checkBoxDeepSleepReset.Checked,
                        checkBoxStandbyReset.Checked, checkBoxBootConfig.Checked, checkBoxWdtDeepSleep.Checked,
                        checkBoxWdtStandby.Checked, true);
                }
                else
                {
                    // The two watchdog sleep checkboxes are hidden for these series, so true is
                    // passed in their place.
                    m_obUserSystemData.SetUSER(checkBoxWdtAutoEnable.Checked, checkBoxDeepSleepReset.Checked,
                        checkBoxStandbyReset.Checked, checkBoxBootConfig.Checked, true, true, true);
                }
            }
            textBoxSsb.Text = m_obUserSystemData.SSB.ToString(StringTable.GetString346());
        }

        /// <summary>
        /// Registered through SetItemCheckedDelegate. The list item's index is used as the sector
        /// index, so list order must match the object's sector numbering.
        /// </summary>
        public void EPPListItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            if (m_obUserSystemData != null)
            {
                m_obUserSystemData.SetEPP(e.Item.Index, e.Item.Checked);
                // The EPP values are recomputed by the object after each sector change.
                textBoxEpp0.Text = m_obUserSystemData.EPP[0].ToString(StringTable.GetString346());
                textBoxEpp1.Text = m_obUserSystemData.EPP[1].ToString(StringTable.GetString346());
                textBoxEpp2.Text = m_obUserSystemData.EPP[2].ToString(StringTable.GetString346());
                textBoxEpp3.Text = m_obUserSystemData.EPP[3].ToString(StringTable.GetString346());
            }
            checkBoxAllEpp.Checked = m_obUserSystemData.GetAllSectorsISEPPStatus();
            // Redraws the list items after the sector flags change.
            eppMapList.RefreshIteamWValue();
        }

        /// <summary>
        /// Gate before programming. A failed protection query reports through
        /// OperationResultErrorInfo. A protected part may only go back to index 0, and only after a
        /// Yes. Choosing index 2 on a supporting series needs the HighLevelFAPMessageForm, and the
        /// keys must validate. The work then runs on a worker thread with accessState as its
        /// argument.
        /// </summary>
        private void ProgramButton_Click(object sender, System.EventArgs e)
        {
            var accessState = 0;
            byte result = linkInterface.IsAccessProtected(out accessState, AppState.McuSeries);
            if (result == 0)
            {
                if (accessState is 1 or 2)
                {
                    // While protected, only the first readout-protection entry may be programmed.
                    // Any other choice is refused with a warning.
                    if (comboBoxReadoutProtection.SelectedIndex != 0)
                    {
                        ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString90()),
                            CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString863()),
                        CInfoStringName.GetInfoString(StringTable.GetString839()),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                        System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                // Short-circuiting means the extra confirmation dialog is shown only when the
                // series supports it and index 2 is selected.
                if (AppState.SupportsHighLevelFap(mcuSeries) && comboBoxReadoutProtection.SelectedIndex == 2 &&
                    new HighLevelFAPMessageForm().ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Checked even when the key group is hidden, because WriteConfiguration converts
                // every key box with Convert.ToByte, which throws on empty or non-hex text.
                if (!ValidateBank3Keys())
                {
                    return;
                }
                var start = new System.Threading.Thread(ProgramThreadProc);
                // The worker copies the UI thread's cultures so that the localized strings and
                // number formats it uses match the dialog's.
                start.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                start.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                start.SetApartmentState(System.Threading.ApartmentState.STA);
                start.Start(accessState);
            }
            else
            {
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString1209()), false);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Every exit path after StartProgress calls FinishProgress,
        /// which sets the progress to 100. Control access goes through Invoke, and messages go
        /// through ShowMessage.
        /// </summary>
        private void ProgramThreadProc(object state)
        {
            var num = (int)state;
            // Mode 1 is written to the shared marquee field and then immediately reset to 0 by
            // ResetProgressMode below.
            StartProgress(1);
            SetProgressMessage(CInfoStringName.GetInfoString(StringTable.GetString1253()));
            ResetProgressMode();
            // A protected part (state 1 or 2) only has its protection disabled with
            // AppState.CHIP_USER_OPTION. The edited configuration is not written in this path, and
            // a successful disable reloads the view on the UI thread.
            if (num == 1 || num == 2)
            {
                if (linkInterface.DisableAccessProtection(AppState.McuSeries, num, AppState.CHIP_USER_OPTION))
                {
                    Invoke(new System.Func<bool>(ReloadFromDevice));
                    FinishProgress();
                    ShowMessage(
                        CInfoStringName.GetInfoString(StringTable.GetString1254()),
                        CInfoStringName.GetInfoString(StringTable.GetString671()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                FinishProgress();
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1209()), CInfoStringName.GetInfoString(StringTable.GetString2()),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            var flag = false;
            // The combo is read through Invoke because this is the worker thread.
            var eopb0Index = (int)Invoke(new System.Func<int>(() => comboBoxEopb0.SelectedIndex));
            // True when the chosen EOPB0 setting differs from bit 0 of the device value. For
            // example, eopb0Value 255 (bit 0 set) with index 0 chosen is a change, while 254 with
            // index 0 is not. A SelectedIndex of -1 never matches.
            if ((eopb0Index == 0 && (eopb0Value & 1) == 1) || (eopb0Index == 1 && (eopb0Value & 1) == 0))
            {
                flag = true;
            }
            if (flag)
            {
                ushort slibInfo0 = 0;
                ushort slibInfo1 = 0;
                ushort slibInfo2 = 0;
                ushort slibInfo3 = 0;
                // Only a pending EOPB0 change triggers the SLIB query. A nonzero state aborts
                // before anything is written.
                if (GetSlibState(out slibInfo0, out slibInfo1, out slibInfo2, out slibInfo3) != 0)
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString86()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    FinishProgress();
                    return;
                }
            }
            // WriteConfiguration can clear this flag to suppress the result message. It starts
            // true so a failure still reports unless told otherwise. It reads and refreshes the
            // dialog's controls, so it runs on the UI thread.
            var flag2 = true;
            // WriteConfiguration reads controls and may reload them, so it runs on the UI thread.
            if (!(bool)Invoke(new System.Func<bool>(() => WriteConfiguration(ref flag2))))
            {
                FinishProgress();
                if (flag2)
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1209()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
                return;
            }
            // Becomes the new baseline, so pressing Program again with the same selection no
            // longer counts as an EOPB0 change.
            eopb0Value = m_obUserSystemData.EOPB0;
            FinishProgress();
            if (flag2)
            {
                ShowMessage(
                    CInfoStringName.GetInfoString(StringTable.GetString1254()),
                    CInfoStringName.GetInfoString(StringTable.GetString671()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns 1 or 2 when the device reports SLIB enabled (2 for mode 1, and 1 for mode 0 or
        /// any other mode). It returns 0 when there is no link, when the query fails, or when SLIB
        /// is reported disabled. The out values are zeroed first.
        /// </summary>
        private int GetSlibState(out ushort slibInfo0, out ushort slibInfo1, out ushort slibInfo2, out ushort slibInfo3)
        {
            slibInfo0 = 0;
            slibInfo1 = 0;
            slibInfo2 = 0;
            slibInfo3 = 0;
            if (linkInterface == null)
            {
                return 0;
            }
            byte slibEnabled = 0;
            byte slibMode = 0;
            // The out values are passed in the order the link expects: slibInfo3 comes second,
            // ahead of slibInfo0 to slibInfo2.
            if (linkInterface.Target_GetSlibState(out slibEnabled, out slibInfo3, out slibInfo0, out slibInfo1, out slibInfo2, out slibMode) != 0)
            {
                // A failed query returns 0, the same as "not enabled", so the caller's check lets
                // programming go on.
                return 0;
            }
            if (slibEnabled == 1)
            {
                if (slibMode == 0)
                {
                    return 1;
                }
                if (slibMode == 1)
                {
                    return 2;
                }
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reloads the view from the device when the part is not protected. When it is protected,
        /// only the raw buffer is reset to 0xFF and the controls are locked. m_obUserSystemData and
        /// the shown values stay as they were.
        /// </summary>
        private void LoadToViewButton_Click(object sender, System.EventArgs e)
        {
            var accessState = 0;
            byte result = linkInterface.IsAccessProtected(out accessState, AppState.McuSeries);
            if (result == 0)
            {
                if (accessState is 1 or 2)
                {
                    for (var i = 0; i < userSystemDataBuffer.Length; i++)
                    {
                        userSystemDataBuffer[i] = byte.MaxValue;
                    }
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString90()),
                        CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    SetConfigControlsEnabled(false);
                }
                else if (ReloadFromDevice())
                {
                    ShowMessage(
                        CInfoStringName.GetInfoString(StringTable.GetString1254()),
                        CInfoStringName.GetInfoString(StringTable.GetString671()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1209()), CInfoStringName.GetInfoString(StringTable.GetString2()),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Codes 1 to 3 get a common message. Any other nonzero code shows the read-failure
                // text passed in.
                OperationResultErrorInfo(result, CInfoStringName.GetInfoString(StringTable.GetString1209()), false);
            }
        }

        /// <summary>
        /// Copies the grid bytes and the eight key boxes into the object, then writes. The other
        /// fields were already stored by their event handlers. Key text must already be valid hex,
        /// or Convert.ToByte throws. showResult ends as the flag returned by
        /// WriteUserSystemDataToDevice.
        /// </summary>
        private bool WriteConfiguration(ref bool showResult)
        {
            showResult = true;
            if (m_obUserSystemData != null)
            {
                byte[] data = null;
                // ReadDataGrid returns whole rows, so padding cells in the last row come back as
                // 0xFF.
                ReadDataGrid(dataGridViewUserData, out data);
                if (data != null)
                {
                    m_obUserSystemData.SetData(data);
                }
                m_obUserSystemData.SetBANK3KEY0(Convert.ToByte(textBoxKey0.Text, 16));
                m_obUserSystemData.SetBANK3KEY1(Convert.ToByte(textBoxKey1.Text, 16));
                m_obUserSystemData.SetBANK3KEY2(Convert.ToByte(textBoxKey2.Text, 16));
                m_obUserSystemData.SetBANK3KEY3(Convert.ToByte(textBoxKey3.Text, 16));
                m_obUserSystemData.SetBANK3KEY4(Convert.ToByte(textBoxKey4.Text, 16));
                m_obUserSystemData.SetBANK3KEY5(Convert.ToByte(textBoxKey5.Text, 16));
                m_obUserSystemData.SetBANK3KEY6(Convert.ToByte(textBoxKey6.Text, 16));
                m_obUserSystemData.SetBANK3KEY7(Convert.ToByte(textBoxKey7.Text, 16));
            }
            // With no object, the copy step is skipped but the write is still attempted, and
            // WriteUserSystemDataToDevice then returns false for the missing object.
            if (linkInterface != null)
            {
                var dispFlag = false;
                bool written = WriteUserSystemDataToDevice(ref dispFlag);
                showResult = dispFlag;
                if (written)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Re-reads the device into the existing view and must run on the UI thread. Unlike the
        /// constructor, it does not rebuild the EPP list: it clears every check and rechecks the
        /// sectors from the new data. On a failed read, the object and controls keep their values.
        /// </summary>
        private bool ReloadFromDevice()
        {
            if (linkInterface != null)
            {
                if (!ReadUserSystemDataFromDevice(mcuSeries))
                {
                    return false;
                }
                if (m_obUserSystemData == null)
                {
                    if (mainFlashSize < 262144)
                    {
                        m_obUserSystemData = new CUserSystemData(mcuSeries, (int)mainFlashSize / AppState.SectorSize, 4, userSystemDataBuffer, hasExtendedMemory);
                    }
                    else
                    {
                        m_obUserSystemData = new CUserSystemData(mcuSeries, (int)mainFlashSize / AppState.SectorSize, 2, userSystemDataBuffer, hasExtendedMemory);
                    }
                }
                else
                {
                    m_obUserSystemData.Set(userSystemDataBuffer);
                }
                // The reloaded EOPB0 becomes the baseline for the next program.
                eopb0Value = m_obUserSystemData.EOPB0;
                ShowFap();
                ShowUserOptions();
                ShowUserData();
                ShowEopb0();
                ShowBank3Keys();
                // Clearing every check first ensures sectors no longer marked on the device do not
                // stay checked.
                eppMapList.CheckAll(false);
                eppMapList.Check(m_obUserSystemData.GetEPPMapSectorIndex(eppMapList.GetItemsNum()), true);
                eppMapList.RefreshIteamWValue();
                textBoxEpp0.Text = m_obUserSystemData.EPP[0].ToString(StringTable.GetString346());
                textBoxEpp1.Text = m_obUserSystemData.EPP[1].ToString(StringTable.GetString346());
                textBoxEpp2.Text = m_obUserSystemData.EPP[2].ToString(StringTable.GetString346());
                textBoxEpp3.Text = m_obUserSystemData.EPP[3].ToString(StringTable.GetString346());
                checkBoxAllEpp.Checked = m_obUserSystemData.GetAllSectorsISEPPStatus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same refresh as ReloadFromDevice, but the block comes from a file. eopb0Value is left at
        /// the device value, so ProgramThreadProc still compares the loaded EOPB0 against what the
        /// device held.
        /// </summary>
        private bool LoadFromFile(string fileName)
        {
            if (!CUserSystemData.ReadUserSystemDataFromFile(fileName, userSystemDataBuffer))
            {
                return false;
            }
            if (m_obUserSystemData == null)
            {
                if (mainFlashSize < 262144)
                {
                    m_obUserSystemData = new CUserSystemData(mcuSeries, (int)mainFlashSize / AppState.SectorSize, 4, userSystemDataBuffer, hasExtendedMemory);
                }
                else
                {
                    m_obUserSystemData = new CUserSystemData(mcuSeries, (int)mainFlashSize / AppState.SectorSize, 2, userSystemDataBuffer, hasExtendedMemory);
                }
            }
            else
            {
                m_obUserSystemData.Set(userSystemDataBuffer);
            }
            ShowFap();
            ShowUserOptions();
            ShowUserData();
            ShowEopb0();
            ShowBank3Keys();
            eppMapList.CheckAll(false);
            eppMapList.Check(m_obUserSystemData.GetEPPMapSectorIndex(eppMapList.GetItemsNum()), true);
            eppMapList.RefreshIteamWValue();
            textBoxEpp0.Text = m_obUserSystemData.EPP[0].ToString(StringTable.GetString346());
            textBoxEpp1.Text = m_obUserSystemData.EPP[1].ToString(StringTable.GetString346());
            textBoxEpp2.Text = m_obUserSystemData.EPP[2].ToString(StringTable.GetString346());
            textBoxEpp3.Text = m_obUserSystemData.EPP[3].ToString(StringTable.GetString346());
            checkBoxAllEpp.Checked = m_obUserSystemData.GetAllSectorsISEPPStatus();
            // Runs after ShowFap, so the controls end up unlocked even when the loaded FAP would
            // have locked them.
            SetConfigControlsEnabled(true);
            return true;
        }

        /// <summary>
        /// Checks or clears every sector in the list, then sets every sector's EPP flag in the
        /// object to the same state.
        /// </summary>
        private void AllEppCheckBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            eppMapList.CheckAll(checkBoxAllEpp.Checked);
            if (m_obUserSystemData != null)
            {
                m_obUserSystemData.SetEPP(checkBoxAllEpp.Checked);
                textBoxEpp0.Text = m_obUserSystemData.EPP[0].ToString(StringTable.GetString346());
                textBoxEpp1.Text = m_obUserSystemData.EPP[1].ToString(StringTable.GetString346());
                textBoxEpp2.Text = m_obUserSystemData.EPP[2].ToString(StringTable.GetString346());
                textBoxEpp3.Text = m_obUserSystemData.EPP[3].ToString(StringTable.GetString346());
            }
            eppMapList.RefreshIteamWValue();
        }

        /// <summary>
        /// Loads a whole block file through LoadFromFile and reports the outcome. A cancelled
        /// dialog does nothing.
        /// </summary>
        private void LoadFromFileButton_Click(object sender, System.EventArgs e)
        {
            var fileName = string.Empty;
            var openFileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = StringTable.GetString96()
            };
            if (openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
                if (LoadFromFile(fileName))
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1255()),
                        CInfoStringName.GetInfoString(StringTable.GetString671()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString98()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Key validation comes first because the Convert.ToByte calls below throw on bad text.
        /// Grid and key values are stored in the object before the save, so they stay there even
        /// when the save fails.
        /// </summary>
        private void SaveToFileButton_Click(object sender, System.EventArgs e)
        {
            if (!ValidateBank3Keys())
            {
                return;
            }
            var fileName = string.Empty;
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                Filter = StringTable.GetString1256(),
                DefaultExt = StringTable.GetString1257(),
                RestoreDirectory = true,
                FileName = StringTable.GetString1258()
            };
            if (saveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                byte[] data = null;
                ReadDataGrid(dataGridViewUserData, out data);
                if (data != null)
                {
                    m_obUserSystemData.SetData(data);
                }
                m_obUserSystemData.SetBANK3KEY0(Convert.ToByte(textBoxKey0.Text, 16));
                m_obUserSystemData.SetBANK3KEY1(Convert.ToByte(textBoxKey1.Text, 16));
                m_obUserSystemData.SetBANK3KEY2(Convert.ToByte(textBoxKey2.Text, 16));
                m_obUserSystemData.SetBANK3KEY3(Convert.ToByte(textBoxKey3.Text, 16));
                m_obUserSystemData.SetBANK3KEY4(Convert.ToByte(textBoxKey4.Text, 16));
                m_obUserSystemData.SetBANK3KEY5(Convert.ToByte(textBoxKey5.Text, 16));
                m_obUserSystemData.SetBANK3KEY6(Convert.ToByte(textBoxKey6.Text, 16));
                m_obUserSystemData.SetBANK3KEY7(Convert.ToByte(textBoxKey7.Text, 16));
                // The file receives the object's element data, not the raw buffer, so edits made
                // through the controls are included.
                var elementData = m_obUserSystemData.GetElementData();
                if (CUserSystemData.SaveUserSystemDataToFile(fileName, elementData))
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1259()),
                        CInfoStringName.GetInfoString(StringTable.GetString671()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString1260()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Checks that key boxes 0–7 are non-empty and valid hex bytes. An empty box gives a
        /// warning, and bad text gives an error naming the field.
        /// </summary>
        private bool ValidateBank3Keys()
        {
            // The keys are checked in order 0 to 7 and the first bad box stops the check. An empty
            // box gets a warning, and non-hex text gets an error.
            if (string.IsNullOrEmpty(textBoxKey0.Text))
            {
                ShowMessage(StringTable.GetString108() + labelKey0.Text + StringTable.GetString108() + CInfoStringName.GetInfoString(StringTable.GetString1261()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            if (!AppState.IsValidHexByte(textBoxKey0.Text))
            {
                ShowMessage(
                    StringTable.GetString108() + labelKey0.Text + StringTable.GetString108() +
                    CInfoStringName.GetInfoString(StringTable.GetString37()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(textBoxKey1.Text))
            {
                ShowMessage(StringTable.GetString108() + labelKey1.Text + StringTable.GetString108() + CInfoStringName.GetInfoString(StringTable.GetString1261()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            if (!AppState.IsValidHexByte(textBoxKey1.Text))
            {
                ShowMessage(
                    StringTable.GetString108() + labelKey1.Text + StringTable.GetString108() +
                    CInfoStringName.GetInfoString(StringTable.GetString37()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(textBoxKey2.Text))
            {
                ShowMessage(StringTable.GetString108() + labelKey2.Text + StringTable.GetString108() + CInfoStringName.GetInfoString(StringTable.GetString1261()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            if (!AppState.IsValidHexByte(textBoxKey2.Text))
            {
                ShowMessage(
                    StringTable.GetString108() + labelKey2.Text + StringTable.GetString108() +
                    CInfoStringName.GetInfoString(StringTable.GetString37()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(textBoxKey3.Text))
            {
                ShowMessage(StringTable.GetString108() + labelKey3.Text + StringTable.GetString108() + CInfoStringName.GetInfoString(StringTable.GetString1261()),
                    CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            if (!AppState.IsValidHexByte(textBoxKey3.Text))
            {
                ShowMessage(
                    StringTable.GetString108() + labelKey3.Text + StringTable.GetString108() +
                    CInfoStringName.GetInfoString(StringTable.GetString37()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // Keys 4 to 7 get the same two checks through a loop over each box and its label.
            foreach (var (textBoxKey, labelKey) in new[] { (textBoxKey4, labelKey4), (textBoxKey5, labelKey5), (textBoxKey6, labelKey6), (textBoxKey7, labelKey7) })
            {
                if (string.IsNullOrEmpty(textBoxKey.Text))
                {
                    ShowMessage(StringTable.GetString108() + labelKey.Text + StringTable.GetString108() + CInfoStringName.GetInfoString(StringTable.GetString1261()),
                        CInfoStringName.GetInfoString(StringTable.GetString33()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return false;
                }
                if (!AppState.IsValidHexByte(textBoxKey.Text))
                {
                    ShowMessage(
                        StringTable.GetString108() + labelKey.Text + StringTable.GetString108() +
                        CInfoStringName.GetInfoString(StringTable.GetString37()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Results 1, 2 and 3 share one fixed message. Every other code shows the caller's
        /// errorInfo. Both appear as error boxes.
        /// </summary>
        public void OperationResultErrorInfo(byte cResult, string errorInfo, bool ThreadDisplay)
        {
            if (cResult == 1 || cResult == 2 || cResult == 3)
            {
                ShowMessage(CInfoStringName.GetInfoString(StringTable.GetString12()),
                    CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            ShowMessage(errorInfo, CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Turns the chosen entry into a FAP value, stores it with SetFAP and shows it. The start
        /// value 255 is used for any unmatched index. This does not change which controls are
        /// locked; ShowFap does that after the next read.
        /// </summary>
        private void ReadoutProtectionComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            byte id = 255;
            if (m_obUserSystemData != null)
            {
                switch (mcuSeries)
                {
                    // The default case and HT32F493x5 map the same way: index 0 gives 165 and
                    // anything else gives 255.
                    default:
                        {
                            if (comboBoxReadoutProtection.SelectedIndex == 0)
                            {
                                id = 165;
                            }
                            else
                            {
                                id = 255;
                            }
                            break;
                        }
                    case MCUSERIALS.HT32F493x5:
                        if (comboBoxReadoutProtection.SelectedIndex == 0)
                        {
                            id = 165;
                        }
                        else
                        {
                            id = 255;
                        }
                        break;
                    // These two series add index 2, which gives 204. For example, picking the
                    // third entry shows 204 in the FAP box.
                    case MCUSERIALS.HT32F49041:
                    case MCUSERIALS.HT32F491x3:
                        if (comboBoxReadoutProtection.SelectedIndex == 0)
                        {
                            id = 165;
                        }
                        else if (comboBoxReadoutProtection.SelectedIndex == 2)
                        {
                            id = 204;
                        }
                        else
                        {
                            id = 255;
                        }
                        break;
                }
            }
            m_obUserSystemData.SetFAP(id);
            textBoxFap.Text = id.ToString(StringTable.GetString346());
        }

        /// <summary>
        /// Lays the bytes out in rows of eight under the nine headers. Binding goes through
        /// BindDataTable, which always targets dataGridViewUserData. Empty data gives a table with
        /// no rows.
        /// </summary>
        private void FillDataGrid(System.Windows.Forms.DataGridView grid, byte[] data, string[] headers)
        {
            System.Data.DataTable table = null;
            var array = new string[9];
            table = new System.Data.DataTable();
            for (var i = 0; i < headers.Length; i++)
            {
                table.Columns.Add(headers[i]);
                array[i] = string.Empty;
            }
            var num = 0;
            var num2 = 0;
            var num3 = data.Length;
            // The row count is rounded up and the remainder sizes the last row. For example, 20
            // bytes give 3 rows labelled 0 to 7, 8 to 15 and 16 to 19, and the last row's cells 5
            // to 8 stay empty.
            num = ((num3 % 8 == 0) ? (num3 / 8) : (num3 / 8 + 1));
            num2 = num3 % 8;
            for (var j = 0; j < num; j++)
            {
                array[0] = ((j + 1 == num && num2 != 0)
                    ? (StringTable.GetString1262() + (j * 8).ToString(StringTable.GetString80()) + StringTable.GetString1263() +
                       (j * 8 + num2 - 1).ToString(StringTable.GetString80()) + StringTable.GetString1264())
                    : (StringTable.GetString1262() + (j * 8).ToString(StringTable.GetString80()) + StringTable.GetString1263() +
                       (j * 8 + 7).ToString(StringTable.GetString80()) + StringTable.GetString1264()));
                for (var k = 1; k <= 8; k++)
                {
                    var num4 = j * 8 + k - 1;
                    // Cells past the end of the data are left empty. ReadDataGrid later reads
                    // empty cells as 0xFF.
                    if (num4 < data.Length)
                    {
                        array[k] = data[num4].ToString(StringTable.GetString346());
                    }
                    else
                    {
                        array[k] = string.Empty;
                    }
                }
                table.Rows.Add(array[0], array[1], array[2], array[3], array[4], array[5], array[6], array[7],
                    array[8]);
            }
            // Binding null first clears the old table, and then the new one is bound.
            BindDataTable(null);
            BindDataTable(table);
        }

        /// <summary>
        /// Marshals itself to the UI thread when needed. A non-null table is bound and styled. A
        /// null table empties and unbinds the current one, but only when the grid has more than one
        /// row.
        /// </summary>
        private void BindDataTable(System.Data.DataTable table)
        {
            if (dataGridViewUserData.InvokeRequired)
            {
                var method = new BindDataTableDelegate(BindDataTable);
                Invoke(method, table);
            }
            else if (table != null)
            {
                dataGridViewUserData.DataSource = table;
                // The address column is 130 wide, shaded, frozen and read-only. Each byte column
                // is 40 wide, centred, unsortable and limited to two characters.
                dataGridViewUserData.Columns[0].Width = 130;
                dataGridViewUserData.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                for (var i = 1; i < table.Columns.Count; i++)
                {
                    dataGridViewUserData.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    dataGridViewUserData.Columns[i].DefaultCellStyle.Alignment =
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    dataGridViewUserData.Columns[i].Width = 40;
                    (dataGridViewUserData.Columns[i] as System.Windows.Forms.DataGridViewTextBoxColumn).MaxInputLength = 2;
                }
                dataGridViewUserData.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                dataGridViewUserData.Columns[0].Frozen = true;
                dataGridViewUserData.Columns[0].ReadOnly = true;
            }
            else if (dataGridViewUserData.Rows.Count > 1)
            {
                // Rows and columns are cleared on the old table before the grid is unbound, so the
                // next bind starts from a new table.
                table = (System.Data.DataTable)dataGridViewUserData.DataSource;
                table.Rows.Clear();
                table.Columns.Clear();
                table = null;
                dataGridViewUserData.DataSource = table;
            }
        }

        /// <summary>
        /// Flattens the grid row by row, skipping the address column. Empty cells give 0xFF and
        /// other cells are parsed as hex, which throws on text that is not hex. The result is
        /// always a multiple of eight bytes, so 20 bytes shown come back as 24.
        /// </summary>
        private void ReadDataGrid(System.Windows.Forms.DataGridView grid, out byte[] data)
        {
            var obj = (System.Data.DataTable)grid.DataSource;
            var count = obj.Columns.Count;
            var count2 = obj.Rows.Count;
            var list = new System.Collections.Generic.List<byte>();
            for (var i = 0; i < count2; i++)
            {
                for (var j = 1; j < count; j++)
                {
                    if (obj.Rows[i][j].ToString().Length == 0)
                    {
                        list.Add(byte.MaxValue);
                    }
                    else
                    {
                        list.Add(byte.Parse(obj.Rows[i][j].ToString(), System.Globalization.NumberStyles.HexNumber));
                    }
                }
            }
            data = list.ToArray();
        }

        /// <summary>
        /// Each time a cell editor is shown, the key filter handler is attached to it; the grid
        /// reuses the editor, so an earlier attachment is removed first.
        /// </summary>
        private void DataGridView_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes every editable column is a text box column, which holds for the
            // table-bound columns set up here.
            hexEditingControl = (System.Windows.Forms.DataGridViewTextBoxEditingControl)e.Control;
            // Selecting all the text means the first key typed replaces the old byte instead of
            // adding to it.
            hexEditingControl.SelectAll();
            hexEditingControl.KeyPress -= HexEditingControl_KeyPress;
            hexEditingControl.KeyPress += HexEditingControl_KeyPress;
        }

        /// <summary>
        /// Upper-cases the key and rejects it when it is not in the allowed-character string.
        /// Handled keys are not inserted into the cell.
        /// </summary>
        private void HexEditingControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = StringTable.GetString889().IndexOf(char.ToUpper(e.KeyChar)) < 0;
        }

        /// <summary>
        /// Replaces only the grid with the series' template buffer. The object changes only when
        /// Program or Save to file copies the grid back.
        /// </summary>
        private void RestoreUserDataButton_Click(object sender, System.EventArgs e)
        {
            var userSystemData_UserDataTmpBuffer =
                CUserSystemData.GetUserSystemData_UserDataTmpBuffer(mcuSeries);
            FillDataGrid(dataGridViewUserData, userSystemData_UserDataTmpBuffer, userDataColumnHeaders);
        }

        /// <summary>
        /// Checks the last three characters of the upper-cased name against the expected extension,
        /// then reads the file into the series' template buffer. Only the grid changes.
        /// </summary>
        private void LoadUserDataButton_Click(object sender, System.EventArgs e)
        {
            var fileName = string.Empty;
            var openFileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = StringTable.GetString703()
            };
            if (openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
                var value = fileName.ToUpper();
                if (value.Substring(value.Length - 3, 3) != StringTable.GetString657())
                {
                    ShowMessage(
                        CInfoStringName.GetInfoString(StringTable.GetString30()),
                        CInfoStringName.GetInfoString(StringTable.GetString2()), System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                var array = CUserSystemData.GetUserSystemData_UserDataTmpBuffer(mcuSeries);
                var input = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var binaryReader = new System.IO.BinaryReader(input);
                var num = (int)input.Length;
                var num2 = 0;
                // At most as many bytes as the template buffer holds are read. For example, a
                // 10-byte file into a 16-byte buffer replaces the first 10 bytes and keeps the
                // template's last 6.
                num2 = ((num >= array.Length) ? array.Length : num);
                for (var i = 0; i < num2; i++)
                {
                    array[i] = binaryReader.ReadByte();
                }
                binaryReader.Close();
                input.Close();
                FillDataGrid(dataGridViewUserData, array, userDataColumnHeaders);
            }
        }

        /// <summary>
        /// Writes the grid bytes, capped at the series' user data length. For example, 24 grid
        /// bytes and a length of 16 give a 16-byte file. FileMode.Create replaces any existing
        /// file.
        /// </summary>
        private void SaveUserDataButton_Click(object sender, System.EventArgs e)
        {
            var fileName = string.Empty;
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                Filter = StringTable.GetString703(),
                DefaultExt = StringTable.GetString704(),
                RestoreDirectory = true,
                FileName = StringTable.GetString1265()
            };
            if (saveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                byte[] array = null;
                ReadDataGrid(dataGridViewUserData, out array);
                var userSystemData_UserDataLength = CUserSystemData.GetUserSystemData_UserDataLength(mcuSeries);
                var output = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                var binaryWriter = new System.IO.BinaryWriter(output);
                for (var i = 0; i < userSystemData_UserDataLength && i < array.Length; i++)
                {
                    binaryWriter.Write(array[i]);
                }
                binaryWriter.Close();
                output.Close();
            }
        }

        /// <summary>
        /// Both option layouts call this, so the EPP value boxes are visible for every series.
        /// </summary>
        private void ShowEppControls()
        {
            labelEpp0.Visible = true;
            textBoxEpp0.Visible = true;
            textBoxEpp1.Visible = true;
            textBoxEpp2.Visible = true;
            textBoxEpp3.Visible = true;
        }

        /// <summary>
        /// Index 0 stores 254 and index 1 stores 255, the two values ShowEopb0 reads back. Any
        /// other index, such as -1, stores nothing.
        /// </summary>
        private void Eopb0ComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (m_obUserSystemData == null)
            {
                return;
            }
            switch (comboBoxEopb0.SelectedIndex)
            {
                case 0:
                    m_obUserSystemData.SetEOPB0(254);
                    break;
                case 1:
                    m_obUserSystemData.SetEOPB0(byte.MaxValue);
                    break;
            }
        }

        private void UserSystemDataForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the dialog even while a child control has focus.
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Always goes through Invoke, so worker threads can call it too. When called on the UI
        /// thread, Invoke runs the delegate directly.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessage(string msg, string title,
            System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return (System.Windows.Forms.DialogResult)Invoke(new ShowMessageDelegate(ShowMessageBox), new object[] { msg, title, buttons, icon });
        }

        private System.Windows.Forms.DialogResult ShowMessageBox(string msg, string title,
            System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(msg, title, buttons, icon);
        }

        /// <summary>
        /// ShowDialog blocks the thread started by StartProgress until the progress form closes.
        /// The form is placed using this dialog's location and size.
        /// </summary>
        private void ShowProgressDialog()
        {
            var udfWriteFlashProgressDlg = new ProgressBarForm(Location, Size);
            udfWriteFlashProgressDlg.ShowDialog();
        }

        /// <summary>
        /// Starts the progress dialog thread, then resets the shared progress to 0 and sets the
        /// marquee mode. Every caller must later call FinishProgress.
        /// </summary>
        private void StartProgress(int mode)
        {
            var thread = new System.Threading.Thread(ShowProgressDialog);
            thread.Start();
            AppState.iNowProgress = 0;
            AppState.iNowMarquee = mode;
        }

        private void SetProgressMessage(string message)
        {
            AppState.strNowWorks = message;
        }

        /// <summary>
        /// Writing 100 to the shared progress field is the only completion signal sent from this
        /// class.
        /// </summary>
        private void FinishProgress()
        {
            AppState.iNowProgress = 100;
        }

        private void ResetProgressMode()
        {
            AppState.iNowMarquee = 0;
        }

        /// <summary>
        /// Creates and positions every control except the EPP list and wires the event handlers.
        /// All six option checkboxes share UserOptionCheckBox_MouseClick. The boot-config text set
        /// here is replaced by whichever Init*Options method runs.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            var componentResourceManager =
                new System.ComponentModel.ComponentResourceManager(typeof(UserSystemDataForm));
            labelKey7Prefix = new System.Windows.Forms.Label();
            labelKey7 = new System.Windows.Forms.Label();
            textBoxKey7 = new System.Windows.Forms.TextBox();
            buttonLoadToView = new System.Windows.Forms.Button();
            comboBoxReadoutProtection = new System.Windows.Forms.ComboBox();
            textBoxFap = new System.Windows.Forms.TextBox();
            labelFap = new System.Windows.Forms.Label();
            groupBoxReadoutProtection = new System.Windows.Forms.GroupBox();
            labelEpp0 = new System.Windows.Forms.Label();
            labelEpp1 = new System.Windows.Forms.Label();
            labelKey6Prefix = new System.Windows.Forms.Label();
            labelKey6 = new System.Windows.Forms.Label();
            textBoxKey6 = new System.Windows.Forms.TextBox();
            labelKey5Prefix = new System.Windows.Forms.Label();
            labelKey5 = new System.Windows.Forms.Label();
            textBoxKey5 = new System.Windows.Forms.TextBox();
            labelKey4Prefix = new System.Windows.Forms.Label();
            labelEpp2 = new System.Windows.Forms.Label();
            labelKey4 = new System.Windows.Forms.Label();
            labelKey3Prefix = new System.Windows.Forms.Label();
            labelKey3 = new System.Windows.Forms.Label();
            textBoxKey3 = new System.Windows.Forms.TextBox();
            labelKey2Prefix = new System.Windows.Forms.Label();
            labelKey2 = new System.Windows.Forms.Label();
            checkBoxAllEpp = new System.Windows.Forms.CheckBox();
            textBoxEpp3 = new System.Windows.Forms.TextBox();
            textBoxEpp2 = new System.Windows.Forms.TextBox();
            textBoxEpp1 = new System.Windows.Forms.TextBox();
            textBoxEpp0 = new System.Windows.Forms.TextBox();
            labelEpp3 = new System.Windows.Forms.Label();
            textBoxKey4 = new System.Windows.Forms.TextBox();
            textBoxKey2 = new System.Windows.Forms.TextBox();
            panelForm = new System.Windows.Forms.Panel();
            groupBoxUserOptions = new System.Windows.Forms.GroupBox();
            checkBoxWdtStandby = new System.Windows.Forms.CheckBox();
            checkBoxDeepSleepReset = new System.Windows.Forms.CheckBox();
            checkBoxBootConfig = new System.Windows.Forms.CheckBox();
            checkBoxStandbyReset = new System.Windows.Forms.CheckBox();
            checkBoxWdtDeepSleep = new System.Windows.Forms.CheckBox();
            checkBoxWdtAutoEnable = new System.Windows.Forms.CheckBox();
            textBoxSsb = new System.Windows.Forms.TextBox();
            labelSsb = new System.Windows.Forms.Label();
            groupBoxUserData = new System.Windows.Forms.GroupBox();
            buttonSaveUserData = new System.Windows.Forms.Button();
            buttonLoadUserData = new System.Windows.Forms.Button();
            buttonRestoreUserData = new System.Windows.Forms.Button();
            dataGridViewUserData = new System.Windows.Forms.DataGridView();
            groupBoxEopb0 = new System.Windows.Forms.GroupBox();
            comboBoxEopb0 = new System.Windows.Forms.ComboBox();
            labelEopb0Option = new System.Windows.Forms.Label();
            buttonLoadFromFile = new System.Windows.Forms.Button();
            buttonSaveToFile = new System.Windows.Forms.Button();
            groupBoxBank3Key = new System.Windows.Forms.GroupBox();
            labelKey1 = new System.Windows.Forms.Label();
            textBoxKey1 = new System.Windows.Forms.TextBox();
            labelKey0 = new System.Windows.Forms.Label();
            textBoxKey0 = new System.Windows.Forms.TextBox();
            labelKey1Prefix = new System.Windows.Forms.Label();
            labelKey0Prefix = new System.Windows.Forms.Label();
            groupBoxEpp = new System.Windows.Forms.GroupBox();
            buttonProgram = new System.Windows.Forms.Button();
            groupBoxReadoutProtection.SuspendLayout();
            panelForm.SuspendLayout();
            groupBoxUserOptions.SuspendLayout();
            groupBoxUserData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewUserData).BeginInit();
            groupBoxEopb0.SuspendLayout();
            groupBoxBank3Key.SuspendLayout();
            groupBoxEpp.SuspendLayout();
            SuspendLayout();
            labelKey7Prefix.AutoSize = true;
            labelKey7Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey7Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey7Prefix.Location = new System.Drawing.Point(500, 56);
            labelKey7Prefix.Name = StringTable.GetString1266();
            labelKey7Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey7Prefix.TabIndex = 88;
            labelKey7Prefix.Text = StringTable.GetString137();
            labelKey7.AutoSize = true;
            labelKey7.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey7.Location = new System.Drawing.Point(459, 56);
            labelKey7.Name = StringTable.GetString1267();
            labelKey7.Size = new System.Drawing.Size(40, 17);
            labelKey7.TabIndex = 86;
            labelKey7.Text = StringTable.GetString1268();
            textBoxKey7.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey7.Location = new System.Drawing.Point(520, 53);
            textBoxKey7.MaxLength = 2;
            textBoxKey7.Name = StringTable.GetString1269();
            textBoxKey7.ShortcutsEnabled = false;
            textBoxKey7.Size = new System.Drawing.Size(33, 23);
            textBoxKey7.TabIndex = 87;
            buttonLoadToView.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonLoadToView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonLoadToView.Location = new System.Drawing.Point(38, 616);
            buttonLoadToView.Name = StringTable.GetString1270();
            buttonLoadToView.Size = new System.Drawing.Size(120, 30);
            buttonLoadToView.TabIndex = 1;
            buttonLoadToView.Text = StringTable.GetString1271();
            buttonLoadToView.UseVisualStyleBackColor = true;
            buttonLoadToView.Click += LoadToViewButton_Click;
            comboBoxReadoutProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxReadoutProtection.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            comboBoxReadoutProtection.FormattingEnabled = true;
            comboBoxReadoutProtection.Location = new System.Drawing.Point(90, 24);
            comboBoxReadoutProtection.Name = StringTable.GetString1272();
            comboBoxReadoutProtection.Size = new System.Drawing.Size(192, 25);
            comboBoxReadoutProtection.TabIndex = 5;
            comboBoxReadoutProtection.SelectionChangeCommitted += ReadoutProtectionComboBox_SelectionChangeCommitted;
            textBoxFap.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxFap.Location = new System.Drawing.Point(48, 25);
            textBoxFap.Name = StringTable.GetString1273();
            textBoxFap.ReadOnly = true;
            textBoxFap.Size = new System.Drawing.Size(33, 23);
            textBoxFap.TabIndex = 3;
            labelFap.AutoSize = true;
            labelFap.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelFap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelFap.Location = new System.Drawing.Point(13, 28);
            labelFap.Name = StringTable.GetString305();
            labelFap.Size = new System.Drawing.Size(32, 17);
            labelFap.TabIndex = 0;
            labelFap.Text = StringTable.GetString1274();
            groupBoxReadoutProtection.Controls.Add(comboBoxReadoutProtection);
            groupBoxReadoutProtection.Controls.Add(textBoxFap);
            groupBoxReadoutProtection.Controls.Add(labelFap);
            groupBoxReadoutProtection.Location = new System.Drawing.Point(11, 10);
            groupBoxReadoutProtection.Name = StringTable.GetString173();
            groupBoxReadoutProtection.Size = new System.Drawing.Size(291, 58);
            groupBoxReadoutProtection.TabIndex = 8;
            groupBoxReadoutProtection.TabStop = false;
            groupBoxReadoutProtection.Text = StringTable.GetString1275();
            labelEpp0.AutoSize = true;
            labelEpp0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelEpp0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelEpp0.Location = new System.Drawing.Point(492, 32);
            labelEpp0.Name = StringTable.GetString982();
            labelEpp0.Size = new System.Drawing.Size(39, 17);
            labelEpp0.TabIndex = 5;
            labelEpp0.Text = StringTable.GetString1276();
            labelEpp1.AutoSize = true;
            labelEpp1.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelEpp1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelEpp1.Location = new System.Drawing.Point(492, 61);
            labelEpp1.Name = StringTable.GetString994();
            labelEpp1.Size = new System.Drawing.Size(39, 17);
            labelEpp1.TabIndex = 4;
            labelEpp1.Text = StringTable.GetString1277();
            labelKey6Prefix.AutoSize = true;
            labelKey6Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey6Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey6Prefix.Location = new System.Drawing.Point(361, 56);
            labelKey6Prefix.Name = StringTable.GetString1278();
            labelKey6Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey6Prefix.TabIndex = 85;
            labelKey6Prefix.Text = StringTable.GetString137();
            labelKey6.AutoSize = true;
            labelKey6.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey6.Location = new System.Drawing.Point(317, 56);
            labelKey6.Name = StringTable.GetString1279();
            labelKey6.Size = new System.Drawing.Size(40, 17);
            labelKey6.TabIndex = 83;
            labelKey6.Text = StringTable.GetString1280();
            textBoxKey6.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey6.Location = new System.Drawing.Point(381, 53);
            textBoxKey6.MaxLength = 2;
            textBoxKey6.Name = StringTable.GetString1281();
            textBoxKey6.ShortcutsEnabled = false;
            textBoxKey6.Size = new System.Drawing.Size(33, 23);
            textBoxKey6.TabIndex = 84;
            labelKey5Prefix.AutoSize = true;
            labelKey5Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey5Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey5Prefix.Location = new System.Drawing.Point(217, 56);
            labelKey5Prefix.Name = StringTable.GetString1282();
            labelKey5Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey5Prefix.TabIndex = 82;
            labelKey5Prefix.Text = StringTable.GetString137();
            labelKey5.AutoSize = true;
            labelKey5.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey5.Location = new System.Drawing.Point(177, 56);
            labelKey5.Name = StringTable.GetString1283();
            labelKey5.Size = new System.Drawing.Size(40, 17);
            labelKey5.TabIndex = 80;
            labelKey5.Text = StringTable.GetString1284();
            textBoxKey5.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey5.Location = new System.Drawing.Point(237, 53);
            textBoxKey5.MaxLength = 2;
            textBoxKey5.Name = StringTable.GetString1285();
            textBoxKey5.ShortcutsEnabled = false;
            textBoxKey5.Size = new System.Drawing.Size(33, 23);
            textBoxKey5.TabIndex = 81;
            labelKey4Prefix.AutoSize = true;
            labelKey4Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey4Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey4Prefix.Location = new System.Drawing.Point(74, 56);
            labelKey4Prefix.Name = StringTable.GetString1286();
            labelKey4Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey4Prefix.TabIndex = 79;
            labelKey4Prefix.Text = StringTable.GetString137();
            labelEpp2.AutoSize = true;
            labelEpp2.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelEpp2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelEpp2.Location = new System.Drawing.Point(492, 90);
            labelEpp2.Name = StringTable.GetString1287();
            labelEpp2.Size = new System.Drawing.Size(39, 17);
            labelEpp2.TabIndex = 6;
            labelEpp2.Text = StringTable.GetString1288();
            labelKey4.AutoSize = true;
            labelKey4.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey4.Location = new System.Drawing.Point(33, 56);
            labelKey4.Name = StringTable.GetString1289();
            labelKey4.Size = new System.Drawing.Size(40, 17);
            labelKey4.TabIndex = 77;
            labelKey4.Text = StringTable.GetString1290();
            labelKey3Prefix.AutoSize = true;
            labelKey3Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey3Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey3Prefix.Location = new System.Drawing.Point(500, 26);
            labelKey3Prefix.Name = StringTable.GetString1291();
            labelKey3Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey3Prefix.TabIndex = 76;
            labelKey3Prefix.Text = StringTable.GetString137();
            labelKey3.AutoSize = true;
            labelKey3.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey3.Location = new System.Drawing.Point(459, 26);
            labelKey3.Name = StringTable.GetString1292();
            labelKey3.Size = new System.Drawing.Size(40, 17);
            labelKey3.TabIndex = 74;
            labelKey3.Text = StringTable.GetString1293();
            textBoxKey3.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey3.Location = new System.Drawing.Point(520, 23);
            textBoxKey3.MaxLength = 2;
            textBoxKey3.Name = StringTable.GetString1294();
            textBoxKey3.ShortcutsEnabled = false;
            textBoxKey3.Size = new System.Drawing.Size(33, 23);
            textBoxKey3.TabIndex = 75;
            labelKey2Prefix.AutoSize = true;
            labelKey2Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey2Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey2Prefix.Location = new System.Drawing.Point(361, 26);
            labelKey2Prefix.Name = StringTable.GetString983();
            labelKey2Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey2Prefix.TabIndex = 73;
            labelKey2Prefix.Text = StringTable.GetString137();
            labelKey2.AutoSize = true;
            labelKey2.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey2.Location = new System.Drawing.Point(317, 26);
            labelKey2.Name = StringTable.GetString1295();
            labelKey2.Size = new System.Drawing.Size(40, 17);
            labelKey2.TabIndex = 71;
            labelKey2.Text = StringTable.GetString1296();
            checkBoxAllEpp.AutoSize = true;
            checkBoxAllEpp.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxAllEpp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxAllEpp.Location = new System.Drawing.Point(498, 172);
            checkBoxAllEpp.Name = StringTable.GetString1297();
            checkBoxAllEpp.Size = new System.Drawing.Size(78, 21);
            checkBoxAllEpp.TabIndex = 12;
            checkBoxAllEpp.Text = StringTable.GetString1298();
            checkBoxAllEpp.UseVisualStyleBackColor = true;
            checkBoxAllEpp.MouseClick += AllEppCheckBox_MouseClick;
            textBoxEpp3.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxEpp3.Location = new System.Drawing.Point(534, 116);
            textBoxEpp3.Name = StringTable.GetString1299();
            textBoxEpp3.ReadOnly = true;
            textBoxEpp3.Size = new System.Drawing.Size(42, 23);
            textBoxEpp3.TabIndex = 11;
            textBoxEpp2.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxEpp2.Location = new System.Drawing.Point(534, 87);
            textBoxEpp2.Name = StringTable.GetString1300();
            textBoxEpp2.ReadOnly = true;
            textBoxEpp2.Size = new System.Drawing.Size(42, 23);
            textBoxEpp2.TabIndex = 10;
            textBoxEpp1.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxEpp1.Location = new System.Drawing.Point(534, 58);
            textBoxEpp1.Name = StringTable.GetString1301();
            textBoxEpp1.ReadOnly = true;
            textBoxEpp1.Size = new System.Drawing.Size(42, 23);
            textBoxEpp1.TabIndex = 9;
            textBoxEpp0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxEpp0.Location = new System.Drawing.Point(534, 29);
            textBoxEpp0.Name = StringTable.GetString1302();
            textBoxEpp0.ReadOnly = true;
            textBoxEpp0.Size = new System.Drawing.Size(42, 23);
            textBoxEpp0.TabIndex = 8;
            labelEpp3.AutoSize = true;
            labelEpp3.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelEpp3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelEpp3.Location = new System.Drawing.Point(492, 119);
            labelEpp3.Name = StringTable.GetString1232();
            labelEpp3.Size = new System.Drawing.Size(39, 17);
            labelEpp3.TabIndex = 7;
            labelEpp3.Text = StringTable.GetString1303();
            textBoxKey4.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey4.Location = new System.Drawing.Point(94, 53);
            textBoxKey4.MaxLength = 2;
            textBoxKey4.Name = StringTable.GetString1304();
            textBoxKey4.ShortcutsEnabled = false;
            textBoxKey4.Size = new System.Drawing.Size(33, 23);
            textBoxKey4.TabIndex = 78;
            textBoxKey2.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey2.Location = new System.Drawing.Point(381, 23);
            textBoxKey2.MaxLength = 2;
            textBoxKey2.Name = StringTable.GetString1305();
            textBoxKey2.ShortcutsEnabled = false;
            textBoxKey2.Size = new System.Drawing.Size(33, 23);
            textBoxKey2.TabIndex = 72;
            panelForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                         System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelForm.AutoScroll = true;
            panelForm.Controls.Add(groupBoxUserOptions);
            panelForm.Controls.Add(groupBoxUserData);
            panelForm.Controls.Add(groupBoxEopb0);
            panelForm.Controls.Add(buttonLoadFromFile);
            panelForm.Controls.Add(buttonSaveToFile);
            panelForm.Controls.Add(groupBoxBank3Key);
            panelForm.Controls.Add(groupBoxEpp);
            panelForm.Controls.Add(groupBoxReadoutProtection);
            panelForm.Controls.Add(buttonProgram);
            panelForm.Controls.Add(buttonLoadToView);
            panelForm.Location = new System.Drawing.Point(4, 4);
            panelForm.Name = StringTable.GetString1306();
            panelForm.Size = new System.Drawing.Size(610, 666);
            panelForm.TabIndex = 1;
            groupBoxUserOptions.Controls.Add(checkBoxWdtStandby);
            groupBoxUserOptions.Controls.Add(checkBoxDeepSleepReset);
            groupBoxUserOptions.Controls.Add(checkBoxBootConfig);
            groupBoxUserOptions.Controls.Add(checkBoxStandbyReset);
            groupBoxUserOptions.Controls.Add(checkBoxWdtDeepSleep);
            groupBoxUserOptions.Controls.Add(checkBoxWdtAutoEnable);
            groupBoxUserOptions.Controls.Add(textBoxSsb);
            groupBoxUserOptions.Controls.Add(labelSsb);
            groupBoxUserOptions.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            groupBoxUserOptions.Location = new System.Drawing.Point(11, 74);
            groupBoxUserOptions.Name = StringTable.GetString176();
            groupBoxUserOptions.Size = new System.Drawing.Size(591, 87);
            groupBoxUserOptions.TabIndex = 9;
            groupBoxUserOptions.TabStop = false;
            groupBoxUserOptions.Text = StringTable.GetString1307();
            checkBoxWdtStandby.AutoSize = true;
            checkBoxWdtStandby.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxWdtStandby.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxWdtStandby.Location = new System.Drawing.Point(228, 56);
            checkBoxWdtStandby.Name = StringTable.GetString1308();
            checkBoxWdtStandby.Size = new System.Drawing.Size(105, 21);
            checkBoxWdtStandby.TabIndex = 5;
            checkBoxWdtStandby.Text = StringTable.GetString1309();
            checkBoxWdtStandby.UseVisualStyleBackColor = true;
            checkBoxWdtStandby.MouseClick += UserOptionCheckBox_MouseClick;
            checkBoxDeepSleepReset.AutoSize = true;
            checkBoxDeepSleepReset.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxDeepSleepReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxDeepSleepReset.Location = new System.Drawing.Point(228, 28);
            checkBoxDeepSleepReset.Name = StringTable.GetString1310();
            checkBoxDeepSleepReset.Size = new System.Drawing.Size(104, 21);
            checkBoxDeepSleepReset.TabIndex = 5;
            checkBoxDeepSleepReset.Text = StringTable.GetString1311();
            checkBoxDeepSleepReset.UseVisualStyleBackColor = true;
            checkBoxDeepSleepReset.MouseClick += UserOptionCheckBox_MouseClick;
            checkBoxBootConfig.AutoSize = true;
            checkBoxBootConfig.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxBootConfig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxBootConfig.Location = new System.Drawing.Point(459, 28);
            checkBoxBootConfig.Name = StringTable.GetString1312();
            checkBoxBootConfig.Size = new System.Drawing.Size(66, 21);
            checkBoxBootConfig.TabIndex = 4;
            checkBoxBootConfig.Text = StringTable.GetString1248();
            checkBoxBootConfig.UseVisualStyleBackColor = true;
            checkBoxBootConfig.MouseClick += UserOptionCheckBox_MouseClick;
            checkBoxStandbyReset.AutoSize = true;
            checkBoxStandbyReset.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxStandbyReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxStandbyReset.Location = new System.Drawing.Point(346, 28);
            checkBoxStandbyReset.Name = StringTable.GetString1313();
            checkBoxStandbyReset.Size = new System.Drawing.Size(99, 21);
            checkBoxStandbyReset.TabIndex = 3;
            checkBoxStandbyReset.Text = StringTable.GetString1314();
            checkBoxStandbyReset.UseVisualStyleBackColor = true;
            checkBoxStandbyReset.MouseClick += UserOptionCheckBox_MouseClick;
            checkBoxWdtDeepSleep.AutoSize = true;
            checkBoxWdtDeepSleep.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxWdtDeepSleep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxWdtDeepSleep.Location = new System.Drawing.Point(100, 56);
            checkBoxWdtDeepSleep.Name = StringTable.GetString1315();
            checkBoxWdtDeepSleep.Size = new System.Drawing.Size(110, 21);
            checkBoxWdtDeepSleep.TabIndex = 2;
            checkBoxWdtDeepSleep.Text = StringTable.GetString1316();
            checkBoxWdtDeepSleep.UseVisualStyleBackColor = true;
            checkBoxWdtDeepSleep.MouseClick += UserOptionCheckBox_MouseClick;
            checkBoxWdtAutoEnable.AutoSize = true;
            checkBoxWdtAutoEnable.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            checkBoxWdtAutoEnable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            checkBoxWdtAutoEnable.Location = new System.Drawing.Point(100, 28);
            checkBoxWdtAutoEnable.Name = StringTable.GetString1317();
            checkBoxWdtAutoEnable.Size = new System.Drawing.Size(114, 21);
            checkBoxWdtAutoEnable.TabIndex = 2;
            checkBoxWdtAutoEnable.Text = StringTable.GetString1318();
            checkBoxWdtAutoEnable.UseVisualStyleBackColor = true;
            checkBoxWdtAutoEnable.MouseClick += UserOptionCheckBox_MouseClick;
            textBoxSsb.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxSsb.Location = new System.Drawing.Point(48, 27);
            textBoxSsb.Name = StringTable.GetString1319();
            textBoxSsb.ReadOnly = true;
            textBoxSsb.Size = new System.Drawing.Size(33, 23);
            textBoxSsb.TabIndex = 1;
            labelSsb.AutoSize = true;
            labelSsb.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelSsb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelSsb.Location = new System.Drawing.Point(13, 30);
            labelSsb.Name = StringTable.GetString303();
            labelSsb.Size = new System.Drawing.Size(33, 17);
            labelSsb.TabIndex = 0;
            labelSsb.Text = StringTable.GetString1320();
            groupBoxUserData.Controls.Add(buttonSaveUserData);
            groupBoxUserData.Controls.Add(buttonLoadUserData);
            groupBoxUserData.Controls.Add(buttonRestoreUserData);
            groupBoxUserData.Controls.Add(dataGridViewUserData);
            groupBoxUserData.Location = new System.Drawing.Point(11, 376);
            groupBoxUserData.Name = StringTable.GetString1321();
            groupBoxUserData.Size = new System.Drawing.Size(591, 127);
            groupBoxUserData.TabIndex = 65;
            groupBoxUserData.TabStop = false;
            groupBoxUserData.Text = StringTable.GetString1322();
            buttonSaveUserData.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonSaveUserData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonSaveUserData.Location = new System.Drawing.Point(502, 87);
            buttonSaveUserData.Name = StringTable.GetString1323();
            buttonSaveUserData.Size = new System.Drawing.Size(84, 23);
            buttonSaveUserData.TabIndex = 76;
            buttonSaveUserData.Text = StringTable.GetString1324();
            buttonSaveUserData.UseVisualStyleBackColor = true;
            buttonSaveUserData.Click += SaveUserDataButton_Click;
            buttonLoadUserData.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonLoadUserData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonLoadUserData.Location = new System.Drawing.Point(502, 59);
            buttonLoadUserData.Name = StringTable.GetString1325();
            buttonLoadUserData.Size = new System.Drawing.Size(84, 23);
            buttonLoadUserData.TabIndex = 75;
            buttonLoadUserData.Text = StringTable.GetString1326();
            buttonLoadUserData.UseVisualStyleBackColor = true;
            buttonLoadUserData.Click += LoadUserDataButton_Click;
            buttonRestoreUserData.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonRestoreUserData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonRestoreUserData.Location = new System.Drawing.Point(502, 22);
            buttonRestoreUserData.Name = StringTable.GetString1327();
            buttonRestoreUserData.Size = new System.Drawing.Size(84, 23);
            buttonRestoreUserData.TabIndex = 66;
            buttonRestoreUserData.Text = StringTable.GetString1328();
            buttonRestoreUserData.UseVisualStyleBackColor = true;
            buttonRestoreUserData.Click += RestoreUserDataButton_Click;
            dataGridViewUserData.AllowUserToAddRows = false;
            dataGridViewUserData.AllowUserToDeleteRows = false;
            dataGridViewUserData.AllowUserToResizeColumns = false;
            dataGridViewUserData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom |
                         System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewUserData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewUserData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dataGridViewUserData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewUserData.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewUserData.EnableHeadersVisualStyles = false;
            dataGridViewUserData.Location = new System.Drawing.Point(11, 21);
            dataGridViewUserData.Margin = new System.Windows.Forms.Padding(2);
            dataGridViewUserData.Name = StringTable.GetString1329();
            dataGridViewUserData.RowHeadersVisible = false;
            dataGridViewUserData.RowHeadersWidth = 25;
            dataGridViewUserData.RowTemplate.Height = 23;
            dataGridViewUserData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dataGridViewUserData.Size = new System.Drawing.Size(484, 90);
            dataGridViewUserData.TabIndex = 74;
            dataGridViewUserData.VirtualMode = true;
            dataGridViewUserData.EditingControlShowing += DataGridView_EditingControlShowing;
            groupBoxEopb0.Controls.Add(comboBoxEopb0);
            groupBoxEopb0.Controls.Add(labelEopb0Option);
            groupBoxEopb0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            groupBoxEopb0.Location = new System.Drawing.Point(322, 10);
            groupBoxEopb0.Name = StringTable.GetString1330();
            groupBoxEopb0.Size = new System.Drawing.Size(280, 58);
            groupBoxEopb0.TabIndex = 16;
            groupBoxEopb0.TabStop = false;
            groupBoxEopb0.Text = StringTable.GetString1331();
            comboBoxEopb0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEopb0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            comboBoxEopb0.FormattingEnabled = true;
            comboBoxEopb0.Location = new System.Drawing.Point(66, 24);
            comboBoxEopb0.Name = StringTable.GetString1332();
            comboBoxEopb0.Size = new System.Drawing.Size(163, 25);
            comboBoxEopb0.TabIndex = 6;
            comboBoxEopb0.SelectionChangeCommitted += Eopb0ComboBox_SelectionChangeCommitted;
            labelEopb0Option.AutoSize = true;
            labelEopb0Option.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelEopb0Option.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelEopb0Option.Location = new System.Drawing.Point(13, 28);
            labelEopb0Option.Name = StringTable.GetString427();
            labelEopb0Option.Size = new System.Drawing.Size(50, 17);
            labelEopb0Option.TabIndex = 0;
            labelEopb0Option.Text = StringTable.GetString1333();
            buttonLoadFromFile.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonLoadFromFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonLoadFromFile.Location = new System.Drawing.Point(308, 616);
            buttonLoadFromFile.Name = StringTable.GetString1334();
            buttonLoadFromFile.Size = new System.Drawing.Size(120, 30);
            buttonLoadFromFile.TabIndex = 14;
            buttonLoadFromFile.Text = StringTable.GetString1335();
            buttonLoadFromFile.UseVisualStyleBackColor = true;
            buttonLoadFromFile.Click += LoadFromFileButton_Click;
            buttonSaveToFile.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonSaveToFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonSaveToFile.Location = new System.Drawing.Point(443, 616);
            buttonSaveToFile.Name = StringTable.GetString1336();
            buttonSaveToFile.Size = new System.Drawing.Size(120, 30);
            buttonSaveToFile.TabIndex = 13;
            buttonSaveToFile.Text = StringTable.GetString1337();
            buttonSaveToFile.UseVisualStyleBackColor = true;
            buttonSaveToFile.Click += SaveToFileButton_Click;
            groupBoxBank3Key.Controls.Add(labelKey7);
            groupBoxBank3Key.Controls.Add(textBoxKey7);
            groupBoxBank3Key.Controls.Add(labelKey6);
            groupBoxBank3Key.Controls.Add(textBoxKey6);
            groupBoxBank3Key.Controls.Add(labelKey5);
            groupBoxBank3Key.Controls.Add(textBoxKey5);
            groupBoxBank3Key.Controls.Add(labelKey4);
            groupBoxBank3Key.Controls.Add(textBoxKey4);
            groupBoxBank3Key.Controls.Add(labelKey3);
            groupBoxBank3Key.Controls.Add(textBoxKey3);
            groupBoxBank3Key.Controls.Add(labelKey2);
            groupBoxBank3Key.Controls.Add(textBoxKey2);
            groupBoxBank3Key.Controls.Add(labelKey1);
            groupBoxBank3Key.Controls.Add(textBoxKey1);
            groupBoxBank3Key.Controls.Add(labelKey0);
            groupBoxBank3Key.Controls.Add(textBoxKey0);
            groupBoxBank3Key.Controls.Add(labelKey7Prefix);
            groupBoxBank3Key.Controls.Add(labelKey6Prefix);
            groupBoxBank3Key.Controls.Add(labelKey5Prefix);
            groupBoxBank3Key.Controls.Add(labelKey4Prefix);
            groupBoxBank3Key.Controls.Add(labelKey3Prefix);
            groupBoxBank3Key.Controls.Add(labelKey2Prefix);
            groupBoxBank3Key.Controls.Add(labelKey1Prefix);
            groupBoxBank3Key.Controls.Add(labelKey0Prefix);
            groupBoxBank3Key.Location = new System.Drawing.Point(11, 512);
            groupBoxBank3Key.Name = StringTable.GetString1338();
            groupBoxBank3Key.Size = new System.Drawing.Size(591, 92);
            groupBoxBank3Key.TabIndex = 10;
            groupBoxBank3Key.TabStop = false;
            groupBoxBank3Key.Text = StringTable.GetString1339();
            labelKey1.AutoSize = true;
            labelKey1.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey1.Location = new System.Drawing.Point(177, 26);
            labelKey1.Name = StringTable.GetString1340();
            labelKey1.Size = new System.Drawing.Size(40, 17);
            labelKey1.TabIndex = 68;
            labelKey1.Text = StringTable.GetString1341();
            textBoxKey1.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey1.Location = new System.Drawing.Point(237, 23);
            textBoxKey1.MaxLength = 2;
            textBoxKey1.Name = StringTable.GetString1342();
            textBoxKey1.ShortcutsEnabled = false;
            textBoxKey1.Size = new System.Drawing.Size(33, 23);
            textBoxKey1.TabIndex = 69;
            labelKey0.AutoSize = true;
            labelKey0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey0.Location = new System.Drawing.Point(33, 26);
            labelKey0.Name = StringTable.GetString1343();
            labelKey0.Size = new System.Drawing.Size(40, 17);
            labelKey0.TabIndex = 65;
            labelKey0.Text = StringTable.GetString1344();
            textBoxKey0.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            textBoxKey0.Location = new System.Drawing.Point(94, 23);
            textBoxKey0.MaxLength = 2;
            textBoxKey0.Name = StringTable.GetString1345();
            textBoxKey0.ShortcutsEnabled = false;
            textBoxKey0.Size = new System.Drawing.Size(33, 23);
            textBoxKey0.TabIndex = 66;
            labelKey1Prefix.AutoSize = true;
            labelKey1Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey1Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey1Prefix.Location = new System.Drawing.Point(217, 26);
            labelKey1Prefix.Name = StringTable.GetString1346();
            labelKey1Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey1Prefix.TabIndex = 70;
            labelKey1Prefix.Text = StringTable.GetString137();
            labelKey0Prefix.AutoSize = true;
            labelKey0Prefix.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            labelKey0Prefix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelKey0Prefix.Location = new System.Drawing.Point(74, 26);
            labelKey0Prefix.Name = StringTable.GetString1347();
            labelKey0Prefix.Size = new System.Drawing.Size(21, 17);
            labelKey0Prefix.TabIndex = 67;
            labelKey0Prefix.Text = StringTable.GetString137();
            groupBoxEpp.Controls.Add(checkBoxAllEpp);
            groupBoxEpp.Controls.Add(textBoxEpp3);
            groupBoxEpp.Controls.Add(textBoxEpp2);
            groupBoxEpp.Controls.Add(textBoxEpp1);
            groupBoxEpp.Controls.Add(textBoxEpp0);
            groupBoxEpp.Controls.Add(labelEpp3);
            groupBoxEpp.Controls.Add(labelEpp2);
            groupBoxEpp.Controls.Add(labelEpp0);
            groupBoxEpp.Controls.Add(labelEpp1);
            groupBoxEpp.Location = new System.Drawing.Point(11, 170);
            groupBoxEpp.Name = StringTable.GetString192();
            groupBoxEpp.Size = new System.Drawing.Size(591, 197);
            groupBoxEpp.TabIndex = 11;
            groupBoxEpp.TabStop = false;
            groupBoxEpp.Text = StringTable.GetString1348();
            buttonProgram.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            buttonProgram.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            buttonProgram.Location = new System.Drawing.Point(173, 616);
            buttonProgram.Name = StringTable.GetString1349();
            buttonProgram.Size = new System.Drawing.Size(120, 30);
            buttonProgram.TabIndex = 2;
            buttonProgram.Text = StringTable.GetString1350();
            buttonProgram.UseVisualStyleBackColor = true;
            buttonProgram.Click += ProgramButton_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(617, 674);
            Controls.Add(panelForm);
            Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString209());
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString1351();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringTable.GetString1352();
            KeyDown += UserSystemDataForm_KeyDown;
            groupBoxReadoutProtection.ResumeLayout(false);
            groupBoxReadoutProtection.PerformLayout();
            panelForm.ResumeLayout(false);
            groupBoxUserOptions.ResumeLayout(false);
            groupBoxUserOptions.PerformLayout();
            groupBoxUserData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewUserData).EndInit();
            groupBoxEopb0.ResumeLayout(false);
            groupBoxEopb0.PerformLayout();
            groupBoxBank3Key.ResumeLayout(false);
            groupBoxBank3Key.PerformLayout();
            groupBoxEpp.ResumeLayout(false);
            groupBoxEpp.PerformLayout();
            ResumeLayout(false);
        }
    }
}
