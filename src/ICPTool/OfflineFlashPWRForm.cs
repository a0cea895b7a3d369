/*
 * Dialog for editing a masked value kept in AppState.akb: the constructor loads it into the text
 * box, and OK writes the box back and sets buttonType to 1, while Cancel only sets buttonType to
 * 0. With KeyPreview on, Escape and Return reach the form's KeyDown handler first and act as
 * Cancel and OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Text;

namespace ICPTool
{
    public class OfflineFlashPWRForm : Form
    {
        public string pwrString;
        /// <summary>
        /// Stays at its default 0 if the form closes another way.
        /// </summary>
        public byte buttonType;

        private IContainer components;
        private TextBox pwr;
        private Button okButton;
        private Button cancelButton;
        private Label pwrLabel;

        public OfflineFlashPWRForm()
        {
            InitializeComponent();
            pwr.Text = AppState.akb;
        }

        private void onOKClick(object sender, EventArgs e)
        {
            AppState.akb = pwr.Text;
            buttonType = 1;
            this.Close();
        }

        private void onCancelClick(object sender, EventArgs e)
        {
            buttonType = 0;
            this.Close();
        }

        private void OfflineFlashPWRForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Return matches neither branch.
            if (e.KeyData == Keys.Escape)
            {
                onCancelClick(null, null);
                return;
            }
            else if (e.KeyData == Keys.Return)
                onOKClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OfflineFlashPWRForm));
            pwr = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            pwrLabel = new Label();
            this.SuspendLayout();
            // 
            // pwr
            // 
            pwr.Font = new Font(StringTable.GetString11(), 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            pwr.Location = new Point(116, 23);
            pwr.MaxLength = 8;
            pwr.Name = StringTable.GetString407();
            pwr.PasswordChar = '*';
            pwr.Size = new Size(146, 28);
            pwr.TabIndex = 0;
            // 
            // okButton
            // 
            okButton.Location = new Point(12, 76);
            okButton.Name = StringTable.GetString408();
            okButton.Size = new Size(100, 30);
            okButton.TabIndex = 1;
            okButton.Text = StringTable.GetString300();
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(onOKClick);
            // 
            // cancelButton
            // 
            cancelButton.Location = new Point(162, 76);
            cancelButton.Name = StringTable.GetString409();
            cancelButton.Size = new Size(100, 30);
            cancelButton.TabIndex = 1;
            cancelButton.Text = StringTable.GetString170();
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(onCancelClick);
            // 
            // pwrLabel
            // 
            pwrLabel.AutoSize = true;
            pwrLabel.Font = new Font(StringTable.GetString11(), 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            pwrLabel.Location = new Point(12, 26);
            pwrLabel.Name = StringTable.GetString305();
            pwrLabel.Size = new Size(86, 21);
            pwrLabel.TabIndex = 2;
            pwrLabel.Text = StringTable.GetString156();
            // 
            // OfflineFlashPWRForm
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(274, 118);
            this.Controls.Add(pwrLabel);
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Controls.Add(pwr);
            this.Font = new Font(StringTable.GetString11(), 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject(StringTable.GetString209());
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString410();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetString411();
            this.KeyDown += new KeyEventHandler(OfflineFlashPWRForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
