using App.Text;

namespace ICPTool
{
  partial class SelectMCU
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMCU));
      this.treeView = new System.Windows.Forms.TreeView();
      this.SelectMCU_Okbtn = new System.Windows.Forms.Button();
      this.search_label = new System.Windows.Forms.Label();
      this.search_mcu = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // treeView
      // 
      this.treeView.Location = new System.Drawing.Point(2, 2);
      this.treeView.Margin = new System.Windows.Forms.Padding(4);
      this.treeView.Name = StringTable.GetString561();
      this.treeView.Size = new System.Drawing.Size(386, 391);
      this.treeView.TabIndex = 0;
      this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
      // 
      // SelectMCU_Okbtn
      // 
      this.SelectMCU_Okbtn.Location = new System.Drawing.Point(286, 401);
      this.SelectMCU_Okbtn.Margin = new System.Windows.Forms.Padding(4);
      this.SelectMCU_Okbtn.Name = StringTable.GetString408();
      this.SelectMCU_Okbtn.Size = new System.Drawing.Size(92, 32);
      this.SelectMCU_Okbtn.TabIndex = 1;
      this.SelectMCU_Okbtn.Text = StringTable.GetString300();
      this.SelectMCU_Okbtn.UseVisualStyleBackColor = true;
      this.SelectMCU_Okbtn.Click += new System.EventHandler(this.SelectMCU_Okbtn_Click);
      // 
      // search_label
      // 
      this.search_label.AutoSize = true;
      this.search_label.Location = new System.Drawing.Point(11, 409);
      this.search_label.Name = StringTable.GetString562();
      this.search_label.Size = new System.Drawing.Size(113, 17);
      this.search_label.TabIndex = 2;
      this.search_label.Text = StringTable.GetString563();
      // 
      // search_mcu
      // 
      this.search_mcu.Location = new System.Drawing.Point(130, 406);
      this.search_mcu.MaxLength = 12;
      this.search_mcu.Name = StringTable.GetString564();
      this.search_mcu.Size = new System.Drawing.Size(92, 23);
      this.search_mcu.TabIndex = 3;
      this.search_mcu.TextChanged += new System.EventHandler(this.search_mcu_TextChanged);
      this.search_mcu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.search_mcu_KeyPress);
      // 
      // SelectMCU
      // 
      this.AcceptButton = this.SelectMCU_Okbtn;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(391, 445);
      this.Controls.Add(this.search_mcu);
      this.Controls.Add(this.search_label);
      this.Controls.Add(this.SelectMCU_Okbtn);
      this.Controls.Add(this.treeView);
      this.Font = new System.Drawing.Font(StringTable.GetString565(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString209())));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringTable.GetString566();
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = StringTable.GetString567();
      this.Load += new System.EventHandler(this.SelectMCU_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectMCU_KeyUp);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TreeView treeView;
    private System.Windows.Forms.Button SelectMCU_Okbtn;
    private System.Windows.Forms.Label search_label;
    private System.Windows.Forms.TextBox search_mcu;
  }
}
