using App.Text;

namespace ICPTool
{
    partial class DisableSlibForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisableSlibForm));
            this.cmbEP = new System.Windows.Forms.ComboBox();
            this.labelep = new System.Windows.Forms.Label();
            this.cmbSDP = new System.Windows.Forms.ComboBox();
            this.labPageSize = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSP = new System.Windows.Forms.ComboBox();
            this.labelsp = new System.Windows.Forms.Label();
            this.cmbContentMode = new System.Windows.Forms.ComboBox();
            this.labelsdp = new System.Windows.Forms.Label();
            this.labRplatch = new System.Windows.Forms.Label();
            this.tbRplatch = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.btnDlsbOK = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbEP
            // 
            this.cmbEP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEP.Enabled = false;
            this.cmbEP.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.cmbEP.FormattingEnabled = true;
            this.cmbEP.Location = new System.Drawing.Point(124, 137);
            this.cmbEP.Name = StringTable.GetString165();
            this.cmbEP.Size = new System.Drawing.Size(196, 25);
            this.cmbEP.TabIndex = 98;
            // 
            // labelep
            // 
            this.labelep.AutoSize = true;
            this.labelep.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelep.Location = new System.Drawing.Point(8, 141);
            this.labelep.Name = StringTable.GetString166();
            this.labelep.Size = new System.Drawing.Size(73, 17);
            this.labelep.TabIndex = 97;
            this.labelep.Text = StringTable.GetString167();
            // 
            // cmbSDP
            // 
            this.cmbSDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDP.Enabled = false;
            this.cmbSDP.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.cmbSDP.FormattingEnabled = true;
            this.cmbSDP.Location = new System.Drawing.Point(124, 106);
            this.cmbSDP.Name = StringTable.GetString148();
            this.cmbSDP.Size = new System.Drawing.Size(196, 25);
            this.cmbSDP.TabIndex = 96;
            // 
            // labPageSize
            // 
            this.labPageSize.AutoSize = true;
            this.labPageSize.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labPageSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labPageSize.Location = new System.Drawing.Point(8, 110);
            this.labPageSize.Name = StringTable.GetString149();
            this.labPageSize.Size = new System.Drawing.Size(113, 17);
            this.labPageSize.TabIndex = 95;
            this.labPageSize.Text = StringTable.GetString150();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbPassword);
            this.panel1.Controls.Add(this.btnDlsbOK);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = StringTable.GetString206();
            this.panel1.Size = new System.Drawing.Size(365, 287);
            this.panel1.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbEP);
            this.groupBox1.Controls.Add(this.labelep);
            this.groupBox1.Controls.Add(this.cmbSDP);
            this.groupBox1.Controls.Add(this.labPageSize);
            this.groupBox1.Controls.Add(this.cmbSP);
            this.groupBox1.Controls.Add(this.labelsp);
            this.groupBox1.Controls.Add(this.cmbContentMode);
            this.groupBox1.Controls.Add(this.labelsdp);
            this.groupBox1.Controls.Add(this.labRplatch);
            this.groupBox1.Controls.Add(this.tbRplatch);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(14, 3);
            this.groupBox1.Name = StringTable.GetString173();
            this.groupBox1.Size = new System.Drawing.Size(340, 178);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // cmbSP
            // 
            this.cmbSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSP.Enabled = false;
            this.cmbSP.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.cmbSP.FormattingEnabled = true;
            this.cmbSP.Location = new System.Drawing.Point(124, 75);
            this.cmbSP.Name = StringTable.GetString151();
            this.cmbSP.Size = new System.Drawing.Size(196, 25);
            this.cmbSP.TabIndex = 94;
            // 
            // labelsp
            // 
            this.labelsp.AutoSize = true;
            this.labelsp.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelsp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelsp.Location = new System.Drawing.Point(8, 79);
            this.labelsp.Name = StringTable.GetString152();
            this.labelsp.Size = new System.Drawing.Size(78, 17);
            this.labelsp.TabIndex = 93;
            this.labelsp.Text = StringTable.GetString153();
            // 
            // cmbContentMode
            // 
            this.cmbContentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContentMode.Enabled = false;
            this.cmbContentMode.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.cmbContentMode.FormattingEnabled = true;
            this.cmbContentMode.Items.AddRange(new object[] {
            StringTable.GetString162(),
            StringTable.GetString163()});
            this.cmbContentMode.Location = new System.Drawing.Point(124, 44);
            this.cmbContentMode.Name = StringTable.GetString164();
            this.cmbContentMode.Size = new System.Drawing.Size(196, 25);
            this.cmbContentMode.TabIndex = 92;
            // 
            // labelsdp
            // 
            this.labelsdp.AutoSize = true;
            this.labelsdp.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelsdp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelsdp.Location = new System.Drawing.Point(8, 48);
            this.labelsdp.Name = StringTable.GetString141();
            this.labelsdp.Size = new System.Drawing.Size(85, 17);
            this.labelsdp.TabIndex = 91;
            this.labelsdp.Text = StringTable.GetString142();
            // 
            // labRplatch
            // 
            this.labRplatch.AutoSize = true;
            this.labRplatch.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labRplatch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labRplatch.Location = new System.Drawing.Point(300, 14);
            this.labRplatch.Name = StringTable.GetString145();
            this.labRplatch.Size = new System.Drawing.Size(26, 17);
            this.labRplatch.TabIndex = 88;
            this.labRplatch.Text = StringTable.GetString3();
            // 
            // tbRplatch
            // 
            this.tbRplatch.AutoSize = true;
            this.tbRplatch.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.tbRplatch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbRplatch.Location = new System.Drawing.Point(148, 14);
            this.tbRplatch.Name = StringTable.GetString146();
            this.tbRplatch.Size = new System.Drawing.Size(146, 17);
            this.tbRplatch.TabIndex = 87;
            this.tbRplatch.Text = StringTable.GetString147();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringTable.GetString11(), 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(86, 13);
            this.label4.Name = StringTable.GetString157();
            this.label4.Size = new System.Drawing.Size(30, 19);
            this.label4.TabIndex = 86;
            this.label4.Text = StringTable.GetString3();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(8, 14);
            this.label3.Name = StringTable.GetString158();
            this.label3.Size = new System.Drawing.Size(72, 17);
            this.label3.TabIndex = 85;
            this.label3.Text = StringTable.GetString393();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.label5.Location = new System.Drawing.Point(22, 204);
            this.label5.Name = StringTable.GetString394();
            this.label5.Size = new System.Drawing.Size(115, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = StringTable.GetString395();
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.tbPassword.Location = new System.Drawing.Point(162, 201);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbPassword.MaxLength = 8;
            this.tbPassword.Name = StringTable.GetString307();
            this.tbPassword.Size = new System.Drawing.Size(172, 23);
            this.tbPassword.TabIndex = 5;
            // 
            // btnDlsbOK
            // 
            this.btnDlsbOK.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.btnDlsbOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDlsbOK.Location = new System.Drawing.Point(234, 244);
            this.btnDlsbOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDlsbOK.Name = StringTable.GetString308();
            this.btnDlsbOK.Size = new System.Drawing.Size(100, 30);
            this.btnDlsbOK.TabIndex = 6;
            this.btnDlsbOK.Text = StringTable.GetString396();
            this.btnDlsbOK.UseVisualStyleBackColor = true;
            this.btnDlsbOK.Click += new System.EventHandler(this.btnDlsbOK_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.label7.Location = new System.Drawing.Point(141, 204);
            this.label7.Name = StringTable.GetString397();
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = StringTable.GetString137();
            // 
            // DisableSlibForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 287);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString209())));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = StringTable.GetString398();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString399();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisableSlibFormFormKeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmbEP;
        private System.Windows.Forms.Label labelep;
        private System.Windows.Forms.ComboBox cmbSDP;
        private System.Windows.Forms.Label labPageSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSP;
        private System.Windows.Forms.Label labelsp;
        private System.Windows.Forms.ComboBox cmbContentMode;
        private System.Windows.Forms.Label labelsdp;
        private System.Windows.Forms.Label labRplatch;
        private System.Windows.Forms.Label tbRplatch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Button btnDlsbOK;
        private System.Windows.Forms.Label label7;
    }
}
