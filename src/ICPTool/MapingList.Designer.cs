using System;
using System.Windows.Forms;
using System.Drawing;

using System.Reflection;

using ICPTool;
using System.Xml.Serialization;
using App.Text;
using App.Resources;

namespace ICPTool
{
    /// <summary>
    /// MapingList Class (Inherited From UserControl)
    /// </summary>
    public class MapingList : UserControl
    {
        public delegate void delegateItemChecked(Object sender, ItemCheckedEventArgs e);
        delegateItemChecked ItemChecked;

        bool bClicked;

        uint uiFlashSize = 0, uiExtFlashSize = 0, uiSysMemorySize = 0;   // Flash sizes: main, ext, system memory

        // First sector number of each area
        uint uiSectorStart = 0,
             uiExtSectorStart = 32768,
             uiSysMemoSectorStart = 16384;
        
        int uiMainStep = 2048, uiExtStep = 4096, iSysMemoStep = 2048;

        // Start address of each area
        uint uiMainStartAddr = 0x08000000,
             uiExtStartAddr = 0x08400000,
             uiSysMemoStartAddr = 0x1FFFAC00;

        bool bShowEPPCol = true;

        int iCompareIdx = 4;
        int iEPPColIdx = 5;
        int iLastClickIndex;  // follow last click index

        CUserSystemData mobUserSystemData = null;

        private ListView lvmapingList;
        private ColumnHeader chSector;
        private ColumnHeader chBeginAddr;
        private ColumnHeader chEndAddr;
        private ColumnHeader chSize;
        private ColumnHeader chProtect;
        private ColumnHeader chEPP;

        public bool CheckBoxes { get { return lvmapingList.CheckBoxes; } set { lvmapingList.CheckBoxes = value; } } //屬性：Set/Get CheckBox

        public CUserSystemData m_obUserSystemData
        {
            get
            {
                return mobUserSystemData;
            }
            private set
            {
                mobUserSystemData = value;
            }

        }

        public MapingList()
        {// only constructor

            InitializeComponent();

            // Fix Win 8.1 & 10 bug
            Type listViewType = lvmapingList.GetType();
            PropertyInfo listViewPropertyInfo = listViewType.GetProperty(StringTable.GetString570(), BindingFlags.Instance | BindingFlags.NonPublic);
            listViewPropertyInfo.SetValue(lvmapingList, true, null);
        }
        public void RemoveColumnR()
        {
            lvmapingList.Columns.RemoveAt(iCompareIdx);
            bShowEPPCol = false;
            iEPPColIdx --;

        }
        public void SetSize( uint FlashSize , uint extFlashSize , uint sysMemoSize = 0)
        {
            uiMainStep = AppState.SectorSize ;
            uiFlashSize = FlashSize;
            uiExtFlashSize = extFlashSize;
            uiSysMemorySize = sysMemoSize;

            uiSysMemoStartAddr = AppState.SYSMEMOstartAddr;
            iSysMemoStep = AppState.SectorSize;
        }
        public int GetItemsNum()
        {
            return lvmapingList.Items.Count;
        }

