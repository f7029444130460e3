/*
 * A ListView that edits cells in place and runs per-column actions on right-click. One hidden
 * TextBox and one ComboBox are shared by every cell. A double-click picks an editor from the
 * clicked column's index, places it over the cell and stores the sub-item in the editor's Tag.
 * TextChanged handlers then copy each change straight into that sub-item, so there is no separate
 * commit step. A mouse press or scrolling hides both editors. The code indexes SubItems up to 10,
 * so rows are expected to carry at least eleven sub-items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;


namespace WinFormListviewAddContrl
{
    public class ListViewEx : ListView
    {
        /// <summary>
        /// Single shared editors, reused for every cell; while an edit is open, the editor's Tag
        /// holds the sub-item being changed.
        /// </summary>
        private TextBox m_tb;
        private ComboBox m_cb;
        private FolderBrowserDialog m_fb;


        public ListViewEx()
        {
            m_tb = new TextBox();
            m_cb = new ComboBox();
            m_fb = new FolderBrowserDialog();


            m_tb.Multiline = false;
            m_tb.Visible = false;
            m_cb.Visible = false;
            m_cb.FlatStyle = FlatStyle.Popup;
            m_fb.RootFolder = System.Environment.SpecialFolder.MyComputer;
            m_cb.AutoCompleteMode = AutoCompleteMode.Append;
            m_cb.AutoCompleteSource = AutoCompleteSource.ListItems;
            GridLines = false;
            // A click on any column then selects the row; the edit helpers return early when
            // SelectedItems is empty.
            FullRowSelect = true;

            // As child controls, the editors are positioned in this list's client coordinates, the
            // same space as the sub-item bounds used to place them.
            this.Controls.Add(m_tb);
            this.Controls.Add(m_cb);
        }
        /// <summary>
        /// Opens the dialog at the cell's current path and then writes SelectedPath back into the
        /// cell; an exception leaves the cell as it was.
        /// </summary>
        private void selectFolder(ListViewItem.ListViewSubItem subItem)
        {
            if (SelectedItems.Count <= 0)
                return;

            try
            {
                m_fb.SelectedPath = subItem.Text;
                m_fb.ShowDialog();
                subItem.Text = m_fb.SelectedPath;
            }
            catch
            { }
        }


        /// <summary>
        /// Shows the text box over the given bounds and links it to the sub-item through Tag.
        /// </summary>
        private void editTB(ListViewItem.ListViewSubItem subItem, Rectangle bounds)
        {
            if (SelectedItems.Count <= 0)
                return;

            m_tb.Bounds = bounds;
            m_tb.BorderStyle = BorderStyle.None;
            m_tb.BringToFront();
            // The old text is copied in before TextChanged is attached below, so filling the box
            // is not written back as an edit.
            m_tb.Text = subItem.Text;

            // Handlers are added on every call; Leave and KeyPress are removed first so that they
            // stay subscribed once, while TextChanged is removed when the edit ends.
            m_tb.Leave -= new EventHandler(tb_Leave);
            m_tb.KeyPress -= new KeyPressEventHandler(m_tb_KeyPress);
            m_tb.Leave+=new EventHandler(tb_Leave);
            m_tb.TextChanged+=new EventHandler(m_tb_TextChanged);
            m_tb.KeyPress+=new KeyPressEventHandler(m_tb_KeyPress);

            m_tb.Visible = true;
            m_tb.Tag = subItem;
            // Taking focus here is what later lets Leave fire and end the edit.
            m_tb.Select();
        }

        /// <summary>
        /// Same pattern as editTB, but with a combo whose item list is replaced on each call with
        /// the choices for that column.
        /// </summary>
        private void editCB(ListViewItem.ListViewSubItem subItem, Rectangle bounds, string[] listText)
        {
            if (SelectedItems.Count <= 0)
                return;

            m_cb.Bounds = bounds;
            m_cb.BringToFront();
            m_cb.Items.Clear();
            m_cb.Items.AddRange(listText);
            // The combo's text can be set to a value missing from the list; autocomplete only
            // appends matches from the list.
            m_cb.Text = subItem.Text;

            m_cb.Leave -= new EventHandler(cb_Leave);
            m_cb.Leave += new EventHandler(cb_Leave);
            m_cb.TextChanged += new EventHandler(m_cb_TextChanged);
            m_cb.Visible = true;
            m_cb.Tag = subItem;
            m_cb.Select();
        }


        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The cursor is hit-tested rather than e.Location; a click on empty space gives a
                // null item and does nothing.
                Point p = this.PointToClient(Cursor.Position);
                // The hit test on the cursor position gives both the clicked cell and its row;
                // they are null when the click lands on empty space.
                ListViewItem.ListViewSubItem sub = this.HitTest(p).SubItem;
                ListViewItem item = this.HitTest(p).Item;

                if (item != null)
                if (item.SubItems[0].Equals(sub))
                {
                    try
                    {
                        // The search query always includes column 0; column 1 is added, joined by
                        // an escaped space, unless it holds the fixed text compared here.
                        if (item.SubItems[1].Text != "选择字幕组")
                        {
                            Process.Start("http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(item.SubItems[0].Text) + "%20" + Uri.EscapeDataString(item.SubItems[1].Text));
                        }
                        else
                        {
                            Process.Start("http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(item.SubItems[0].Text));
                        }

                    }
                    catch
                    { }
                }

                else if (item.SubItems[6].Equals(sub))
                {
                    try
                    {
                        // Adds one to the episode count, e.g. "12" becomes "13"; text that is not
                        // a 16-bit integer throws and is left unchanged.
                        item.SubItems[6].Text = Convert.ToString(Convert.ToInt16(item.SubItems[6].Text) + 1);

                    }
                    catch
                    { }
                }
                else if (item.SubItems[7].Equals(sub))
                {
                    try
                    {
                        // Counts the files in the column 8 folder whose extension matches column
                        // 2, e.g. "MKV" gives the pattern "*.MKV"; a missing folder throws and
                        // leaves the count unchanged.
                        item.SubItems[7].Text = Convert.ToString(System.IO.Directory.GetFiles(item.SubItems[8].Text, "*." + item.SubItems[2].Text).Length);

                    }
                    catch
                    { }
                }
                else if (item.SubItems[8].Equals(sub))
                {
                    try
                    {
                        System.Diagnostics.Process.Start("explorer.exe", item.SubItems[8].Text);
                    }
                    catch
                    { }
                }
                else if (item.SubItems[9].Equals(sub))
                {
                    // Toggles between the two marks; any other text becomes "×".
                    if (item.SubItems[9].Text == "×")
                    {
                        item.SubItems[9].Text = "√";
                    }
                    else
                    {
                        item.SubItems[9].Text = "×";
                    }
                }
                else if (item.SubItems[10].Equals(sub))
                {
                    try
                    {
                        // Reads from the clicked row, also when several rows are selected.
                        Clipboard.SetText("《" + item.SubItems[0].Text + "》看到第" + item.SubItems[6].Text + "话了，吐槽：" + item.SubItems[10].Text);
                        MessageBox.Show("已复制此条看片进度到剪贴板！", "(-。-)y-゜゜゜", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch
                    { }
                }

            }



            // The base call runs for every button, so MouseClick subscribers still get the event.
            base.OnMouseClick(e);
        }
        /// <summary>
        /// Every press hides both editors before any click or double-click handling, so only the
        /// editor opened afterwards is visible.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_tb.Visible = false;
            m_cb.Visible = false;
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Chooses the editor from the clicked column: columns 1 to 7 get a combo with a fixed
        /// list, column 8 the folder dialog, and column 0 and columns 9 onward the text box.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
           

            Point p = this.PointToClient(Cursor.Position);
            ListViewItem.ListViewSubItem sub = this.HitTest(p).SubItem;
            ListViewItem item = this.HitTest(p).Item;
            // On empty space sub is null, and item is then null too, so nothing opens.
            if (sub != null)
            {
                if (item.SubItems[1].Equals(sub))
                {
                    string[] groups = { "RAW", "极影字幕", "Dymy", "轻之国度", "澄空学园", "华盟字幕社", "SOSG", "HKG字幕組", "HKG.裏.字幕組", "异域字幕组", "DA同音爱漫", "APTX4869", "恶魔岛字幕组", "漫游字幕组", "漫游连载组PSS", "漫游FREEWIND工作室",
                        "WOLF字幕组","TDGASS","动漫国字幕组","动漫花园","极速字幕","LAC字幕组","雪飘","FLsnow","灵风FOSKY工作室","曙光社","空岛动漫","X2字幕组","#CHAT RUMBLE#","PPX字幕组","旋风字幕组","猪猪字幕组","C.C动漫","散漫舍",
                        "萌月字幕组","天の字幕組","炎鸟字幕组","流雲字幕組","悠哈璃羽字幕社","牧云字幕组","神奇字幕组","幻樱字幕组","月舞字幕组","C.C动漫","Tsubasa字幕组","WLGO","下午茶字幕组","动漫先锋","动漫之家","光荣字幕组","幻樱砂之团","KPDM","竹零",
                    "OUR字幕组"};
                    // The combo takes the cell's left and top, the column header's width and the
                    // row's height.
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[1].Width, item.Bounds.Height), groups);
                }
                else if (item.SubItems[2].Equals(sub))
                {
                    string[] formats = { "MP4", "RMVB", "MKV", "WMV", "AVI" };
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[2].Width, item.Bounds.Height), formats);
                }
                else if (item.SubItems[3].Equals(sub))
                {
                    string[] languages = { "GB", "BIG5", "GB&BIG5", "JPN", "GB&JPN","BIG5&JPN" };
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[3].Width, item.Bounds.Height), languages);
                }
                else if (item.SubItems[4].Equals(sub))
                {
                    string[] resolutions = { "480p", "720p", "1080p", "其他" };
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[4].Width, item.Bounds.Height), resolutions);
                }
                else if (item.SubItems[5].Equals(sub))
                {
                    string[] weekdays = { "未知", "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[5].Width, item.Bounds.Height), weekdays);
                }
                else if (item.SubItems[6].Equals(sub))
                {
                    // Offers episodes 1 to 26, but any number can still be typed into the combo.
                    string[] episodes = { "1", "2", "3", "4", "5","6","7","8","9","10","11","12","13","14","15","16",
                                    "17","18","19","20","21","22","23","24","25","26"};
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[6].Width, item.Bounds.Height), episodes);
                }
                else if (item.SubItems[7].Equals(sub))
                {
                    string[] episodes = { "1", "2", "3", "4", "5","6","7","8","9","10","11","12","13","14","15","16",
                                    "17","18","19","20","21","22","23","24","25","26"};
                    editCB(sub, new Rectangle(sub.Bounds.Left, sub.Bounds.Top, Columns[7].Width, item.Bounds.Height), episodes);
                }
                else if (item.SubItems[8].Equals(sub))
                {
                    selectFolder(sub);
                }
                else
                {
                    // The bounds of the first sub-item span the whole row, so column 0 takes its
                    // width from the column header instead; other cells are inset, e.g. a cell at
                    // (100,20) sized 80x17 gives an editor at (103,21) sized 77x14.
                    if(item.SubItems[0].Equals(sub))
                    editTB(sub, new Rectangle(item.Bounds.Left + 3, item.Bounds.Top + 1, Columns[0].Width - 3, sub.Bounds.Height - 3));
                    else
                        editTB(sub, new Rectangle(sub.Bounds.Left + 3, sub.Bounds.Top + 1, sub.Bounds.Width - 3, sub.Bounds.Height - 3));
                }
            }
            base.OnDoubleClick(e);
        }
        /// <summary>
        /// Scrolling moves the cells away from an open editor, so the scroll and mouse-wheel
        /// messages hide both editors.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x115, 0x114 and 0x20A are WM_VSCROLL, WM_HSCROLL and WM_MOUSEWHEEL; scrolling moves
            // the cells away from the editors, so they are hidden.
            if (m.Msg == 0x115 || m.Msg == 0x114 || m.Msg == 0x20A)
            {
                m_tb.Visible = false;
                m_cb.Visible = false;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Detaching TextChanged means the next editTB call, which sets Text before pointing Tag at
        /// a new cell, does not write into the old cell.
        /// </summary>
        private void tb_Leave(object sender, EventArgs e)
        {
            m_tb.TextChanged -= new EventHandler(m_tb_TextChanged);
            (sender as TextBox).Visible = false;
        }
        /// <summary>
        /// Every keystroke is written straight into the sub-item held in Tag.
        /// </summary>
        private void m_tb_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Tag is ListViewItem.ListViewSubItem)
            {
                (m_tb.Tag as ListViewItem.ListViewSubItem).Text = m_tb.Text;
            }
        }
        private void m_tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) detaches the write-back and hides the box; Escape (27) only hides it, so
            // typed changes stay in the cell and TextChanged stays attached until Leave.
            if (e.KeyChar == 13)
            {
                m_tb.TextChanged -= new EventHandler(m_tb_TextChanged);
                (sender as TextBox).Visible = false;
            }
            if (e.KeyChar == 27)
                (sender as TextBox).Visible = false;
        }

        /// <summary>
        /// Only detaches the write-back; the combo stays visible until a mouse press or a scroll
        /// hides it.
        /// </summary>
        private void cb_Leave(object sender, EventArgs e)
        {
            m_cb.TextChanged -= new EventHandler(m_cb_TextChanged);
        }

        /// <summary>
        /// Typing in the combo and picking from its list both raise TextChanged, so either one
        /// updates the linked sub-item at once.
        /// </summary>
        private void m_cb_TextChanged(object sender, EventArgs e)
        {

            if (sender as ComboBox != null)
            {
                if ((sender as ComboBox).Tag is ListViewItem.ListViewSubItem)
                {
                    (m_cb.Tag as ListViewItem.ListViewSubItem).Text = m_cb.Text;
                }
            }
        }
    }
}
