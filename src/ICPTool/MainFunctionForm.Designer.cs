using System;
using System.Collections.Generic;
using App.Text;

namespace ICPTool
{
    public partial class MainFunctionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_About;
        private System.Windows.Forms.TextBox textBox_Message;
        private System.Windows.Forms.Timer TimerFindDevice;
        private System.Windows.Forms.ToolStripMenuItem reportsIssuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem onlineDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stepMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flashMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spiFlashEraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sysApMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem offlineFlashMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spimConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableSysMemoryApMenuItem;
        private System.Windows.Forms.ToolStripMenuItem programMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protectionMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem bootApMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableFapMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableFapMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeMenuItem;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.ToolStripMenuItem infoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openHelpFileMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem linkSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshDetailsMenuItem;
        private System.Windows.Forms.ColumnHeader detailColumn;
        private System.Windows.Forms.ColumnHeader sizeColumn;
        private System.Windows.Forms.TextBox startAddressTextBox;
        private System.Windows.Forms.TextBox lengthBox;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Label lengthPrefixLabel;
        private System.Windows.Forms.Label addressPrefixLabel;
        private System.Windows.Forms.Label lengthLabel;
        private System.Windows.Forms.ColumnHeader pathColumn;
        private System.Windows.Forms.ColumnHeader indexColumn;
        private System.Windows.Forms.ListView fileListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem readFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blankCheckMenuItem;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.GroupBox groupBox_Operate;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.GroupBox groupBox_Device;
        private System.Windows.Forms.ComboBox deviceComboBox;
        private System.Windows.Forms.Label label_Device;
        private System.Windows.Forms.Timer Select_Timer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox logTextBox;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView mainDataGrid;
        private System.Windows.Forms.TabPage dataTab;
        private System.Windows.Forms.GroupBox dataGroup;
        private System.Windows.Forms.DataGridView backupDataGrid;
        private System.Windows.Forms.ToolStripMenuItem crcCheckMenuItem;

