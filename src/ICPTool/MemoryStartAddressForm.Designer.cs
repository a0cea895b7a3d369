using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Text;
using App.Resources;

namespace ICPTool
{
    /// <summary>
    /// MemoryStartAddressForm Class (Inherited From Form)
    /// </summary>
    public class MemoryStartAddressForm : Form
    {
        private IContainer components = null;
        private Panel panel;
        private GroupBox gbSetting;
        private TextBox tbAddr;
        private Label lbStartAddr;
        private Button btnOk;
        private Button btnCancel;
        public MemoryStartAddressForm()
        {
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            AppState.MemoStartAddress = tbAddr.Text;

            Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();

            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemoryStartAddressForm));
            this.panel = new System.Windows.Forms.Panel();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.tbAddr = new System.Windows.Forms.TextBox();
            this.lbStartAddr = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.gbSetting);
            this.panel.Controls.Add(this.btnOk);
            this.panel.Controls.Add(this.btnCancel);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = StringTable.GetString206();
            this.panel.Size = new System.Drawing.Size(395, 106);
            this.panel.TabIndex = 4;
            // 
            // gbSetting
            // 
            this.gbSetting.Controls.Add(this.tbAddr);
            this.gbSetting.Controls.Add(this.lbStartAddr);
            this.gbSetting.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.gbSetting.Location = new System.Drawing.Point(7, 14);
            this.gbSetting.Name = StringTable.GetString173();
            this.gbSetting.Size = new System.Drawing.Size(247, 75);
            this.gbSetting.TabIndex = 2;
            this.gbSetting.TabStop = false;
            this.gbSetting.Text = StringTable.GetString1033();
            // 
            // tbAddr
            // 
            this.tbAddr.Location = new System.Drawing.Point(121, 32);
            this.tbAddr.Name = StringTable.GetString1034();
            this.tbAddr.Size = new System.Drawing.Size(119, 23);
            this.tbAddr.TabIndex = 1;
            this.tbAddr.Text = StringTable.GetString1035();
            // 
            // lbStartAddr
            // 
            this.lbStartAddr.AutoSize = true;
            this.lbStartAddr.Location = new System.Drawing.Point(6, 35);
            this.lbStartAddr.Name = StringTable.GetString305();
            this.lbStartAddr.Size = new System.Drawing.Size(89, 17);
            this.lbStartAddr.TabIndex = 0;
            this.lbStartAddr.Text = StringTable.GetString1036();
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.btnOk.Location = new System.Drawing.Point(283, 14);
            this.btnOk.Name = StringTable.GetString308();
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = StringTable.GetString300();
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.btnCancel.Location = new System.Drawing.Point(283, 59);
            this.btnCancel.Name = StringTable.GetString169();
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = StringTable.GetString170();
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MemoryStartAddressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(395, 106);
            this.Controls.Add(this.panel);
            this.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString209())));
            this.Name = StringTable.GetString1037();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString1038();
            this.panel.ResumeLayout(false);
            this.gbSetting.ResumeLayout(false);
            this.gbSetting.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
