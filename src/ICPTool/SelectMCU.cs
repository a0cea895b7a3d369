/*
 * Dialog that lets the user pick a chip from two hard-coded tables shown as a two-level tree. On
 * confirmation it writes the chosen chip's code size, data size and address offsets into the
 * shared AppState. Load builds the tree and selects the first row, which makes
 * treeView_AfterSelect record that row's name in mcu_temp, and every later selection does the
 * same. The search box rebuilds the tree with only the matching rows, and the OK button looks
 * mcu_temp up in both tables to fill AppState before closing. Rows find their parent header
 * through list_count, so every rebuild clears the tree and zeroes that counter first.
 */
using App.Text;
using App.Resources;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ICPTool
{
  public partial class SelectMCU : Form
  {

    /// <summary>
    /// Rows of one series, each holding three strings. Index 0 is the name shown in the tree and
    /// searched. Index 1 is parsed as the code memory size and index 2 as the data memory size,
    /// both with Convert.ToUInt32 in SelectMCU_Okbtn_Click, so both must be decimal digits. For
    /// this series the data start offset is read as hexadecimal from the name taken from index 5
    /// onward, so every name needs at least five characters.
    /// </summary>
    private List<List<string>> HT32F1X = new List<List<string>>
    { 
      new List<string> { StringTable.GetString441(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString444(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString447(), StringTable.GetString445(), StringTable.GetString448() },
      new List<string> { StringTable.GetString449(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString451(), StringTable.GetString445(), StringTable.GetString448() },
      new List<string> { StringTable.GetString452(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString453(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString455(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString456(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString457(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString458(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString459(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString461(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString463(), StringTable.GetString445(), StringTable.GetString448() },
      new List<string> { StringTable.GetString464(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString465(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString466(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString467(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString468(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString469(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString470(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString471(), StringTable.GetString442(), StringTable.GetString460() },
      new List<string> { StringTable.GetString472(), StringTable.GetString442(), StringTable.GetString462() },
      new List<string> { StringTable.GetString473(), StringTable.GetString442(), StringTable.GetString474() },
      new List<string> { StringTable.GetString475(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString476(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString477(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString478(), StringTable.GetString445(), StringTable.GetString474() },
      new List<string> { StringTable.GetString479(), StringTable.GetString445(), StringTable.GetString443() },
      new List<string> { StringTable.GetString480(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString481(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString482(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString483(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString484(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString485(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString486(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString487(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString488(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString489(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString490(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString491(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString492(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString493(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString494(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString495(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString496(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString497(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString498(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString499(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString500(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString501(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString502(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString503(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString504(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString505(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString506(), StringTable.GetString442(), StringTable.GetString443() },
      new List<string> { StringTable.GetString507(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString508(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString509(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString510(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString511(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString512(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString513(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString514(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString515(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString516(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString517(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString518(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString519(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString520(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString521(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString522(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString523(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString524(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString525(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString526(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString527(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString528(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString529(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString530(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString531(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString532(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString533(), StringTable.GetString445(), StringTable.GetString450() },
      new List<string> { StringTable.GetString534(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString535(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString536(), StringTable.GetString442(), StringTable.GetString537() },
      new List<string> { StringTable.GetString538(), StringTable.GetString442(), StringTable.GetString537() },
      new List<string> { StringTable.GetString539(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString540(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString541(), StringTable.GetString445(), StringTable.GetString460() },
      new List<string> { StringTable.GetString542(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString543(), StringTable.GetString445(), StringTable.GetString446() },
    };

    /// <summary>
    /// Second series, laid out the same way as HT32F1X; its rows go under the second header. For
    /// these names the data start offset comes from the whole name with some parts removed, not
    /// from index 5 onward.
    /// </summary>
    private List<List<string>> HT32F0 = new List<List<string>>
    { 
      new List<string> { StringTable.GetString544(), StringTable.GetString445(), StringTable.GetString454() },
      new List<string> { StringTable.GetString545(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString546(), StringTable.GetString445(), StringTable.GetString474() },
      new List<string> { StringTable.GetString547(), StringTable.GetString445(), StringTable.GetString443() },
      new List<string> { StringTable.GetString548(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString549(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString550(), StringTable.GetString445(), StringTable.GetString462() },
      new List<string> { StringTable.GetString551(), StringTable.GetString445(), StringTable.GetString446() },
      new List<string> { StringTable.GetString552(), StringTable.GetString445(), StringTable.GetString443() },
      new List<string> { StringTable.GetString553(), StringTable.GetString445(), StringTable.GetString443() },
      new List<string> { StringTable.GetString554(), StringTable.GetString445(), StringTable.GetString443() },
      new List<string> { StringTable.GetString555(), StringTable.GetString445(), StringTable.GetString443() },
    };
    /// <summary>
    /// Number of top-level header nodes added since the tree was last cleared. The list overload of
    /// Add_treeView_node uses list_count - 1 to find the newest header, so this must be reset to 0
    /// whenever treeView.Nodes is cleared.
    /// </summary>
    int list_count = 0;
    /// <summary>
    /// Text of the top-level header above the current selection, set by treeView_AfterSelect.
    /// </summary>
    private string mcu = StringTable.GetString80();
    /// <summary>
    /// Name of the currently selected row, set by treeView_AfterSelect and used by
    /// SelectMCU_Okbtn_Click as the key into both tables; it holds the GetString80 value until a
    /// node is selected.
    /// </summary>
    private string mcu_temp = StringTable.GetString80();
    #region SelectMCU
    public SelectMCU()
    {
      // Creates the controls and wires the Load, click, key and search events; the tree stays
      // empty until SelectMCU_Load runs.
      InitializeComponent();
    }
    #endregion

    #region Add_treeView_node

    /// <summary>
    /// Adds a header at the top level and counts it, so the rows added next attach below it.
    /// </summary>
    private void Add_treeView_node(string main_title)
    {
      TreeNode newNode = new TreeNode(main_title);
      treeView.Nodes.Add(newNode);
      list_count++;
    }

    /// <summary>
    /// Adds a row under the most recently added header, labelled only by the row's name. A header
    /// must be added first, since list_count - 1 picks the parent index.
    /// </summary>
    private void Add_treeView_node(List<string> sub_title_list)
    {
      TreeNode newNode = new TreeNode(sub_title_list[0]);
      treeView.Nodes[list_count - 1].Nodes.Add(newNode);
    }
    #endregion

    #region SelectMCU_Load
    private void SelectMCU_Load(object sender, EventArgs e)
    {
      //reset data
      AppState.MCU_CODE_MEMORY_Size = 0;
      AppState.MCU_DATA_MEMORY_Size = 0;
      AppState.code_end_address_offset = 0;
      AppState.data_start_address_offset = 0;
      // Zeroing these first means that if the dialog is closed with Escape instead of OK, AppState
      // holds zero sizes and offsets rather than values from an earlier selection.
      AppState.MCU_set_coderealseaddr = 0;

      // Each header is added before its rows, so each row's parent index list_count - 1 points at
      // that header; the second series repeats the same order.
      Add_treeView_node(StringTable.GetString556());
      foreach (List<string> list in HT32F1X)
      {
        Add_treeView_node(list);
      }

      Add_treeView_node(StringTable.GetString557());
      foreach (List<string> list in HT32F0)
      {
        Add_treeView_node(list);
      }

      // Both headers exist here because both tables have rows. Assigning SelectedNode raises
      // AfterSelect, so mcu_temp already names the first row of the first series if the user
      // presses OK without touching the tree.
      treeView.Nodes[0].Expand();
      treeView.Nodes[1].Expand();
      treeView.Nodes[0].EnsureVisible();
      treeView.SelectedNode = treeView.Nodes[0].Nodes[0];
    }
    #endregion

    #region SelectMCU_Okbtn_Click
    private void SelectMCU_Okbtn_Click(object sender, EventArgs e)
    {
      // With no nodes, which happens when a search matches nothing, the button does nothing and
      // the dialog stays open.
      if (treeView.Nodes.Count > 0)
      {
        // AppState.mcu is set to the same value whichever series the row belongs to; only the
        // sizes and offsets differ per row.
        string sub_title = mcu_temp;

        //default setting
        AppState.mcu = MCUSERIALS.HT32FM0P;

        // Scans the first series for an exact name match. The break leaves only this loop, so the
        // second series is still scanned afterwards, and a name present in both tables would take
        // its values from the second.
        foreach (List<string> list in HT32F1X)
        {
          if (list[0] == sub_title)
          {
            AppState.MCU_CODE_MEMORY_Size = Convert.ToUInt32(list[1]);
            AppState.MCU_DATA_MEMORY_Size = Convert.ToUInt32(list[2]);
            // The code region ends at the code size, cast to int for this field.
            AppState.code_end_address_offset = (int) AppState.MCU_CODE_MEMORY_Size;
            // The part of the name from index 5 on becomes the data start offset. Example: for a
            // 9-character name the tail is characters 5 to 8; if that tail does not match the
            // GetString558 pattern, its last character is dropped, leaving 3 characters that are
            // read as a base-16 number. Convert.ToUInt32 with base 16 throws FormatException if
            // any non-hex character remains.
            string mcu_splite = sub_title.Substring(5, sub_title.Length - 5);
            if (!Regex.IsMatch(mcu_splite, StringTable.GetString558()))
              mcu_splite = mcu_splite.Substring(0, mcu_splite.Length - 1);
            AppState.data_start_address_offset = Convert.ToUInt32(mcu_splite, 16);
            break;
          }
        }

        foreach (List<string> list in HT32F0)
        {
          if (list[0] == sub_title)
          {
            AppState.MCU_CODE_MEMORY_Size = Convert.ToUInt32(list[1]);// code size
            AppState.MCU_DATA_MEMORY_Size = Convert.ToUInt32(list[2]);// data size
            AppState.code_end_address_offset = (int) AppState.MCU_CODE_MEMORY_Size;
            // Removes every occurrence of the GetString559 text, then every case-insensitive match
            // of the GetString560 pattern, and reads what remains as base 16. Rows of this series
            // never take the substring-from-index-5 path.
            AppState.data_start_address_offset = Convert.ToUInt32(Regex.Replace(sub_title.Replace(StringTable.GetString559(), StringTable.GetString80()), StringTable.GetString560(), StringTable.GetString80(), RegexOptions.IgnoreCase), 16);
            break;
          }
        }

        // Closes after both scans, leaving the results in AppState for whoever opened the dialog.
        Close();
      }
    }
    #endregion

    #region treeView_AfterSelect

    /// <summary>
    /// Maps any selection to a row: clicking a header redirects to that header's first child, so
    /// mcu_temp always names a row. Headers are only added with at least one row under them, which
    /// keeps Nodes[0] valid. FullPath joins node texts with the tree's PathSeparator, a backslash
    /// by default, so splitting on '\\' gives the header text at index 0 and the row name at index
    /// 1.
    /// </summary>
    private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
      TreeNode currentNode = treeView.SelectedNode;
      if (currentNode.Parent == null)
      {
        currentNode = currentNode.Nodes[0];
      }
      else
      {
        if (currentNode.Nodes.Count != 0)
        {
          currentNode = currentNode.Nodes[0];
        }
      }

      string[] fullpath = currentNode.FullPath.Split('\\');
      mcu = fullpath[0];
      mcu_temp = fullpath[1];
    }
    #endregion

    #region SelectMCU_KeyUp
    /// <summary>
    /// Attached to the form's KeyDown event. With KeyPreview set, the form sees Escape even while
    /// the tree or the search box has focus, and closing this way leaves AppState as SelectMCU_Load
    /// reset it.
    /// </summary>
    private void SelectMCU_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Escape)
      {
        this.Close();
      }
    }
    #endregion

    /// <summary>
    /// Lets only letters, digits and Backspace (character code 8) into the search box. Setting
    /// Handled to true drops every other key, including spaces and punctuation.
    /// </summary>
    private void search_mcu_KeyPress(object sender, KeyPressEventArgs e)
    {
      if ((char.IsLetterOrDigit(e.KeyChar)) || (e.KeyChar == (char) 8))
      {
        e.Handled = false;
      }
      else
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Rebuilds the tree each time the search text changes.
    /// </summary>
    private void search_mcu_TextChanged(object sender, EventArgs e)
    {
      // Text equal to the GetString80 value restores the full tree, built in the same order as in
      // SelectMCU_Load, and reselects the first row.
      if (search_mcu.Text == StringTable.GetString80())
      {
        treeView.Nodes.Clear();
        list_count = 0;
        Add_treeView_node(StringTable.GetString556());
        foreach (List<string> list in HT32F1X)
        {
          Add_treeView_node(list);
        }

        Add_treeView_node(StringTable.GetString557());
        foreach (List<string> list in HT32F0)
        {
          Add_treeView_node(list);
        }

        treeView.Nodes[0].Expand();
        treeView.Nodes[1].Expand();
        treeView.Nodes[0].EnsureVisible();
        treeView.SelectedNode = treeView.Nodes[0].Nodes[0];
      }
      else
      {
        // Otherwise only rows whose name contains the upper-cased search text are shown. Contains
        // compares case-sensitively, so typing 'ab' searches for 'AB' and matches names only where
        // those letters are stored in upper case.
        if (search_mcu.Text.Length > 0)
        {
          treeView.Nodes.Clear();
          list_count = 0;
          int search_check = 0;
          //HT32F1 SERIES
          foreach (List<string> list in HT32F1X)
          {
            // This first pass only decides whether the header is needed, so a series with no
            // matches gets no empty header, and the header still goes in before its rows as
            // Add_treeView_node requires.
            if (list[0].Contains(search_mcu.Text.ToUpper()))
              search_check = 1;
          }           
          if(search_check == 1)
          {
            Add_treeView_node(StringTable.GetString556());
            foreach (List<string> list in HT32F1X)
            {
              if (list[0].Contains(search_mcu.Text.ToUpper()))
                Add_treeView_node(list);
            }
          }           

          //HT32F0 SERIES            
          search_check = 0;
          foreach (List<string> list in HT32F0)
          {
            if (list[0].Contains(search_mcu.Text.ToUpper()))
              search_check = 1;
          }
          if (search_check == 1)
          {
            Add_treeView_node(StringTable.GetString557());
            foreach (List<string> list in HT32F0)
            {
              if (list[0].Contains(search_mcu.Text.ToUpper()))
                Add_treeView_node(list);
            }
          }

          // Expands whichever headers were added; there may be zero, one or two.
          for (int i = 0; i < treeView.Nodes.Count; i++)
            treeView.Nodes[i].Expand();

          // Selecting the first row updates mcu_temp through AfterSelect. With no matches the tree
          // stays empty and mcu_temp keeps the earlier row, but the OK button ignores it because
          // the node count is zero.
          if (treeView.Nodes.Count > 0)
            treeView.SelectedNode = treeView.Nodes[0].Nodes[0];

        }
      }
    }
  }
}
