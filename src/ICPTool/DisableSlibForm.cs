/*
 * Shows a device's flash lock status in a dialog and collects the password used to lift it.
 * SetSlibStatus is the entry point: it maps the status code to a lock flag and a content mode,
 * fills the SP, SDP and EP page lists through the SetCombox overloads (the path depends on
 * AppState.MCU_type), selects the pages the device reported, and enables or disables the password
 * controls. The page lists read AppState.PageSize and the flash sizes, so those must be set before
 * the call. On OK the hex password is checked and stored in m_password before DialogResult becomes
 * OK, so callers should read m_password only after an OK result.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using App.Text;
using App.Resources;

namespace ICPTool
{
    public partial class DisableSlibForm : Form
    {
        /// <summary>
        /// Holds the parsed password only after an OK click passes every check.
        /// </summary>
        public uint m_password;
        /// <summary>
        /// Remaining count passed to SetSlibStatus; it is shown as text in labRplatch.
        /// </summary>
        public int m_SlibCnt;
        /// <summary>
        /// Raw status code from SetSlibStatus: 0 means no lock, 1 means flash lock, and 2 is the
        /// case the code's comment calls a ProgramFlash hardware lock; any other value is handled
        /// as unknown.
        /// </summary>
        public byte m_SlibStaus;

        public DisableSlibForm()
        {
            InitializeComponent();
        }

        //設定Flash Lock等級執行結果
        public void SetSlibStatus(int reMainCnt, int enableFlag, UInt16 SlibSP,UInt16 SlibSDP, UInt16 SlibEP)
        {
            // Stored first because the mapping below reads it; it is assigned again after the
            // lists are filled.
            m_SlibStaus = (byte)(enableFlag);
            
            // Status 1 maps to flag 1 with content mode 0, status 2 maps to flag 1 with content
            // mode 1, and every other value, including 0, maps to flag 0 with mode 0.
            byte ui8EnbaleFlag1 = 0;
            byte ui8iContentMode = 0;        
            //Flash Lock
            if (m_SlibStaus == 1)
            {
                ui8EnbaleFlag1 = 1;
                ui8iContentMode = 0;
            }
            else if (m_SlibStaus == 2)
            {
                ui8EnbaleFlag1 = 1;
                ui8iContentMode = 1;
            }
            else
            {
                ui8EnbaleFlag1 = 0;
                ui8iContentMode = 0;
            }

            // These two series take the six-argument path, which can switch to the ProFlash page
            // list for content mode 1, and they hide the remaining-count label pair.
            if ((AppState.MCU_type == MCUSERIALS.HT32F491x3) || (AppState.MCU_type == MCUSERIALS.HT32F49041))
            {                
                SetCombox(AppState.MCU_type, ui8EnbaleFlag1, ui8iContentMode, SlibSP, SlibSDP, SlibEP);
                labRplatch.Visible = false;
                tbRplatch.Visible = false;
            }
            else
            {                
                // Other series first fill the lists and then select the reported pages; the order
                // matters because each selection is checked against the filled item count. Among
                // these series only HT32F493x5 gets pages from the fill switch, and any other type
                // leaves the lists empty.
                SetCombox(AppState.MCU_type);
                SetCombox(ui8EnbaleFlag1, SlibSP, SlibSDP, SlibEP);
                labRplatch.Visible = true;
                tbRplatch.Visible = true;
            }

            m_SlibCnt = reMainCnt;
            m_SlibStaus = (byte)(enableFlag);

            //無設定 Flash Lock
            if (m_SlibStaus == 0)
            {
                // Status 0 disables the password controls and page labels and clears the content
                // mode, so OK cannot be pressed.
                label4.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString10());
                label4.ForeColor = System.Drawing.Color.Black;
                label5.Enabled = false;                
                label7.Enabled = false;
                tbPassword.Enabled = false;
                btnDlsbOK.Enabled = false;                
                cmbContentMode.SelectedIndex = -1;                
                labelsp.Enabled = false;
                labelsdp.Enabled = false;
                labelep.Enabled = false;                
                labPageSize.Enabled = false;
            }
            else if (m_SlibStaus == 1)
            {
                // Status 1 enables password entry and OK and shows content mode 0; the SDP label
                // is enabled only when AppState.IsHaveSecondDisableSlib is true.
                label4.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString9());
                label4.ForeColor = System.Drawing.Color.Green;

                label4.Font = new System.Drawing.Font(StringTable.GetString11(), 9, System.Drawing.FontStyle.Bold);             

                label5.Enabled = true;
                label7.Enabled = true;
                tbPassword.Enabled = true;
                btnDlsbOK.Enabled = true;
                cmbContentMode.SelectedIndex = 0;                
                if (AppState.IsHaveSecondDisableSlib == true)
                    labelsdp.Enabled = true;
                else
                    labelsdp.Enabled = false;
                labelep.Enabled = true;
                labelsp.Enabled = true;
                labPageSize.Enabled = true;
            }
            else if (m_SlibStaus == 2) //ProgramFlash 硬體 Lock
            {
                // Status 2 matches status 1, except that content mode 1 is shown and the SDP label
                // is enabled unconditionally.
                label4.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString9());
                label4.ForeColor = System.Drawing.Color.Green;

                label4.Font = new System.Drawing.Font(StringTable.GetString11(), 9, System.Drawing.FontStyle.Bold);

                label5.Enabled = true;                
                tbPassword.Enabled = true;
                btnDlsbOK.Enabled = true;
                cmbContentMode.SelectedIndex = 1;                
                labelsdp.Enabled = true;
                labelep.Enabled = true;
                labelsp.Enabled = true;
                labPageSize.Enabled = true;
            }
            else
            {
                // Any other status blanks the status text in a regular font and disables
                // everything, as status 0 does.
                label4.Text = StringTable.GetString3();
                label4.ForeColor = System.Drawing.Color.Black;
                label4.Font = new System.Drawing.Font(StringTable.GetString11(), 9);

                label5.Enabled = false;
                label7.Enabled = false;
                tbPassword.Enabled = false;
                btnDlsbOK.Enabled = false;
                cmbContentMode.SelectedIndex = -1;
                labelsdp.Enabled = false;
                labelsp.Enabled = false;
                labPageSize.Enabled = false;
                labelep.Enabled = false;
            }

            // Written for every status, even when the label is hidden for the 491x3 and 49041
            // series.
            labRplatch.Text = m_SlibCnt.ToString();
        }

        //Check input of Password filed
        private void btnDlsbOK_Click(object sender, EventArgs e)
        {
            // Three checks run in order, and each one shows an error and keeps the dialog open:
            // empty text, text that is not hex, and a parsed value of 0 or 0xFFFFFFFF.
            if (String.IsNullOrEmpty(tbPassword.Text) == true) //密碼是否為空
            {
                MessageBox.Show(label5.Text + ICPTool.CInfoStringName.GetInfoString(StringTable.GetString36()), ICPTool.CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (AppState.IsHexString(tbPassword.Text) == false) //是否為UNICODE
            {
                MessageBox.Show(label5.Text + StringTable.GetString29() + ICPTool.CInfoStringName.GetInfoString(StringTable.GetString37()), ICPTool.CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // tbPassword.MaxLength is 8, so typed input is at most 8 hex digits and fits in 32
            // bits; for example, "1234ABCD" parses to 0x1234ABCD.
            UInt32 ui32Temp = AppState.ParseUInt(tbPassword.Text, 16);
            if ((ui32Temp == 0) || (ui32Temp == 0xFFFFFFFF))
            {
                MessageBox.Show(ICPTool.CInfoStringName.GetInfoString(StringTable.GetString103()), ICPTool.CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Stored only after all checks pass, just before the dialog closes with OK.
            m_password = ui32Temp;
            
            //OK
            this.DialogResult = DialogResult.OK;           
            this.Close();
        }

        //Chech Cancel 
        private void btnDlsbCancel_Click(object sender, EventArgs e)
        {
            //Cancel
            this.DialogResult = DialogResult.Cancel;            
            // Closes with Cancel and leaves m_password unchanged.
            this.Close();
        }
             
        //加入Pagesize      
        private void SetCombox(MCUSERIALS mcuType)
        {
            // The page-size label text depends on the series; SetComboxProFlash repeats the same
            // test.
            if ((mcuType == MCUSERIALS.HT32F491x3) || (mcuType == MCUSERIALS.HT32F49041))
                labPageSize.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString4());
            else
                labPageSize.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString5());

            int i;
            int ui32TempPageSize = 0;
            int ui32TempPageCount = 0;

            // The start page and page count come from the flash size and the page size. For
            // HT32F493x5 the size is capped at 131072 bytes; with 1024-byte pages that gives 128
            // pages starting at page 4, so each list holds pages 4 to 127 (124 entries). Other
            // page sizes start at page 2. HT32F491x3 and HT32F49041 start at page 0, and any other
            // type leaves both numbers at 0 and adds nothing.
            UInt32 ui32MCUFlashSize = AppState.GetFlashSize();
            UInt32 ui32PageSize = (UInt32)AppState.PageSize;

            switch (mcuType)
            {
                case MCUSERIALS.HT32F493x5:
                    if (ui32MCUFlashSize > 131072) ui32MCUFlashSize = 131072;
                    ui32TempPageCount = ((int)(ui32MCUFlashSize / ui32PageSize));
                    ui32TempPageSize = (ui32PageSize == 1024) ? 4 : 2;
                    break;
                case MCUSERIALS.HT32F49041:
                case MCUSERIALS.HT32F491x3:
                    ui32TempPageCount = ((int)(ui32MCUFlashSize / ui32PageSize));
                    ui32TempPageSize = 0;
                    break;

            }

            //spItem
            this.cmbSP.Items.Clear();
            if (cmbSP.Items.Count == 0)
            {
                // Each entry's address is 0x08000000 plus the page number times the page size, in
                // 8 hex digits; page 4 of 1024 bytes reads "Page 4 :  0x08001000".
                for (i = ui32TempPageSize; i < ui32TempPageCount; i++)
                    cmbSP.Items.Add("Page " + i.ToString() + " :  0x" + (0x08000000 + (i * ui32PageSize)).ToString("X8"));
                cmbSP.SelectedIndex = 0;
            }

            //sdpItem
            this.cmbSDP.Items.Clear();
            if (cmbSDP.Items.Count == 0)
            {
                for (i = ui32TempPageSize; i < ui32TempPageCount; i++)
                    cmbSDP.Items.Add("Page " + i.ToString() + " :  0x" + (0x08000000 + (i * ui32PageSize)).ToString("X8"));

                // A final NONE entry is added only when pages exist; the selection code picks it
                // as the last item when SDP is reported as 2047.
                if (cmbSDP.Items.Count > 0)
                    cmbSDP.Items.Add("NONE");

                cmbSDP.SelectedIndex = 0;
            }

            //epItem
            this.cmbEP.Items.Clear();
            if (cmbEP.Items.Count == 0)
            {
                for (i = ui32TempPageSize; i < ui32TempPageCount; i++)
                    cmbEP.Items.Add("Page " + i.ToString() + " :  0x" + (0x08000000 + (i * ui32PageSize)).ToString("X8"));
                cmbEP.SelectedIndex = 0;
            }
        }
        //加入Pagesize      
        private void SetCombox(byte enableFlag, UInt16 SlibSP, UInt16 SlibSDP, UInt16 SlibEP)
        {
            //spitem
            this.cmbSP.SelectedIndex = -1;
            // Selections are cleared first so that a flag other than 1 leaves all three lists
            // blank.
            this.cmbSDP.SelectedIndex = -1;
            this.cmbEP.SelectedIndex = -1;

            //If no Enable flash Lock
            if (enableFlag != 1)
                return;

            // The offset equals the HT32F493x5 fill's start page (4 for 1024-byte pages, otherwise
            // 2), so a reported page number maps to its list index.
            UInt16 ui16TempPageSize = 0;
            //Get Flash page size
            UInt32 ui32TempPageSize = (UInt32)AppState.PageSize;

            ui16TempPageSize = (UInt16)((ui32TempPageSize == 1024) ? 4 : 2);

            //SP
            SlibSP = (UInt16)(SlibSP - ui16TempPageSize);
            // The subtraction runs in UInt16, so a page below the offset wraps to a large value
            // and fails the Count test; the >= 0 test is always true for an unsigned value. For
            // example, SP 10 with 1024-byte pages gives index 6 ("Page 10"), while SP 1 gives
            // 65533 and no selection.
            if ((SlibSP >= 0) && (SlibSP < cmbSP.Items.Count))
                this.cmbSP.SelectedIndex = SlibSP;
            else
                this.cmbSP.SelectedIndex = -1;

            //SDP
            if (SlibSDP == 2047) //Last page
            {
                // 2047 selects the last item, which is the added NONE entry when pages exist.
                this.cmbSDP.SelectedIndex = cmbSDP.Items.Count - 1;
            }
            else
            {
                SlibSDP = (UInt16)(SlibSDP - ui16TempPageSize);
                if ((SlibSDP >= 0) && (SlibSDP < cmbSDP.Items.Count))
                    this.cmbSDP.SelectedIndex = SlibSDP;
                else
                    this.cmbSDP.SelectedIndex = -1;
            }

            //EP 
            SlibEP = (UInt16)(SlibEP - ui16TempPageSize);
            // EP follows the same offset and range rule as SP.
            if ((SlibEP >= 0) && (SlibEP < cmbEP.Items.Count))
            {
                this.cmbEP.SelectedIndex = SlibEP;
            }
            else
            {
                this.cmbEP.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Flag 1 with content mode 0 uses the normal page list, and flag 1 with mode 1 switches to
        /// the ProFlash list and passes the SDP value. Every other case takes the normal path,
        /// which fills the lists but leaves nothing selected because the flag is not 1.
        /// </summary>
        private void SetCombox(MCUSERIALS mcuType, byte enableFlag, byte ui8iContentMode, UInt16 SlibSP, UInt16 SlibSDP, UInt16 SlibEP)
        {
            //如果設定Flash Lock
            if ((enableFlag == 1) && (ui8iContentMode == 0))
            {
                SetCombox(mcuType, enableFlag, SlibSP, SlibSDP, SlibEP);
            }
            //如果設定ProFlash Lock
            else if ((enableFlag == 1) && (ui8iContentMode == 1))
            {
                SetCombox(mcuType, SlibSDP);
            }
            else
            {
                SetCombox(mcuType, enableFlag, SlibSP, SlibSDP, SlibEP);
            }
        }

        //加入Pagesize      
        private void SetComboxProFlash(MCUSERIALS mcuType)    //For HT32F491X3_42
        {
            if ((mcuType == MCUSERIALS.HT32F491x3) || (mcuType == MCUSERIALS.HT32F49041))
                labPageSize.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString4());
            else
                labPageSize.Text = ICPTool.CInfoStringName.GetInfoString(StringTable.GetString5());

            int i;
            int ui32TempPageCount = 0;

            // The page count is AppState.APFlashSize divided by AppState.PageSize, rounded down.
            // Entries are numbered from 16384 and addressed from AppState.FlashStartAddr, so 8192
            // bytes with 2048-byte pages lists pages 16384 to 16387.
            UInt32 ui32MCUFlashSize = AppState.APFlashSize;
            UInt32 ui32PageSize = (UInt32)AppState.PageSize;

            ui32TempPageCount = ((int)(ui32MCUFlashSize / ui32PageSize));

            //spitem
            this.cmbSP.Items.Clear();
            if (cmbSP.Items.Count == 0)
            {
                for (i = 0; i < ui32TempPageCount; i++)
                    cmbSP.Items.Add("Page " + (i + 16384).ToString() + " :  0x" + (AppState.FlashStartAddr + (i * ui32PageSize)).ToString("X8"));
                // All three lists start with no selection; SetCombox(mcuType, SlibEP) chooses the
                // selections afterwards.
                cmbSP.SelectedIndex = -1;
            }

            //SDPItem
            this.cmbSDP.Items.Clear();
            if (cmbSDP.Items.Count == 0)
            {
                for (i = 0; i < ui32TempPageCount; i++)
                    cmbSDP.Items.Add("Page " + (i + 16384).ToString() + " :  0x" + (AppState.FlashStartAddr + (i * ui32PageSize)).ToString("X8"));

                // NONE is added only when pages exist, as in the normal fill.
                if (cmbSDP.Items.Count > 0)
                    cmbSDP.Items.Add("NONE");

                cmbSDP.SelectedIndex = -1;
            }

            //epitem
            this.cmbEP.Items.Clear();
            if (cmbEP.Items.Count == 0)
            {
                for (i = 0; i < ui32TempPageCount; i++)
                    cmbEP.Items.Add("Page " + (i + 16384).ToString() + " :  0x" + (AppState.FlashStartAddr + (i * ui32PageSize)).ToString("X8"));
                cmbEP.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Fills the ProFlash lists, then selects the first SP page and the last EP page; the SDP
        /// selection comes from the passed value.
        /// </summary>
        private void SetCombox(MCUSERIALS mcuType, UInt16 SlibEP)
        {
            //加入Pagesize      
            SetComboxProFlash(mcuType);    //For HT32F491X3_42

            cmbSP.SelectedIndex = 0;

            // 255 picks the last item (NONE when pages exist). Any other in-range value is used as
            // an index directly, with no offset, and out-of-range values clear the selection.
            if (SlibEP == 255)
                cmbSDP.SelectedIndex = cmbSDP.Items.Count - 1;
            else if (SlibEP >= 0 && SlibEP < cmbSDP.Items.Count)
                cmbSDP.SelectedIndex = SlibEP;
            else
                cmbSDP.SelectedIndex = -1;

            // On an empty list this is -1, which clears the selection.
            cmbEP.SelectedIndex = cmbEP.Items.Count - 1;
        }

        /// <summary>
        /// Fills the normal lists and then applies the reported pages, like the byte overload, but
        /// with the offset taken from AppState.
        /// </summary>
        private void SetCombox(MCUSERIALS mcuType, byte enableFlag, UInt16 SlibSP, UInt16 SlibSDP, UInt16 SlibEP)
        {
            //加入Pagesize         
            SetCombox(mcuType);

            //spitem
            this.cmbSP.SelectedIndex = -1;
            this.cmbSDP.SelectedIndex = -1;
            this.cmbEP.SelectedIndex = -1;

            //If no Enable flash Lock
            if (enableFlag != 1)
                return;

            //Get Flash page size
            UInt32 ui32TempPageSize = (UInt32)AppState.PageSize;
            // The offset comes from AppState.DeviceSernalCareFirstSectorSize, called with
            // AppState.MCU_type rather than the mcuType argument, and is cut to UInt16.
            UInt16 ui32MinSpValue = (UInt16)(AppState.DeviceSernalCareFirstSectorSize(AppState.MCU_type, ui32TempPageSize));

            // Uses the same UInt16 wrap rule as the byte overload, so a page below the offset ends
            // with no selection.
            SlibSP = (UInt16)(SlibSP - ui32MinSpValue);

            if ((SlibSP >= 0) && (SlibSP < cmbSP.Items.Count))
                this.cmbSP.SelectedIndex = SlibSP;
            else
                this.cmbSP.SelectedIndex = -1;

            //sdp
            if (SlibSDP == 2047) //最後一頁
            {
                // 2047 again selects the last item, the NONE entry.
                this.cmbSDP.SelectedIndex = cmbSDP.Items.Count - 1;
            }
            else
            {
                SlibSDP = (UInt16)(SlibSDP - ui32MinSpValue);

                if ((SlibSDP >= 0) && (SlibSDP < cmbSDP.Items.Count))
                    this.cmbSDP.SelectedIndex = SlibSDP;
                else
                    this.cmbSDP.SelectedIndex = -1;
            }

            //ep
            SlibEP = (UInt16)(SlibEP - ui32MinSpValue);
            if ((SlibEP >= 0) && (SlibEP < cmbEP.Items.Count))
                this.cmbEP.SelectedIndex = SlibEP;
            else
                this.cmbEP.SelectedIndex = -1;
        }

        //===================================        
        private void DisableSlibFormFormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a control has focus.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
