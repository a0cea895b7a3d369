/*
 * Collects a 32-bit password as hex text in a fixed dialog. OK runs onOKClick, which checks and
 * parses the text, stores it in m_password and closes with OK. Cancel closes through its own
 * DialogResult without touching the field, so the caller checks the result of ShowDialog first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Asks for the 8-digit hex password that turns on boot-memory AP mode. m_password is valid
    /// only after DialogResult.OK; Cancel, Escape and the close box return Cancel.
    /// </summary>
    public class EnableBootMemoryAPMode : Form
    {
        /// <summary>
        /// Holds 0 on a new instance until an entry passes every check in onOKClick.
        /// </summary>
        public uint m_password;

        private Label passwordLabel;
        private Label prefixLabel;
        private TextBox tbPassword;
        private Button okButton;
        private Button cancelButton;

        public EnableBootMemoryAPMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same checks and messages as DisableSlibForm.btnDlsbOK_Click: not empty, hex only, and
        /// neither 0 nor 0xFFFFFFFF. The dialog stays open after a refused entry.
        /// </summary>
        private void onOKClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tbPassword.Text) == true)
            {
                // The label's text leads the message, so the error names the field it refers to.
                MessageBox.Show(passwordLabel.Text + CInfoStringName.GetInfoString(StringTable.GetString36()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (AppState.IsHexString(tbPassword.Text) == false)
            {
                MessageBox.Show(passwordLabel.Text + StringTable.GetString29() + CInfoStringName.GetInfoString(StringTable.GetString37()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // MaxLength 8 caps the text at eight hex digits, so any accepted entry fits in 32
            // bits.
            UInt32 ui32Temp = AppState.ParseUInt(tbPassword.Text, 16);
            if ((ui32Temp == 0) || (ui32Temp == 0xFFFFFFFF))
            {
                MessageBox.Show(CInfoStringName.GetInfoString(StringTable.GetString103()), CInfoStringName.GetInfoString(StringTable.GetString2()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_password = ui32Temp;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enter goes through AcceptButton to onOKClick, which runs the same checks as a click. The
        /// OK button sets no DialogResult of its own, so only a checked entry returns OK.
        /// </summary>
        private void InitializeComponent()
        {
            passwordLabel = new Label();
            prefixLabel = new Label();
            tbPassword = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            this.SuspendLayout();
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.Location = new Point(12, 23);
            passwordLabel.Text = StringTable.GetString395();
            // 
            // prefixLabel
            // 
            prefixLabel.AutoSize = true;
            prefixLabel.Location = new Point(131, 23);
            prefixLabel.Text = StringTable.GetString137();
            // 
            // tbPassword
            // 
            tbPassword.Location = new Point(152, 20);
            tbPassword.MaxLength = 8;
            tbPassword.Size = new Size(110, 23);
            tbPassword.TabIndex = 0;
            // 
            // okButton
            // 
            okButton.Location = new Point(56, 60);
            okButton.Size = new Size(100, 30);
            okButton.TabIndex = 1;
            okButton.Text = StringTable.GetString300();
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(onOKClick);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(162, 60);
            cancelButton.Size = new Size(100, 30);
            cancelButton.TabIndex = 2;
            cancelButton.Text = StringTable.GetString170();
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // EnableBootMemoryAPMode
            // 
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(274, 102);
            this.Controls.Add(passwordLabel);
            this.Controls.Add(prefixLabel);
            this.Controls.Add(tbPassword);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Font = new Font(StringTable.GetString11(), 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = CInfoStringName.GetInfoString(CInfoStringName.Messagebox_Confirm_Info);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
