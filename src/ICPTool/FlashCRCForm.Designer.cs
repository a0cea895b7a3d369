using App.Text;

namespace ICPTool
{
    partial class FlashCRCForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashCRCForm));
            this.comboBoxStaEnd = new System.Windows.Forms.ComboBox();
            this.labelSelect = new System.Windows.Forms.Label();
            this.buttonGetCRC = new System.Windows.Forms.Button();
            this.labelShow = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.comboBoxSE_E = new System.Windows.Forms.ComboBox();
            this.labelEndPage = new System.Windows.Forms.Label();
            this.comboBoxSE_S = new System.Windows.Forms.ComboBox();
            this.labelStartPage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxStaEnd
            // 
            this.comboBoxStaEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStaEnd.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.comboBoxStaEnd.FormattingEnabled = true;
            this.comboBoxStaEnd.Items.AddRange(new object[] {
            StringTable.GetString162(),
            StringTable.GetString163()});
            this.comboBoxStaEnd.Location = new System.Drawing.Point(118, 14);
            this.comboBoxStaEnd.Name = StringTable.GetString581();
            this.comboBoxStaEnd.Size = new System.Drawing.Size(181, 25);
            this.comboBoxStaEnd.TabIndex = 104;
            this.comboBoxStaEnd.SelectionChangeCommitted += new System.EventHandler(this.comboBoxStaEnd_SelectionChangeCommitted);
            // 
            // labelSelect
            // 
            this.labelSelect.AutoSize = true;
            this.labelSelect.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSelect.Location = new System.Drawing.Point(40, 18);
            this.labelSelect.Name = StringTable.GetString582();
            this.labelSelect.Size = new System.Drawing.Size(54, 17);
            this.labelSelect.TabIndex = 103;
            this.labelSelect.Text = StringTable.GetString583();
            // 
            // buttonGetCRC
            // 
            this.buttonGetCRC.Location = new System.Drawing.Point(199, 168);
            this.buttonGetCRC.Name = StringTable.GetString584();
            this.buttonGetCRC.Size = new System.Drawing.Size(100, 30);
            this.buttonGetCRC.TabIndex = 101;
            this.buttonGetCRC.Text = StringTable.GetString585();
            this.buttonGetCRC.UseVisualStyleBackColor = true;
            this.buttonGetCRC.Click += new System.EventHandler(this.buttonOperation_Click);
            // 
            // labelShow
            // 
            this.labelShow.AutoSize = true;
            this.labelShow.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold);
            this.labelShow.ForeColor = System.Drawing.Color.Red;
            this.labelShow.Location = new System.Drawing.Point(118, 127);
            this.labelShow.Name = StringTable.GetString586();
            this.labelShow.Size = new System.Drawing.Size(0, 17);
            this.labelShow.TabIndex = 100;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(34, 127);
            this.labelResult.Name = StringTable.GetString305();
            this.labelResult.Size = new System.Drawing.Size(69, 17);
            this.labelResult.TabIndex = 99;
            this.labelResult.Text = StringTable.GetString587();
            // 
            // comboBoxSE_E
            // 
            this.comboBoxSE_E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSE_E.FormattingEnabled = true;
            this.comboBoxSE_E.Location = new System.Drawing.Point(118, 86);
            this.comboBoxSE_E.Name = StringTable.GetString165();
            this.comboBoxSE_E.Size = new System.Drawing.Size(181, 25);
            this.comboBoxSE_E.TabIndex = 105;
            // 
            // labelEndPage
            // 
            this.labelEndPage.AutoSize = true;
            this.labelEndPage.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelEndPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndPage.Location = new System.Drawing.Point(38, 90);
            this.labelEndPage.Name = StringTable.GetString166();
            this.labelEndPage.Size = new System.Drawing.Size(70, 17);
            this.labelEndPage.TabIndex = 98;
            this.labelEndPage.Text = StringTable.GetString588();
            // 
            // comboBoxSE_S
            // 
            this.comboBoxSE_S.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSE_S.FormattingEnabled = true;
            this.comboBoxSE_S.Location = new System.Drawing.Point(118, 50);
            this.comboBoxSE_S.Name = StringTable.GetString151();
            this.comboBoxSE_S.Size = new System.Drawing.Size(181, 25);
            this.comboBoxSE_S.TabIndex = 106;
            // 
            // labelStartPage
            // 
            this.labelStartPage.AutoSize = true;
            this.labelStartPage.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.labelStartPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartPage.Location = new System.Drawing.Point(38, 54);
            this.labelStartPage.Name = StringTable.GetString152();
            this.labelStartPage.Size = new System.Drawing.Size(75, 17);
            this.labelStartPage.TabIndex = 97;
            this.labelStartPage.Text = StringTable.GetString589();
            // 
            // FlashCRCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 210);
            this.Controls.Add(this.comboBoxStaEnd);
            this.Controls.Add(this.labelSelect);
            this.Controls.Add(this.buttonGetCRC);
            this.Controls.Add(this.labelShow);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.comboBoxSE_E);
            this.Controls.Add(this.labelEndPage);
            this.Controls.Add(this.comboBoxSE_S);
            this.Controls.Add(this.labelStartPage);
            this.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString209())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = StringTable.GetString590();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString591();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CRCForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CRCForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CRCForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxStaEnd;
        private System.Windows.Forms.Label labelSelect;
        private System.Windows.Forms.Button buttonGetCRC;
        private System.Windows.Forms.Label labelShow;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.ComboBox comboBoxSE_E;
        private System.Windows.Forms.Label labelEndPage;
        private System.Windows.Forms.ComboBox comboBoxSE_S;
        private System.Windows.Forms.Label labelStartPage;
    }
}
