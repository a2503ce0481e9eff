/*
 * Runs a batch that turns the products checked in one of the content form's lists into queued
 * messages in its listView7. When the dialog is shown, a background thread walks the checked rows
 * in order. For each row it builds the message text from the matching yhqsp entry, resolves the
 * coupon and product links, and checks the product through CaijiEntity lookups. A product that
 * fails any check is skipped. The progress bar's Maximum drops by one for each skipped product, so
 * Value reaching Maximum marks the last success and closes the dialog; a skipped last product
 * closes it after the loop. The thread changes the dialog's and the form's controls through
 * Invoke, on their own thread. Both the source list and the parent form come from the ct and
 * types fields, which must be set before showing.
 */
using CCWin;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;

namespace WindowsFormsApplication1.view {
    public class duoGeTianJia : CCWin.Skin_Mac {
        /// <summary>
        /// Parent form whose lists, combo boxes, token, cookies and listView7 both worker methods
        /// read and write; it must be assigned before the dialog is shown.
        /// </summary>
        public content ct;
        /// <summary>
        /// Compared with "yhq" in duoGeTianJia_Shown to choose which worker runs; any other value,
        /// including null, runs setRenWuList.
        /// </summary>
        public string types;
        /// <summary>
        /// Worker thread started on Shown; kept so the stop button can abort it.
        /// </summary>
        Thread threadTwo;
        public duoGeTianJia() {
            InitializeComponent();
        }