        #region Windows 窗體設計工具產生的程式碼

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用
        /// 程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFunctionForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            this.button_Connect = new System.Windows.Forms.Button();
            this.toolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox_Message = new System.Windows.Forms.TextBox();
            this.TimerFindDevice = new System.Windows.Forms.Timer(this.components);
            this.reportsIssuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.onlineDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stepMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flashMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spiFlashEraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sysApMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.offlineFlashMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spimConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableSysMemoryApMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bootApMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableFapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableFapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.infoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHelpFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.linkSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshDetailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.startAddressTextBox = new System.Windows.Forms.TextBox();
            this.lengthBox = new System.Windows.Forms.TextBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.lengthPrefixLabel = new System.Windows.Forms.Label();
            this.addressPrefixLabel = new System.Windows.Forms.Label();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.pathColumn = new System.Windows.Forms.ColumnHeader();
            this.indexColumn = new System.Windows.Forms.ColumnHeader();
            this.fileListView = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.readFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blankCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressLabel = new System.Windows.Forms.Label();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox_Operate = new System.Windows.Forms.GroupBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.groupBox_Device = new System.Windows.Forms.GroupBox();
            this.deviceComboBox = new System.Windows.Forms.ComboBox();
            this.label_Device = new System.Windows.Forms.Label();
            this.Select_Timer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.logTextBox = new System.Windows.Forms.TextBox();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mainDataGrid = new System.Windows.Forms.DataGridView();
            this.dataTab = new System.Windows.Forms.TabPage();
            this.dataGroup = new System.Windows.Forms.GroupBox();
            this.backupDataGrid = new System.Windows.Forms.DataGridView();
            this.crcCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox_Operate.SuspendLayout();
            this.groupBox_Device.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGrid)).BeginInit();
            this.dataTab.SuspendLayout();
            this.dataGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backupDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Connect
            // 
            this.button_Connect.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.button_Connect.Font = new System.Drawing.Font(StringTable.GetString11(), 10F, System.Drawing.FontStyle.Bold);
            this.button_Connect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Connect.Location = new System.Drawing.Point(7, 35);
            this.button_Connect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Connect.Name = StringTable.GetString915();
            this.button_Connect.Size = new System.Drawing.Size(102, 70);
            this.button_Connect.TabIndex = 0;
            this.button_Connect.Text = StringTable.GetString916();
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.OnConnectClick);
            // 
            // toolStripMenuItem_About
            // 
            this.toolStripMenuItem_About.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.toolStripMenuItem_About.Name = StringTable.GetString917();
            this.toolStripMenuItem_About.Size = new System.Drawing.Size(219, 22);
            this.toolStripMenuItem_About.Text = StringTable.GetString918();
            this.toolStripMenuItem_About.Click += new System.EventHandler(this.OnAboutClick);
            // 
            // textBox_Message
            // 
            this.textBox_Message.BackColor = System.Drawing.Color.PowderBlue;
            this.textBox_Message.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold);
            this.textBox_Message.Location = new System.Drawing.Point(115, 65);
            this.textBox_Message.Multiline = true;
            this.textBox_Message.Name = StringTable.GetString919();
            this.textBox_Message.ReadOnly = true;
            this.textBox_Message.Size = new System.Drawing.Size(399, 40);
            this.textBox_Message.TabIndex = 2;
            // 
            // TimerFindDevice
            // 
            this.TimerFindDevice.Enabled = true;
            this.TimerFindDevice.Interval = 1000;
            this.TimerFindDevice.Tick += new System.EventHandler(this.OnFormLoadCheck);
            // 
            // reportsIssuesToolStripMenuItem
            // 
            this.reportsIssuesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.toolStripSeparator4,
            this.updateToolStripMenuItem,
            this.toolStripSeparator5,
            this.onlineDocumentToolStripMenuItem});
            this.reportsIssuesToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.reportsIssuesToolStripMenuItem.Name = StringTable.GetString920();
            this.reportsIssuesToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.reportsIssuesToolStripMenuItem.Text = StringTable.GetString921();
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.helpToolStripMenuItem.Name = StringTable.GetString922();
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.helpToolStripMenuItem.Text = StringTable.GetString923();
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.OnHelpMenuItemClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = StringTable.GetString924();
            this.toolStripSeparator4.Size = new System.Drawing.Size(213, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.updateToolStripMenuItem.Name = StringTable.GetString925();
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.updateToolStripMenuItem.Text = StringTable.GetString926();
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.OnUpdateToolStripMenuItemClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = StringTable.GetString927();
            this.toolStripSeparator5.Size = new System.Drawing.Size(213, 6);
            // 
            // onlineDocumentToolStripMenuItem
            // 
            this.onlineDocumentToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.onlineDocumentToolStripMenuItem.Name = StringTable.GetString928();
            this.onlineDocumentToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.onlineDocumentToolStripMenuItem.Text = StringTable.GetString929();
            this.onlineDocumentToolStripMenuItem.Click += new System.EventHandler(this.OnOnlineDocumentClick);
            // 
            // stepMenuItem
            // 
            this.stepMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flashMenuItem,
            this.spiFlashEraseMenuItem,
            this.sysApMenuItem,
            this.optionMenuItem,
            this.toolStripSeparator1,
            this.offlineFlashMenuItem,
            this.spimConfigMenuItem,
            this.enableSysMemoryApMenuItem,
            this.programMenuItem,
            this.protectionMenuItem,
            this.toolStripSeparator3,
            this.bootApMenuItem,
            this.crcCheckMenuItem,
            this.eraseMenuItem,
            this.writeMenuItem});
            this.stepMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.stepMenuItem.Name = StringTable.GetString930();
            this.stepMenuItem.Size = new System.Drawing.Size(58, 21);
            this.stepMenuItem.Text = StringTable.GetString931();
            // 
            // flashMenuItem
            // 
            this.flashMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.flashMenuItem.Name = StringTable.GetString932();
            this.flashMenuItem.Size = new System.Drawing.Size(213, 22);
            this.flashMenuItem.Text = StringTable.GetString933();
            this.flashMenuItem.Click += new System.EventHandler(this.OnFlashMenuItemClick);
            // 
            // spiFlashEraseMenuItem
            // 
            this.spiFlashEraseMenuItem.Name = StringTable.GetString934();
            this.spiFlashEraseMenuItem.Size = new System.Drawing.Size(213, 22);
            this.spiFlashEraseMenuItem.Text = StringTable.GetString935();
            this.spiFlashEraseMenuItem.Click += new System.EventHandler(this.OnSpiFlashEraseClick);
            // 
            // sysApMenuItem
            // 
            this.sysApMenuItem.Name = StringTable.GetString936();
            this.sysApMenuItem.Size = new System.Drawing.Size(213, 22);
            this.sysApMenuItem.Text = StringTable.GetString937();
            this.sysApMenuItem.Click += new System.EventHandler(this.OnEraseBootMemoryClick);
            // 
            // optionMenuItem
            // 
            this.optionMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.optionMenuItem.Name = StringTable.GetString938();
            this.optionMenuItem.Size = new System.Drawing.Size(213, 22);
            this.optionMenuItem.Text = StringTable.GetString939();
            this.optionMenuItem.Click += new System.EventHandler(this.OnOptionMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.GetString940();
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // offlineFlashMenuItem
            // 
            this.offlineFlashMenuItem.Name = StringTable.GetString941();
            this.offlineFlashMenuItem.Size = new System.Drawing.Size(213, 22);
            this.offlineFlashMenuItem.Text = StringTable.GetString942();
            this.offlineFlashMenuItem.Click += new System.EventHandler(this.OnOfflineFlashClick);
            // 
            // spimConfigMenuItem
            // 
            this.spimConfigMenuItem.Name = StringTable.GetString943();
            this.spimConfigMenuItem.Size = new System.Drawing.Size(213, 22);
            this.spimConfigMenuItem.Text = StringTable.GetString944();
            this.spimConfigMenuItem.Click += new System.EventHandler(this.OnSpimConfigClick);
            // 
            // enableSysMemoryApMenuItem
            // 
            this.enableSysMemoryApMenuItem.Name = StringTable.GetString945();
            this.enableSysMemoryApMenuItem.Size = new System.Drawing.Size(213, 22);
            this.enableSysMemoryApMenuItem.Text = StringTable.GetString946();
            this.enableSysMemoryApMenuItem.Click += new System.EventHandler(this.OnEnableSysMemoryApClick);
            // 
            // programMenuItem
            // 
            this.programMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.programMenuItem.Name = StringTable.GetString947();
            this.programMenuItem.Size = new System.Drawing.Size(213, 22);
            this.programMenuItem.Text = StringTable.GetString948();
            this.programMenuItem.Click += new System.EventHandler(this.OnDisableSlibClick);
            // 
            // protectionMenuItem
            // 
            this.protectionMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.protectionMenuItem.Name = StringTable.GetString949();
            this.protectionMenuItem.Size = new System.Drawing.Size(213, 22);
            this.protectionMenuItem.Text = StringTable.GetString950();
            this.protectionMenuItem.Click += new System.EventHandler(this.OnProtectionMenuItemClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.GetString951();
            this.toolStripSeparator3.Size = new System.Drawing.Size(210, 6);
            // 
            // bootApMenuItem
            // 
            this.bootApMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableFapMenuItem,
            this.disableFapMenuItem});
            this.bootApMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.bootApMenuItem.Name = StringTable.GetString952();
            this.bootApMenuItem.Size = new System.Drawing.Size(213, 22);
            this.bootApMenuItem.Text = StringTable.GetString953();
            // 
            // enableFapMenuItem
            // 
            this.enableFapMenuItem.Name = StringTable.GetString954();
            this.enableFapMenuItem.Size = new System.Drawing.Size(119, 22);
            this.enableFapMenuItem.Text = StringTable.GetString955();
            this.enableFapMenuItem.Click += new System.EventHandler(this.OnEnableFapClick);
            // 
            // disableFapMenuItem
            // 
            this.disableFapMenuItem.Name = StringTable.GetString956();
            this.disableFapMenuItem.Size = new System.Drawing.Size(119, 22);
            this.disableFapMenuItem.Text = StringTable.GetString396();
            this.disableFapMenuItem.Click += new System.EventHandler(this.OnDisableFapClick);
            // 
            // eraseMenuItem
            // 
            this.eraseMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.eraseMenuItem.Name = StringTable.GetString957();
            this.eraseMenuItem.Size = new System.Drawing.Size(213, 22);
            this.eraseMenuItem.Text = StringTable.GetString958();
            this.eraseMenuItem.Click += new System.EventHandler(this.OnFlashCrcClick);
            // 
            // writeMenuItem
            // 
            this.writeMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.writeMenuItem.Name = StringTable.GetString959();
            this.writeMenuItem.Size = new System.Drawing.Size(213, 22);
            this.writeMenuItem.Text = StringTable.GetString960();
            this.writeMenuItem.Click += new System.EventHandler(this.OnWriteClick);
            // 
            // statusTextBox
            // 
            this.statusTextBox.BackColor = System.Drawing.Color.PowderBlue;
            this.statusTextBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold);
            this.statusTextBox.ForeColor = System.Drawing.Color.Black;
            this.statusTextBox.Location = new System.Drawing.Point(115, 35);
            this.statusTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.statusTextBox.Name = StringTable.GetString961();
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.Size = new System.Drawing.Size(399, 23);
            this.statusTextBox.TabIndex = 1;
            // 
            // infoMenuItem
            // 
            this.infoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualMenuItem,
            this.openHelpFileMenuItem,
            this.toolStripMenuItem_About});
            this.infoMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.infoMenuItem.Name = StringTable.GetString962();
            this.infoMenuItem.Size = new System.Drawing.Size(47, 21);
            this.infoMenuItem.Text = StringTable.GetString963();
            // 
            // manualMenuItem
            // 
            this.manualMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.manualMenuItem.Name = StringTable.GetString964();
            this.manualMenuItem.Size = new System.Drawing.Size(219, 22);
            this.manualMenuItem.Text = StringTable.GetString965();
            this.manualMenuItem.Click += new System.EventHandler(this.OnManualClick);
            // 
            // openHelpFileMenuItem
            // 
            this.openHelpFileMenuItem.Name = StringTable.GetString966();
            this.openHelpFileMenuItem.Size = new System.Drawing.Size(219, 22);
            this.openHelpFileMenuItem.Text = StringTable.GetString967();
            this.openHelpFileMenuItem.Click += new System.EventHandler(this.OnOpenHelpFileClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportsIssuesToolStripMenuItem,
            this.stepMenuItem,
            this.linkSettingsMenuItem,
            this.infoMenuItem,
            this.updateMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = StringTable.GetString968();
            this.menuStrip1.Size = new System.Drawing.Size(640, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = StringTable.GetString968();
            // 
            // linkSettingsMenuItem
            // 
            this.linkSettingsMenuItem.Name = StringTable.GetString969();
            this.linkSettingsMenuItem.Size = new System.Drawing.Size(60, 21);
            this.linkSettingsMenuItem.Text = StringTable.GetString970();
            this.linkSettingsMenuItem.Click += new System.EventHandler(this.OnLinkSettingsClick);
            // 
            // updateMenuItem
            // 
            this.updateMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.updateMenuItem.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.updateMenuItem.ForeColor = System.Drawing.Color.Red;
            this.updateMenuItem.Name = StringTable.GetString971();
            this.updateMenuItem.Size = new System.Drawing.Size(102, 21);
            this.updateMenuItem.Text = StringTable.GetString972();
            this.updateMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.updateMenuItem.Visible = false;
            this.updateMenuItem.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // refreshDetailsMenuItem
            // 
            this.refreshDetailsMenuItem.Name = StringTable.GetString973();
            this.refreshDetailsMenuItem.Size = new System.Drawing.Size(224, 22);
            this.refreshDetailsMenuItem.Text = StringTable.GetString974();
            this.refreshDetailsMenuItem.Click += new System.EventHandler(this.OnRefreshDetailsClick);
            // 
            // detailColumn
            // 
            this.detailColumn.Text = StringTable.GetString975();
            this.detailColumn.Width = 120;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = StringTable.GetString976();
            this.sizeColumn.Width = 58;
            // 
            // startAddressTextBox
            // 
            this.startAddressTextBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.startAddressTextBox.Location = new System.Drawing.Point(123, 20);
            this.startAddressTextBox.MaxLength = 8;
            this.startAddressTextBox.Name = StringTable.GetString977();
            this.startAddressTextBox.Size = new System.Drawing.Size(70, 23);
            this.startAddressTextBox.TabIndex = 2;
            this.startAddressTextBox.Text = StringTable.GetString325();
            this.startAddressTextBox.TextChanged += new System.EventHandler(this.OnStartAddressTextChanged);
            this.startAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterAllowedKeyPress);
            // 
            // lengthBox
            // 
            this.lengthBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.lengthBox.Location = new System.Drawing.Point(289, 20);
            this.lengthBox.Margin = new System.Windows.Forms.Padding(2);
            this.lengthBox.MaxLength = 8;
            this.lengthBox.Name = StringTable.GetString978();
            this.lengthBox.Size = new System.Drawing.Size(70, 23);
            this.lengthBox.TabIndex = 5;
            this.lengthBox.Text = StringTable.GetString713();
            this.lengthBox.TextChanged += new System.EventHandler(this.OnLengthTextChanged);
            this.lengthBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterAllowedKeys);
            // 
            // button_Update
            // 
            this.button_Update.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.button_Update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Update.Location = new System.Drawing.Point(511, 15);
            this.button_Update.Margin = new System.Windows.Forms.Padding(2);
            this.button_Update.Name = StringTable.GetString979();
            this.button_Update.Size = new System.Drawing.Size(100, 30);
            this.button_Update.TabIndex = 6;
            this.button_Update.Text = StringTable.GetString980();
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.OnUpdateButtonClick);
            // 
            // lengthPrefixLabel
            // 
            this.lengthPrefixLabel.AutoSize = true;
            this.lengthPrefixLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.lengthPrefixLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lengthPrefixLabel.Location = new System.Drawing.Point(271, 23);
            this.lengthPrefixLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lengthPrefixLabel.Name = StringTable.GetString981();
            this.lengthPrefixLabel.Size = new System.Drawing.Size(21, 17);
            this.lengthPrefixLabel.TabIndex = 4;
            this.lengthPrefixLabel.Text = StringTable.GetString137();
            // 
            // addressPrefixLabel
            // 
            this.addressPrefixLabel.AutoSize = true;
            this.addressPrefixLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.addressPrefixLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addressPrefixLabel.Location = new System.Drawing.Point(104, 23);
            this.addressPrefixLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addressPrefixLabel.Name = StringTable.GetString982();
            this.addressPrefixLabel.Size = new System.Drawing.Size(21, 17);
            this.addressPrefixLabel.TabIndex = 1;
            this.addressPrefixLabel.Text = StringTable.GetString137();
            // 
            // lengthLabel
            // 
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.lengthLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lengthLabel.Location = new System.Drawing.Point(205, 23);
            this.lengthLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lengthLabel.Name = StringTable.GetString983();
            this.lengthLabel.Size = new System.Drawing.Size(67, 17);
            this.lengthLabel.TabIndex = 3;
            this.lengthLabel.Text = StringTable.GetString984();
            // 
            // pathColumn
            // 
            this.pathColumn.Text = StringTable.GetString985();
            this.pathColumn.Width = 276;
            // 
            // indexColumn
            // 
            this.indexColumn.Text = StringTable.GetString401();
            this.indexColumn.Width = 34;
            // 
            // fileListView
            // 
            this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.indexColumn,
            this.pathColumn,
            this.sizeColumn,
            this.detailColumn});
            this.fileListView.ContextMenuStrip = this.contextMenuStrip1;
            this.fileListView.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.fileListView.FullRowSelect = true;
            this.fileListView.GridLines = true;
            this.fileListView.HideSelection = false;
            this.fileListView.Location = new System.Drawing.Point(11, 22);
            this.fileListView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fileListView.Name = StringTable.GetString986();
            this.fileListView.Size = new System.Drawing.Size(493, 120);
            this.fileListView.TabIndex = 0;
            this.fileListView.UseCompatibleStateImageBehavior = false;
            this.fileListView.View = System.Windows.Forms.View.Details;
            this.fileListView.Click += new System.EventHandler(this.DisplayFileRange);
            this.fileListView.DoubleClick += new System.EventHandler(this.OnViewDetailsClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshDetailsMenuItem,
            this.readFileMenuItem,
            this.writeFileMenuItem,
            this.blankCheckMenuItem});
            this.contextMenuStrip1.Name = StringTable.GetString987();
            this.contextMenuStrip1.Size = new System.Drawing.Size(225, 92);
            // 
            // readFileMenuItem
            // 
            this.readFileMenuItem.Name = StringTable.GetString988();
            this.readFileMenuItem.Size = new System.Drawing.Size(224, 22);
            this.readFileMenuItem.Text = StringTable.GetString989();
            this.readFileMenuItem.Click += new System.EventHandler(this.OnReadFileClick);
            // 
            // writeFileMenuItem
            // 
            this.writeFileMenuItem.Name = StringTable.GetString990();
            this.writeFileMenuItem.Size = new System.Drawing.Size(224, 22);
            this.writeFileMenuItem.Text = StringTable.GetString991();
            this.writeFileMenuItem.Click += new System.EventHandler(this.OnWriteFileClick);
            // 
            // blankCheckMenuItem
            // 
            this.blankCheckMenuItem.Name = StringTable.GetString992();
            this.blankCheckMenuItem.Size = new System.Drawing.Size(224, 22);
            this.blankCheckMenuItem.Text = StringTable.GetString993();
            this.blankCheckMenuItem.Click += new System.EventHandler(this.OnVerifyMenuClick);
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.addressLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.addressLabel.Location = new System.Drawing.Point(12, 23);
            this.addressLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addressLabel.Name = StringTable.GetString994();
            this.addressLabel.Size = new System.Drawing.Size(92, 17);
            this.addressLabel.TabIndex = 0;
            this.addressLabel.Text = StringTable.GetString995();
            // 
            // formatComboBox
            // 
            this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.formatComboBox.FormattingEnabled = true;
            this.formatComboBox.Items.AddRange(new object[] {
            StringTable.GetString996(),
            StringTable.GetString997()});
            this.formatComboBox.Location = new System.Drawing.Point(519, 322);
            this.formatComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.formatComboBox.Name = StringTable.GetString998();
            this.formatComboBox.Size = new System.Drawing.Size(99, 25);
            this.formatComboBox.TabIndex = 7;
            this.formatComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFormatSelectionChanged);
            // 
            // groupBox_Operate
            // 
            this.groupBox_Operate.Controls.Add(this.button_Save);
            this.groupBox_Operate.Controls.Add(this.fileListView);
            this.groupBox_Operate.Controls.Add(this.button_Write);
            this.groupBox_Operate.Controls.Add(this.button_Load);
            this.groupBox_Operate.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_Operate.Location = new System.Drawing.Point(7, 168);
            this.groupBox_Operate.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Operate.Name = StringTable.GetString192();
            this.groupBox_Operate.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Operate.Size = new System.Drawing.Size(622, 153);
            this.groupBox_Operate.TabIndex = 4;
            this.groupBox_Operate.TabStop = false;
            this.groupBox_Operate.Text = StringTable.GetString999();
            // 
            // button_Save
            // 
            this.button_Save.Font = new System.Drawing.Font(StringTable.GetString11(), 15.75F);
            this.button_Save.ForeColor = System.Drawing.SystemColors.Highlight;
            this.button_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Save.Location = new System.Drawing.Point(576, 25);
            this.button_Save.Margin = new System.Windows.Forms.Padding(2);
            this.button_Save.Name = StringTable.GetString1000();
            this.button_Save.Size = new System.Drawing.Size(35, 35);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = StringTable.GetString849();
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.OnSaveButtonClick);
            // 
            // button_Write
            // 
            this.button_Write.Font = new System.Drawing.Font(StringTable.GetString11(), 9.75F, System.Drawing.FontStyle.Bold);
            this.button_Write.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Write.Location = new System.Drawing.Point(511, 89);
            this.button_Write.Margin = new System.Windows.Forms.Padding(2);
            this.button_Write.Name = StringTable.GetString1001();
            this.button_Write.Size = new System.Drawing.Size(100, 51);
            this.button_Write.TabIndex = 3;
            this.button_Write.Text = StringTable.GetString211();
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.OnWriteClick);
            // 
            // button_Load
            // 
            this.button_Load.Font = new System.Drawing.Font(StringTable.GetString11(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Load.ForeColor = System.Drawing.SystemColors.Highlight;
            this.button_Load.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Load.Location = new System.Drawing.Point(512, 25);
            this.button_Load.Margin = new System.Windows.Forms.Padding(2);
            this.button_Load.Name = StringTable.GetString1002();
            this.button_Load.Size = new System.Drawing.Size(35, 35);
            this.button_Load.TabIndex = 1;
            this.button_Load.Text = StringTable.GetString1003();
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.OnLoadButtonClick);
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.startAddressTextBox);
            this.groupBox_Device.Controls.Add(this.lengthBox);
            this.groupBox_Device.Controls.Add(this.deviceComboBox);
            this.groupBox_Device.Controls.Add(this.button_Update);
            this.groupBox_Device.Controls.Add(this.lengthPrefixLabel);
            this.groupBox_Device.Controls.Add(this.addressPrefixLabel);
            this.groupBox_Device.Controls.Add(this.label_Device);
            this.groupBox_Device.Controls.Add(this.lengthLabel);
            this.groupBox_Device.Controls.Add(this.addressLabel);
            this.groupBox_Device.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_Device.Location = new System.Drawing.Point(7, 114);
            this.groupBox_Device.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_Device.Name = StringTable.GetString197();
            this.groupBox_Device.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_Device.Size = new System.Drawing.Size(622, 52);
            this.groupBox_Device.TabIndex = 3;
            this.groupBox_Device.TabStop = false;
            this.groupBox_Device.Text = StringTable.GetString1004();
            // 
            // deviceComboBox
            // 
            this.deviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceComboBox.Font = new System.Drawing.Font(StringTable.GetString11(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.deviceComboBox.FormattingEnabled = true;
            this.deviceComboBox.Items.AddRange(new object[] {
            StringTable.GetString721(),
            StringTable.GetString748()});
            this.deviceComboBox.Location = new System.Drawing.Point(404, 19);
            this.deviceComboBox.Name = StringTable.GetString1005();
            this.deviceComboBox.Size = new System.Drawing.Size(100, 25);
            this.deviceComboBox.TabIndex = 7;
            this.deviceComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateTargetFieldsForSelection);
            // 
            // label_Device
            // 
            this.label_Device.AutoSize = true;
            this.label_Device.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.label_Device.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Device.Location = new System.Drawing.Point(367, 23);
            this.label_Device.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Device.Name = StringTable.GetString305();
            this.label_Device.Size = new System.Drawing.Size(39, 17);
            this.label_Device.TabIndex = 3;
            this.label_Device.Text = StringTable.GetString1006();
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.formatComboBox);
            this.panel1.Controls.Add(this.textBox_Message);
            this.panel1.Controls.Add(this.statusTextBox);
            this.panel1.Controls.Add(this.button_Connect);
            this.panel1.Controls.Add(this.logTextBox);
            this.panel1.Controls.Add(this.mainTabControl);
            this.panel1.Controls.Add(this.groupBox_Operate);
            this.panel1.Controls.Add(this.groupBox_Device);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = StringTable.GetString206();
            this.panel1.Size = new System.Drawing.Size(640, 700);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString1007())));
            this.pictureBox1.Location = new System.Drawing.Point(522, 35);
            this.pictureBox1.Name = StringTable.GetString1008();
            this.pictureBox1.Size = new System.Drawing.Size(110, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 110;
            this.pictureBox1.TabStop = false;
            // 
            // logTextBox
            // 
            this.logTextBox.BackColor = System.Drawing.Color.LightGray;
            this.logTextBox.Font = new System.Drawing.Font(StringTable.GetString11(), 8F);
            this.logTextBox.Location = new System.Drawing.Point(7, 559);
            this.logTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.logTextBox.Multiline = true;
            this.logTextBox.Name = StringTable.GetString1009();
            this.logTextBox.ReadOnly = true;
            this.logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logTextBox.Size = new System.Drawing.Size(623, 136);
            this.logTextBox.TabIndex = 6;
            // 
            // mainTabControl
            // 
            this.mainTabControl.AllowDrop = true;
            this.mainTabControl.Controls.Add(this.tabPage1);
            this.mainTabControl.Controls.Add(this.dataTab);
            this.mainTabControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mainTabControl.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.mainTabControl.Location = new System.Drawing.Point(7, 322);
            this.mainTabControl.Margin = new System.Windows.Forms.Padding(2);
            this.mainTabControl.Name = StringTable.GetString1010();
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(625, 237);
            this.mainTabControl.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = StringTable.GetString1011();
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(617, 207);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = StringTable.GetString1012();
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.mainDataGrid);
            this.groupBox1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = StringTable.GetString1013();
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(617, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mainDataGrid
            // 
            this.mainDataGrid.AllowUserToAddRows = false;
            this.mainDataGrid.AllowUserToDeleteRows = false;
            this.mainDataGrid.AllowUserToResizeColumns = false;
            this.mainDataGrid.AllowUserToResizeRows = false;
            this.mainDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainDataGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.mainDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mainDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mainDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainDataGrid.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mainDataGrid.EnableHeadersVisualStyles = false;
            this.mainDataGrid.Location = new System.Drawing.Point(0, 17);
            this.mainDataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.mainDataGrid.Name = StringTable.GetString1014();
            this.mainDataGrid.ReadOnly = true;
            this.mainDataGrid.RowHeadersVisible = false;
            this.mainDataGrid.RowHeadersWidth = 25;
            this.mainDataGrid.RowTemplate.Height = 23;
            this.mainDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mainDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.mainDataGrid.Size = new System.Drawing.Size(617, 190);
            this.mainDataGrid.TabIndex = 0;
            this.mainDataGrid.VirtualMode = true;
            this.mainDataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FormatHexCell);
            this.mainDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // dataTab
            // 
            this.dataTab.Controls.Add(this.dataGroup);
            this.dataTab.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.dataTab.Location = new System.Drawing.Point(4, 26);
            this.dataTab.Margin = new System.Windows.Forms.Padding(2);
            this.dataTab.Name = StringTable.GetString1015();
            this.dataTab.Padding = new System.Windows.Forms.Padding(2);
            this.dataTab.Size = new System.Drawing.Size(617, 207);
            this.dataTab.TabIndex = 1;
            this.dataTab.Text = StringTable.GetString1016();
            this.dataTab.UseVisualStyleBackColor = true;
            // 
            // dataGroup
            // 
            this.dataGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGroup.Controls.Add(this.backupDataGrid);
            this.dataGroup.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.dataGroup.Location = new System.Drawing.Point(0, 0);
            this.dataGroup.Margin = new System.Windows.Forms.Padding(2);
            this.dataGroup.Name = StringTable.GetString1017();
            this.dataGroup.Padding = new System.Windows.Forms.Padding(2);
            this.dataGroup.Size = new System.Drawing.Size(617, 218);
            this.dataGroup.TabIndex = 71;
            this.dataGroup.TabStop = false;
            // 
            // backupDataGrid
            // 
            this.backupDataGrid.AllowUserToAddRows = false;
            this.backupDataGrid.AllowUserToDeleteRows = false;
            this.backupDataGrid.AllowUserToResizeColumns = false;
            this.backupDataGrid.AllowUserToResizeRows = false;
            this.backupDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backupDataGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.backupDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.backupDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.backupDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.backupDataGrid.EnableHeadersVisualStyles = false;
            this.backupDataGrid.Location = new System.Drawing.Point(0, 17);
            this.backupDataGrid.Margin = new System.Windows.Forms.Padding(2);
            this.backupDataGrid.Name = StringTable.GetString1018();
            this.backupDataGrid.ReadOnly = true;
            this.backupDataGrid.RowHeadersVisible = false;
            this.backupDataGrid.RowHeadersWidth = 25;
            this.backupDataGrid.RowTemplate.Height = 23;
            this.backupDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.backupDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.backupDataGrid.Size = new System.Drawing.Size(617, 190);
            this.backupDataGrid.TabIndex = 70;
            this.backupDataGrid.VirtualMode = true;
            this.backupDataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FormatHexCell);
            this.backupDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // crcCheckMenuItem
            // 
            this.crcCheckMenuItem.Name = StringTable.GetString1019();
            this.crcCheckMenuItem.Size = new System.Drawing.Size(213, 22);
            this.crcCheckMenuItem.Text = StringTable.GetString914();
            this.crcCheckMenuItem.Click += new System.EventHandler(this.OnCrcCheckClick);
            // 
            // MainFunctionForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 700);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString1020();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString1021();
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleFileDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SetDragEffect);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleShortcutKeys);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox_Operate.ResumeLayout(false);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Device.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGrid)).EndInit();
            this.dataTab.ResumeLayout(false);
            this.dataGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backupDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
