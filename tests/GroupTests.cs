using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.view;
using Xunit;

// Group collection, conversion filters, group commands, statistics.
[Collection("program")]
public class GroupTests
{
    readonly Stand s;
    const string G = "600000001";
    public GroupTests(Stand s) { this.s = s; }

    bool Flag(string name) { return s.On(() => (bool)typeof(content).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s.Form)); }
    bool Idle() { return s.On(() => s.Form.threadTwo == null || !s.Form.threadTwo.IsAlive); }
    static string Deliver(string group, string qq, string msg, string img = "&img=1")
    {
        return (string)JObject.Parse(Stand.Get("/robot/deliver?group=" + group + "&qq=" + qq + img + "&msg=" + Uri.EscapeDataString(msg)))["img"];
    }
    ListViewItem Row(Func<ListViewItem, bool> f) { return s.On(() => s.Form.listView4.Items.Cast<ListViewItem>().FirstOrDefault(f)); }

    // 连接机器人和云服务器, 获取群, 把 G 加入采集群, 开始采集
    void StartCollection()
    {
        s.On(() => { var p = (TabPage)s.Form.listView2.Parent; ((TabControl)p.Parent).SelectedTab = p; });
        if (!Flag("Connected")) s.Click("button12_Click");
        s.Click("button32_Click");
        Assert.True(Stand.Wait(() => Flag("Connected")));
        if (s.On(() => s.Form.listView3.Items.Cast<ListViewItem>().All(r => r.SubItems[1].Text != G)))
        {
            s.Click("button1_Click");
            Assert.True(Stand.Wait(() => s.On(() => s.Form.listView2.Items.Count) == 3));
            s.On(() => s.Form.listView2.Items.Cast<ListViewItem>().First(r => r.SubItems[2].Text == G).Selected = true);
            s.Menu("addCaiJiQun_ItemClicked", "添加到采集群");
        }
        if (!Flag("caijiOpen")) s.Click("button4_Click");
    }

    [Fact]
    public void PictureMessageFromCollectionGroupIsListedWithItsPicture()
    {
        StartCollection();
        Assert.True(s.On(() => s.Form.listView2.Items.Cast<ListViewItem>().All(r => r.SubItems[2].Text != G)));
        string img = Deliver(G, "10002", "好物推荐");
        ListViewItem row = null;
        Assert.True(Stand.Wait(() => (row = Row(r => r.SubItems[5].Text.EndsWith(img + ".jpg"))) != null));
        Assert.Equal(new[] { G, "10002", "好物推荐" }, new[] { row.SubItems[0].Text, row.SubItems[1].Text, row.SubItems[3].Text });
        Assert.True(new FileInfo(row.SubItems[5].Text).Length > 0);

        s.On(() => s.Form.listView3.Items.Cast<ListViewItem>().First(r => r.SubItems[1].Text == G).Selected = true);
        s.Menu("deleteCaiJiQun_ItemClicked", "删除采集群");
        Assert.Equal(0, s.On(() => s.Form.listView3.Items.Count));
        s.Click("button4_Click");
        Assert.False(Flag("caijiOpen"));
    }

    [Fact]
    public void ConversionRejectsEachFilterWithItsStatusAndQueuesTheRest()
    {
        s.Login();
        StartCollection();
        s.On(() =>
        {
            var f = s.Form; f.checkBox4.Checked = f.checkBox2.Checked = f.skinCheckBox2.Checked = true;
            f.checkBox1.Checked = f.checkBox14.Checked = f.skinCheckBox1.Checked = false;
            f.textBox6.Text = "16"; f.textBox29.Text = "0"; f.textBox8.Text = "24"; f.textBox7.Text = "24";
        });
        try
        {
            Func<int, string> item = n => " 下单 http://item.taobao.com/item.htm?id=52000000000" + n;
            Func<int, string> quan = n => "领券 http://uland.taobao.com/coupon/edetail?activityId=a1c0de000" + n + "&itemId=52000000000" + n;
            var msgs = new[] { "今日好物", item(1), quan(1) + item(1) + " 更多 http://example.com/x", quan(6) + item(6), quan(2) + item(2), quan(4) + item(4), quan(1) + item(1) };
            Func<string, ListViewItem> row = i => Row(r => r.SubItems[5].Text.EndsWith(i + ".jpg"));
            // one at a time: one getMsg slot
            var imgs = msgs.Select(m => Deliver(G, "10003", m)).Select(i => Stand.Wait(() => row(i) != null) ? i : "").ToArray();
            Func<string[]> status = () => imgs.Select(i => row(i)?.SubItems[4].Text).ToArray();
            Assert.True(Stand.Wait(() => status().All(t => t == "") && Idle()));

            // 不在跟发时间段: the item stays pending and is decided on the next run
            s.Click("button3_Click");
            Assert.True(Stand.Wait(() => status().All(t => t != "") && Idle(), 60));
            Assert.StartsWith("否：无淘客连接", status()[0]);
            Assert.Equal(new[] { "否：无优惠券连接" }.Concat(Enumerable.Repeat("否：不在跟发时间段", 5)), status().Skip(1));

            s.On(() => s.Form.textBox8.Text = "0");
            s.Click("button3_Click");
            s.Click("button3_Click");
            Assert.True(Stand.Wait(() => status()[6] == "是", 60));
            Assert.Equal(new[] { "否：有其他连接", "否：此商品无效或没有加入淘宝联盟", "否：佣金不够", "否：优惠券链接失效", "是" }, status().Skip(2));
            Assert.True(s.On(() => s.Form.listView7.Items.Cast<ListViewItem>().Any(r => r.SubItems[2].Text == "群内采集" && r.SubItems[4].Text.EndsWith(imgs[6] + ".jpg"))));

            s.On(() => s.Form.listView4.Items[0].Selected = true);
            s.Menu("qunCaiJiGuanLi_ItemClicked", "全部清空");
            Assert.Equal(0, s.On(() => s.Form.listView4.Items.Count + s.Form.getqunneicaiji.Count));
        }
        finally
        {
            if (Flag("urlZhuanHuan")) s.Click("button3_Click");
            s.On(() => { var f = s.Form; f.checkBox4.Checked = f.checkBox2.Checked = f.skinCheckBox2.Checked = false; f.textBox6.Text = "0"; f.textBox29.Text = "60"; f.textBox8.Text = "0"; });
        }
    }

    // 尾巴过滤设置 (button5): the tails saved there are cut from a collected message's converted text.
    [Fact]
    public void TailsSavedInTheTailWindowAreCutFromCollectedMessages()
    {
        s.Login();
        s.Click("button5_Click");
        s.On(() => { var w = Application.OpenForms.OfType<weiba>().Single(); w.textBox1.Text = "广告位招租\r\n来自"; w.button1.PerformClick(); });
        var item = new List<yhqsp> { new yhqsp { XinxiText = "好物 http://item.taobao.com/item.htm?id=520000000001 来自福利群 加我" } };
        var cj = JObject.Parse(CaijiEntity.getChaoJiSouSuo("520000000001", "tok1"));
        s.On(() => { s.Form.radioButton1.Checked = true; s.Form.checkBox6.Checked = false; s.Form.textBox5.Text = ""; });
        string t = s.On(() => WangZhanCaiJi.qunCaiJiFaSong(s.Form, item, 0, "520000000001", cj));
        s.On(() => s.Form.weiba = "");
        Assert.Equal("好物 http://s.click.taobao.com/t/520000000001/" + s.On(() => s.Form.tboTuiGuangWeiId.Text) + Environment.NewLine, t);
    }

    [Fact]
    public void GroupCommandIsCollectedAndMuteWordGetsAMuteRequest()
    {
        StartCollection();
        s.On(() =>
        {
            var z = new ZhiLing();
            z.Show();
            z.textBox1.Text = "抢券";
            z.textBox2.Text = "加我\r\n广告";
            z.button1.PerformClick();
            s.Form.textBox23.Text = "600000002";
            s.Form.checkBox10.Checked = s.Form.checkBox13.Checked = true;
        });
        Stand.Get("/robot/log?clear=1");
        Deliver("600000002", "10005", "抢券 今天有券", "");
        Deliver("600000002", "10006", "看广告领红包", "");
        Assert.True(Stand.Wait(() => Row(r => r.SubItems[3].Text == "抢券 今天有券") != null));
        Func<JToken[]> bans = () => JArray.Parse(Stand.Get("/robot/log")).Where(e => (string)e["act"] == "banGroupMember").ToArray();
        Assert.True(Stand.Wait(() => bans().Length > 0));
        var ban = Assert.Single(bans());
        Assert.Equal(new[] { "600000002", "10006", "600" }, new[] { (string)ban["groupId"], (string)ban["qq"], (string)ban["seconds"] });
        Assert.Null(Row(r => r.SubItems[3].Text == "看广告领红包"));
        s.On(() => s.Form.checkBox10.Checked = s.Form.checkBox13.Checked = false);
        Assert.Equal("加我\r\n广告", s.On(() => { var z = new ZhiLing(); z.Show(); var t = z.textBox2.Text; z.Close(); return t; }));
    }

    [Fact]
    public void StatisticsShowTheStandInCounts()
    {
        StartCollection();
        s.On(() => { s.Form.textBox25.Text = G; s.Form.textBox26.Text = "10001"; s.Form.textBox27.Text = "10001"; });
        s.Click("button17_Click");
        Assert.True(Stand.Wait(() => s.Prompts.ToList().Any(p => p.Contains(G) && p.Contains("10001") && p.Contains("2人"))));
        s.Click("button18_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.listView9.Items.Count) == 3));
        Assert.Equal("10002 10003 10005", s.On(() => string.Join(" ", s.Form.listView9.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text).OrderBy(q => q))));
    }

    // The empty QQ box gets its prompt and no query (one for "" would list the group owners).
    [Fact]
    public void EmptyBoxesGetTheirPrompts()
    {
        StartCollection();
        lock (s.Prompts) s.Prompts.Clear();
        s.On(() => { s.Form.textBox25.Text = ""; s.Form.textBox26.Text = "10001"; s.Form.textBox27.Text = ""; });
        s.Click("button17_Click");
        s.On(() => { s.Form.textBox25.Text = G; s.Form.textBox26.Text = ""; });
        s.Click("button17_Click");
        s.Click("button18_Click");
        foreach (var p in new[] { "请输入群号", "请输入群内成员qq号", "请输入QQ号，在进行查询。" })
            Assert.True(Stand.Wait(() => s.Prompts.ToList().Any(x => x.Contains(p))), p);
        System.Threading.Thread.Sleep(1500);
        Assert.Equal(0, s.On(() => s.Form.listView9.Items.Count));
    }

    // A message collected before the Alimama login: the worker prompts and stops, so the next
    // message can start it again.
    [Fact]
    public void CollectingBeforeLoginPromptsAndFreesTheWorker()
    {
        StartCollection();
        Assert.True(Stand.Wait(() => !Flag("qunCaiJiFaSong") && Idle()));
        bool was = s.On(() => s.Form.isLoggedIn);
        s.On(() => s.Form.isLoggedIn = false);
        try
        {
            lock (s.Prompts) s.Prompts.Clear();
            Deliver(G, "10004", "先采集后登录");
            Assert.True(Stand.Wait(() => s.Prompts.ToList().Any(p => p.Contains("请登录阿里妈妈否则无法转换连接"))));
            Assert.True(Stand.Wait(() => !Flag("qunCaiJiFaSong")));
        }
        finally { s.On(() => s.Form.isLoggedIn = was); }
    }
}
