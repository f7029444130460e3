/*
 * Searches a torrent index for every show in Main.table, lists the results as checkable rows,
 * ticks rows by episode number and copies the ticked rows' torrent addresses to the clipboard.
 * button1 locks the top panel and the list and starts bgw. bgw_DoWork builds one query per
 * watch-list row from the filter controls, and ReadSearchPage downloads and parses each result
 * page, adding rows through Invoke. Each row holds the title, a relative link and that show's Seen
 * and DL values, which compare checks against episode numbers parsed with IsNum and ChineseToArab.
 * button2 starts bgwCopy, which joins the checked links into the torrents field; its completion
 * handler puts that text on the clipboard.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace Episodes_recorder
{
    public partial class FormDownload : Form
    {
        public FormDownload()
        {
            // A static, process-wide setting: it sets how many connections per host later HTTP
            // requests in the whole application may open, not only the ones made by this form.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            // bgw_DoWork reads the filter controls and bgwCopy_DoWork the checked items from the
            // worker thread. With this check left on, Windows Forms would throw
            // InvalidOperationException on those calls when a debugger is attached.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form is shown, before any search, so the column added here exists
        /// before ReadSearchPage adds rows.
        /// </summary>
        private void FormDownload_Load(object sender, EventArgs e)
        {
            // The list uses Details view with no header, so only this one column is drawn.
            // Subitems 1 to 3 (link, Seen, DL) have no column of their own; they stay hidden but
            // are kept for bgwCopy_DoWork and compare.
            lv.Columns.Add("", lv.Width);
            // Follows the main window's always-on-top choice so this dialog is not hidden behind
            // it.
            if (Main.isTop)
            {
                this.TopMost = true;
            }
            // These tooltips span several lines, so they are built here with "\r\n" joins instead
            // of in the designer.
            tT.SetToolTip(this.txtOther, "自定义过滤关键词" + "\r\n" + "如“第x季/部”、“MP4”……" + "\r\n" + "下拉列表有更多选择（格式、语言、合集）");
            tT.SetToolTip(this.button5, "选择未看的（以列表“看到”中的数字为准）" + "\r\n" + "可以分析以下格式：" + "\r\n" + "第x话/集/期、[x]、【x】……");
            tT.SetToolTip(this.button6, "选择未下载的（以列表“下载到”的数字为准）" + "\r\n" + "可以分析以下格式：" + "\r\n" + "第x话/集/期、[x]、【x】……");
        }
        /// <summary>
        /// Handoff from bgwCopy_DoWork, which writes it on the worker thread, to
        /// bgwCopy_RunWorkerCompleted, which reads it on the UI thread. While it is null, nothing
        /// is copied to the clipboard.
        /// </summary>
        string torrents = null;

        // 读取搜索页
        public void ReadSearchPage(string searchUrl, string Seen, string DL)
        {
            // The response is parsed as the index's HTML search page. Each result row becomes one
            // list item in the form { title, relative link, Seen, DL }, with Seen and DL copied
            // unchanged from the watch-list row.
            WebRequest wRequest = WebRequest.Create(searchUrl);
            // GetResponse blocks the worker thread until the server answers. On a network or HTTP
            // error status it throws WebException, which ends the call here; the per-row catch in
            // bgw_DoWork swallows it, so that show adds no rows.
            HttpWebResponse wResponse = wRequest.GetResponse() as HttpWebResponse;
            StreamReader sReader;
            Stream sStream = wResponse.GetResponseStream();
            // The body is decoded as UTF-8 whatever charset the response declares.
            sReader = new StreamReader(sStream, Encoding.GetEncoding("utf-8"));
            string content;
            // The response is closed once the page is read, and also when the read fails.
            try
            {
                content = sReader.ReadToEnd();
            }
            finally
            {
                sReader.Close();
                wResponse.Close();
            }

            // Each match runs from the literal "ltext ttitle" to the nearest following "</td>", so
            // one match is one result cell, found without parsing the HTML.
            Regex regItem = new Regex(@"ltext ttitle([\S\s]*?)</td>", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Takes the text between the literal 'lank">' and the next "</a>" in a cell. If the
            // cell lacks it, Value is "" and the row is added with an empty title.
            Regex regTitle = new Regex(@"(?<=(lank"">))[.\s\S]*?(?=(</a>))", RegexOptions.Multiline | RegexOptions.Singleline);
            // Takes the first href attribute value in the cell. It is kept relative;
            // bgwCopy_DoWork adds the site root in front of it.
            Regex regLink = new Regex(@"(?<=(href=""))[.\s\S]*?(?=(""))", RegexOptions.Multiline | RegexOptions.Singleline);
            MatchCollection matches = regItem.Matches(content);
            // BeginUpdate/EndUpdate suppress a redraw for every added row. The rows are added on
            // the UI thread that owns lv.
            Invoke((MethodInvoker)delegate
            {
                lv.BeginUpdate();
                // When the page has no result cells, this show adds no rows and raises no error.
                foreach (Match match in matches)
                {
                    // Removes the highlight spans the site wraps around matched keywords and turns
                    // "&amp;" into "&". For example, "A<span class="keyword">B</span> &amp; C" becomes
                    // "AB & C".
                    string title = regTitle.Match(match.ToString()).Value.Replace("<span class=\"keyword\">", "").Replace("</span>", "").Replace("amp;", "");
                    // The subitem order is fixed: index 1 is read by bgwCopy_DoWork, and indexes 2
                    // and 3 are the subItemIndex values passed to compare by button5 and button6.
                    lv.Items.Add(new ListViewItem(new string[] { title, regLink.Match(match.ToString()).Value, Seen, DL }));
                }
                lv.EndUpdate();
            });
        }
        /// <summary>
        /// Starts a fresh search. The old rows are cleared first, so the list only ever shows the
        /// results of the latest run.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lv.Items.Clear();
            // Roughly centres the animated loading image on the form while the workers run.
            picLoading.Left = this.Width / 2;
            picLoading.Top = this.Height / 2 - 10;
            picLoading.Visible = true;
            // Locking the filters and buttons keeps cbSub, cbOther and txtOther steady while
            // bgw_DoWork reads them. It also stops a second RunWorkerAsync call, which
            // BackgroundWorker rejects with InvalidOperationException while it is busy.
            splitContainer1.Panel1.Enabled = false;
            lv.Enabled = false;
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Copies only when at least one row is checked. This guard ensures bgwCopy_DoWork finds at
        /// least one line to build.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // With nothing checked, the message tells apart an empty list (points to button1) from
            // a filled list with no ticks (points to the list).
            if (lv.CheckedItems.Count != 0)
            {
                picLoading.Left = this.Width / 2;
                picLoading.Top = this.Height / 2 - 10;
                picLoading.Visible = true;
                splitContainer1.Panel1.Enabled = false;
                lv.Enabled = false;
                bgwCopy.RunWorkerAsync();
            }
            else
            {
                if (lv.Items.Count == 0)
                {
                    MessageBox.Show("列表空空的，没东西可选哦~" + "\r\n" + "点“获取动画”试试！", "╮(╯▽╰)╭", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    button1.Focus();
                }
                else
                {
                    MessageBox.Show("啥都没选呢~", "┑(￣。￣)┍", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lv.Focus();
                }
            }
        }

        /// <summary>
        /// Lets a click anywhere on a row toggle its checkbox. MultiSelect is off, so at most one
        /// row is selected; the row under the pointer, found by HitTest, is the one toggled.
        /// </summary>
        private void lv_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count != 0)
            {
                Point p = lv.PointToClient(Cursor.Position);
                ListViewItem item = lv.HitTest(p).Item;//获取当前鼠标点击处的子项
                //设置点击某一行时，该行被选中（或反选）
                if (item.Checked == false) item.Checked = true; else item.Checked = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread. For every row of Main.table it reads the Title, Sub, Seen and
        /// DL columns and calls ReadSearchPage once, so the rows appear in table order, grouped by
        /// show.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Extra search terms are joined to the title with "%20", an encoded space. For
            // example, Title "A B" with Sub "X" and only cbSub ticked gives keyword=A%20B%20X.
            for (int i = 0; i < Main.table.Rows.Count; i++)
            {
                // One failing show, whether from a network error or a parse error, is skipped by
                // the empty catch and the loop moves on to the next row.
                try
                {
                    // The four branches cover both checkboxes: neither ticked searches the title
                    // only; cbSub adds the row's Sub; cbOther adds the txtOther text; both add Sub
                    // and then the txtOther text.
                    if (cbSub.Checked == false && cbOther.Checked == false)
                    {
                        ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                    }
                    else if (cbSub.Checked == true && cbOther.Checked == false)
                    {
                        // A Sub value that is empty or still holds the "选择字幕组" placeholder counts
                        // as no group chosen, so only the title is searched even with cbSub
                        // ticked.
                        if (Main.table.Rows[i]["Sub"].ToString() == "选择字幕组" | Main.table.Rows[i]["Sub"].ToString() == "")
                        {
                            ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                        }
                        else
                        {
                            ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()) + "%20" + Uri.EscapeDataString(Main.table.Rows[i]["Sub"].ToString()), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                        }
                    }
                    else if (cbSub.Checked == false && cbOther.Checked == true)
                    {
                        // txtOther is an editable combo box, so its Text is either a chosen entry
                        // such as "GB|简" or free typing; it is escaped whole as one term.
                        ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()) + "%20" + Uri.EscapeDataString(txtOther.Text), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                    }
                    else
                    {
                        if (Main.table.Rows[i]["Sub"].ToString() == "选择字幕组" | Main.table.Rows[i]["Sub"].ToString() == "")
                        {
                            ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()) + "%20" + Uri.EscapeDataString(txtOther.Text), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                        }
                        else
                        {
                            // Term order is title, then group, then custom keyword.
                            ReadSearchPage(@"http://bt.ktxp.com/search.php?keyword=" + Uri.EscapeDataString(Main.table.Rows[i]["Title"].ToString()) + "%20" + Uri.EscapeDataString(Main.table.Rows[i]["Sub"].ToString()) + "%20" + Uri.EscapeDataString(txtOther.Text), Main.table.Rows[i]["Seen"].ToString(), Main.table.Rows[i]["DL"].ToString());
                        }

                    }

                }
                catch { }
            }
            // Runs once after every show has been searched. It is marshalled to the UI thread
            // because it changes lv.
            Invoke((MethodInvoker)delegate
            {
                //颜色交替显示
                foreach (ListViewItem item in lv.Items)
                {
                    // Even indexes get Linen and odd ones White, so rows 0, 2, 4 are shaded and
                    // rows 1, 3 are plain.
                    if (item.Index % 2 == 0)
                    {
                        item.BackColor = Color.Linen;
                    }
                    else
                    {
                        item.BackColor = Color.White;
                    }
                }
                // The column is collapsed here. bgw_RunWorkerCompleted then sets it to -1, which
                // sizes it to its longest item text.
                lv.Columns[0].Width = 0;
            });
        }

        /// <summary>
        /// Raised on the UI thread once bgw_DoWork returns. It undoes button1_Click's lock and
        /// hides the loading image.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            splitContainer1.Panel1.Enabled = true;
            lv.Enabled = true;
            picLoading.Visible = false;
            // A width of -1 sizes the column to its widest item, so long titles are not cut off.
            lv.Columns[0].Width = -1;
            // An empty list here means either no results or every request failed; the message
            // suggests both causes.
            if (lv.Items.Count == 0)
            {
                MessageBox.Show("咦~~~啥都没找到哦！" + "\r\n" + "是不是过滤条件选多了呢？" + "\r\n" + "是不是网络条件不好呢？" + "\r\n" + "建议：" + "\r\n1. 重新设置过滤条件" + "\r\n2. 检查下极影BT能否访问", "o(╯□╰)o", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            lv.Focus();
        }

        /// <summary>
        /// Runs on the worker thread and only builds text. The clipboard is written later in
        /// bgwCopy_RunWorkerCompleted on the UI thread, because clipboard calls need an STA thread
        /// and worker threads are not STA.
        /// </summary>
        private void bgwCopy_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared so a previous copy's text is not appended to.
            torrents = null;
            for (int i = 0; i < lv.CheckedItems.Count; i++)
            {
                // Joining with a null start yields just the appended text. Two checked links "/a"
                // and "/b" become root+"/a"+CRLF+root+"/b"+CRLF.
                torrents = torrents + "http://bt.ktxp.com" + lv.CheckedItems[i].SubItems[1].Text + "\r\n";
            }
            // Cuts from the last CRLF to the end, dropping the trailing line break, so the
            // two-link example ends with root+"/b". button2_Click makes sure at least one line
            // exists before this runs.
            torrents = torrents.Remove(torrents.LastIndexOf("\r\n"));
        }

        /// <summary>
        /// Restores the controls first, so the form is usable again even if the clipboard step
        /// returns early.
        /// </summary>
        private void bgwCopy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            picLoading.Visible = false;
            splitContainer1.Panel1.Enabled = true;
            lv.Enabled = true;
            // The clipboard is only touched when there is text to copy.
            if (torrents != null)
            {
                try
                {
                    // Clipboard access can fail if another process holds the clipboard. The
                    // confirmation below is then not shown.
                    Clipboard.Clear();
                    Clipboard.SetText(torrents);
                }
                catch { return; }
            }
            // Shown after a successful copy, and also when torrents is null.
            MessageBox.Show("已经拷贝种子下载地址至剪贴板" + "\r\n粘贴进迅雷或其他下载软件即可下载～", "✧ (≖ ‿  ≖)✧", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// txtOther can be edited only while cbOther is ticked. bgw_DoWork reads txtOther.Text only
        /// in that state, so a disabled box never changes the query.
        /// </summary>
        private void cbOther_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOther.Checked)
            {
                txtOther.Enabled = true;
            }
            else
            {
                txtOther.Enabled = false;
            }
        }

        /// <summary>
        /// Checks every row; on an empty list it points the user to button1 instead.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (lv.Items.Count != 0)
            {
                foreach (ListViewItem item in lv.Items)
                {
                    item.Checked = true;
                }
                lv.Focus();
            }
            else
            {
                MessageBox.Show("列表空空的，没东西可选哦~" + "\r\n" + "点右边的“获取动画”试试！", "╮(╯▽╰)╭", MessageBoxButtons.OK, MessageBoxIcon.Information);
                button1.Focus();
            }
        }

        /// <summary>
        /// Flips each row's checkbox on its own, so checked rows become unchecked and the rest
        /// become checked.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (lv.Items.Count != 0)
            {
                foreach (ListViewItem item in lv.Items)
                {
                    if (item.Checked)
                    {
                        item.Checked = false;
                    }
                    else
                    {
                        item.Checked = true;
                    }
                }
                lv.Focus();
            }
            else
            {
                MessageBox.Show("列表空空的，没东西可选哦~" + "\r\n" + "点右边的“获取动画”试试！", "╮(╯▽╰)╭", MessageBoxButtons.OK, MessageBoxIcon.Information);
                button1.Focus();
            }
        }
        /// <summary>
        /// Shows the four-step order of use: filter, fetch, select, copy.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("操作步骤：" + "\r\n1.选择除动画【标题】外的过滤条件；" + "\r\n2.点“获取动画”；" + "\r\n3.选择需要下载的动画" + "\r\n4.点“复制地址”，粘贴到迅雷等软件即可下载种子。" + "\r\n注：长时间列表框无响应请直接关闭本窗口。", "Σ( ° △ °|||)", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// True only if every character is an ASCII digit 0 to 9. "12" gives true, while "1.5" and
        /// full-width digits give false. An empty string gives true because the loop never runs,
        /// which is why compare also checks for "" before some calls.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if ((str[i] < '0') || (str[i] > '9'))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Converts a Chinese numeral below 10000 by adding up place values found by regex. "二十三":
        /// no leading 十, trailing 三 gives 3, "二十" gives 20, total 23. Characters it does not know
        /// add nothing.
        /// </summary>
        private static int ChineseToArab(string strChinese)
        {
            string digits = "零一二三四五六七八九";
            string[] arrBase = { "十", "百", "千" };
            int result = 0;

            // A leading 十 means ten with no digit written before it, so "十二" starts at 10 and the
            // trailing 二 makes 12.
            if (strChinese.IndexOf(arrBase[0]) == 0)
                result = 10;

            // 零 is only a gap filler, so it is removed first. "一百零五" becomes "一百五", then trailing
            // 五 gives 5 and "一百" gives 100, total 105.
            strChinese = Regex.Replace(strChinese, digits[0].ToString(), "");

            if (Regex.IsMatch(strChinese, "([" + digits + "])$"))
            {
                // The digit's value is its position in digits. For example, 三 is at index
                // 3.
                result += digits.IndexOf(Regex.Match(strChinese, "([" + digits + "])$").Value[0]);
            }
            // Only the first digit followed by 十 counts. In "三十" the trailing character is 十, not
            // a digit, so only this step adds anything: 30.
            if (Regex.IsMatch(strChinese, "([" + digits + "])" + arrBase[0]))
            {
                result += digits.IndexOf(Regex.Match(strChinese, "([" + digits + "])" + arrBase[0]).Value[0]) * 10;
            }
            // 百 and 千 work the same way, weighted 100 and 1000.
            if (Regex.IsMatch(strChinese, "([" + digits + "])" + arrBase[1]))
            {
                result += digits.IndexOf(Regex.Match(strChinese, "([" + digits + "])" + arrBase[1]).Value[0]) * 100;
            }
            if (Regex.IsMatch(strChinese, "([" + digits + "])" + arrBase[2]))
            {
                result += digits.IndexOf(Regex.Match(strChinese, "([" + digits + "])" + arrBase[2]).Value[0]) * 1000;
            }
            return result;
        }

        /// <summary>
        /// Ticks rows whose title shows an episode beyond the Seen value (subitem 2).
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (lv.Items.Count != 0)
            {
                compare(2);
                lv.Focus();
            }
            else
            {
                MessageBox.Show("列表空空的，没东西可选哦~" + "\r\n" + "点右边的“获取动画”试试！", "╮(╯▽╰)╭", MessageBoxButtons.OK, MessageBoxIcon.Information);
                button1.Focus();
            }

        }

        /// <summary>
        /// Ticks rows whose title shows an episode beyond the DL value (subitem 3).
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (lv.Items.Count != 0)
            {
                compare(3);
                lv.Focus();
            }
            else
            {
                MessageBox.Show("列表空空的，没东西可选哦~" + "\r\n" + "点右边的“获取动画”试试！", "╮(╯▽╰)╭", MessageBoxButtons.OK, MessageBoxIcon.Information);
                button1.Focus();
            }
        }
        /// <summary>
        /// Re-ticks the list from scratch. Each item is first unchecked, then checked if any
        /// episode number in its title is greater than the value in subitem subItemIndex, which
        /// must be 2 (Seen) or 3 (DL). The 第…话, 第…集 and 第…期 forms are tried in that order and only the first
        /// form present is used. The [..] and 【..】 forms are always examined in addition.
        /// </summary>
        private void compare(short subItemIndex)
        {
            // Rows are handled one at a time. Inside a row, a checkbox is set only to true after
            // the reset, so one matching number anywhere in the title is enough to keep it ticked.
            foreach (ListViewItem item in lv.Items)
            {
                item.Checked = false;
                Regex reg0 = new Regex("第([\\S\\s]*?)话", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Regex reg1 = new Regex("第([\\S\\s]*?)集", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Regex reg2 = new Regex(@"\[([\S\s]*?)]", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Regex reg3 = new Regex("【([\\S\\s]*?)】", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Regex reg4 = new Regex("第([\\S\\s]*?)期", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Regex reg5 = new Regex("[0-9][0-9,.]*", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Traditional characters are converted to simplified ones, so a title with 話 also
                // matches the 话 pattern.
                string title = Strings.StrConv(item.SubItems[0].Text, VbStrConv.SimplifiedChinese, 0);
                // The Seen or DL text must be a whole number. Convert.ToInt32 throws on anything
                // else, including an empty string.
                int lastEpisode = Convert.ToInt32(item.SubItems[subItemIndex].Text);
                // The patterns are lazy, so each match runs from a 第 to the nearest following 话,
                // and the inner text is what gets parsed.
                if (reg0.Matches(title).Count > 0)
                {
                    foreach (Match mc in reg0.Matches(title))
                    {
                        string str = mc.Value;
                        string str2 = str.Replace("第", "").Replace("话", "");
                        // For a slash form, the part before the slash is used. "第12/13话" gives
                        // str2 "12/13", and 12 is compared.
                        if (str.Contains("/"))
                        {
                            string[] a = str2.Split('/');//例：256话/第256话
                            if (IsNum(a[0]))
                            {
                                if (Convert.ToInt32(reg5.Match(a[0]).Value) > lastEpisode)
                                {
                                    item.Checked=true;
                                }
                            }
                        }
                        else if (str2.Contains("-"))
                        {
                            // For a range, the upper end is compared. "第208-219话" gives a[1]
                            // "219", which is checked when the value is below 219.
                            string[] a = str2.Split('-');//例：208-219话
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(reg5.Match(a[1]).Value) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str.Contains("一") | str.Contains("二") | str.Contains("三") | str.Contains("四") | str.Contains("五") | str.Contains("六") | str.Contains("七") | str.Contains("八") | str.Contains("九") | str.Contains("十") | str.Contains("零") | str.Contains("〇"))
                        {
                            // Numbers written in Chinese characters go through ChineseToArab.
                            // "第十二话" yields 12.
                            if (ChineseToArab(str2) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                        else if (str2.Contains("—"))
                        {
                            string[] a = str2.Split('—');
                            // a[1] is tested for "" because IsNum("") is true and
                            // Convert.ToInt32("") would throw.
                            if (a[1] != "" && IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2.Contains("~"))
                        {
                            // A tilde range behaves like the dash range: "第1~12话" compares 12.
                            string[] a = str2.Split('~');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else
                        {
                            // As a fallback, the first run of digits, which may hold "." or ",",
                            // is read as a double so half episodes count. "第12.5话" gives 12.5,
                            // which beats a value of 12.
                            if (reg5.IsMatch(str) && Convert.ToDouble(reg5.Match(str).Value) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                    }
                }
                else if (reg1.Matches(title).Count > 0)
                {
                    // The 集 form uses the same steps as 话 except for the slash case, and it is
                    // only tried when no 话 form exists.
                    foreach (Match mc in reg1.Matches(title))
                    {
                        string str = mc.Value;
                        string str2 = str.Replace("第", "").Replace("集", "");
                        if (str.Contains("-"))
                        {
                            string[] a = str2.Split('-');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(reg5.Match(a[1]).Value) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str.Contains("一") | str.Contains("二") | str.Contains("三") | str.Contains("四") | str.Contains("五") | str.Contains("六") | str.Contains("七") | str.Contains("八") | str.Contains("九") | str.Contains("十") | str.Contains("零") | str.Contains("〇"))
                        {
                            if (ChineseToArab(str2) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                        else if (str2.Contains("—"))
                        {
                            string[] a = str2.Split('—');
                            if (a[1] != "" && IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2.Contains("~"))
                        {
                            string[] a = str2.Split('~');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else
                        {
                            if (reg5.IsMatch(str) && Convert.ToDouble(reg5.Match(str).Value) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                    }
                }
                else if (reg4.Matches(title).Count > 0)
                {
                    // The 期 form is tried last, only when neither 话 nor 集 appears. It compares
                    // a[1] directly without reg5.
                    foreach (Match mc in reg4.Matches(title))
                    {
                        string str = mc.Value;
                        string str2 = str.Replace("第", "").Replace("期", "");
                        if (str.Contains("-"))
                        {
                            string[] a = str2.Split('-');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str.Contains("一") | str.Contains("二") | str.Contains("三") | str.Contains("四") | str.Contains("五") | str.Contains("六") | str.Contains("七") | str.Contains("八") | str.Contains("九") | str.Contains("十") | str.Contains("零") | str.Contains("〇"))
                        {
                            if (ChineseToArab(str2) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                        else if (str2.Contains("—"))
                        {
                            string[] a = str2.Split('—');
                            if (a[1] != "" && IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2.Contains("~"))
                        {
                            string[] a = str2.Split('~');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else
                        {
                            if (reg5.IsMatch(str) && Convert.ToDouble(reg5.Match(str).Value) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                    }
                }
                // Square-bracket groups are examined whatever the 第 forms matched. Only digit-only
                // or range contents count: "[12]" gives 12 and "[01-12]" gives 12, while tags such
                // as "[MP4]" add nothing.
                if (reg2.Matches(title).Count > 0)
                {
                    foreach (Match mc in reg2.Matches(title))
                    {
                        string str = mc.Value;
                        string str2 = str.Replace("[", "").Replace("]", "");
                        if (str.Contains("-"))
                        {
                            string[] a = str2.Split('-');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2 != "" && IsNum(str2))
                        {
                            if (Convert.ToInt32(str2) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                        else if (str2.Contains("—"))
                        {
                            string[] a = str2.Split('—');
                            if (a[1] != "" && IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2.Contains("~"))
                        {
                            string[] a = str2.Split('~');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                    }
                }
                // Full-width bracket groups follow the bracket rules, plus one more case for an
                // episode word inside the brackets.
                if (reg3.Matches(title).Count > 0)
                {
                    foreach (Match mc in reg3.Matches(title))
                    {
                        string str = mc.Value;
                        string str2 = str.Replace("【", "").Replace("】", "");
                        if (str.Contains("-"))
                        {
                            string[] a = str2.Split('-');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2 != "" && IsNum(str2))
                        {
                            if (Convert.ToInt32(str2) > lastEpisode)
                            {
                                item.Checked = true;
                            }
                        }
                        else if (str2.Contains("—"))
                        {
                            string[] a = str2.Split('—');
                            if (a[1] != "" && IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str2.Contains("~"))
                        {
                            string[] a = str2.Split('~');
                            if (IsNum(a[1]))
                            {
                                if (Convert.ToInt32(a[1]) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                        else if (str.Contains("话"))
                        {
                            // "【12话】" gives str2 "12话"; with 话 removed, 12 is compared.
                            if (IsNum(str2.Replace("话", "")))
                            {
                                if (Convert.ToInt32(str2.Replace("话", "")) > lastEpisode)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
