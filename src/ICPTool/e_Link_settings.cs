/*
 * Loads the two stored values into number boxes when built; clicking OK casts them back to uint,
 * stores them and closes the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Edits the target interface and speed that the caller then sends with Target_Setting. Only
    /// OK writes AppState.m_TargetInterface and AppState.m_TargetSpeed; Cancel leaves them.
    /// </summary>
    public class e_Link_settings : Form
    {
        private Label interfaceLabel;
        private NumericUpDown nudInterface;
        private Label speedLabel;
        private NumericUpDown nudSpeed;
        private Button okButton;
        private Button cancelButton;

        public e_Link_settings()
        {
            InitializeComponent();
            // Runs after InitializeComponent so Maximum is already uint.MaxValue; under the
            // default Maximum of 100 a larger stored value would throw.
            nudInterface.Value = AppState.m_TargetInterface;
            nudSpeed.Value = AppState.m_TargetSpeed;
        }

        private void onOKClick(object sender, EventArgs e)
        {
            // Both boxes are bounded to 0 through uint.MaxValue, so these casts cannot overflow.
            AppState.m_TargetInterface = (uint)nudInterface.Value;
            AppState.m_TargetSpeed = (uint)nudSpeed.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            interfaceLabel = new Label();
            nudInterface = new NumericUpDown();
            speedLabel = new Label();
            nudSpeed = new NumericUpDown();
            okButton = new Button();
            cancelButton = new Button();
            ((ISupportInitialize)nudInterface).BeginInit();
            ((ISupportInitialize)nudSpeed).BeginInit();
            this.SuspendLayout();
            // 
            // interfaceLabel
            // 
            interfaceLabel.AutoSize = true;
            interfaceLabel.Location = new Point(12, 23);
            interfaceLabel.Text = "Interface";
            // 
            // nudInterface
            // 
            nudInterface.Location = new Point(130, 20);
            nudInterface.Maximum = uint.MaxValue;
            nudInterface.Size = new Size(132, 23);
            nudInterface.TabIndex = 0;
            // 
            // speedLabel
            // 
            speedLabel.AutoSize = true;
            speedLabel.Location = new Point(12, 59);
            speedLabel.Text = "Speed";
            // 
            // nudSpeed
            // 
            nudSpeed.Location = new Point(130, 56);
            nudSpeed.Maximum = uint.MaxValue;
            nudSpeed.Size = new Size(132, 23);
            nudSpeed.TabIndex = 1;
            // 
            // okButton
            // 
            okButton.Location = new Point(56, 96);
            okButton.Size = new Size(100, 30);
            okButton.TabIndex = 2;
            okButton.Text = StringTable.GetString300();
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new EventHandler(onOKClick);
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
            // e_Link_settings
            // 
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = cancelButton;
            this.ClientSize = new Size(274, 138);
            this.Controls.Add(interfaceLabel);
            this.Controls.Add(nudInterface);
            this.Controls.Add(speedLabel);
            this.Controls.Add(nudSpeed);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.Font = new Font(StringTable.GetString11(), 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)nudInterface).EndInit();
            ((ISupportInitialize)nudSpeed).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
