/*
 * Reads a status buffer from the device link when the form loads and decodes fixed byte offsets of
 * it into read-only text boxes in three groups. The accept button reruns the same load handler to
 * refresh the values, while the cancel button and the Escape key close the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using App.Text;

namespace ICPTool
{
	public partial class OfflineFlashStatusForm : Form
	{
		/// <summary>
		/// Link supplied by the constructor; only the load handler uses it.
		/// </summary>
		private CLinkInterface LinkHandler;
		
		public OfflineFlashStatusForm(CLinkInterface LinkInterface)
		{
			InitializeComponent();
			LinkHandler = LinkInterface;
		}
		
		private void CancelBtn_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void OfflineFlashStatusForm_Load(object sender, EventArgs e)
		{
			byte[] Status;
			uint SectorNumber;
			if (LinkHandler.Linker_ReadSPIFlashStatus(out Status, StringTable.GetString80()))
			{
				// Bytes 2–5 form an unsigned count in host byte order; when it and byte 6 are both
				// zero, every flash field shows the same placeholder text.
				SectorNumber = BitConverter.ToUInt32(Status, 2);
				if (Status[6] == 0 && SectorNumber == 0)
				{
					MainLock.Text    = StringTable.GetString80();
					LoaderLock.Text  = StringTable.GetString80();
					PageProtect.Text = StringTable.GetString80();
					StartPage.Text   = StringTable.GetString80();
					EndPage.Text     = StringTable.GetString80();
					Device.Text      = StringTable.GetString80();
				}
				else
				{
					// Four 4-byte values sit back to back at offsets 7, 11, 15 and 19, followed by
					// a flag word at 23.
					SectorNumber = BitConverter.ToUInt32(Status, 7);
					PageProtect.Text  = SectorNumber.ToString(StringTable.GetString0());
					SectorNumber = BitConverter.ToUInt32(Status, 11);
					StartPage.Text    = SectorNumber.ToString(StringTable.GetString0());
					SectorNumber = BitConverter.ToUInt32(Status, 15);
					EndPage.Text      = SectorNumber.ToString(StringTable.GetString0());
					SectorNumber = BitConverter.ToUInt32(Status, 19);
					Device.Text       = SectorNumber.ToString(StringTable.GetString0());
					SectorNumber = BitConverter.ToUInt32(Status, 23);
					// Bit 0 of the flag word drives MainLock and bit 1 drives LoaderLock; for
					// example, a flag value of 2 gives MainLock the first text and LoaderLock the
					// second.
					if ((SectorNumber & 0x01) == 0)
						MainLock.Text = StringTable.GetString412();
					else
						MainLock.Text = StringTable.GetString413();
					if ((SectorNumber & 0x02) == 0)
						LoaderLock.Text = StringTable.GetString412();
					else
						LoaderLock.Text = StringTable.GetString413();
				}

				// The top bit of byte 27 marks the section as present, and its low 7 bits hold
				// UserNum; for example, 0x85 yields 5.
				if ((Status[27] & 0x80) != 0)
				{
					SPIType.Text = StringTable.GetString412();
					UserNum.Text = (Status[27] & 0x7F).ToString(StringTable.GetString121());
					SectorNumber = BitConverter.ToUInt32(Status, 28);
					UnitSelect.Text    = SectorNumber.ToString(StringTable.GetString121());
					SectorNumber = BitConverter.ToUInt32(Status, 32);
					Size.Text        = SectorNumber.ToString(StringTable.GetString121());
					SectorNumber = BitConverter.ToUInt32(Status, 36);
					RemainSlice.Text = SectorNumber.ToString(StringTable.GetString121());
				}
				else
				{
					SPIType.Text = StringTable.GetString413();
					Size.Text = StringTable.GetString80();
					UnitSelect.Text = StringTable.GetString80();
					UserNum.Text = StringTable.GetString80();
					RemainSlice.Text = StringTable.GetString80();
				}

				// The last read spans bytes 45–48, so a buffer shorter than 49 bytes makes
				// BitConverter throw.
				if (Status[40] != 0)
				{
					ConfigLock.Text = StringTable.GetString412();
					SectorNumber = BitConverter.ToUInt32(Status, 41);
					RSTn.Text        = SectorNumber.ToString();
					SectorNumber = BitConverter.ToUInt32(Status, 45);
					MCU.Text         = SectorNumber.ToString();
				}
				else
				{
					ConfigLock.Text = StringTable.GetString413();
					RSTn.Text = StringTable.GetString80();
					MCU.Text = StringTable.GetString80();
				}
			}
			else
				MessageBox.Show(StringTable.GetString414(), StringTable.GetString322(), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		private void AcceptBtn_Click(object sender, EventArgs e)
		{
			// The handler ignores its arguments, so passing nulls is enough to re-read the status.
			OfflineFlashStatusForm_Load(null, null);
		}
		
		private void OfflineFlashStatusForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Escape even while a text box has focus.
			if (e.KeyData == Keys.Escape)
				Close();
		}
	}
}