        public void AddItems(CUserSystemData obUserSystemData)
        {

            mobUserSystemData = obUserSystemData;
            if (mobUserSystemData == null)
                return;
            lvmapingList.Items.Clear();
            
            lvmapingList.BeginUpdate();

            String MapStatus = StringTable.GetString1022();
            Boolean isEPPenabled = false;
            // =============EPP==================
            if (mobUserSystemData.FAP == 0xA5)
                isEPPenabled = false;
            else
                isEPPenabled = true;

            MapStatus = isEPPenabled ? StringTable.GetString1023() : StringTable.GetString1022();
            Color clrEPP = isEPPenabled ? Color.OrangeRed : Color.Chartreuse;


            int []EPPSector = null;
            // mapping 所有的sector 哪些需要做eep
            if(!isEPPenabled)
                EPPSector = mobUserSystemData.GetEPPMapSectorIndex( 0);
            // =============EPP==================

            int server = 0;
            // =============Main==================
            for (int i = 0; i < uiFlashSize / uiMainStep; i++)
            {

                ListViewItem item = new ListViewItem();
                item.UseItemStyleForSubItems = false;

                item.SubItems.Add(StringTable.GetString137() + (uiMainStartAddr + server ).ToString( StringTable.GetString121() ));
                server += uiMainStep;

                item.SubItems.Add(StringTable.GetString137() + (uiMainStartAddr + server - 1).ToString(StringTable.GetString121()));
                item.SubItems.Add(StringTable.GetString137() + uiMainStep.ToString(StringTable.GetString121()) + StringTable.GetString1024() + (uiMainStep / 1024).ToString() + StringTable.GetString1025());
                {
                    if (bShowEPPCol)
                        item.SubItems.Add( MapStatus , Color.Black , clrEPP, Font);
                    
                    if ((EPPSector != null) && ( System.Array.IndexOf(EPPSector, i) != -1 ) )
                        item.SubItems.Add(StringTable.GetString1023(), Color.Black , Color.OrangeRed, Font);
                    else
                        item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);

                }
                item.SubItems[0].Text = StringTable.GetString6() + (uiSectorStart + i).ToString();
                lvmapingList.Items.Add(item);
            }
            // =============Main==================

            server = 0;
            // =============SYS==================
            for (int i = 0; i < uiSysMemorySize / iSysMemoStep; i++)
            {
                ListViewItem item = new ListViewItem();
                item.UseItemStyleForSubItems = false;
                item.SubItems.Add(StringTable.GetString137() + (uiSysMemoStartAddr + server).ToString(StringTable.GetString121()));
                server += iSysMemoStep;
                item.SubItems.Add(StringTable.GetString137() + (uiSysMemoStartAddr + server - 1).ToString(StringTable.GetString121()));
                item.SubItems.Add(StringTable.GetString137() + iSysMemoStep.ToString(StringTable.GetString121()) + StringTable.GetString1024() + (iSysMemoStep / 1024).ToString() + StringTable.GetString1025());
                {
                    if (bShowEPPCol)
                        item.SubItems.Add(MapStatus, Color.Black, clrEPP, Font);

                    if (uiFlashSize >= 262144)  // 256k
                    {
                        if ((EPPSector != null) && (System.Array.IndexOf(EPPSector, 63) != -1))
                            item.SubItems.Add(StringTable.GetString1023(), Color.Black, Color.OrangeRed, Font);
                        else
                            item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);
                    }
                    else
                    {
                        int g_CTBase = 1024;
                        int iMaxSector = ((int)uiFlashSize / g_CTBase) - 1;
                        if ((EPPSector != null) && (System.Array.IndexOf(EPPSector, iMaxSector) != -1))
                            item.SubItems.Add(StringTable.GetString1023(), Color.Black, Color.OrangeRed, Font);
                        else
                            item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);
                    }
                    item.SubItems[0].Text = StringTable.GetString6() + (uiSysMemoSectorStart +i).ToString();
                }