        /// <summary>
        /// Processes checked rows of ct.doubleBufferListView4 against ct.meiRiList and tags each
        /// queued row with the daily-pick source label.
        /// </summary>
        public void setRenWuList() {
            // With no checked rows Maximum is 0, the loop adds nothing and the dialog stays open.
            Invoke(new Action(() => this.skinProgressBar1.Maximum = this.ct.doubleBufferListView4.CheckedItems.Count));
            List<yhqsp> meiri = this.ct.meiRiList;
            String[] url;
            String dsttitle, dst;
            // 1-based counter shown in the status text; it advances for skipped and added products
            // alike.
            int j = 1;
            for (int i = 0; i < this.ct.doubleBufferListView4.Items.Count; i++) {
                if (this.ct.doubleBufferListView4.Items[i].Checked) {
                    Invoke(new Action(() => this.label2.Text = "正在转换第" + j + "条商品，一共有" + this.ct.doubleBufferListView4.CheckedItems.Count + "条商品"));
                    Thread.Sleep(2500);
                    // Row text is read as a 1-based position in meiri, so text "3" selects
                    // meiri[2]; text that is not a number throws here on the worker thread.
                    int index = Convert.ToInt32(this.ct.doubleBufferListView4.Items[i].Text);
                    // Indexes 0 and 1 reuse the stored coupon and product links; every other index
                    // re-fetches both from the product link through getDaTaoKeyhqurl.
                    if (this.ct.skinComboBox2.SelectedIndex == 0) {
                        url = new string[] { meiri[index - 1].Yhqurl, meiri[index - 1].Spurl };
                    } else if (this.ct.skinComboBox2.SelectedIndex == 1) {
                        url = new String[] { meiri[index - 1].Yhqurl, meiri[index - 1].Spurl };
                    } else if (this.ct.skinComboBox2.SelectedIndex == 2) {
                        url = yhqcjModel.getDaTaoKeyhqurl(meiri[index - 1].Spurl);
                    } else if (this.ct.skinComboBox2.SelectedIndex == 3) {
                        url = yhqcjModel.getDaTaoKeyhqurl(meiri[index - 1].Spurl);
                    } else {
                        url = yhqcjModel.getDaTaoKeyhqurl(meiri[index - 1].Spurl);
                    }
                    // A first element of "false" marks a coupon reported as used up or delisted;
                    // the product is skipped and Maximum shrinks so the close check still lines
                    // up.
                    if (url[0] == "false") {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品优惠券已领取完或者已经下架。";
                            this.ct.label30.Text = "》》》此商品优惠券已领取完或者已经下架。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        // Keeps the skip message on screen for a second before the next product.
                        Thread.Sleep(1000);
                        continue;
                    }
                    // Message text is the name, original and after-coupon prices, coupon link and
                    // product link, each on its own line.
                    StringBuilder titleFX = new StringBuilder(meiri[index - 1].Spname);
                    titleFX.Append(Environment.NewLine);
                    titleFX.Append("原价：");
                    titleFX.Append(meiri[index - 1].Spyuanjia);
                    titleFX.Append("  卷后：");
                    titleFX.Append(meiri[index - 1].Spjuanhou);
                    titleFX.Append(Environment.NewLine);
                    titleFX.Append("领卷链接：");
                    titleFX.Append(url[0]);
                    titleFX.Append(Environment.NewLine);
                    titleFX.Append("商品链接：");
                    titleFX.Append(url[1]);

                    dsttitle = titleFX.ToString();
                    Invoke(new Action(() => this.ct.label30.Text = "》》》正在转换淘客链接。。。。"));
                    // Image URL is resolved up front and stored in the fifth column of the queued
                    // row.
                    String imgurl = yhqcjModel.getImage(meiri[index - 1].Imgurl);
                    JObject pageList;
                    // The number taken from the product link is the key for both the search lookup
                    // and the coupon check below.
                    string itemId = CaijiEntity.getUrlNumber(url[1]);
                    // Any exception, whether from the lookup or from parsing its reply, is treated
                    // as an invalid or unlisted product.
                    try {
                        pageList = JObject.Parse(CaijiEntity.getChaoJiSouSuo(itemId, ct._tb_token_));
                    } catch (Exception) {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品无效或没有加入淘宝联盟。";
                            this.ct.label30.Text = "》》》此商品无效或没有加入淘宝联盟。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    // An empty pageList in the reply means the search found nothing, handled the
                    // same way as a failed lookup.
                    if (pageList["data"]["pageList"].ToString() == "") {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品无效或没有加入淘宝联盟。";
                            this.ct.label30.Text = "》》》此商品无效或没有加入淘宝联盟。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    // ifYouHuiQuan is evaluated first, so it is always called, but its false
                    // result only skips the product when skinCheckBox2 is checked.
                    if(CaijiEntity.ifYouHuiQuan(url[0],itemId, ct.tboTuiGuangWeiId.Text) == false&& ct.skinCheckBox2.Checked) {
                        Invoke(new Action(() => {
                            this.label2.Text = "优惠券链接失效。";
                            this.ct.label30.Text = "》》》此商品优惠券失效。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    Invoke(new Action(() => this.label2.Text = "第" + j + "条商品转换成功准备添加到任务列表"));
                    // Without cookies a message box is shown for this product instead of queuing
                    // it, yet the counters and progress below still advance.
                    if (ct.cookies != null) {
                        dst = WangZhanCaiJi.rengWuLieBiaoZhuanHuan(ct, meiri, url, itemId, pageList, dsttitle, index);
                        // Text in textBox5 is appended as an extra final line to every queued
                        // message.
                        if (this.ct.textBox5.Text != "") {
                            dst = dst + Environment.NewLine + this.ct.textBox5.Text;
                        }
                        Invoke(new Action(() => {
                            this.ct.label30.Text = "》》》淘客链接转换完毕。。。。";
                            this.ct.label30.Text = "》》》正在添加到任务列表。。。。";
                        }));
                        // Queued row columns: running number (current count plus one), message,
                        // source label, unsent status, image URL.
                        ListViewItem item = new ListViewItem();
                        item.Text = (ct.listView7.Items.Count + 1).ToString();
                        item.SubItems.Add(dst);
                        item.SubItems.Add("每日精选");
                        item.SubItems.Add("未发送");
                        item.SubItems.Add(imgurl);
                        Invoke(new Action(() => {
                            ct.listView7.Items.Add(item);
                            this.ct.label30.Text = "》》》已加到任务列表。。。。";
                            this.label2.Text = "第" + j + "条商品已添加到任务列表";
                        }));
                    } else {
                        MessageBox.Show("请登录阿里妈妈帐号在进行推送。", "友情提示");
                    }
                    j++;
                    Invoke(new Action(() => this.skinProgressBar1.Value += 1));
                    // Example: three checked rows with one skipped give Maximum 2, so the second
                    // success closes and disposes the dialog.
                    if (this.skinProgressBar1.Value == this.skinProgressBar1.Maximum) {
                        Invoke(new Action(() => { this.Close(); Dispose(); }));
                    }
                }
            }
            // The last checked product was skipped, so the check above was never reached: every
            // row is done and the dialog closes here (closing it ends this thread).
            if (j > 1) {
                Invoke(new Action(() => { this.Close(); Dispose(); }));
            }
        }

        /// <summary>
        /// Coupon-collection variant of setRenWuList: reads ct.yhqcjlist and ct.getyhsp, takes the
        /// link source from comboBox3 and tags queued rows with the coupon-collection label.
        /// </summary>
        public void setYouHuiRenWuList() {
            Invoke(new Action(() => this.skinProgressBar1.Maximum = this.ct.yhqcjlist.CheckedItems.Count));
            List<yhqsp> yhq = this.ct.getyhsp;
            String[] url;//[0]领券链接  [1]商品链接
            String dsttitle, dst;
            int j = 1;
            for (int i = 0; i < this.ct.yhqcjlist.Items.Count; i++) {
                if (this.ct.yhqcjlist.Items[i].Checked) {
                    Invoke(new Action(() => this.label2.Text = "正在转换第" + j + "条商品，一共有" + this.ct.yhqcjlist.CheckedItems.Count + "条商品"));
                    Thread.Sleep(2500);
                    int index = Convert.ToInt32(this.ct.yhqcjlist.Items[i].Text);
                    // Index 0 and any index above 1 use the stored links and append SpXiangXiMsg
                    // after the product link; index 1 re-fetches links through getDaTaoKeyhqurl
                    // and leaves SpXiangXiMsg out.
                    if (this.ct.comboBox3.SelectedIndex == 0) {
                        StringBuilder titleFX = new StringBuilder(yhq[index - 1].Spname);
                        url = new string[] { yhq[index - 1].Yhqurl, yhq[index - 1].Spurl };
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("原价：");
                        titleFX.Append(yhq[index - 1].Spyuanjia);
                        titleFX.Append("  卷后：");
                        titleFX.Append(yhq[index - 1].Spjuanhou);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("领卷链接：");
                        titleFX.Append(url[0]);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("抢购地址：");
                        titleFX.Append(url[1]);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append(yhq[index - 1].SpXiangXiMsg);
                        dsttitle = titleFX.ToString();
                    } else if (this.ct.comboBox3.SelectedIndex == 1) {
                        url = yhqcjModel.getDaTaoKeyhqurl(yhq[index - 1].Spurl);
                        StringBuilder titleFX = new StringBuilder(yhq[index - 1].Spname);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("原价：");
                        titleFX.Append(yhq[index - 1].Spyuanjia);
                        titleFX.Append("  卷后：");
                        titleFX.Append(yhq[index - 1].Spjuanhou);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("领卷链接：");
                        titleFX.Append(url[0]);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("抢购地址：");
                        titleFX.Append(url[1]);
                        dsttitle = titleFX.ToString();
                    } else {
                        url = new string[] { yhq[index - 1].Yhqurl, yhq[index - 1].Spurl };
                        StringBuilder titleFX = new StringBuilder(yhq[index - 1].Spname);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("原价：");
                        titleFX.Append(yhq[index - 1].Spyuanjia);
                        titleFX.Append("  卷后：");
                        titleFX.Append(yhq[index - 1].Spjuanhou);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("领卷链接：");
                        titleFX.Append(url[0]);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append("抢购地址：");
                        titleFX.Append(url[1]);
                        titleFX.Append(Environment.NewLine);
                        titleFX.Append(yhq[index - 1].SpXiangXiMsg);
                        dsttitle = titleFX.ToString();
                    }
                    // From here the checks, skips and queuing match setRenWuList step for step.
                    if (url[0] == "false") {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品优惠券已领取完或者已经下架。";
                            this.ct.label30.Text = "》》》此商品优惠券已领取完或者已经下架。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    Invoke(new Action(() => this.ct.label30.Text = "》》》正在转换淘客链接。。。。"));
                    String imgurl = yhqcjModel.getImage(yhq[index - 1].Imgurl);
                    JObject pageList;
                    string itemId = CaijiEntity.getUrlNumber(url[1]);
                    try {
                        pageList = JObject.Parse(CaijiEntity.getChaoJiSouSuo(itemId, ct._tb_token_));
                    } catch (Exception) {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品无效或没有加入淘宝联盟。";
                            this.ct.label30.Text = "》》》此商品无效或没有加入淘宝联盟。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    if (pageList["data"]["pageList"].ToString() == "") {
                        Invoke(new Action(() => {
                            this.label2.Text = "此商品无效或没有加入淘宝联盟。";
                            this.ct.label30.Text = "》》》此商品无效或没有加入淘宝联盟。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    // As in setRenWuList, the coupon check only rejects the product while
                    // skinCheckBox2 is checked.
                    if (CaijiEntity.ifYouHuiQuan(url[0], itemId, ct.tboTuiGuangWeiId.Text) == false && ct.skinCheckBox2.Checked) {
                        Invoke(new Action(() => {
                            this.label2.Text = "优惠券链接失效。";
                            this.ct.label30.Text = "》》》此商品优惠券失效。";
                            j++;
                            this.skinProgressBar1.Maximum = this.skinProgressBar1.Maximum - 1;
                        }));
                        Thread.Sleep(1000);
                        continue;
                    }
                    Invoke(new Action(() => this.label2.Text = "第" + j + "条商品转换成功准备添加到任务列表"));
                    if (ct.cookies != null) {
                        dst = WangZhanCaiJi.rengWuLieBiaoZhuanHuan(ct, yhq, url, itemId, pageList, dsttitle, index);
                        if (this.ct.textBox5.Text != "") {
                            dst = dst + Environment.NewLine + this.ct.textBox5.Text;
                        }
                        Invoke(new Action(() => {
                            this.ct.label30.Text = "》》》淘客链接转换完毕。。。。";
                            this.ct.label30.Text = "》》》正在添加到任务列表。。。。";
                        }));
                        ListViewItem item = new ListViewItem();
                        item.Text = (ct.listView7.Items.Count + 1).ToString();
                        item.SubItems.Add(dst);
                        item.SubItems.Add("优惠券采集");
                        item.SubItems.Add("未发送");
                        item.SubItems.Add(imgurl);
                        Invoke(new Action(() => {
                            ct.listView7.Items.Add(item);
                            this.ct.label30.Text = "》》》已加到任务列表。。。。";
                            this.label2.Text = "第" + j + "条商品已添加到任务列表";
                        }));
                    } else {
                        MessageBox.Show("请登录阿里妈妈帐号在进行推送。", "友情提示");
                    }
                    j++;
                    Invoke(new Action(() => this.skinProgressBar1.Value += 1));
                    // Closes and disposes the dialog once every product not skipped has been
                    // queued.
                    if (this.skinProgressBar1.Value == this.skinProgressBar1.Maximum) {
                        Invoke(new Action(() => { this.Close(); Dispose(); }));
                    }
                }
            }
            // The last checked product was skipped, so the check above was never reached: every
            // row is done and the dialog closes here (closing it ends this thread).
            if (j > 1) {
                Invoke(new Action(() => { this.Close(); Dispose(); }));
            }
        }

        /// <summary>
        /// Stop button: aborts the worker, then disposes and closes the dialog; rows already added
        /// to listView7 stay queued.
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e) {
            this.threadTwo.Abort();
            Dispose();
            this.Close();
        }

        /// <summary>
        /// Starting work on Shown rather than in the constructor means ct and types, set after
        /// construction, are in place and the dialog is visible first.
        /// </summary>
        private void duoGeTianJia_Shown(object sender, EventArgs e) {
            if (types == "yhq") {
                threadTwo = new Thread(setYouHuiRenWuList);
                threadTwo.Start();
            } else {
                threadTwo = new Thread(setRenWuList);
                threadTwo.Start();
            }
        }

        /// <summary>
        /// Designer container released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components before the base form's own disposal, and ends the
        /// batch thread, so a dialog closed by its close box stops touching its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && threadTwo != null) {
                threadTwo.Abort();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the progress bar, the stop button and the two status labels, and wires the Click
        /// and Shown handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.skinProgressBar1 = new CCWin.SkinControl.SkinProgressBar();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // skinProgressBar1
            // 
            this.skinProgressBar1.Back = null;
            this.skinProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressBar1.BarBack = null;
            this.skinProgressBar1.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar1.ForeColor = System.Drawing.Color.Red;
            this.skinProgressBar1.Location = new System.Drawing.Point(11, 47);
            this.skinProgressBar1.Name = "skinProgressBar1";
            this.skinProgressBar1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinProgressBar1.Size = new System.Drawing.Size(471, 23);
            this.skinProgressBar1.TabIndex = 0;
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.Color.Gray;
            this.skinButton1.BorderColor = System.Drawing.Color.Gray;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Location = new System.Drawing.Point(407, 88);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(75, 23);
            this.skinButton1.TabIndex = 1;
            this.skinButton1.Text = "停止";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "状态：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(255, 80, 128);
            this.label2.Location = new System.Drawing.Point(47, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "正在准备添加到任务列表";
            // 
            // duoGeTianJia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 129);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.skinProgressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "duoGeTianJia";
            this.Text = "多条批量添加任务列表";
            this.Shown += new System.EventHandler(this.duoGeTianJia_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Progress over the checked products; its Maximum shrinks as products are skipped.
        /// </summary>
        private CCWin.SkinControl.SkinProgressBar skinProgressBar1;
        private CCWin.SkinControl.SkinButton skinButton1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Status line the worker rewrites for each product.
        /// </summary>
        private System.Windows.Forms.Label label2;
    }
}
