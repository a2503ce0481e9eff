// The coupon collection tab (comboBox3, yhqcjlist) and the daily picks tab (skinComboBox2,
// doubleBufferListView4), through the form's own handlers against the deal-site stand-ins.
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1.view;
using Xunit;

[Collection("program")]
public class DealTests
{
    readonly Stand s;
    public DealTests(Stand s) { this.s = s; }

    int Rows(ListView l) { return s.On(() => l.Items.Count); }

    // Page 1 of a source: 7 catalogue items have a coupon; the feeds list 5 a page.
    void Coupons(int source)
    {
        s.On(() => { s.Form.comboBox3.SelectedIndex = source; s.Form.youHuiPage = 2; s.Form.yhqcjlist.Items.Clear(); });
        s.Click("button14_Click");
        Assert.True(Stand.Wait(() => Rows(s.Form.yhqcjlist) == 5 && s.Form.youHuiPage == 1));
    }

    void Daily(int source)
    {
        s.On(() => s.Form.skinComboBox2.SelectedIndex = source);
        s.Click("button23_Click");
        Assert.True(Stand.Wait(() => Rows(s.Form.doubleBufferListView4) == 7));
    }

    // Mono keeps no selection in a list whose tab was never shown.
    void Select(ListView l, int row) { s.On(() => { s.Form.tabControl1.SelectedTab = (TabPage)l.Parent; l.Items[row].Selected = true; }); }

