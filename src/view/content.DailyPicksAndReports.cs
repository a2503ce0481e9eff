/*
 * Backs several tabs of the main window, splitting work between the UI thread and short-lived
 * worker threads. The daily-picks flow loads a list chosen by skinComboBox2 into meiRiList and
 * fills doubleBufferListView4 through Invoke. A row click maps the row's 1-based number back into
 * meiRiList to build promotion text, and a keyword search replaces meiRiList with one hit and sets
 * mryhss, which then blocks pushing and task-list actions. The order-report and coupon-link tabs
 * query downloaded spreadsheets through OLE DB, and lianMeng is filled alongside its view so that
 * row numbers index it. The field threadTwo is reused by every handler and only ever holds the
 * most recently started thread; the remaining handlers restrict text boxes to digits, manage list
 * rows and save three home-screen flags to an INI file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CCWin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.FaSongZhuanHuan;
using WindowsFormsApplication1.Model;


namespace WindowsFormsApplication1.view
{
    public partial class content : Skin_Mac
    {
        #region 每日精选
        /// <summary>
        /// 搜索每日精选的数据
        /// </summary>
        public void getMeiRiJingXuan()
        {
            // If skinComboBox2 has no selection or an index above 4, no branch runs, and the
            // current meiRiList is handed to the view again unchanged.
            String url = "";
            // Indices 0 and 1 use the same parser with a different sort parameter in the query
            // string; indices 2 to 4 use a second parser tagged "meiri" and call ClearMemory after
            // the fetch.
            if (skinComboBox2.SelectedIndex == 0)
            {
                url = "http://www.taokezhushou.com/search?sort=renqi&page=1";
                meiRiList = yhqcjModel.getTaoKeZhuShou(url);
            }
            else if (skinComboBox2.SelectedIndex == 1)
            {
                url = "http://www.taokezhushou.com/search?sort=sellCountGap&page=1";
                meiRiList = yhqcjModel.getTaoKeZhuShou(url);
            }
            else if (skinComboBox2.SelectedIndex == 2)
            {
                url = "http://www.dataoke.com/top_all";
                meiRiList = yhqcjModel.getDaTaoKeshangpinxinxi(url, "meiri");
                ClearMemory();
            }
            else if (skinComboBox2.SelectedIndex == 3)
            {
                url = "http://www.dataoke.com/top_sell";
                meiRiList = yhqcjModel.getDaTaoKeshangpinxinxi(url, "meiri");
                ClearMemory();
            }
            else if (skinComboBox2.SelectedIndex == 4)
            {
                url = "http://www.dataoke.com/top_tui";
                meiRiList = yhqcjModel.getDaTaoKeshangpinxinxi(url, "meiri");
                ClearMemory();
            }
            // Invoke runs the row filling on the thread that owns the form, so this method can be
            // called from a worker thread and blocks until the rows are added.
            Invoke(new AddItemDelegate(foreachMeiRi), new object[] { meiRiList });
        }
        /// <summary>
        /// Appends rows without clearing the view, numbering them i + 1. getMeiRiXiangXiMsg later
        /// subtracts 1 from that text to index meiRiList, so the view must be cleared before each
        /// new list for row numbers to match entries. The sub-item order (name, coupon value,
        /// commission, original price, after-coupon price, coupons left) must match the columns of
        /// doubleBufferListView4.
        /// </summary>
        public void foreachMeiRi(List<yhqsp> meiri)
        {
            for (int i = 0; i < meiri.Count; i++)
            {

                ListViewItem lvi = new ListViewItem();
                lvi.Text = (i + 1).ToString();
                lvi.SubItems.Add(meiri[i].Spname);
                lvi.SubItems.Add(meiri[i].Yhmiane);
                lvi.SubItems.Add(meiri[i].Yongjin);
                lvi.SubItems.Add(meiri[i].Spyuanjia);
                lvi.SubItems.Add(meiri[i].Spjuanhou);
                lvi.SubItems.Add(meiri[i].Yhqshengyu);
                doubleBufferListView4.Items.Add(lvi);

            }
        }
        private void doubleBufferListView4_Click(object sender, EventArgs e)
        {
            if (doubleBufferListView4.SelectedIndices.Count > 0)
            {
                // The detail step downloads an image and may make a further web request, so it
                // runs on its own thread to keep the window responsive.
                threadTwo = new Thread(new ThreadStart(getMeiRiXiangXiMsg));
                threadTwo.Start();
            }
        }

        /// <summary>
        /// Reads the selected row's number and uses number − 1 as the meiRiList index; for example,
        /// the row showing "3" reads meiRiList[2]. It fills textBox34 with the name, a price line,
        /// two link lines and the contents of textBox5 as trailing text.
        /// </summary>
        public void getMeiRiXiangXiMsg()
        {
            // This read sits outside the try, so a row must still be selected when the thread gets
            // here.
            int index = Convert.ToInt32(doubleBufferListView4.Items[doubleBufferListView4.SelectedIndices[0]].Text);
            try
            {
                // The text box is cleared first, so any failure further down leaves it empty
                // instead of showing the previous item.
                textBox34.Text = "";
                // The picture is downloaded synchronously (WebClient closes the response once it is
                // read); a failed download jumps to the catch before any text is built.
                pictureBox4.Image = Image.FromStream(new MemoryStream(new WebClient().DownloadData(meiRiList[index - 1].Imgurl)));
                // When the list holds a keyword-search hit, the stored coupon link and item link
                // are used whatever skinComboBox2 shows, and the method returns early so the
                // combo-based branches below are skipped.
                if (mryhss)
                {//搜索后的商品信息框
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(meiRiList[index - 1].Yhqurl);
                    sb.Append(Environment.NewLine);
                    sb.Append("商品链接：");
                    sb.Append(meiRiList[index - 1].Spurl);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                    return;
                }
                // For indices 0 and 1, the parser has already stored both links on the item, so no
                // extra request is needed.
                if (skinComboBox2.SelectedIndex == 0)
                {
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(meiRiList[index - 1].Yhqurl);
                    sb.Append(Environment.NewLine);
                    sb.Append("商品链接：");
                    sb.Append(meiRiList[index - 1].Spurl);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                }
                else if (skinComboBox2.SelectedIndex == 1)
                {
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(meiRiList[index - 1].Yhqurl);
                    sb.Append(Environment.NewLine);
                    sb.Append("商品链接：");
                    sb.Append(meiRiList[index - 1].Spurl);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                }
                else if (skinComboBox2.SelectedIndex == 2)
                {
                    // For indices 2 to 4, the links are fetched per click from the item URL:
                    // fanhui[0] is written as the coupon link and fanhui[1] under the
                    // purchase-address label. A result with fewer than two entries throws and ends
                    // in the catch.
                    String[] fanhui = yhqcjModel.getDaTaoKeyhqurl(meiRiList[index - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(fanhui[0]);
                    sb.Append(Environment.NewLine);
                    sb.Append("抢购地址：");
                    sb.Append(fanhui[1]);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                }
                else if (skinComboBox2.SelectedIndex == 3)
                {
                    String[] fanhui = yhqcjModel.getDaTaoKeyhqurl(meiRiList[index - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(fanhui[0]);
                    sb.Append(Environment.NewLine);
                    sb.Append("抢购地址：");
                    sb.Append(fanhui[1]);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                }
                else if (skinComboBox2.SelectedIndex == 4)
                {
                    String[] fanhui = yhqcjModel.getDaTaoKeyhqurl(meiRiList[index - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(meiRiList[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("领卷链接：");
                    sb.Append(fanhui[0]);
                    sb.Append(Environment.NewLine);
                    sb.Append("抢购地址：");
                    sb.Append(fanhui[1]);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox34.Text = sb.ToString();
                }
            }
            catch (Exception)
            {
                pictureBox4.Image = null;
                return;
            }
        }

        /// <summary>
        /// Both menu entries need the login flag isLoggedIn and then a live session. The
        /// context-info JSON is fetched with the stored cookies, and a missing data.memberid is treated as
        /// expired, which opens the login window with this form passed as its owner reference.
        /// </summary>
        private void meiRiJingXuan_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!isLoggedIn)
            {
                MessageBox.Show("请登录阿里妈妈账号", "提示");
                return;
            }

            // The request runs on the UI thread, which waits for the reply. JObject.Parse throws
            // if the reply is not a JSON object, and nothing here catches it.
            String contextJson = yhqcjModel.getalmamaShuJu(cookies, "http://pub.alimama.com/common/getUnionPubContextInfo.json");
            JObject login = JObject.Parse(contextJson);
            if (login["data"]["memberid"] == null)
            {
                MessageBox.Show("登录失效请重新登录", "提示");
                louginalmm lou = new louginalmm();
                lou.ct = this;
                lou.Show();
            }
            else if (e.ClickedItem.Text.Equals("推送此单"))
            {
                // A keyword-search hit (mryhss) is refused here and the user is pointed to link
                // conversion instead.
                if (mryhss)
                {
                    MessageBox.Show("搜索到的商品请复制到链接转换分组进行转换");
                    return;
                }
                itemtext = e.ClickedItem.Text;
                threadTwo = new Thread(senYhqFaSong);
                threadTwo.Start("meiri");
            }
            else if (e.ClickedItem.Text.Equals("添加到任务列表"))
            {
                if (mryhss)
                {
                    MessageBox.Show("每日精选搜索到的商品无法加入到任务列表");
                    return;
                }
                itemtext = e.ClickedItem.Text;
                threadTwo = new Thread(senYhqFaSong);
                threadTwo.Start("meiri");
            }
        }
        /// <summary>
        /// Checks every row so the multi-add dialog can work on all of them.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < doubleBufferListView4.Items.Count; i++)
            {
                doubleBufferListView4.Items[i].Checked = true;
            }
        }
        /// <summary>
        /// Unchecks every row.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < doubleBufferListView4.Items.Count; i++)
            {
                doubleBufferListView4.Items[i].Checked = false;
            }
        }
        /// <summary>
        /// Opens the multi-add dialog with a back-reference to this form and the type "每日";
        /// keyword-search results are refused first.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            if (mryhss)
            {
                MessageBox.Show("无法把每日精选搜索到的信息添加到任务列表", "提示");
                return;
            }
            duoGeTianJia duo = new duoGeTianJia();
            duo.ct = this;
            duo.types = "每日";
            duo.Show();
        }
        /// <summary>
        /// Clears the view before the search thread starts, so the single hit is numbered 1 and
        /// maps to meiRiList[0].
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            doubleBufferListView4.Items.Clear();
            threadTwo = new Thread(new ThreadStart(getMeiRiYouHuiXinXi));
            threadTwo.Start();
        }
        /// <summary>
        /// Builds the search URL from textBox35 through getUrlNumber, then wraps the reply as
        /// {"data": …} so that a top-level JSON array can be parsed as a JObject. Only element [0]
        /// is used even when more are returned, and the commission gets a "%" suffix for display.
        /// </summary>
        public void getMeiRiYouHuiXinXi()
        {
            List<yhqsp> ypList = new List<yhqsp>();
            String cjurl = "http://www.haodanku.com/index/index/nav/5/keyword/" +
            CaijiEntity.getUrlNumber(textBox35.Text) + "?json=true&api=list&=page=1";
            String jsonText = "{\"data\":" + yhqcjModel.getyhqcjhtml(cjurl) + "}";
            JObject data = JObject.Parse(jsonText);
            if (data["data"].Count() > 0)
            {
                yhqsp yp = new yhqsp();
                yp.Spname = data["data"][0]["itemshorttitle"].ToString();
                yp.Spurl = "https://item.taobao.com/item.htm?&id=" + data["data"][0]["itemid"].ToString();
                yp.Imgurl = data["data"][0]["itempic"].ToString();
                yp.Spyuanjia = data["data"][0]["itemprice"].ToString();
                yp.Yhmiane = data["data"][0]["couponmoney"].ToString();
                yp.Yhqshengyu = data["data"][0]["couponsurplus"].ToString();
                yp.Yongjin = data["data"][0]["tkrates"].ToString() + "%";
                yp.Spjuanhou = data["data"][0]["itemendprice"].ToString();
                yp.Yhqurl = data["data"][0]["couponurl"].ToString();
                ypList.Add(yp);
                meiRiList = ypList;
                // Setting mryhss switches the detail builder and the menu and button handlers into
                // search mode for this list.
                mryhss = true;
                ypList = null;
                Invoke(new AddItemDelegate(foreachMeiRi), new object[] { meiRiList });
            }
            else
            {
                // With no hit, meiRiList keeps its previous entries while the view stays empty,
                // because it was cleared before the thread started.
                ypList = null;
                label30.Text = "》》》》没有搜索到该商品信息";
            }
        }
        #endregion

        #region 淘宝订单表
        /// <summary>
        /// Downloads the commission report for the date range in dateTimePicker2 to
        /// dateTimePicker3, sending only the date parts formatted yyyy-MM-dd. The download helper
        /// gets the file name 订单报表.xls and this form, and the finished or failed message is set only
        /// after that call returns on the UI thread.
        /// </summary>
        private void skinButton2_Click(object sender, EventArgs e)
        {
            if (isLoggedIn)
            {
                label30.Text = "》》》正在下载订单报表。。";
                String url = "http://pub.alimama.com/report/getTbkPaymentDetails.json?spm=a219t.7664554.1998457203.56.iF8y9H&queryType=1&payStatus=&DownloadID=DOWNLOAD_REPORT_INCOME_NEW&startTime="
                + dateTimePicker2.Value.Date.ToString("yyyy-MM-dd") + "&endTime=" + dateTimePicker3.Value.Date.ToString("yyyy-MM-dd");
                bool ok = yhqcjModel.getalmamaShuJuLiu(cookies, url, "订单报表.xls", this);//订单报表
                label30.Text = ok ? "》》》订单报表下载完毕搜索查询吧。。。。" : "》》》订单报表下载失败";
            }
            else
            {
                MessageBox.Show("请登录阿里妈妈在进行更新订单。", "提示");
                return;
            }

        }
        /// <summary>
        /// 更具条件搜索报表
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            threadTwo = new Thread(new ThreadStart(getExcelMsg));
            threadTwo.Start();
        }
        /// <summary>
        /// Queries the downloaded report with the Jet OLE DB provider. HDR=No names the columns F1,
        /// F2 and so on, and IMEX=1 reads mixed columns as text. The subquery drops every row whose
        /// F1 equals the first row's F1, which removes the header line. Each filter appends " and
        /// Fn=?" and adds a parameter, and OLE DB binds ? by position, so parameters must be added
        /// in the same order as their clauses. Example: text in textBox36 and skinComboBox4 at
        /// index 2 give "… and F25=? and F30=?" with the two values in that order. Combo index 0
        /// means no filter.
        /// </summary>
        public void getExcelMsg()
        {
            doubleBufferListView5.Items.Clear();
            label30.Text = "》》》正在进行条件搜索查询。。。";
            // The path matches the file name passed to the download in skinButton2_Click, so the
            // report must be downloaded before searching.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\data\\订单报表.xls;Extended Properties='Excel 8.0;HDR=No;IMEX=1'";
            OleDbConnection conn = new OleDbConnection(strConn);
            // A report that is missing, locked or unreadable ends the search with a message; the
            // connection is closed whether the query worked or not.
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                string sql = "SELECT * FROM [Page1$] where F1 not in(select top 1 F1 from [Page1$]) ";
                if (textBox36.Text != "")
                {
                    sql += " and F25=?";
                    cmd.Parameters.AddWithValue("@F25", textBox36.Text);
                }
                if (skinComboBox3.SelectedIndex > 0)
                {
                    sql += " and F9=?";
                    cmd.Parameters.AddWithValue("@F9", skinComboBox3.Text);
                }
                if (textBox37.Text != "")
                {
                    sql += " and F4=?";
                    cmd.Parameters.AddWithValue("@F4", textBox37.Text);
                }
                if (skinComboBox4.SelectedIndex > 0)
                {
                    sql += " and F30=?";
                    cmd.Parameters.AddWithValue("@F30", skinComboBox4.Text);
                }
                cmd.CommandText = sql;
                OleDbDataAdapter odda = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The table is named Sheet1 in the DataSet only, and dingDan receives it by that
                // name; the query itself reads sheet Page1.
                odda.Fill(ds, "Sheet1");
                DataTable dt = ds.Tables["Sheet1"];
                Invoke(new AddDingDanDelegate(dingDan), new object[] { dt });
            }
            catch (Exception e)
            {
                label30.Text = "》》》查询失败：" + e.Message;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Column indices are zero-based, so dt column 8 is sheet column F9, the order status
        /// filtered above. Paid rows (订单付款) are counted and their column 13 summed; settled rows
        /// (订单结算) are counted and their column 14 summed; invalid rows (订单失效) are only counted.
        /// Results go to label66 and label68 for paid, label65 and label64 for settled, and label67
        /// for invalid.
        /// </summary>
        public void dingDan(DataTable dt)
        {
            int fuKuanBiShu = 0;
            double xiaoGuoYuGu = 0.00;
            int jieSuanBiShu = 0;
            double jieSuanJinE = 0.00;
            int shiXiaoBiShu = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = (i + 1).ToString();
                // The sub-item order must match the columns of doubleBufferListView5; it shows
                // columns 0, 2, 8, 10, 11, 14, 13, 3, 24 and 29 in that order.
                lvi.SubItems.Add(dt.Rows[i][0].ToString());
                lvi.SubItems.Add(dt.Rows[i][2].ToString());
                lvi.SubItems.Add(dt.Rows[i][8].ToString());
                lvi.SubItems.Add(dt.Rows[i][10].ToString());
                lvi.SubItems.Add(dt.Rows[i][11].ToString());
                lvi.SubItems.Add(dt.Rows[i][14].ToString());
                lvi.SubItems.Add(dt.Rows[i][13].ToString());
                lvi.SubItems.Add(dt.Rows[i][3].ToString());
                lvi.SubItems.Add(dt.Rows[i][24].ToString());
                lvi.SubItems.Add(dt.Rows[i][29].ToString());
                doubleBufferListView5.Items.Add(lvi);
                lvi = null;
                if (dt.Rows[i][8].ToString() == "订单付款")
                {
                    fuKuanBiShu += 1;
                    // double.Parse uses the current culture and throws on an empty or non-numeric
                    // cell, which stops the fill part-way.
                    xiaoGuoYuGu += double.Parse(dt.Rows[i][13].ToString());
                }
                if (dt.Rows[i][8].ToString() == "订单结算")
                {
                    jieSuanBiShu += 1;
                    jieSuanJinE += double.Parse(dt.Rows[i][14].ToString());
                }
                if (dt.Rows[i][8].ToString() == "订单失效")
                {
                    shiXiaoBiShu += 1;
                }
            }
            label66.Text = fuKuanBiShu.ToString();
            label65.Text = jieSuanBiShu.ToString();
            label67.Text = shiXiaoBiShu.ToString();
            label68.Text = xiaoGuoYuGu.ToString();
            label64.Text = jieSuanJinE.ToString();
            label30.Text = "》》》条件搜索查询完毕。。。";
        }
        #endregion
        #region 鹊桥活动
        /// <summary>
        /// Needs an item link. It fetches the item data with _tb_token_ on the UI thread, keeps the
        /// result in queQiaoShuJv and clears listView6 before getqqhd fills it.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (textBox12.Text == "")
            {
                MessageBox.Show("请输入商品链接", "提示");
                return;
            }
            queQiaoShuJv = CaijiEntity.getSpUrlCaiJi(textBox12.Text, _tb_token_);
            listView6.Items.Clear();
            getqqhd(queQiaoShuJv);
        }
        #region 限制文本框
        /// <summary>
        /// Each of these handlers lets through only digits and backspace; setting
        /// e.Handled drops any other key before it reaches the text box.
        /// </summary>
        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox29_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox13_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox31_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox21_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void textBox22_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion
        #endregion
        #region 群内采集
        /// <summary>
        /// Deleting removes the same index from listView4 and from getqunneicaiji so the view and
        /// the list stay aligned. The index is read before the view removal changes the selection.
        /// Clearing all also requires a selected row.
        /// </summary>
        private void qunCaiJiGuanLi_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (listView4.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "删除选中":
                        int index = listView4.SelectedIndices[0];
                        listView4.Items.Remove(listView4.SelectedItems[0]);
                        getqunneicaiji.RemoveAt(index);
                        break;
                    case "全部清空":
                        listView4.Items.Clear();
                        getqunneicaiji.Clear();
                        break;
                }
            }
            else
            {
                MessageBox.Show("请选中在添加", "提示");
            }
        }
        /// <summary>
        /// Starts qingDanXiaZai on a worker thread with this form as its parameter, and only when
        /// logged in.
        /// </summary>
        private void skinButton3_Click(object sender, EventArgs e)
        {
            if (isLoggedIn)
            {
                threadTwo = new Thread(new ParameterizedThreadStart(CaijiEntity.qingDanXiaZai));
                threadTwo.Start(this);
            }
            else
            {
                MessageBox.Show("请登录阿里妈妈账号", "提示");
                return;
            }
        }
        #endregion

        #region 联盟券链接
        /// <summary>
        /// Clears both the view and lianMeng before reading, so row numbers start at 1 again and
        /// map to lianMeng indices.
        /// </summary>
        private void skinButton4_Click(object sender, EventArgs e)
        {
            doubleBufferListView6.Items.Clear();
            lianMeng.Clear();
            threadTwo = new Thread(new ThreadStart(getLianMengExcelMsg));
            threadTwo.Start();
        }
        /// <summary>
        /// Reads the affiliate coupon sheet data\LMQD.xls. The row limit from textBox38 goes
        /// through int.Parse before being joined into the SQL, so only an integer can end up after
        /// TOP. An empty or non-numeric value, like any other failure, ends the search with a
        /// message in label30, and the connection is closed either way.
        /// </summary>
        public void getLianMengExcelMsg()
        {
            OleDbConnection conn = null;
            try
            {
                label30.Text = "》》》正在进行条件搜索查询。。。";
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\data\\LMQD.xls" + "; Extended Properties='Excel 8.0;HDR=No;IMEX=1'";
                conn = new OleDbConnection(strConn);
                conn.Open();
                int top = int.Parse(textBox38.Text);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                // The same first-row exclusion as the order report removes the header; F14 is
                // filtered only when skinComboBox5 is past index 0.
                string sql = "SELECT top " + top + " * FROM  [Page1$] where F1 not in(select top 1 F1 from [Page1$]) ";
                if (skinComboBox5.SelectedIndex > 0)
                {
                    sql += " and F14=?";
                    cmd.Parameters.AddWithValue("@F14", skinComboBox5.Text);
                }
                cmd.CommandText = sql;
                OleDbDataAdapter odda = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                odda.Fill(ds, "Sheet1");
                DataTable dt = ds.Tables["Sheet1"];
                // Invoke waits until the rows are added, so the connection is closed only after
                // the data is shown.
                Invoke(new AddDingDanDelegate(lianMengShangPin), new object[] { dt });
                odda.Dispose();
                ds.Dispose();
            }
            catch (Exception e)
            {
                label30.Text = "》》》查询失败：" + e.Message;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
        /// <summary>
        /// Each row goes to the view and, at the same position, to lianMeng. The "%" is added to
        /// the commission for display only, and yp.Yongjin keeps the raw cell. Column 3 fills both
        /// Spurl and GouMaiLianJie, and column 21 is kept as LianMengZhuanHuanHou.
        /// </summary>
        public void lianMengShangPin(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = (i + 1).ToString();
                lvi.SubItems.Add(dt.Rows[i][1].ToString());
                lvi.SubItems.Add(dt.Rows[i][8].ToString() + "%");
                lvi.SubItems.Add(dt.Rows[i][6].ToString());//原价
                lvi.SubItems.Add(dt.Rows[i][9].ToString());//卷后价
                lvi.SubItems.Add(dt.Rows[i][19].ToString());//推广链接
                lvi.SubItems.Add(dt.Rows[i][16].ToString());//剩余
                lvi.SubItems.Add(dt.Rows[i][12].ToString());//店铺名称
                doubleBufferListView6.Items.Add(lvi);
                yhqsp yp = new yhqsp();
                yp.Spname = dt.Rows[i][1].ToString();
                yp.Spurl = dt.Rows[i][3].ToString();
                yp.GouMaiLianJie = dt.Rows[i][3].ToString();
                yp.Imgurl = dt.Rows[i][2].ToString();
                yp.Spyuanjia = dt.Rows[i][6].ToString();
                yp.Spjuanhou = dt.Rows[i][9].ToString();
                yp.Yhmiane = dt.Rows[i][17].ToString();
                yp.Yhqshengyu = dt.Rows[i][16].ToString();
                yp.Yongjin = dt.Rows[i][8].ToString();
                yp.LianMengZhuanHuanHou = dt.Rows[i][21].ToString();
                yp.DianpuName = dt.Rows[i][12].ToString();
                lianMeng.Add(yp);
                lvi = null;
                yp = null;
            }
            ClearMemory();
            label30.Text = "》》》条件搜索查询完毕。。。";
        }
        /// <summary>
        /// A left mouse-down starts the detail thread, which builds the text for the selected row.
        /// </summary>
        private void doubleBufferListView6_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                threadTwo = new Thread(new ThreadStart(getLianMengClick));
                threadTwo.Start();
            }
        }
        /// <summary>
        /// Uses the same row number − 1 mapping into lianMeng as the daily list. It downloads the
        /// picture and fills textBox44 with the name, price line, purchase link and the textBox5
        /// text.
        /// </summary>
        public void getLianMengClick()
        {
            if (doubleBufferListView6.SelectedIndices.Count > 0)
            {
                int index = Convert.ToInt32(doubleBufferListView6.Items[doubleBufferListView6.SelectedIndices[0]].Text);
                try
                {
                    pictureBox5.Image = Image.FromStream(new MemoryStream(new WebClient().DownloadData(lianMeng[index - 1].Imgurl)));
                    StringBuilder sb = new StringBuilder(lianMeng[index - 1].Spname);
                    sb.Append(Environment.NewLine);
                    sb.Append("原价：");
                    sb.Append(lianMeng[index - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(lianMeng[index - 1].Spjuanhou);
                    sb.Append(Environment.NewLine);
                    sb.Append("抢购地址：");
                    sb.Append(lianMeng[index - 1].GouMaiLianJie);
                    sb.Append(Environment.NewLine);
                    sb.Append(textBox5.Text);
                    textBox44.Text = sb.ToString();
                }
                catch (Exception)
                {
                    pictureBox5.Image = null;
                    return;
                }
            }
            try
            {
                // Ends this worker's own thread, not whatever threadTwo holds by now (a push may
                // have taken the field since the click).
                Thread.CurrentThread.Abort();
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Follows the same login and session check as the daily-picks menu, then needs a selected
        /// row. The clicked item and this form travel to senMsgLianMeng inside a canShuDuiXiang
        /// object.
        /// </summary>
        private void lianMengYouJian_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!isLoggedIn)
            {
                MessageBox.Show("请登录阿里妈妈！", "提示");
                return;
            }
            String contextJson = yhqcjModel.getalmamaShuJu(cookies, "http://pub.alimama.com/common/getUnionPubContextInfo.json");
            JObject login = JObject.Parse(contextJson);
            if (login["data"]["memberid"] == null)
            {
                MessageBox.Show("登录失效请重新登录", "提示");
                louginalmm lou = new louginalmm();
                lou.ct = this;
                lou.Show();
                return;
            }
            if (doubleBufferListView6.SelectedIndices.Count > 0)
            {
                canShuDuiXiang cs = new canShuDuiXiang();
                cs.SwitchLianMeng = e.ClickedItem.ToString();
                cs.Conts = this;
                threadTwo = new Thread(faSongZhuan.senMsgLianMeng);
                if (skinRadioButton1.Checked)
                {
                    // The apartment state must be set before Start, and only when skinRadioButton1
                    // is checked; the thread then runs as a single-threaded apartment.
                    threadTwo.SetApartmentState(ApartmentState.STA);
                }
                threadTwo.Start(cs);
                return;
            }
        }
        #endregion
        #region 任务列表右键操作
        /// <summary>
        /// Removes or clears rows in listView7 only; no backing list is changed here, and clearing
        /// also requires a selected row.
        /// </summary>
        private void renWuLieBiaoYouJian_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (listView7.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "删除选中":
                        listView7.Items.Remove(listView7.SelectedItems[0]);
                        break;
                    case "全部清空":
                        listView7.Items.Clear();
                        break;
                }
            }
            else
            {
                MessageBox.Show("请选中一行在操作", "提示");
            }
        }
        #endregion
        #region 手机桌面
        /// <summary>
        /// Makes sure data\PeiZhi and shouYe.ini exist, then writes the checkbox state as "True" or
        /// "False" under section 首页, key wenan. File.Create returns an open stream, which is closed
        /// at once so the INI write can open the file.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\data\\PeiZhi";
            //判断文件夹是否存在
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            //判断文件是否存在
            if (!File.Exists(strPath + @"\shouYe.ini"))
            {
                FileStream Fs;
                Fs = File.Create(strPath + @"\shouYe.ini");
                Fs.Close();
            }
            CaijiEntity.INIWriteValue(strPath + @"\shouYe.ini", "首页", "wenan", checkBox8.Checked.ToString());
        }

        /// <summary>
        /// Same steps as checkBox8, saving this checkbox under key kouLing.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\data\\PeiZhi";
            //判断文件夹是否存在
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            //判断文件是否存在
            if (!File.Exists(strPath + @"\shouYe.ini"))
            {
                FileStream Fs;
                Fs = File.Create(strPath + @"\shouYe.ini");
                Fs.Close();
            }
            CaijiEntity.INIWriteValue(strPath + @"\shouYe.ini", "首页", "kouLing", checkBox6.Checked.ToString());
        }

        /// <summary>
        /// Same steps again, saving this checkbox under key heti.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\data\\PeiZhi";
            //判断文件夹是否存在
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }
            //判断文件是否存在
            if (!File.Exists(strPath + @"\shouYe.ini"))
            {
                FileStream Fs;
                Fs = File.Create(strPath + @"\shouYe.ini");
                Fs.Close();
            }
            CaijiEntity.INIWriteValue(strPath + @"\shouYe.ini", "首页", "heti", checkBox5.Checked.ToString());
        }
        #endregion
    }



}
