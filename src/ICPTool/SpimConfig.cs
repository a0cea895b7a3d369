using System;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Sets the SPI memory behind the SPIM window at 0x08400000: its type and its size in MiB, as
    /// GetMainFlashSizeBytes parses AppState.SpiMemorySizeText. The caller runs SetDefaultChecked
    /// after the dialog closes; only an OK is committed to AppState.
    /// </summary>
    public class SpimConfig : Form
    {
        private Label typeLabel;
        private TextBox tbType;
        private Label sizeLabel;
        private ComboBox cbSize;
        private Label unitLabel;
        private Button okButton;
        private Button cancelButton;

        public SpimConfig(CLinkInterface LinkInterface)
        {
            // No SPIM detection command exists, so the link is not queried here.
            InitializeComponent();

            // Sizes are powers of two up to 64 MiB: SPIM sectors are 4 KiB and numbered from
            // 32768, so 64 MiB is the most a 16-bit sector number reaches.
            for (int size = 1; size <= 64; size *= 2)
                cbSize.Items.Add(size.ToString());
            tbType.Text = AppState.SpiMemoryType;
            cbSize.SelectedIndex = Math.Max(0, cbSize.Items.IndexOf(AppState.SpiMemorySizeText));
        }

        /// <summary>
        /// Commits the type and size shown when the dialog was closed with OK; after Cancel it
        /// leaves AppState as it was.
        /// </summary>
        public void SetDefaultChecked()
        {
            if (this.DialogResult != DialogResult.OK)
                return;
            AppState.SpiMemoryType = tbType.Text;
            AppState.SpiMemorySizeText = cbSize.Text;
        }

        private void InitializeComponent()
        {
            typeLabel = new Label();
            tbType = new TextBox();
            sizeLabel = new Label();
            cbSize = new ComboBox();
            unitLabel = new Label();
            okButton = new Button();
            cancelButton = new Button();
            this.SuspendLayout();
            // 
            // typeLabel
            // 
            typeLabel.AutoSize = true;
            typeLabel.Location = new Point(12, 23);
            typeLabel.Text = CInfoStringName.GetInfoString(CInfoStringName.PartNo_Name_Info);
            // 
            // tbType
            // 
            tbType.Location = new Point(130, 20);
            tbType.Size = new Size(132, 23);
            tbType.TabIndex = 0;
            // 
            // sizeLabel
            // 
            sizeLabel.AutoSize = true;
            sizeLabel.Location = new Point(12, 59);
            sizeLabel.Text = CInfoStringName.GetInfoString(CInfoStringName.FlashSize_Name_Info);
            // 
            // cbSize
            // 
            cbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSize.Location = new Point(130, 56);
            cbSize.Size = new Size(90, 23);
            cbSize.TabIndex = 1;
            // 
            // unitLabel
            // 
            unitLabel.AutoSize = true;
            unitLabel.Location = new Point(226, 59);
            unitLabel.Text = StringTable.GetString690();
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(56, 96);
            okButton.Size = new Size(100, 30);
            okButton.TabIndex = 2;
            okButton.Text = StringTable.GetString300();
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(162, 96);
            cancelButton.Size = new Size(100, 30);
            cancelButton.TabIndex = 3;
            cancelButton.Text = StringTable.GetString170();
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // SpimConfig
            // 
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(274, 138);
            this.Controls.Add(typeLabel);
            this.Controls.Add(tbType);
            this.Controls.Add(sizeLabel);
            this.Controls.Add(cbSize);
            this.Controls.Add(unitLabel);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Font = new Font(StringTable.GetString11(), 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = CInfoStringName.GetInfoString(CInfoStringName.ExtFlash_Name_Info);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