                lvmapingList.Items.Add(item); 
            }
            // =============SYS==================

            server = 0;
            // =============Ext ==================
            for (int i = 0; i < uiExtFlashSize / 4096; i++)
            {
                ListViewItem item = new ListViewItem();
                item.UseItemStyleForSubItems = false;
                item.SubItems.Add(StringTable.GetString137() + (uiExtStartAddr + server).ToString(StringTable.GetString121()));
                server += uiExtStep;
                item.SubItems.Add(StringTable.GetString137() + (uiExtStartAddr + server - 1).ToString(StringTable.GetString121()));
                item.SubItems.Add(StringTable.GetString137() + uiExtStep.ToString(StringTable.GetString121()) + StringTable.GetString1024() + (uiExtStep / 1024).ToString() + StringTable.GetString1025());
                
                
                if (bShowEPPCol)
                    item.SubItems.Add(MapStatus, Color.Black, clrEPP, Font);

                if (uiFlashSize >= 262144)
                {
                    if ((EPPSector != null) && (System.Array.IndexOf(EPPSector, 63) != -1))
                        item.SubItems.Add(StringTable.GetString1023(), Color.Black, Color.OrangeRed, Font);
                    else
                        item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);
                }  
                else 
                {
                    int iMaxSector = ((int)uiFlashSize / 1024) - 1;
                    if ((EPPSector != null) && (System.Array.IndexOf(EPPSector, iMaxSector) != -1))
                        item.SubItems.Add(StringTable.GetString1023(), Color.Black, Color.OrangeRed, Font);
                    else
                        item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);
                }

                item.SubItems[0].Text = StringTable.GetString6() + (uiExtSectorStart +i).ToString();
                lvmapingList.Items.Add(item); 

            }
            // =============Ext ==================

            lvmapingList.EndUpdate();

            if (lvmapingList.Columns.Count > 5)
            {
                lvmapingList.Columns[0].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[1].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[2].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[3].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[4].Width = lvmapingList.Width / 40 * 3;
                lvmapingList.Columns[5].Width = lvmapingList.Width / 40 * 3;
            }
            else
            {

                lvmapingList.Columns[0].Width = lvmapingList.Width / 5 + lvmapingList.Width / 20;
                lvmapingList.Columns[1].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[2].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[3].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[4].Width = lvmapingList.Width / 10;
            }

            RefreshIteamWValue();
        }
        
        // Block programming mode
        public void AddBlockItems(CUserSystemData obUserSystemData, uint uiBloackSize)
        {

            mobUserSystemData = obUserSystemData;
            if (mobUserSystemData == null)
                return;
            lvmapingList.Items.Clear();
            
            lvmapingList.BeginUpdate();

            String MapStatus = StringTable.GetString1022();
            Boolean isEPPenabled = false;
            // =============EPP==================
            if (mobUserSystemData.FAP == 0xA5)
                isEPPenabled = false;
            else
                isEPPenabled = true;

            MapStatus = isEPPenabled ? StringTable.GetString1023() : StringTable.GetString1022();
            Color clrEPP = isEPPenabled ? Color.OrangeRed : Color.Chartreuse;


            int []EPPSector = null;
            // mapping 所有的sector 哪些需要做eep
            if(!isEPPenabled)
                EPPSector = mobUserSystemData.GetEPPMapSectorIndex( 0);
            // =============EPP==================


            // 先固定只取Main flash
            uint uiTempStartPoint = 0;
            uint uiBlockSize = 0;
            bool isEPP = false;
            int iIndex = 0;

            
            // Main Ares
            uint main_pos = 0;
            for (int i = 0; i < uiFlashSize / uiMainStep; i++)
            {
                if( uiTempStartPoint == 0)
                    uiTempStartPoint = uiMainStartAddr + main_pos;

                main_pos += (uint)uiMainStep;

                uiBlockSize += (uint)uiMainStep;



                {
                    if ((EPPSector != null) && ( System.Array.IndexOf(EPPSector, i) != -1 ) )
                        isEPP = true;
                }
                // 設定每個Block大小
                if (uiBlockSize == uiBloackSize)
                {
                    ListViewItem item = new ListViewItem();
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.Add(StringTable.GetString137() + uiTempStartPoint.ToString(StringTable.GetString121()));
                    item.SubItems.Add(StringTable.GetString137() + (uiTempStartPoint + uiBlockSize - 1).ToString(StringTable.GetString121()));
                    item.SubItems.Add(StringTable.GetString137() + uiBlockSize.ToString(StringTable.GetString121()) + StringTable.GetString1024() + (uiBlockSize / 1024).ToString() + StringTable.GetString1025());
                    
                    
                    
                    if (bShowEPPCol)
                        item.SubItems.Add(MapStatus, Color.Black, clrEPP, Font);
                    if (isEPP)
                        item.SubItems.Add(StringTable.GetString1023(), Color.Black, Color.OrangeRed, Font);
                    else
                        item.SubItems.Add(StringTable.GetString1022(), Color.Black, Color.Chartreuse, Font);
                    
                    item.SubItems[0].Text = StringTable.GetString1026() + iIndex.ToString();
                    iIndex ++;

                    lvmapingList.Items.Add(item);
                    uiTempStartPoint = 0;

                    uiBlockSize = 0;
                    isEPP = false;
                }
                
            }
 
            lvmapingList.EndUpdate();

            if (lvmapingList.Columns.Count > 5)
            {
                lvmapingList.Columns[0].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[1].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[2].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[3].Width = lvmapingList.Width / 40 * 8;
                lvmapingList.Columns[4].Width = lvmapingList.Width / 40 * 3;
                lvmapingList.Columns[5].Width = lvmapingList.Width / 40 * 3;
            }
            else
            {

                lvmapingList.Columns[0].Width = lvmapingList.Width / 5 + lvmapingList.Width / 20;
                lvmapingList.Columns[1].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[2].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[3].Width = lvmapingList.Width / 5;
                lvmapingList.Columns[4].Width = lvmapingList.Width / 15;
            }
        }

        public void RefreshIteamWValue()
        {
            int [] EPPSector = null;
            if (mobUserSystemData != null)
            {
                // 所有容量的eep區域
                EPPSector = mobUserSystemData.GetEPPMapSectorIndex( GetItemsNum() );
                int row = 0;
                foreach (ListViewItem item in lvmapingList.Items)
                {
                    
                    if ((EPPSector != null) && (System.Array.IndexOf(EPPSector, row) != -1))
                    {
                        
                        item.SubItems[iEPPColIdx].BackColor = System.Drawing.Color.OrangeRed;
                        item.SubItems[iEPPColIdx].Text = StringTable.GetString1023();
                    }
                    else
                    {
                        item.SubItems[iEPPColIdx].BackColor = System.Drawing.Color.Chartreuse;
                        item.SubItems[iEPPColIdx].Text = StringTable.GetString1022();
                    }
                    
                    
                    row++;
                }

            }

        }
        public void CheckAll(bool bChecked = true)
        {
            foreach (ListViewItem items in lvmapingList.Items)
            {
                items.Checked = bChecked;
            }
        }
        public void Check(int[] aIndex, bool bChecked)
        {
            foreach (int index in aIndex)
            {
                if (index < lvmapingList.Items.Count)
                    lvmapingList.Items[index].Checked = bChecked;
            }
        }

        public int[] getCheckedIndex()
        {
            if (lvmapingList.CheckedItems.Count == 0)
                return null;

            int[] aSectorIndex = new int[lvmapingList.CheckedItems.Count];
            int count = 0;
            foreach (ListViewItem lvi in lvmapingList.CheckedItems)
            {
                aSectorIndex[count] = AppState.ParseInt(lvi.SubItems[0].Text.Substring(6), 10);
                count++;
            }
            return aSectorIndex;
        }


        // Block
        public int[] getBlockCheckedIndex()
        {
            if (lvmapingList.CheckedItems.Count == 0)
                return null;

            int[] aSectorIndex = new int[lvmapingList.CheckedItems.Count];
            int count = 0;
            foreach (ListViewItem lvi in lvmapingList.CheckedItems)
            {
                aSectorIndex[count] = int.Parse( lvi.SubItems[0].Text.Substring(5));
                count++;
            }
            return aSectorIndex;
        }


 
        public bool isCheckedItemProtected()
        {
            if (lvmapingList.CheckedItems.Count == 0)
                return false; // [-] 不是null , false

            int[] aSectorIndex = new int[lvmapingList.CheckedItems.Count];
 
            foreach (ListViewItem lvi in lvmapingList.CheckedItems)
            {
                if( lvi.SubItems[ 4 ].Text == StringTable.GetString1023() )
                    return true;
                    
            }
            return false;
        }

        public int[] getCheckedBeginAddr()
        {
            if (lvmapingList.CheckedItems.Count == 0)
                return null;

            int[] aSectorIndex = new int[lvmapingList.CheckedItems.Count];

            int count = 0;
            foreach (ListViewItem lvi in lvmapingList.CheckedItems)
            {
                aSectorIndex[count] = AppState.ParseInt(lvi.SubItems[1].Text.Substring(2), System.Globalization.NumberStyles.HexNumber);
                count++;
            }
            
            return aSectorIndex;
        }
        public void SetItemCheckedDelegate(delegateItemChecked ItemChecked)
        {
            this.ItemChecked = ItemChecked;
        }
        void lvmapingList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if(ItemChecked != null && bClicked)
            {
                ItemChecked(sender,e);
                bClicked = false;

                if (mobUserSystemData != null)
                {
                    int[] PairLogincIndex = mobUserSystemData.GetEPPMapSectorIndex(e.Item.Index, GetItemsNum());
                    if (PairLogincIndex != null)
                        Check(PairLogincIndex, e.Item.Checked);
                }


            }
            if (ItemChecked != null || !bClicked)
                return;
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                if(iLastClickIndex > e.Item.Index)
                {
                    int [] aIndex = new int[iLastClickIndex - e.Item.Index + 1];
                    for (int row = e.Item.Index; row <= iLastClickIndex; row++)
                    {
                        aIndex[row - e.Item.Index] = row;
                    }

                    if (aIndex != null)
                    {
                        bClicked = false;
                        Check(aIndex, e.Item.Checked);
                    }

                }
                else if(iLastClickIndex < e.Item.Index )
                {
                    int[] aIndex = new int[e.Item.Index - iLastClickIndex + 1];
                    for (int row = iLastClickIndex; row <= e.Item.Index; row++)
                    {
                        aIndex[row - iLastClickIndex] = row;
                    }

                    if (aIndex != null)
                    {
                        bClicked = false;
                        Check(aIndex, e.Item.Checked);
                    }
                }   
            }
            iLastClickIndex = e.Item.Index;

        }

        private void lvmapingList_MouseClick(object sender, MouseEventArgs e)
        {
           bClicked = true;
        }

        private void InitializeComponent()
        {
            this.lvmapingList = new System.Windows.Forms.ListView();
            this.chSector = new System.Windows.Forms.ColumnHeader();
            this.chBeginAddr = new System.Windows.Forms.ColumnHeader();
            this.chEndAddr = new System.Windows.Forms.ColumnHeader();
            this.chSize = new System.Windows.Forms.ColumnHeader();
            this.chProtect = new System.Windows.Forms.ColumnHeader();
            this.chEPP = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvmapingList
            // 
            this.lvmapingList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.chSector,
                this.chBeginAddr,
                this.chEndAddr,
                this.chSize,
                this.chProtect,
                this.chEPP});
            this.lvmapingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvmapingList.GridLines = true;
            this.lvmapingList.HideSelection = false;
            this.lvmapingList.Location = new System.Drawing.Point(0, 0);
            this.lvmapingList.Name = StringTable.GetString1027();
            this.lvmapingList.Size = new System.Drawing.Size(484, 353);
            this.lvmapingList.TabIndex = 0;
            this.lvmapingList.UseCompatibleStateImageBehavior = false;
            this.lvmapingList.View = System.Windows.Forms.View.Details;
            this.lvmapingList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvmapingList_ItemChecked);
            this.lvmapingList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvmapingList_MouseClick);
            // 
            // chSector
            // 
            this.chSector.Text = StringTable.GetString985();
            this.chSector.Width = 85;
            // 
            // chBeginAddr
            // 
            this.chBeginAddr.Text = StringTable.GetString1028();
            this.chBeginAddr.Width = 105;
            // 
            // chEndAddr
            // 
            this.chEndAddr.Text = StringTable.GetString1029();
            this.chEndAddr.Width = 105;
            // 
            // chSize
            // 
            this.chSize.Text = StringTable.GetString976();
            this.chSize.Width = 95;
            // 
            // chProtect
            // 
            this.chProtect.Text = StringTable.GetString1030();
            this.chProtect.Width = 46;
            // 
            // chEPP
            // 
            this.chEPP.Text = StringTable.GetString1031();
            this.chEPP.Width = 44;
            // 
            // MapingList
            // 
            this.Controls.Add(this.lvmapingList);
            this.Font = new System.Drawing.Font(StringTable.GetString11(), 9F);
            this.Name = StringTable.GetString1032();
            this.Size = new System.Drawing.Size(484, 353);
            this.ResumeLayout(false);

        }

    }
}
