/*
 * Handles the main window's robot connection, affiliate login and coupon sending. A WebSocket
 * opened by button12_Click receives robot messages as JSON. Group lists go into listView5 or to
 * DaoGouLei.getWeiXinQun, and, depending on toggles, messages from chosen groups go to collection,
 * command or mute handlers. login reads _tb_token_ from a cookie string, checks the account and
 * loads ad-zone names through getpid, setting the isLoggedIn flag that most actions check.
 * senYhqFaSong builds message text for a selected item on the threadTwo worker and then pushes it
 * or queues it in listView7, while listviewAdd loops on its own worker as long as qunCaiJiFaSong
 * stays true.
 */
using CCWin;
using CCWin.SkinControl;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using WebSocketSharp;
using WindowsFormsApplication1;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.DaoGou;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.view
{
    public partial class content : CCWin.Skin_Mac
    {  
        /// <summary>
        /// Toggles the robot WebSocket. When not connected it builds a fresh socket at wsUrl,
        /// attaches both handlers and connects. Otherwise it closes the socket and resets the flag
        /// and labels. Connected only becomes true inside OnOpen, so a failed connect leaves the
        /// button in its connect state.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {          
            if (!Connected)
            {
                // A new socket is made on every connect and replaces the previous ws, so handlers
                // from an earlier socket are not reused.
                ws = new WebSocket(wsUrl);
                // Runs for every incoming message, not on the UI thread. The blocks below are
                // independent ifs, so one message can trigger several handlers. Any exception,
                // such as a missing act key or non-JSON data, is swallowed by the empty catch.
                ws.OnMessage += (object wsSender, MessageEventArgs msgArgs) => {
                    try
                    {
                        JObject json = JObject.Parse(msgArgs.Data);
                        // getqunList decides where a group-list reply goes: "qun1" rebuilds
                        // listView5 and "qun2" hands the JSON to DaoGouLei. Any other value
                        // ignores the reply.
                        if (json["act"].ToString() == "getQQunList" && getqunList == "qun1")
                        {
                            getqqqun(json);
                        }
                        if (json["act"].ToString() == "getQQunList" && getqunList == "qun2")
                        {
                            DaoGouLei.getWeiXinQun(this, json);
                        }
                        // Collection applies only to act "2" messages whose fromGroup equals the
                        // second column of some row in listView3, the collection-group list filled
                        // by addCaiJiQun_ItemClicked.
                        if (caijiOpen)
                        {
                            if (json["act"].ToString() == "2")
                            {
                                for (int i = 0; i < listView3.Items.Count; i++)
                                {
                                    if (listView3.Items[i].SubItems[1].Text == json["fromGroup"].ToString())
                                    {
                                        // Only messages accepted by Model.zhengZeCaiJi.ifimgPd are
                                        // taken. The message is stored in the shared getMsg field,
                                        // and when ifimgPd accepts it the loop stops at the first
                                        // matching group; otherwise the loop goes on.
                                        if (Model.zhengZeCaiJi.ifimgPd(json["msg"].ToString()))
                                        {
                                            getMsg = json;                                            
                                            JObject imgRequest = new JObject();
                                            imgRequest["type"] = "getImgUrl";
                                            imgRequest["fromGroup"] = listView3.Items[i].SubItems[1].Text;
                                            imgRequest["img"] = WindowsFormsApplication1.CaiJi.CaijiEntity.getQQimageName(json["msg"].ToString());

                                            CQLianJie.ws.Send(imgRequest.ToString());

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        //插入群口令自动采集
                        if (checkBox10.Checked)
                        {
                            // Group ids come from textBox23, one per line, with blank lines
                            // dropped. A message from a listed group is passed as JSON text to
                            // CaijiEntity.senQunZhiLing. A group listed twice is passed twice.
                            if (json["act"].ToString() == "2")
                            {
                                string[] lines = textBox23.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < lines.Length; i++)
                                {
                                    if (lines[i].Equals(json["fromGroup"].ToString()))
                                    {
                                        CaijiEntity.senQunZhiLing(json.ToString(), this);
                                    }
                                }
                            }
                        }
                        //插入群口令禁言
                        if (checkBox13.Checked)
                        {
                            // Uses the same textBox23 list as the block above, so both checkboxes
                            // act on the same groups. Matching messages go to CaijiEntity.jinYan.
                            if (json["act"].ToString() == "2")
                            {
                                string[] lines = textBox23.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < lines.Length; i++)
                                {
                                    if (lines[i].Equals(json["fromGroup"].ToString()))
                                    {
                                        CaijiEntity.jinYan(json.ToString(), this);
                                    }
                                }
                            }
                        }
                    }catch (Exception)
                    {
                    }
                };
                // The button and status labels change here, after the handshake, and not after
                // Connect returns.
                ws.OnOpen += (object wsSender, EventArgs openArgs) => {
                    Connected = true;
                    this.ljjqrbtn.Text = "断开连接";
                    this.ljzt.Text = "连接成功！";
                };
                // Connect is the synchronous WebSocketSharp call, so this click handler waits
                // until the handshake succeeds or fails.
                ws.Connect();
            }
            else
            {
                // The flag and labels are reset right after Close, without waiting for a close
                // event.
                ws.Close();
                Connected = false;
                ljjqrbtn.Text = "连接";
                this.ljzt.Text = "已断开连接！";
            }
        }

        /// <summary>
        /// Adds a collected message to listView4 and adds a matching object, built from the same
        /// message, the token and the new row's column index 5, to getqunneicaiji. Each call
        /// appends to both. The first call starts the listviewAdd worker; while qunCaiJiFaSong is
        /// true, later calls only append.
        /// </summary>
        public void yanShiSenMsg(string url, JObject getMsg)
        {
            listView4.Items.Add(CaijiEntity.getQQqunMsg(getMsg, url));
            // Reads SubItems[5] of the row just added, so the item returned by
            // CaijiEntity.getQQqunMsg must have at least six columns or this line throws.
            getqunneicaiji.Add(CaijiEntity.getQQqunMsgObject(getMsg, _tb_token_, this.listView4.Items[this.listView4.Items.Count - 1].SubItems[5].Text));
            if (!qunCaiJiFaSong)
            {
                qunCaiJiFaSong = true;
                threadTwo = new Thread(listviewAdd);
                // The STA apartment is set only when skinRadioButton1 is checked. That is the same
                // mode in which senYhqFaSong sends to listView1.
                if (this.skinRadioButton1.Checked)
                {
                    threadTwo.SetApartmentState(ApartmentState.STA);
                }
                threadTwo.Start();
            }
        }
              
        /// <summary>
        /// Worker body. Without a logged-in affiliate account (isLoggedIn false) it shows a prompt,
        /// clears qunCaiJiFaSong so the next collected message starts a worker again, and returns.
        /// Otherwise it calls caiJiFaSong again and again until another thread sets
        /// qunCaiJiFaSong to false. The loop itself adds no delay between calls.
        /// </summary>
        public void listviewAdd()
        {
            if (!isLoggedIn)
            {
                MessageBox.Show("请登录阿里妈妈否则无法转换连接。", "提示");
                qunCaiJiFaSong = false;
            }
            else
            {
                while (this.qunCaiJiFaSong)
                {
                    caiJiFaSong();
                }
            }
        }
        
       
        //添加群
        private void getqqqun(JObject o)
        {
            // Rebuilds listView5 from the robot's GroupList array. Each row holds groupName,
            // groupId and a blank third column. The old rows are cleared first, so asking again
            // does not duplicate groups.
            listView5.Items.Clear();
            // Count() counts the array's children. A missing GroupList key throws here, and the
            // socket handler's catch swallows it.
            for (int i = 0; i < o["GroupList"].Count(); i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = o["GroupList"][i]["groupName"].ToString();
                item.SubItems.Add(o["GroupList"][i]["groupId"].ToString());
                item.SubItems.Add(" ");
                listView5.Items.Add(item);
            }
        }

        /// <summary>
        /// 微信群添加
        /// </summary>
        /// <param name="o"></param>
        public void getqqqun2(JObject o)
        {
            // Fills listView2 from data.group. The first column is a 1-based running number (the
            // third group gets "3"), followed by groupname and groupid. addCaiJiQun_ItemClicked
            // later reads columns 1 and 2 of these rows.
            listView2.Items.Clear();
            for (int i = 0; i < o["data"]["group"].Count(); i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text =Convert.ToString(i+1);
                item.SubItems.Add(o["data"]["group"][i]["groupname"].ToString());
                item.SubItems.Add(o["data"]["group"][i]["groupid"].ToString());
                listView2.Items.Add(item);
            }
        }

        /// <summary>
        /// Sends a getQQun request through CQLianJie.ws, which is a different connection from the
        /// ws field opened by button12_Click. The request is sent only while CQLianJie reports it
        /// is connected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (CQLianJie.Connected)
            {
                JObject t = new JObject();
                t["type"] = "getQQun";                
                CQLianJie.ws.Send(t.ToString());
            }
            else
            {
                MessageBox.Show("请先运行机器人", "提示");
            }
        }

        /// <summary>
        /// Removes a row from listView1, which senYhqFaSong checks as the send target when
        /// skinRadioButton1 is checked. With nothing selected it only shows a prompt.
        /// </summary>
        private void qunLieBiaoTianJia_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.listView1.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "删除":
                        // Uses the first selected item, so with several rows selected only one row
                        // is deleted per click.
                        this.listView1.Items.Remove(this.listView1.Items[listView1.SelectedItems[0].Index]);
                        break;                    
                }
            }
            else
            {
                MessageBox.Show("请选中在添加", "提示");
            }
        }

        /// <summary>
        /// Same removal as above, but for listView5, the group list filled by getqqqun and checked
        /// as the send target when skinRadioButton1 is not checked.
        /// </summary>
        private void qunFaSongShanChu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.listView5.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "删除":
                        this.listView5.Items.Remove(this.listView5.Items[listView5.SelectedItems[0].Index]);
                        break;
                }
            }
            else
            {
                MessageBox.Show("请选中在添加", "提示");
            }
        }

        /// <summary>
        /// Opens the login window only when no account is logged in; when isLoggedIn is already true
        /// the click does nothing. louginalmm gets this form in its ct field.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (isLoggedIn)
            {

            }
            else
            {
                louginalmm f = new louginalmm();
                f.ct = this;
                f.Show();            
            }           
        }

        /// <summary>
        /// Takes a raw cookie string, pulls out _tb_token_, stores the whole string in cookies and
        /// then checks the account with a context-info request. Example: "a=1; _tb_token_=xyz; b=2"
        /// splits on ';', the second piece's key trims to _tb_token_, and the token becomes "xyz".
        /// On success it loads ad zones, shows the nick, sets isLoggedIn and returns the nick;
        /// otherwise it returns the string "false".
        /// </summary>
        public string login(string cookieText)
        {
            string[] pieces = cookieText.Split(';');
            foreach(string piece in pieces)
            {
                // Splits at the first '=', so the value keeps any '=' of its own. A piece with no
                // '=' has one element and its key cannot match.
                string[] keyValue= piece.Split(new[] { '=' }, 2);
                if (keyValue[0].Trim() == "_tb_token_")
                {
                    //token
                     _tb_token_ = keyValue[1].Trim();
                     break;
                }
            }
            cookies = cookieText;
            string contextJson = yhqcjModel.getalmamaShuJu(cookies, "http://pub.alimama.com/common/getUnionPubContextInfo.json");
            JObject userInfo =  JObject.Parse(contextJson);
            // A null memberid means the login failed. If the data object itself is missing,
            // indexing into it throws and the exception goes to the caller.
            if (userInfo["data"]["memberid"]!=null)
            {
                // getpid runs before isLoggedIn is set and relies on the cookies and _tb_token_
                // assigned just above.
                getpid();
                this.textBox2.Text = userInfo["data"]["mmNick"].ToString();
                isLoggedIn = true;
                return userInfo["data"]["mmNick"].ToString();
            }
            return "false";
        }

        /// <summary>
        /// Fetches one page of up to 40 ad zones and appends each name to both cboTuiGuangWeiName
        /// and skinComboBox4. The raw JSON is kept in getpidJson so
        /// cboTuiGuangWeiName_SelectedIndexChanged can map a combo index back to its adzonePid.
        /// Setting SelectedIndex to 0 fires that handler at once, and it throws when the page list
        /// is empty.
        /// </summary>
        public void getpid()
        {
            getpidJson = yhqcjModel.getalmamaShuJu(cookies, "http://pub.alimama.com/common/adzone/adzoneManage.json?&" +
                    "tab=3&toPage=1&perPageSize=40&gcid=8&_tb_token_=" + _tb_token_ + "&_input_charset=utf-8");
            JObject pid = JObject.Parse(getpidJson);
            for (int i = 0; i < pid["data"]["pagelist"].Count(); i++)
            {
                this.cboTuiGuangWeiName.Items.Add(pid["data"]["pagelist"][i]["name"].ToString());
                this.skinComboBox4.Items.Add(pid["data"]["pagelist"][i]["name"].ToString());
            }
            this.cboTuiGuangWeiName.SelectedIndex = 0;
        }

     
        /// <summary>
        /// Ends the whole process when this window closes, which also stops any background thread
        /// held in threadTwo.
        /// </summary>
        private void content_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Clears the combos before getpid appends again (skinComboBox4 keeps its first entry,
        /// 全部推广位), so names are not duplicated and combo positions stay in step with the
        /// pagelist in the new getpidJson.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (isLoggedIn)
            {
                this.cboTuiGuangWeiName.Items.Clear();
                while (this.skinComboBox4.Items.Count > 1) this.skinComboBox4.Items.RemoveAt(1);
                getpid();
            }
            else
            {
                MessageBox.Show("请登录阿里妈妈", "提示");
            }
        }

        /// <summary>
        /// Relies on combo item i matching pagelist[i] of the last fetched getpidJson. For example,
        /// choosing the second name copies pagelist[1].adzonePid into tboTuiGuangWeiId, and
        /// senYhqFaSong later passes that id to CaijiEntity.ifYouHuiQuan.
        /// </summary>
        private void cboTuiGuangWeiName_SelectedIndexChanged(object sender, EventArgs e)
        {
            JObject pid = JObject.Parse(getpidJson);
            this.tboTuiGuangWeiId.Text = "";
            this.tboTuiGuangWeiId.Text = pid["data"]["pagelist"][this.cboTuiGuangWeiName.SelectedIndex]["adzonePid"].ToString();
        }

        /// <summary>
        /// Moves the selected group from listView2 to listView3. The new row's text is the group
        /// name (source column 1) and its second column is the group id (source column 2), which is
        /// the column the socket handler compares with fromGroup.
        /// </summary>
        private void addCaiJiQun_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.listView2.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "添加到采集群":
                        ListViewItem item = new ListViewItem();
                        item.Text = listView2.SelectedItems[0].SubItems[1].Text;
                        item.SubItems.Add(this.listView2.SelectedItems[0].SubItems[2].Text);
                        this.listView3.Items.Add(item);
                        // The row is removed only after it is copied, so a group ends up in
                        // exactly one of the two views.
                        this.listView2.Items.Remove(this.listView2.Items[listView2.SelectedItems[0].Index]);
                        break;
                }
            }
            else
            {
                MessageBox.Show("请选中在添加", "提示");
            }
        }

        /// <summary>
        /// The socket handler scans listView3 on every message, so a deleted group stops being
        /// collected from the next message on.
        /// </summary>
        private void deleteCaiJiQun_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.listView3.SelectedIndices.Count > 0)
            {
                switch (e.ClickedItem.Text)
                {
                    case "删除采集群":
                        this.listView3.Items.Remove(this.listView3.Items[listView3.SelectedItems[0].Index]);
                        break;
                }
            }
            else
            {
                MessageBox.Show("请选中在操作", "提示");
            }
        }

        /// <summary>
        /// Only flips caijiOpen and the button caption. The socket handler reads the flag on each
        /// message, and no thread is started here.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!caijiOpen)
            {
                button4.Text = "停止采集";
                caijiOpen = true;
            }
            else
            {
                button4.Text = "开始采集";
                caijiOpen = false;
            }
        }

        /// <summary>
        /// When checkBox1 is turned on without a login, it shows a prompt and unchecks it.
        /// Unchecking fires this handler again, but the Checked test then fails, so the prompt does
        /// not repeat.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoggedIn)
            {

            }
            else
            {
                if (checkBox1.Checked)
                {
                    MessageBox.Show("请登录阿里妈妈获取推广位", "提示");
                    checkBox1.Checked = false;
                }
            }
        }

        /// <summary>
        /// 点击优惠券
        /// </summary>
        public void getclike()
        {
            // Shows the selected coupon item. The row's first-column text is a 1-based number into
            // getyhsp, so row text "3" reads getyhsp[2]. It downloads the image into pictureBox1
            // and writes a preview to textBox1 according to comboBox3, always ending with
            // textBox5. Index 1 uses the link pair from yhqcjModel.getDaTaoKeyhqurl; every other
            // index uses the stored links plus SpXiangXiMsg.
            if (yhqcjlist.SelectedIndices.Count > 0)
            {
                int rowNo = Convert.ToInt32(yhqcjlist.Items[yhqcjlist.SelectedIndices[0]].Text);
                try
                {
                    // Clearing the text first means a failed image download leaves textBox1 empty.
                    // youHuiQuanCaiJi_ItemClicked treats an empty textBox1 as a lost image link
                    // and refuses to push.
                    this.textBox1.Text = "";
                    // WebClient closes the response once the picture is read into memory.
                    pictureBox1.Image = System.Drawing.Image.FromStream(new MemoryStream(new WebClient().DownloadData(getyhsp[rowNo - 1].Imgurl)));
                    if (this.comboBox3.SelectedIndex == 0)
                    {
                        StringBuilder sb = new StringBuilder(getyhsp[rowNo - 1].Spname);
                        sb.Append("\r\n");
                        sb.Append("原价：");
                        sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                        sb.Append("  卷后：");
                        sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                        sb.Append("\r\n");                       
                        sb.Append("领券链接：" + getyhsp[rowNo - 1].Yhqurl);
                        sb.Append("\r\n");
                        sb.Append("抢购地址：" + getyhsp[rowNo - 1].Spurl);
                        sb.Append("\r\n");
                        sb.Append(getyhsp[rowNo - 1].SpXiangXiMsg);
                        sb.Append("\r\n");
                        sb.Append(this.textBox5.Text);
                        this.textBox1.Text = sb.ToString();
                    }
                    else if (this.comboBox3.SelectedIndex == 1)
                    {
                        // links[0] is written as the coupon link and links[1] as the purchase
                        // link.
                        string[] links = yhqcjModel.getDaTaoKeyhqurl(getyhsp[rowNo - 1].Spurl);
                        StringBuilder sb = new StringBuilder(getyhsp[rowNo - 1].Spname);
                        sb.Append("\r\n");
                        sb.Append("原价：");
                        sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                        sb.Append("  卷后：");
                        sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                        sb.Append("\r\n");
                        sb.Append("领卷链接：");
                        sb.Append(links[0]);
                        sb.Append("\r\n");
                        sb.Append("抢购地址：");
                        sb.Append(links[1]);
                        sb.Append("\r\n");
                        sb.Append(this.textBox5.Text);
                        this.textBox1.Text = sb.ToString();
                    }
                    else
                    {
                        // Produces the same text as the index 0 branch.
                        StringBuilder sb = new StringBuilder(getyhsp[rowNo - 1].Spname);
                        sb.Append("\r\n");
                        sb.Append("原价：");
                        sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                        sb.Append("  卷后：");
                        sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                        sb.Append("\r\n");
                        sb.Append("领券链接：" + getyhsp[rowNo - 1].Yhqurl);
                        sb.Append("\r\n");
                        sb.Append("抢购地址：" + getyhsp[rowNo - 1].Spurl);
                        sb.Append("\r\n");
                        sb.Append(getyhsp[rowNo - 1].SpXiangXiMsg);
                        sb.Append("\r\n");
                        sb.Append(this.textBox5.Text);
                        this.textBox1.Text = sb.ToString();
                    }
                }
                catch (Exception)
                {
                    pictureBox1.Image = null;
                }
            }
            try
            {
                // Ends this worker's own thread, not whatever threadTwo holds by now (another job,
                // such as the listviewAdd worker, may have taken the field since the click).
                Thread.CurrentThread.Abort();
            }
            catch (Exception)
            {
            }
        }

        //优惠券菜单
        private void youHuiQuanCaiJi_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The bulk option opens duoGeTianJia with types "yhq". Every other item first checks
            // the login again with the context-info request before anything is sent.
            if (e.ClickedItem.Text == "添加选中到任务列表")
            {
                duoGeTianJia f = new duoGeTianJia();
                f.ct = this;
                f.types = "yhq";
                f.Show();
            }
            else
            {
                if (this.textBox1.Text != "")
                {
                    string contextJson = yhqcjModel.getalmamaShuJu(this.cookies, "http://pub.alimama.com/common/getUnionPubContextInfo.json");
                    JObject userInfo = JObject.Parse(contextJson);
                    // If the session has expired, the login window is reopened and nothing is
                    // sent.
                    if (userInfo["data"]["memberid"] == null)
                    {
                        MessageBox.Show("登录失效请重新登录", "提示");
                        louginalmm f = new louginalmm();
                        f.ct = this;
                        f.Show();
                    }
                    else
                    {
                        // itemtext is the shared field senYhqFaSong switches on, so it has to be
                        // set before the worker starts.
                        itemtext = e.ClickedItem.Text;
                        threadTwo = new Thread(senYhqFaSong);
                        if (this.skinRadioButton1.Checked)
                        {
                            threadTwo.SetApartmentState(ApartmentState.STA);
                        }
                        // The argument "yhq" makes senYhqFaSong use the coupon list, getyhsp. Any
                        // other value makes it use meiRiList.
                        threadTwo.Start("yhq");
                    }
                }
                else
                {
                    label30.Text = "》》》此商品商品图片链接丢失，无法推送。";
                }
            }
        }

        /// <summary>
        /// Worker that turns the selected item into message text xinxiText and a link pair links,
        /// where links[0] is the coupon link and links[1] the product link. It then looks the
        /// product up through CaijiEntity and, depending on itemtext, pushes the converted text to
        /// groups or appends it to listView7. Status messages go to label30 as it goes.
        /// </summary>
        public void senYhqFaSong(object tsType)
        {
            List<yhqsp> s;
            int selectedCount;
            int rowNo;
            string laiYuan;
            string xinxiText;
            string[] links = new string[2];
            // rowNo is the 1-based number shown in the first selected row, so s[rowNo - 1] is the
            // chosen item. selectedCount keeps the selection count for the check further down; with
            // no row selected the prompt comes before any row is read.
            if ((tsType.ToString() == "yhq" ? yhqcjlist : doubleBufferListView4).SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选中一条商品信息", "提示");
                return;
            }
            if (tsType.ToString() == "yhq")
            {
                selectedCount = yhqcjlist.SelectedIndices.Count;
                laiYuan = "优惠券采集";
                s = getyhsp;
                rowNo = Convert.ToInt32(yhqcjlist.Items[yhqcjlist.SelectedIndices[0]].Text);
                // Index 0 and the final branch build the same text from the stored links,
                // including SpXiangXiMsg. Index 1 swaps in the pair from getDaTaoKeyhqurl and
                // leaves SpXiangXiMsg out.
                if (this.comboBox3.SelectedIndex == 0)
                {                    
                    links[0] = s[rowNo - 1].Yhqurl;
                    links[1] = s[rowNo - 1].Spurl;
                    StringBuilder sb = new StringBuilder(s[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    sb.Append("\r\n");
                    sb.Append(getyhsp[rowNo - 1].SpXiangXiMsg);
                    xinxiText = sb.ToString();
                }
                else if (this.comboBox3.SelectedIndex == 1)
                {
                    links = yhqcjModel.getDaTaoKeyhqurl(s[rowNo - 1].Spurl);
                    StringBuilder sb = new StringBuilder(s[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    xinxiText = sb.ToString();
                }
                else
                {
                    links[0] = s[rowNo - 1].Yhqurl;
                    links[1] = s[rowNo - 1].Spurl;
                    StringBuilder sb = new StringBuilder(s[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(getyhsp[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(getyhsp[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    sb.Append("\r\n");
                    sb.Append(getyhsp[rowNo - 1].SpXiangXiMsg);
                    xinxiText = sb.ToString();
                }
            }
            else
            {
                selectedCount = doubleBufferListView4.SelectedIndices.Count;
                laiYuan = "每日精选";
                s = this.meiRiList;
                rowNo = Convert.ToInt32(doubleBufferListView4.Items[doubleBufferListView4.SelectedIndices[0]].Text);
                // Indexes 0 and 1 build identical text from the stored links under a 商品链接 label.
                // Indexes 2 and above use the getDaTaoKeyhqurl pair under a 抢购地址 label.
                if (this.skinComboBox2.SelectedIndex == 0)
                {
                    links[0] = meiRiList[rowNo - 1].Yhqurl;
                    links[1] = meiRiList[rowNo - 1].Spurl;
                    StringBuilder sb = new StringBuilder(meiRiList[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(meiRiList[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(meiRiList[rowNo - 1].Yhqurl);
                    sb.Append("\r\n");
                    sb.Append("商品链接：");
                    sb.Append(meiRiList[rowNo - 1].Spurl);
                    sb.Append("\r\n");
                    xinxiText = sb.ToString();
                }
                else if (this.skinComboBox2.SelectedIndex == 1)
                {
                    links[0] = meiRiList[rowNo - 1].Yhqurl;
                    links[1] = meiRiList[rowNo - 1].Spurl;
                    StringBuilder sb = new StringBuilder(meiRiList[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(meiRiList[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(meiRiList[rowNo - 1].Yhqurl);
                    sb.Append("\r\n");
                    sb.Append("商品链接：");
                    sb.Append(meiRiList[rowNo - 1].Spurl);
                    sb.Append("\r\n");
                    xinxiText = sb.ToString();
                }
                else if (this.skinComboBox2.SelectedIndex == 2)
                {
                    links = yhqcjModel.getDaTaoKeyhqurl(meiRiList[rowNo - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(meiRiList[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    sb.Append("\r\n");
                    xinxiText = sb.ToString();
                }
                else if (this.skinComboBox2.SelectedIndex == 3)
                {
                    links = yhqcjModel.getDaTaoKeyhqurl(meiRiList[rowNo - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(meiRiList[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    sb.Append("\r\n");
                    xinxiText = sb.ToString();
                }
                else
                {
                    links = yhqcjModel.getDaTaoKeyhqurl(meiRiList[rowNo - 1].Spurl);
                    StringBuilder sb = new StringBuilder(meiRiList[rowNo - 1].Spname);
                    sb.Append("\r\n");
                    sb.Append("原价：");
                    sb.Append(meiRiList[rowNo - 1].Spyuanjia);
                    sb.Append("  卷后：");
                    sb.Append(meiRiList[rowNo - 1].Spjuanhou);
                    sb.Append("\r\n");
                    sb.Append("领卷链接：");
                    sb.Append(links[0]);
                    sb.Append("\r\n");
                    sb.Append("抢购地址：");
                    sb.Append(links[1]);
                    sb.Append("\r\n");
                    xinxiText = sb.ToString();
                }
                // A "false" coupon link stops the send here. In branches 0 and 1, links[0] is the
                // stored link rather than a looked-up one. The coupon path above has no such
                // check.
                if (links[0] == "false")
                {
                    label30.Text = "》》》优惠券领取完毕或者商品已下架，无法推送转换。";
                    return;
                }
            }
            // zhuanHuanText starts as the built text and is replaced by the converted text before
            // it is shown or queued.
            string zhuanHuanText = xinxiText;
            if (selectedCount > 0)
            {//如果选中商品
                this.label30.Text = "》》》正在转换淘客链接。。。。";
                // getImage receives the item's image URL. Its result, tu, travels with the text
                // into the push helpers and into the task list's fifth column.
                string tu = yhqcjModel.getImage(s[rowNo - 1].Imgurl);
                // itemId is what CaijiEntity.getUrlNumber extracts from the product link. It is
                // used for both the search and the coupon check.
                string itemId = CaijiEntity.getUrlNumber(links[1]);
                JObject pageList = null;
                try
                {
                    // Search output that cannot be parsed is reported as an invalid or
                    // non-affiliate item, and the send ends.
                    pageList = JObject.Parse(CaijiEntity.getChaoJiSouSuo(itemId, this._tb_token_));
                }
                catch (Exception)
                {
                    label30.Text = "》》》此商品无效或没有加入淘宝联盟";                 
                    return;
                }
                // An empty pageList gets the same message but does not return; the work in the
                // else branch is just skipped.
                if (pageList["data"]["pageList"].ToString() == "")
                {
                    label30.Text = "》》》此商品无效或没有加入淘宝联盟";
                }
                else
                {
                    // A coupon that fails CaijiEntity.ifYouHuiQuan for the current ad-zone id
                    // stops the send only when skinCheckBox2 is checked. Otherwise it carries on.
                    if (!CaijiEntity.ifYouHuiQuan(links[0], itemId, this.tboTuiGuangWeiId.Text))
                    {
                        if (this.skinCheckBox2.Checked)
                        {
                            label30.Text = "》》》优惠券链接失效";
                            return;
                        }
                    }
                    switch (itemtext)
                       {
                        case "推送此单":
                            // skinRadioButton1 selects the target list: listView1 when checked,
                            // listView5 otherwise. An empty target list ends the send with a
                            // prompt.
                            if (this.skinRadioButton1.Checked)
                            {
                                if (listView1.Items.Count<=0)
                                {
                                    MessageBox.Show("请添加要发送的群","提示");
                                    return;
                                }
                            }
                            else
                            {
                                if (listView5.Items.Count <= 0)
                                {
                                    MessageBox.Show("请添加要发送的群", "提示");
                                    return;
                                }
                            }
                            if (isLoggedIn)
                            {
                                // With skinCheckBox1 checked, everything goes to a WangZhanCaiJi
                                // push helper chosen by the same radio button. With it unchecked,
                                // the text is converted here, textBox5 is appended, the result is
                                // shown and then sent through QunXiaoXiFaSong.setQQxinXiGuanDuan.
                                if (this.skinCheckBox1.Checked)
                                {
                                    if (this.skinRadioButton1.Checked)
                                    {
                                        WangZhanCaiJi.youHuiQuanCaiJiQuFenQianTuiSong(this, s, links, itemId, pageList, xinxiText, rowNo, tsType, tu);
                                    }
                                    else
                                    {
                                        WangZhanCaiJi.youHuiQuanCaiJiQuFenTuiSong(this, s, links, itemId, pageList, xinxiText, rowNo, tsType, tu);
                                    }
                                }
                                else
                                {
                                    zhuanHuanText = WangZhanCaiJi.rengWuLieBiaoZhuanHuan(this, s, links, itemId, pageList, xinxiText, rowNo).Trim();
                                    // Example: converted text "A" with textBox5 "B" becomes "A", a
                                    // newline and "B". An empty textBox5 adds nothing.
                                    if (this.textBox5.Text!="")
                                    {
                                        zhuanHuanText = zhuanHuanText + Environment.NewLine + this.textBox5.Text;
                                    }
                                    // The preview goes back to the box of the list the item came
                                    // from: textBox1 for coupons, textBox34 for daily picks.
                                    if (tsType.ToString() == "yhq")
                                    {
                                        this.textBox1.Text = zhuanHuanText;
                                    }
                                    else
                                    {
                                        this.textBox34.Text = zhuanHuanText;
                                    }                                    
                                    label30.Text = "》》》淘客链接转换完毕。。。。";
                                    QunXiaoXiFaSong.setQQxinXiGuanDuan(this, zhuanHuanText, tu);
                                }                           
                            }
                            else
                            {
                                MessageBox.Show("请登录阿里妈妈帐号在进行推送。", "友情提示");
                            }
                            break;
                        case "添加到任务列表":
                            if (isLoggedIn)
                            {
                                // Same conversion and preview as the push path, after which a row
                                // is appended to listView7 instead of sending.
                                zhuanHuanText = WangZhanCaiJi.rengWuLieBiaoZhuanHuan(this, s, links, itemId, pageList, xinxiText, rowNo).Trim();
                                if (this.textBox5.Text!="")
                                {
                                    zhuanHuanText = zhuanHuanText + Environment.NewLine + this.textBox5.Text;
                                }
                                if (tsType.ToString() == "yhq")
                                {
                                    this.textBox1.Text = zhuanHuanText;
                                }
                                else
                                {
                                    this.textBox34.Text = zhuanHuanText;
                                }                               
                                label30.Text = "》》》淘客链接转换完毕。。。。";
                                label30.Text = "》》》正在添加到任务列表。。。。";
                                ListViewItem p = new ListViewItem();
                                // The row number is the current count plus one, so the fourth task
                                // gets "4". The columns are the number, the text, the source label
                                // laiYuan, the status 未发送 and the image result tu.
                                p.Text = (listView7.Items.Count + 1).ToString();
                                p.SubItems.Add(zhuanHuanText);
                                p.SubItems.Add(laiYuan);
                                p.SubItems.Add("未发送");
                                p.SubItems.Add(tu);
                                this.listView7.Items.Add(p);
                                label30.Text = "》》》已加到任务列表。。。。";
                            }
                            else
                            {
                                MessageBox.Show("请登录阿里妈妈帐号在进行推送。", "友情提示");
                            }
                            break;
                        default:
                            break;
                    }                   
                }
            }
            else
            {
                MessageBox.Show("请选中一条商品信息", "提示");
            }
        }


        /// <summary>
        /// Toggles link conversion. Stopping changes only urlZhuanHuan and the caption;
        /// qunCaiJiFaSong, which keeps the listviewAdd loop going, is not touched here. Starting
        /// sets both flags and starts a new listviewAdd worker in threadTwo, replacing the thread
        /// reference held there.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (urlZhuanHuan)
            {
                button3.Text = "开始商品连接转换";
                urlZhuanHuan = false;
            }
            else
            {
                button3.Text = "暂停商品连接转换";
                urlZhuanHuan = true;
                qunCaiJiFaSong = true;
                threadTwo = new Thread(listviewAdd);
                if (this.skinRadioButton1.Checked)
                {
                    threadTwo.SetApartmentState(ApartmentState.STA);
                }
                threadTwo.Start();
            }
        }

        /// <summary>
        /// Lets only digits and backspace into textBox4. Every other typed character
        /// is marked handled and dropped.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }        
    }   
}