    // getclike runs on threadTwo, so it must be done before another job takes threadTwo.
    void Preview(int row)
    {
        s.On(() => s.Form.textBox1.Text = "");
        Select(s.Form.yhqcjlist, row);
        s.Click("yhqcjlist_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.True(Stand.Wait(() => !s.Form.threadTwo.IsAlive && s.Form.textBox1.Text != ""));
    }

    [Fact]
    public void CouponSourcesListAndPage()
    {
        for (int i = 0; i < 3; i++)
        {
            Coupons(i);
            s.Click("button15_Click");
            Assert.True(Stand.Wait(() => Rows(s.Form.yhqcjlist) == 2), "source " + i);
            Assert.Equal(2, s.Form.youHuiPage);
            s.Click("button14_Click");
            Assert.True(Stand.Wait(() => Rows(s.Form.yhqcjlist) == 5), "source " + i);
            var r = s.On(() => s.Form.yhqcjlist.Items[4]);
            Assert.Equal("5", r.Text);
            Assert.Equal(s.Form.getyhsp[4].Spname, r.SubItems[1].Text);
            Assert.NotEmpty(r.SubItems[6].Text);
        }
    }

    [Fact]
    public void CouponRowClickPreviews()
    {
        foreach (int i in new[] { 0, 1 })
        {
            Coupons(i);
            s.On(() => s.Form.pictureBox1.Image = null);
            Preview(0);
            Assert.NotNull(s.Form.pictureBox1.Image);
            Assert.Contains("uland.taobao.com/coupon", s.Form.textBox1.Text);
            Assert.StartsWith(s.Form.getyhsp[0].Spname, s.Form.textBox1.Text);
            Assert.Contains("item.taobao.com/item.htm?", s.Form.textBox1.Text);
        }
    }

    [Fact]
    public void DailySourcesListAndClickPreviews()
    {
        // 0: taokezhushou, links stored by the parser; 2: dataoke, links fetched on the click
        foreach (int i in new[] { 0, 2 })
        {
            Daily(i);
            Assert.Equal(s.Form.meiRiList[6].Spname, s.On(() => s.Form.doubleBufferListView4.Items[6].SubItems[1].Text));
            s.On(() => { s.Form.textBox34.Text = ""; s.Form.pictureBox4.Image = null; });
            Select(s.Form.doubleBufferListView4, 6);
            s.Click("doubleBufferListView4_Click");
            Assert.True(Stand.Wait(() => s.Form.textBox34.Text.Contains("uland.taobao.com")), "source " + i);
            Assert.StartsWith(s.Form.meiRiList[6].Spname, s.Form.textBox34.Text);
            Assert.NotNull(s.Form.pictureBox4.Image);
        }
        // dataoke's prices keep their decimals: 69.9 less a 15 coupon
        Assert.Contains(s.Form.meiRiList, m => m.Spname == "儿童益智大颗粒积木120块" && m.Spjuanhou == "54.9" && m.Spyuanjia == "69.9");
        // a pick whose picture link is dead: the picture goes with the text
        s.Form.meiRiList[5].Imgurl = "http://img.alicdn.com/bao/none.png";
        Select(s.Form.doubleBufferListView4, 5);
        s.Click("doubleBufferListView4_Click");
        Assert.True(Stand.Wait(() => !s.Form.threadTwo.IsAlive));
        Assert.Equal("", s.On(() => s.Form.textBox34.Text));
        Assert.Null(s.On(() => s.Form.pictureBox4.Image));
    }

    [Fact]
    public void DailySearchWithoutHitSaysSo()
    {
        s.On(() => { s.Form.textBox35.Text = "http://item.taobao.com/item.htm?id=529999999999"; s.Form.label30.Text = ""; });
        s.Click("button27_Click");
        Assert.True(Stand.Wait(() => s.Form.label30.Text.Contains("没有搜索到该商品信息")));
        Assert.Equal(0, Rows(s.Form.doubleBufferListView4));
    }

    // The selected row's text, converted to the user's links (pid mm_12345678_...), lands in listView7.
    [Fact]
    public void MenusQueueConvertedText()
    {
        s.Login();
        Coupons(2);
        Preview(0);
        int n = Rows(s.Form.listView7);
        s.Click("youHuiQuanCaiJi_ItemClicked", new ToolStripItemClickedEventArgs(s.Form.yhqcjlist.ContextMenuStrip.Items[1]));
        Assert.True(Stand.Wait(() => Rows(s.Form.listView7) == n + 1));
        Daily(0);
        Select(s.Form.doubleBufferListView4, 0);
        s.Click("meiRiJingXuan_ItemClicked", new ToolStripItemClickedEventArgs(s.Form.doubleBufferListView4.ContextMenuStrip.Items[1]));
        Assert.True(Stand.Wait(() => Rows(s.Form.listView7) == n + 2));
        var q = s.On(() => s.Form.listView7.Items.Cast<ListViewItem>().Skip(n).Select(r => r.SubItems[1].Text + r.SubItems[2].Text).ToList());
        Assert.Contains("优惠券采集", q[0]);
        Assert.Contains("每日精选", q[1]);
        Assert.All(q, t => Assert.Contains("mm_12345678_", t));
    }

    // 推送此单 of the coupon tab sends the converted text to the robot's groups.
    [Fact]
    public void CouponMenuPushesConvertedText()
    {
        s.Login();
        if (s.Form.ws == null || s.Form.ws.ReadyState != WebSocketSharp.WebSocketState.Open) s.Click("button12_Click");
        Assert.True(Stand.Wait(() => Rows(s.Form.listView5) > 0));
        Stand.Get("/robot/log?clear=1");
        Coupons(0);
        Preview(0);
        s.Click("youHuiQuanCaiJi_ItemClicked", new ToolStripItemClickedEventArgs(s.Form.yhqcjlist.ContextMenuStrip.Items[0]));
        Assert.True(Stand.Wait(() => Stand.Get("/robot/log").Contains("mm_12345678_")));
        Assert.Contains(s.Form.getyhsp[0].Spname, Stand.Get("/robot/log"));
        // the preview's text is still there, but no row is selected any more
        lock (s.Prompts) s.Prompts.Clear();
        s.On(() => s.Form.yhqcjlist.SelectedItems.Clear());
        s.Click("youHuiQuanCaiJi_ItemClicked", new ToolStripItemClickedEventArgs(s.Form.yhqcjlist.ContextMenuStrip.Items[0]));
        Assert.True(Stand.Wait(() => s.Prompts.ToList().Any(p => p.Contains("请选中一条商品信息"))));
    }

    bool BatchOpen() { return s.On(() => Application.OpenForms.OfType<duoGeTianJia>().Any()); }

    // Daily picks sorted by popularity end with the dead coupon and then the item not in the
    // alliance; the batch changes the controls only on their own thread (Mono throws otherwise
    // while the check is on) and closes its dialog after the skipped last row.
    [Fact]
    public void BatchQueuesCheckedRowsSkippingDeadAndNonAlliance()
    {
        s.Login();
        Daily(0);
        s.Click("button24_Click");
        s.Click("button25_Click");
        Assert.Equal(0, s.On(() => s.Form.doubleBufferListView4.CheckedItems.Count));
        s.Click("button24_Click");
        int n = Rows(s.Form.listView7);
        s.On(() => { s.Form.skinCheckBox2.Checked = true; s.Form.label30.Text = ""; });
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            s.Click("button26_Click");
            Assert.True(Stand.Wait(() => s.Form.label30.Text.Contains("没有加入淘宝联盟"), 60));
            Assert.True(Stand.Wait(() => !BatchOpen()));
        }
        finally { Control.CheckForIllegalCrossThreadCalls = false; }
        s.On(() => s.Form.skinCheckBox2.Checked = false);
        var q = s.On(() => s.Form.listView7.Items.Cast<ListViewItem>().Skip(n).Select(r => r.SubItems[1].Text).ToList());
        Assert.Equal(5, q.Count);
        Assert.All(q, t => Assert.Contains("mm_12345678_", t));
    }

    // The batch dialog closed with its close box queues nothing more.
    [Fact]
    public void BatchClosedWhileRunningQueuesNoMore()
    {
        s.Login();
        Daily(0);
        s.Click("button24_Click");
        int n = Rows(s.Form.listView7);
        s.Click("button26_Click");
        Assert.True(Stand.Wait(() => Rows(s.Form.listView7) > n, 30));
        s.On(() => Application.OpenForms.OfType<duoGeTianJia>().Single().Close());
        n = Rows(s.Form.listView7);
        Thread.Sleep(5000);
        Assert.Equal(n, Rows(s.Form.listView7));
        Assert.False(BatchOpen());
        s.Click("button25_Click");
    }
}
