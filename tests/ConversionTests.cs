// Alimama login, link conversion, the 鹊桥 tab, batch conversion and the text options.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;
using WindowsFormsApplication1.view;
using Xunit;

[Collection("program")]
public class ConversionTests
{
    readonly Stand s;
    public ConversionTests(Stand s) { this.s = s; }

    const string Sc = "http://s.click.taobao.com/", It = "http://item.taobao.com/item.htm?id=52000000000", Quan = "http://uland.taobao.com/coupon/edetail?activityId=a1c0de000";

    // Logs in and chooses the second ad zone; gives its pid.
    string Login()
    {
        return s.On(() => { s.Form.login("cookie2=stub-login-1; _tb_token_=tok1"); s.Form.cboTuiGuangWeiName.SelectedIndex = 1; return s.Form.tboTuiGuangWeiId.Text; });
    }

    // Opens the 鹊桥 tab and loads page 1 in 鹊桥采集 mode.
    void LoadQueQiao()
    {
        s.On(() => { s.Form.comboBox1.SelectedIndex = 0; var p = (TabPage)s.Form.listView6.Parent; ((TabControl)p.Parent).SelectedTab = p; });
        s.Click("button9_Click_1");
    }

    [Fact]
    public void LoginWindowRefusesAnUnknownCookieAndListsTheAdZones()
    {
        var lm = s.On(() => { var f = new louginalmm { ct = s.Form }; f.Show(); f.textBox1.Text = "cookie2=nobody; _tb_token_=x"; f.button1.PerformClick(); return f; });
        Assert.Contains(s.Prompts, p => p.Contains("登录失败"));
        Assert.True(s.On(() => lm.Visible));
        s.On(() => { lm.textBox1.Text = "cookie2=stub-login-1; _tb_token_=tok1;"; lm.button1.PerformClick(); });
        Assert.False(s.On(() => lm.Visible));
        Assert.Equal("测试推手", s.On(() => s.Form.textBox2.Text));
        Assert.Contains("微信群推广", s.On(() => s.Form.skinComboBox4.Items.Cast<object>().Select(o => o.ToString()).ToList()));
        s.On(() => s.Form.cboTuiGuangWeiName.SelectedIndex = 2);
        Assert.Equal("mm_12345678_111_2223", s.On(() => s.Form.tboTuiGuangWeiId.Text));
        // an expired login opens the window from a worker thread
        new System.Threading.Thread(() => new louginalmm { ct = s.Form }.Show()).Start();
        Assert.True(Stand.Wait(() => s.On(() => Application.OpenForms.OfType<louginalmm>().Any(f => f.Visible))));
        s.On(() => Application.OpenForms.OfType<louginalmm>().ToList().ForEach(f => f.Close()));
        // a cookie value with '=' of its own is sent whole
        Assert.Equal("测试推手", s.On(() => s.Form.login("cookie2=c3R1Yi0y==; _tb_token_=tok1")));
        // 刷新推广位 lists each ad zone once, after the order report's 全部推广位
        s.Click("button7_Click");
        Assert.Equal(new[] { "全部推广位", "QQ群推广", "微信群推广", "网站推广" }, s.On(() => s.Form.skinComboBox4.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
        Assert.Equal(3, s.On(() => s.Form.cboTuiGuangWeiName.Items.Count));
    }

    // A short link keeps the whole query of its link, coupon information keeps its amount, and a
    // picture that can't be had gives no path.
    [Fact]
    public void ShortLinkCouponInfoAndPictureKeepWhatTheyGot()
    {
        string u = Quan + "1&itemId=520000000001";
        var r = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(yhqcjModel.getYmbUrl(u));
        r.AllowAutoRedirect = false;
        using (var a = r.GetResponse()) Assert.Equal(u, a.Headers["Location"]);
        Assert.Equal("20", yhqcjModel.getYouHuiQuanXinXi("http://uland.taobao.com/cp/coupon?activityId=a1c0de0001&itemId=520000000001").Miane);
        Assert.Equal("", yhqcjModel.getImage("http://img.alicdn.com/bao/none.png"));
    }

    [Fact]
    public void QueQiaoListPagesPreviewsAndQueuesWithTheAdZonePid()
    {
        string pid = Login();
        LoadQueQiao();
        Assert.Equal(4, s.On(() => s.Form.listView6.Items.Count));
        s.Click("button10_Click");
        Assert.Equal("2", s.On(() => s.Form.label25.Text));
        s.Click("button11_Click");
        Assert.Equal(4, s.On(() => s.Form.listView6.Items.Count));
        s.On(() => s.Form.listView6.Items[1].Selected = true);
        s.Click("listView6_Click");
        Assert.StartsWith("不锈钢保温杯", s.On(() => s.Form.textBox19.Text));
        Assert.NotNull(s.On(() => s.Form.pictureBox2.Image));
        int n = s.On(() => s.Form.listView7.Items.Count);
        s.Menu("queQiaoTuiSong_ItemClicked", "添加到任务列表");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.listView7.Items.Count) == n + 1));
        Assert.Contains(Sc + "t/520000000002/" + pid, s.On(() => s.Form.listView7.Items[n].SubItems[1].Text));
    }

    // 立即推送 on the last 鹊桥 row sends that row's link, converted with the group's own ad zone,
    // with its token line.
    [Fact]
    public void QueQiaoPushSendsWithTheGroupsAdZoneFromTheLastRow()
    {
        Login();
        if (s.On(() => s.Form.ljjqrbtn.Text) != "连接") s.Click("button12_Click");
        s.On(() => s.Form.listView5.Items.Clear());
        s.Click("button12_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.listView5.Items.Count) > 0));
        s.On(() => { s.Form.listView5.Items[0].SubItems[2].Text = "网站推广:mm_12345678_111_2223"; s.Form.skinCheckBox1.Checked = s.Form.checkBox6.Checked = true; });
        LoadQueQiao();
        s.On(() => s.Form.listView6.Items[3].Selected = true);
        s.Menu("queQiaoTuiSong_ItemClicked", "立即推送");
        bool sent = Stand.Wait(() => Regex.IsMatch(Stand.Get("/robot/log"), "t/520000000007/mm_12345678_111_2223[^\"]*￥\\w+￥"));
        s.On(() => s.Form.skinCheckBox1.Checked = s.Form.checkBox6.Checked = false);
        s.Click("button12_Click");
        Assert.True(sent);
    }

    [Fact]
    public void BatchConversionConvertsProductLinksAndListsCouponsAndFailures()
    {
        string pid = Login();
        s.On(() => s.Form.textBox33.Text = "T恤 " + It + "1 券 " + Quan + "1&itemId=520000000001\r\n杯子 http://detail.tmall.com/item.htm?id=520000000002 鞋 " + It + "6");
        s.Click("button22_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.label30.Text) == "》》》批量转链完成"));
        string t = s.On(() => s.Form.textBox33.Text);
        Assert.Contains(Sc + "t/520000000001/" + pid, t);
        Assert.Contains(Sc + "t/520000000002/" + pid, t);
        Assert.Equal(2, s.On(() => s.Form.doubleBufferListView1.Items.Count));
        Assert.Equal("20", s.On(() => s.Form.doubleBufferListView2.Items[0].SubItems[1].Text));
        Assert.Contains("520000000006", s.On(() => s.Form.doubleBufferListView3.Items[0].Text));
        // 自动领券: a text with a coupon becomes the template with the 2-in-1 link
        s.On(() => { s.Form.wenAnSheZhi.Text = "{标题} {券后价} {链接}"; s.Form.label30.Text = ""; });
        s.Click("button28_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.label30.Text) == "》》》批量转链完成"));
        Assert.StartsWith("女士纯棉短袖T恤夏季宽松百搭 39 " + Sc + "q/520000000001/a1c0de0001/" + pid, s.On(() => s.Form.textBox33.Text));
    }

    // 自动领券 with 过滤失效优惠券: a dead coupon is listed and the text keeps its plain conversion.
    [Fact]
    public void CouponClaimSkipsADeadCouponWhenFiltered()
    {
        string pid = Login();
        s.On(() => { s.Form.textBox33.Text = "耳机 " + Quan + "4&itemId=520000000004 " + It + "4"; s.Form.wenAnSheZhi.Text = "{标题} {链接}"; s.Form.skinCheckBox2.Checked = true; s.Form.label30.Text = ""; });
        s.Click("button28_Click");
        bool done = Stand.Wait(() => s.On(() => s.Form.label30.Text) == "》》》批量转链完成");
        s.On(() => s.Form.skinCheckBox2.Checked = false);
        Assert.True(done);
        Assert.Equal("优惠券无效", s.On(() => s.Form.doubleBufferListView3.Items[0].SubItems[1].Text));
        Assert.Equal("耳机 " + Quan + "4&itemId=520000000004 " + Sc + "t/520000000004/" + pid, s.On(() => s.Form.textBox33.Text));
    }

    // Pushes a coupon-tab item with the given options (2: 二合一, 5: short link, 6: token line,
    // 8: template) to one group; gives the text shown.
    string Push(string o, string quan)
    {
        string[] fsy = { quan + "&itemId=520000000001", It + "1" };
        var cj = JObject.Parse(CaijiEntity.getChaoJiSouSuo("520000000001", "tok1"));
        s.On(() =>
        {
            s.Form.radioButton2.Checked = o.Contains("2"); s.Form.radioButton1.Checked = !o.Contains("2");
            s.Form.checkBox5.Checked = o.Contains("5"); s.Form.checkBox6.Checked = o.Contains("6"); s.Form.checkBox8.Checked = o.Contains("8");
        });
        WangZhanCaiJi.youHuiQuanCaiJiQuFenTuiSong(s.Form, new List<yhqsp> { new yhqsp { Spname = "T恤" } }, fsy, "520000000001", cj, "T恤 领券 " + fsy[0] + " 购买 " + fsy[1], 1, "yhq", "");
        return s.On(() => s.Form.textBox1.Text);
    }

    [Fact]
    public void OptionsChangeTheSentText()
    {
        string pid = Login();
        s.On(() => { s.Form.listView5.Items.Add(new ListViewItem(new[] { "群A", "600000001", "" })); s.Form.textBox10.Text = "口令："; s.Form.wenAnSheZhi.Text = "{店铺}|{链接}|{淘口令}"; });
        try
        {
            Assert.Contains(Sc + "t/520000000001/" + pid, Push("", Quan + "1"));
            Assert.Contains(Sc + "q/520000000001/a1c0de0001/" + pid, Push("2", Quan + "1"));
            Assert.Contains("http://yqt.so/", Push("25", Quan + "1"));
            Assert.Matches("口令：￥\\w+￥", Push("6", Quan + "1"));
            Assert.Matches("^棉语旗舰店\\|" + Sc + "q/520000000001/a1c0de0001/" + pid + "\\|￥\\w+￥", Push("28", Quan + "1"));
        }
        finally { Push("", Quan + "1"); s.On(() => s.Form.listView5.Items.Clear()); }
    }

    // A coupon the 2-in-1 link can't join: the plain conversion's coupon link stays beside the product link.
    [Fact]
    public void ErHeYiFallbackKeepsTheCouponLink()
    {
        string pid = Login();
        s.On(() => s.Form.listView5.Items.Add(new ListViewItem(new[] { "群A", "600000001", "" })));
        try
        {
            string t = Push("2", Quan + "9");
            Assert.Contains(Sc + "q/520000000001/a1c0de0001/" + pid, t);
            Assert.Contains(Sc + "t/520000000001/" + pid, t);
        }
        finally { Push("", Quan + "1"); s.On(() => s.Form.listView5.Items.Clear()); }
    }

    [Fact]
    public void Rules()
    {
        Assert.Equal("520000000003", CaijiEntity.getUrlNumber("520000000003"));
        Assert.Equal("520000000003", CaijiEntity.getUrlNumber(It.Replace("?", "?spm=a1&amp;") + "3"));
        Assert.Equal("520000000003", CaijiEntity.getUrlNumber(Sc + "t/520000000003/mm_12345678_111_2221"));
        Assert.Equal("买它", CaijiEntity.subStringWeiBa("买它 \r\n来自某群 加我", "\r\n来自某群\r\n"));
        Assert.Equal("买它", CaijiEntity.subStringWeiBa("买它", ""));
        Assert.Equal("0", CaijiEntity.getYouHuiQuanMianE(Quan + "4", "520000000004", ""));
        Assert.True(CaijiEntity.ifYouHuiQuan(Quan + "1", "520000000001", ""));
        s.On(() => s.Form.wenAnSheZhi.Text = string.Join("/", new[] { s.Form.label34, s.Form.label35, s.Form.label36, s.Form.label37, s.Form.label38, s.Form.label39, s.Form.label40, s.Form.label41 }.Select(l => l.Text)));
        Assert.Equal("T/9/5/4/3/2/店/", s.On(() => CaijiEntity.getWenAan(s.Form, new yhqsp { Spname = "T", Spyuanjia = "9", Spjuanhou = "5", Yhmiane = "4", Yongjin = "3", TaoKouLing = "2", DianpuName = "店" })));
    }
}
