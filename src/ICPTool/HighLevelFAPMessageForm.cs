/*
 * Shows a fixed-size warning with red text. Both buttons close it through their DialogResult
 * values, and no handler code runs. Cancel has the lowest tab index, so it takes focus first.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Confirmation shown before the high readout-protection level (FAP 204) is written. OK goes
    /// on; Cancel, Escape and the close box return DialogResult.Cancel, which aborts.
    /// </summary>
    public class HighLevelFAPMessageForm : Form
    {
        private Label messageLabel;
        private Button okButton;
        private Button cancelButton;

        public HighLevelFAPMessageForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();
            okButton = new Button();
            cancelButton = new Button();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            messageLabel.Location = new Point(12, 12);
            messageLabel.Size = new Size(330, 70);
            messageLabel.ForeColor = Color.Red;
            messageLabel.Text = CInfoStringName.GetInfoString(CInfoStringName.Senior_Protection_Info);
            // 
            // okButton
            // 
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(136, 92);
            okButton.Size = new Size(100, 30);
            okButton.TabIndex = 1;
            okButton.Text = StringTable.GetString300();
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(242, 92);
            cancelButton.Size = new Size(100, 30);
            cancelButton.TabIndex = 0;
            cancelButton.Text = StringTable.GetString170();
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // HighLevelFAPMessageForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(354, 134);
            this.Controls.Add(messageLabel);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Font = new Font(StringTable.GetString11(), 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Warning_Info);
            this.ResumeLayout(false);
        }
    }
}
