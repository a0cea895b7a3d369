using App.Text;

namespace ICPTool
{
	partial class OfflineFlashStatusForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox FlashGroupBox;
		private System.Windows.Forms.TextBox StartPage;
		private System.Windows.Forms.Label StartPageLabel;
		private System.Windows.Forms.TextBox Device;
		private System.Windows.Forms.TextBox EndPage;
		private System.Windows.Forms.Label DeviceLabel;
		private System.Windows.Forms.Label EndPageLabel;
		private System.Windows.Forms.TextBox PageProtect;
		private System.Windows.Forms.Label PageProtectLabel;
		private System.Windows.Forms.Label DeviceMarkLabel;
		private System.Windows.Forms.Label StartPageMarkLabel;
		private System.Windows.Forms.Label EndPageMarkLabel;
		private System.Windows.Forms.Label PageProtectMarkLabel;
		private System.Windows.Forms.GroupBox OptionGroupBox;
		private System.Windows.Forms.TextBox RSTn;
		private System.Windows.Forms.Label RSTnLabel;
		private System.Windows.Forms.GroupBox PageGroupBox;
		private System.Windows.Forms.TextBox UnitSelect;
		private System.Windows.Forms.Label UnitSelectLabel;
		private System.Windows.Forms.TextBox UserNum;
		private System.Windows.Forms.Label UserNumLabel;
		private new System.Windows.Forms.TextBox Size;
		private System.Windows.Forms.Label SizeLabel;
		private System.Windows.Forms.Label UnitSelectMarkLabel;
		private System.Windows.Forms.Label UserNumMarkLabel;
		private System.Windows.Forms.Label SizeMarkLabel;
		private System.Windows.Forms.TextBox MCU;
		private System.Windows.Forms.Label MCULabel;
		private System.Windows.Forms.TextBox RemainSlice;
		private System.Windows.Forms.Label RemainSliceLabel;
		private System.Windows.Forms.Label RemainSliceMarkLabel;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Button AcceptBtn;
		private System.Windows.Forms.Label LoaderLockLabel;
		private System.Windows.Forms.TextBox LoaderLock;
		private System.Windows.Forms.Label MainLockLabel;
		private System.Windows.Forms.TextBox MainLock;
		private System.Windows.Forms.TextBox ConfigLock;
		private System.Windows.Forms.Label ConfigLockLabel;
		private System.Windows.Forms.TextBox SPIType;
		private System.Windows.Forms.Label SPITypeLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineFlashStatusForm));
			this.FlashGroupBox = new System.Windows.Forms.GroupBox();
			this.PageProtect = new System.Windows.Forms.TextBox();
			this.LoaderLockLabel = new System.Windows.Forms.Label();
			this.StartPage = new System.Windows.Forms.TextBox();
			this.LoaderLock = new System.Windows.Forms.TextBox();
			this.MainLockLabel = new System.Windows.Forms.Label();
			this.StartPageLabel = new System.Windows.Forms.Label();
			this.MainLock = new System.Windows.Forms.TextBox();
			this.PageProtectLabel = new System.Windows.Forms.Label();
			this.Device = new System.Windows.Forms.TextBox();
			this.DeviceMarkLabel = new System.Windows.Forms.Label();
			this.StartPageMarkLabel = new System.Windows.Forms.Label();
			this.EndPage = new System.Windows.Forms.TextBox();
			this.EndPageMarkLabel = new System.Windows.Forms.Label();
			this.PageProtectMarkLabel = new System.Windows.Forms.Label();
			this.EndPageLabel = new System.Windows.Forms.Label();
			this.DeviceLabel = new System.Windows.Forms.Label();
			this.OptionGroupBox = new System.Windows.Forms.GroupBox();
			this.MCU = new System.Windows.Forms.TextBox();
			this.ConfigLock = new System.Windows.Forms.TextBox();
			this.RSTn = new System.Windows.Forms.TextBox();
			this.MCULabel = new System.Windows.Forms.Label();
			this.ConfigLockLabel = new System.Windows.Forms.Label();
			this.RSTnLabel = new System.Windows.Forms.Label();
			this.PageGroupBox = new System.Windows.Forms.GroupBox();
			this.UnitSelect = new System.Windows.Forms.TextBox();
			this.SPIType = new System.Windows.Forms.TextBox();
			this.UnitSelectLabel = new System.Windows.Forms.Label();
			this.RemainSlice = new System.Windows.Forms.TextBox();
			this.UserNum = new System.Windows.Forms.TextBox();
			this.SPITypeLabel = new System.Windows.Forms.Label();
			this.RemainSliceLabel = new System.Windows.Forms.Label();
			this.UserNumLabel = new System.Windows.Forms.Label();
			this.Size = new System.Windows.Forms.TextBox();
			this.SizeLabel = new System.Windows.Forms.Label();
			this.RemainSliceMarkLabel = new System.Windows.Forms.Label();
			this.UnitSelectMarkLabel = new System.Windows.Forms.Label();
			this.UserNumMarkLabel = new System.Windows.Forms.Label();
			this.SizeMarkLabel = new System.Windows.Forms.Label();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.AcceptBtn = new System.Windows.Forms.Button();
			this.FlashGroupBox.SuspendLayout();
			this.OptionGroupBox.SuspendLayout();
			this.PageGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// FlashGroupBox
			// 
			this.FlashGroupBox.Controls.Add(this.PageProtect);
			this.FlashGroupBox.Controls.Add(this.LoaderLockLabel);
			this.FlashGroupBox.Controls.Add(this.StartPage);
			this.FlashGroupBox.Controls.Add(this.LoaderLock);
			this.FlashGroupBox.Controls.Add(this.MainLockLabel);
			this.FlashGroupBox.Controls.Add(this.StartPageLabel);
			this.FlashGroupBox.Controls.Add(this.MainLock);
			this.FlashGroupBox.Controls.Add(this.PageProtectLabel);
			this.FlashGroupBox.Controls.Add(this.Device);
			this.FlashGroupBox.Controls.Add(this.DeviceMarkLabel);
			this.FlashGroupBox.Controls.Add(this.StartPageMarkLabel);
			this.FlashGroupBox.Controls.Add(this.EndPage);
			this.FlashGroupBox.Controls.Add(this.EndPageMarkLabel);
			this.FlashGroupBox.Controls.Add(this.PageProtectMarkLabel);
			this.FlashGroupBox.Controls.Add(this.EndPageLabel);
			this.FlashGroupBox.Controls.Add(this.DeviceLabel);
			this.FlashGroupBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.FlashGroupBox.Location = new System.Drawing.Point(12, 7);
			this.FlashGroupBox.Name = StringTable.GetString173();
			this.FlashGroupBox.Size = new System.Drawing.Size(371, 188);
			this.FlashGroupBox.TabIndex = 0;
			this.FlashGroupBox.TabStop = false;
			this.FlashGroupBox.Text = StringTable.GetString250();
			// 
			// PageProtect
			// 
			this.PageProtect.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.PageProtect.Location = new System.Drawing.Point(263, 73);
			this.PageProtect.MaxLength = 8;
			this.PageProtect.Name = StringTable.GetString262();
			this.PageProtect.ReadOnly = true;
			this.PageProtect.Size = new System.Drawing.Size(82, 23);
			this.PageProtect.TabIndex = 8;
			this.PageProtect.Text = StringTable.GetString245();
			this.PageProtect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LoaderLockLabel
			// 
			this.LoaderLockLabel.AutoSize = true;
			this.LoaderLockLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.LoaderLockLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.LoaderLockLabel.Location = new System.Drawing.Point(18, 49);
			this.LoaderLockLabel.Name = StringTable.GetString415();
			this.LoaderLockLabel.Size = new System.Drawing.Size(221, 17);
			this.LoaderLockLabel.TabIndex = 3;
			this.LoaderLockLabel.Text = StringTable.GetString416();
			// 
			// StartPage
			// 
			this.StartPage.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.StartPage.Location = new System.Drawing.Point(263, 100);
			this.StartPage.MaxLength = 8;
			this.StartPage.Name = StringTable.GetString251();
			this.StartPage.ReadOnly = true;
			this.StartPage.Size = new System.Drawing.Size(82, 23);
			this.StartPage.TabIndex = 11;
			this.StartPage.Text = StringTable.GetString245();
			this.StartPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LoaderLock
			// 
			this.LoaderLock.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.LoaderLock.Location = new System.Drawing.Point(263, 46);
			this.LoaderLock.MaxLength = 8;
			this.LoaderLock.Name = StringTable.GetString417();
			this.LoaderLock.ReadOnly = true;
			this.LoaderLock.Size = new System.Drawing.Size(82, 23);
			this.LoaderLock.TabIndex = 5;
			this.LoaderLock.Text = StringTable.GetString412();
			this.LoaderLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// MainLockLabel
			// 
			this.MainLockLabel.AutoSize = true;
			this.MainLockLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.MainLockLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MainLockLabel.Location = new System.Drawing.Point(18, 22);
			this.MainLockLabel.Name = StringTable.GetString418();
			this.MainLockLabel.Size = new System.Drawing.Size(162, 17);
			this.MainLockLabel.TabIndex = 0;
			this.MainLockLabel.Text = StringTable.GetString419();
			// 
			// StartPageLabel
			// 
			this.StartPageLabel.AutoSize = true;
			this.StartPageLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.StartPageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StartPageLabel.Location = new System.Drawing.Point(20, 103);
			this.StartPageLabel.Name = StringTable.GetString252();
			this.StartPageLabel.Size = new System.Drawing.Size(55, 17);
			this.StartPageLabel.TabIndex = 9;
			this.StartPageLabel.Text = StringTable.GetString420();
			// 
			// MainLock
			// 
			this.MainLock.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.MainLock.Location = new System.Drawing.Point(263, 19);
			this.MainLock.MaxLength = 8;
			this.MainLock.Name = StringTable.GetString421();
			this.MainLock.ReadOnly = true;
			this.MainLock.Size = new System.Drawing.Size(82, 23);
			this.MainLock.TabIndex = 2;
			this.MainLock.Text = StringTable.GetString412();
			this.MainLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// PageProtectLabel
			// 
			this.PageProtectLabel.AutoSize = true;
			this.PageProtectLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.PageProtectLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PageProtectLabel.Location = new System.Drawing.Point(20, 76);
			this.PageProtectLabel.Name = StringTable.GetString265();
			this.PageProtectLabel.Size = new System.Drawing.Size(55, 17);
			this.PageProtectLabel.TabIndex = 6;
			this.PageProtectLabel.Text = StringTable.GetString422();
			// 
			// Device
			// 
			this.Device.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.Device.Location = new System.Drawing.Point(263, 154);
			this.Device.MaxLength = 8;
			this.Device.Name = StringTable.GetString254();
			this.Device.ReadOnly = true;
			this.Device.Size = new System.Drawing.Size(82, 23);
			this.Device.TabIndex = 1;
			this.Device.Text = StringTable.GetString245();
			this.Device.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// DeviceMarkLabel
			// 
			this.DeviceMarkLabel.AutoSize = true;
			this.DeviceMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.DeviceMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DeviceMarkLabel.Location = new System.Drawing.Point(245, 157);
			this.DeviceMarkLabel.Name = StringTable.GetString267();
			this.DeviceMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.DeviceMarkLabel.TabIndex = 0;
			this.DeviceMarkLabel.Text = StringTable.GetString137();
			// 
			// StartPageMarkLabel
			// 
			this.StartPageMarkLabel.AutoSize = true;
			this.StartPageMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.StartPageMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StartPageMarkLabel.Location = new System.Drawing.Point(245, 103);
			this.StartPageMarkLabel.Name = StringTable.GetString268();
			this.StartPageMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.StartPageMarkLabel.TabIndex = 10;
			this.StartPageMarkLabel.Text = StringTable.GetString137();
			// 
			// EndPage
			// 
			this.EndPage.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.EndPage.Location = new System.Drawing.Point(263, 127);
			this.EndPage.MaxLength = 8;
			this.EndPage.Name = StringTable.GetString255();
			this.EndPage.ReadOnly = true;
			this.EndPage.Size = new System.Drawing.Size(82, 23);
			this.EndPage.TabIndex = 14;
			this.EndPage.Text = StringTable.GetString245();
			this.EndPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// EndPageMarkLabel
			// 
			this.EndPageMarkLabel.AutoSize = true;
			this.EndPageMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.EndPageMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EndPageMarkLabel.Location = new System.Drawing.Point(245, 130);
			this.EndPageMarkLabel.Name = StringTable.GetString269();
			this.EndPageMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.EndPageMarkLabel.TabIndex = 13;
			this.EndPageMarkLabel.Text = StringTable.GetString137();
			// 
			// PageProtectMarkLabel
			// 
			this.PageProtectMarkLabel.AutoSize = true;
			this.PageProtectMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.PageProtectMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PageProtectMarkLabel.Location = new System.Drawing.Point(245, 76);
			this.PageProtectMarkLabel.Name = StringTable.GetString270();
			this.PageProtectMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.PageProtectMarkLabel.TabIndex = 7;
			this.PageProtectMarkLabel.Text = StringTable.GetString137();
			// 
			// EndPageLabel
			// 
			this.EndPageLabel.AutoSize = true;
			this.EndPageLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.EndPageLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EndPageLabel.Location = new System.Drawing.Point(20, 130);
			this.EndPageLabel.Name = StringTable.GetString260();
			this.EndPageLabel.Size = new System.Drawing.Size(55, 17);
			this.EndPageLabel.TabIndex = 12;
			this.EndPageLabel.Text = StringTable.GetString423();
			// 
			// DeviceLabel
			// 
			this.DeviceLabel.AutoSize = true;
			this.DeviceLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.DeviceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.DeviceLabel.Location = new System.Drawing.Point(20, 157);
			this.DeviceLabel.Name = StringTable.GetString258();
			this.DeviceLabel.Size = new System.Drawing.Size(55, 17);
			this.DeviceLabel.TabIndex = 15;
			this.DeviceLabel.Text = StringTable.GetString424();
			// 
			// OptionGroupBox
			// 
			this.OptionGroupBox.Controls.Add(this.MCU);
			this.OptionGroupBox.Controls.Add(this.ConfigLock);
			this.OptionGroupBox.Controls.Add(this.RSTn);
			this.OptionGroupBox.Controls.Add(this.MCULabel);
			this.OptionGroupBox.Controls.Add(this.ConfigLockLabel);
			this.OptionGroupBox.Controls.Add(this.RSTnLabel);
			this.OptionGroupBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.OptionGroupBox.Location = new System.Drawing.Point(12, 360);
			this.OptionGroupBox.Name = StringTable.GetString192();
			this.OptionGroupBox.Size = new System.Drawing.Size(371, 107);
			this.OptionGroupBox.TabIndex = 2;
			this.OptionGroupBox.TabStop = false;
			// 
			// MCU
			// 
			this.MCU.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.MCU.Location = new System.Drawing.Point(263, 73);
			this.MCU.MaxLength = 8;
			this.MCU.Name = StringTable.GetString425();
			this.MCU.ReadOnly = true;
			this.MCU.Size = new System.Drawing.Size(82, 23);
			this.MCU.TabIndex = 5;
			this.MCU.Text = StringTable.GetString274();
			this.MCU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ConfigLock
			// 
			this.ConfigLock.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.ConfigLock.Location = new System.Drawing.Point(263, 17);
			this.ConfigLock.MaxLength = 8;
			this.ConfigLock.Name = StringTable.GetString426();
			this.ConfigLock.ReadOnly = true;
			this.ConfigLock.Size = new System.Drawing.Size(82, 23);
			this.ConfigLock.TabIndex = 1;
			this.ConfigLock.Text = StringTable.GetString412();
			this.ConfigLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// RSTn
			// 
			this.RSTn.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.RSTn.Location = new System.Drawing.Point(263, 45);
			this.RSTn.MaxLength = 8;
			this.RSTn.Name = StringTable.GetString273();
			this.RSTn.ReadOnly = true;
			this.RSTn.Size = new System.Drawing.Size(82, 23);
			this.RSTn.TabIndex = 3;
			this.RSTn.Text = StringTable.GetString274();
			this.RSTn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// MCULabel
			// 
			this.MCULabel.AutoSize = true;
			this.MCULabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.MCULabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MCULabel.Location = new System.Drawing.Point(8, 76);
			this.MCULabel.Name = StringTable.GetString427();
			this.MCULabel.Size = new System.Drawing.Size(64, 17);
			this.MCULabel.TabIndex = 4;
			this.MCULabel.Text = StringTable.GetString428();
			// 
			// ConfigLockLabel
			// 
			this.ConfigLockLabel.AutoSize = true;
			this.ConfigLockLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.ConfigLockLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConfigLockLabel.Location = new System.Drawing.Point(8, 20);
			this.ConfigLockLabel.Name = StringTable.GetString429();
			this.ConfigLockLabel.Size = new System.Drawing.Size(116, 17);
			this.ConfigLockLabel.TabIndex = 0;
			this.ConfigLockLabel.Text = StringTable.GetString430();
			// 
			// RSTnLabel
			// 
			this.RSTnLabel.AutoSize = true;
			this.RSTnLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.RSTnLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RSTnLabel.Location = new System.Drawing.Point(8, 48);
			this.RSTnLabel.Name = StringTable.GetString275();
			this.RSTnLabel.Size = new System.Drawing.Size(75, 17);
			this.RSTnLabel.TabIndex = 2;
			this.RSTnLabel.Text = StringTable.GetString431();
			// 
			// PageGroupBox
			// 
			this.PageGroupBox.Controls.Add(this.UnitSelect);
			this.PageGroupBox.Controls.Add(this.SPIType);
			this.PageGroupBox.Controls.Add(this.UnitSelectLabel);
			this.PageGroupBox.Controls.Add(this.RemainSlice);
			this.PageGroupBox.Controls.Add(this.UserNum);
			this.PageGroupBox.Controls.Add(this.SPITypeLabel);
			this.PageGroupBox.Controls.Add(this.RemainSliceLabel);
			this.PageGroupBox.Controls.Add(this.UserNumLabel);
			this.PageGroupBox.Controls.Add(this.Size);
			this.PageGroupBox.Controls.Add(this.SizeLabel);
			this.PageGroupBox.Controls.Add(this.RemainSliceMarkLabel);
			this.PageGroupBox.Controls.Add(this.UnitSelectMarkLabel);
			this.PageGroupBox.Controls.Add(this.UserNumMarkLabel);
			this.PageGroupBox.Controls.Add(this.SizeMarkLabel);
			this.PageGroupBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.PageGroupBox.Location = new System.Drawing.Point(12, 198);
			this.PageGroupBox.Name = StringTable.GetString197();
			this.PageGroupBox.Size = new System.Drawing.Size(371, 159);
			this.PageGroupBox.TabIndex = 1;
			this.PageGroupBox.TabStop = false;
			// 
			// UnitSelect
			// 
			this.UnitSelect.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UnitSelect.Location = new System.Drawing.Point(263, 72);
			this.UnitSelect.MaxLength = 8;
			this.UnitSelect.Name = StringTable.GetString224();
			this.UnitSelect.ReadOnly = true;
			this.UnitSelect.Size = new System.Drawing.Size(82, 23);
			this.UnitSelect.TabIndex = 7;
			this.UnitSelect.Text = StringTable.GetString15();
			this.UnitSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SPIType
			// 
			this.SPIType.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.SPIType.Location = new System.Drawing.Point(263, 16);
			this.SPIType.MaxLength = 8;
			this.SPIType.Name = StringTable.GetString432();
			this.SPIType.ReadOnly = true;
			this.SPIType.Size = new System.Drawing.Size(82, 23);
			this.SPIType.TabIndex = 1;
			this.SPIType.Text = StringTable.GetString412();
			this.SPIType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UnitSelectLabel
			// 
			this.UnitSelectLabel.AutoSize = true;
			this.UnitSelectLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UnitSelectLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UnitSelectLabel.Location = new System.Drawing.Point(20, 75);
			this.UnitSelectLabel.Name = StringTable.GetString127();
			this.UnitSelectLabel.Size = new System.Drawing.Size(70, 17);
			this.UnitSelectLabel.TabIndex = 5;
			this.UnitSelectLabel.Text = StringTable.GetString433();
			// 
			// RemainSlice
			// 
			this.RemainSlice.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.RemainSlice.Location = new System.Drawing.Point(263, 128);
			this.RemainSlice.MaxLength = 8;
			this.RemainSlice.Name = StringTable.GetString434();
			this.RemainSlice.ReadOnly = true;
			this.RemainSlice.Size = new System.Drawing.Size(82, 23);
			this.RemainSlice.TabIndex = 13;
			this.RemainSlice.Text = StringTable.GetString15();
			this.RemainSlice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UserNum
			// 
			this.UserNum.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UserNum.Location = new System.Drawing.Point(263, 100);
			this.UserNum.MaxLength = 8;
			this.UserNum.Name = StringTable.GetString225();
			this.UserNum.ReadOnly = true;
			this.UserNum.Size = new System.Drawing.Size(82, 23);
			this.UserNum.TabIndex = 10;
			this.UserNum.Text = StringTable.GetString15();
			this.UserNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SPITypeLabel
			// 
			this.SPITypeLabel.AutoSize = true;
			this.SPITypeLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.SPITypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SPITypeLabel.Location = new System.Drawing.Point(20, 19);
			this.SPITypeLabel.Name = StringTable.GetString435();
			this.SPITypeLabel.Size = new System.Drawing.Size(198, 17);
			this.SPITypeLabel.TabIndex = 0;
			this.SPITypeLabel.Text = StringTable.GetString436();
			// 
			// RemainSliceLabel
			// 
			this.RemainSliceLabel.AutoSize = true;
			this.RemainSliceLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.RemainSliceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RemainSliceLabel.Location = new System.Drawing.Point(20, 131);
			this.RemainSliceLabel.Name = StringTable.GetString303();
			this.RemainSliceLabel.Size = new System.Drawing.Size(75, 17);
			this.RemainSliceLabel.TabIndex = 11;
			this.RemainSliceLabel.Text = StringTable.GetString128();
			// 
			// UserNumLabel
			// 
			this.UserNumLabel.AutoSize = true;
			this.UserNumLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UserNumLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UserNumLabel.Location = new System.Drawing.Point(20, 103);
			this.UserNumLabel.Name = StringTable.GetString130();
			this.UserNumLabel.Size = new System.Drawing.Size(89, 17);
			this.UserNumLabel.TabIndex = 8;
			this.UserNumLabel.Text = StringTable.GetString131();
			// 
			// Size
			// 
			this.Size.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.Size.Location = new System.Drawing.Point(263, 44);
			this.Size.MaxLength = 8;
			this.Size.Name = StringTable.GetString226();
			this.Size.ReadOnly = true;
			this.Size.Size = new System.Drawing.Size(82, 23);
			this.Size.TabIndex = 4;
			this.Size.Text = StringTable.GetString213();
			this.Size.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SizeLabel
			// 
			this.SizeLabel.AutoSize = true;
			this.SizeLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.SizeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SizeLabel.Location = new System.Drawing.Point(20, 47);
			this.SizeLabel.Name = StringTable.GetString134();
			this.SizeLabel.Size = new System.Drawing.Size(93, 17);
			this.SizeLabel.TabIndex = 2;
			this.SizeLabel.Text = StringTable.GetString135();
			// 
			// RemainSliceMarkLabel
			// 
			this.RemainSliceMarkLabel.AutoSize = true;
			this.RemainSliceMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.RemainSliceMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.RemainSliceMarkLabel.Location = new System.Drawing.Point(245, 131);
			this.RemainSliceMarkLabel.Name = StringTable.GetString305();
			this.RemainSliceMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.RemainSliceMarkLabel.TabIndex = 12;
			this.RemainSliceMarkLabel.Text = StringTable.GetString137();
			// 
			// UnitSelectMarkLabel
			// 
			this.UnitSelectMarkLabel.AutoSize = true;
			this.UnitSelectMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UnitSelectMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UnitSelectMarkLabel.Location = new System.Drawing.Point(245, 75);
			this.UnitSelectMarkLabel.Name = StringTable.GetString136();
			this.UnitSelectMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.UnitSelectMarkLabel.TabIndex = 6;
			this.UnitSelectMarkLabel.Text = StringTable.GetString137();
			// 
			// UserNumMarkLabel
			// 
			this.UserNumMarkLabel.AutoSize = true;
			this.UserNumMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.UserNumMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UserNumMarkLabel.Location = new System.Drawing.Point(245, 103);
			this.UserNumMarkLabel.Name = StringTable.GetString138();
			this.UserNumMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.UserNumMarkLabel.TabIndex = 9;
			this.UserNumMarkLabel.Text = StringTable.GetString137();
			// 
			// SizeMarkLabel
			// 
			this.SizeMarkLabel.AutoSize = true;
			this.SizeMarkLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.SizeMarkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SizeMarkLabel.Location = new System.Drawing.Point(245, 47);
			this.SizeMarkLabel.Name = StringTable.GetString168();
			this.SizeMarkLabel.Size = new System.Drawing.Size(21, 17);
			this.SizeMarkLabel.TabIndex = 3;
			this.SizeMarkLabel.Text = StringTable.GetString137();
			// 
			// CancelBtn
			// 
			this.CancelBtn.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.CancelBtn.Location = new System.Drawing.Point(283, 484);
			this.CancelBtn.Name = StringTable.GetString308();
			this.CancelBtn.Size = new System.Drawing.Size(100, 30);
			this.CancelBtn.TabIndex = 4;
			this.CancelBtn.Text = StringTable.GetString300();
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// AcceptBtn
			// 
			this.AcceptBtn.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.AcceptBtn.Location = new System.Drawing.Point(11, 484);
			this.AcceptBtn.Name = StringTable.GetString437();
			this.AcceptBtn.Size = new System.Drawing.Size(100, 30);
			this.AcceptBtn.TabIndex = 0;
			this.AcceptBtn.Text = StringTable.GetString438();
			this.AcceptBtn.UseVisualStyleBackColor = true;
			this.AcceptBtn.Click += new System.EventHandler(this.AcceptBtn_Click);
			// 
			// OfflineFlashStatusForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(397, 529);
			this.Controls.Add(this.AcceptBtn);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OptionGroupBox);
			this.Controls.Add(this.PageGroupBox);
			this.Controls.Add(this.FlashGroupBox);
			this.Font = new System.Drawing.Font(StringTable.GetString11(), 9f);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString209());
			this.KeyPreview = true;
			this.Name = StringTable.GetString439();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.GetString440();
			this.Load += new System.EventHandler(this.OfflineFlashStatusForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OfflineFlashStatusForm_KeyDown);
			this.FlashGroupBox.ResumeLayout(false);
			this.FlashGroupBox.PerformLayout();
			this.OptionGroupBox.ResumeLayout(false);
			this.OptionGroupBox.PerformLayout();
			this.PageGroupBox.ResumeLayout(false);
			this.PageGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
