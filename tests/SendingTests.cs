// Sending to groups against the stand-in robot: the connection and its group list, pushes
// to every group, WeChat windows, per-group ad zones, the task list.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;
using WindowsFormsApplication1.view;
using Xunit;

[Collection("program")]
public class SendingTests
{
    readonly Stand s;
    public SendingTests(Stand s) { this.s = s; }

    static readonly JObject Cat = JObject.Parse(File.ReadAllText(Path.Combine(Stand.Root, "stubs", "Servers", "catalogue.json")));
    static readonly string[] Groups = Cat["groups"].Select(g => (string)g["groupId"]).ToArray();

    // Connects afresh (the robot sends its groups on connect) and clears the robot's log.
    void Connect()
    {
        if (s.On(() => s.Form.ljjqrbtn.Text) != "连接") s.Click("button12_Click");
        s.On(() => s.Form.listView5.Items.Clear());
        s.Click("button12_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.listView5.Items.Count) == Groups.Length));
        Stand.Get("/robot/log?clear=1");
    }

    // The robot's log is shared with other test runs: only sends whose text starts so.
    static JToken[] Sent(string start = "任务") { return JArray.Parse(Stand.Get("/robot/log")).Where(e => (string)e["act"] == "sendGroupMsg" && ((string)e["msg"]).StartsWith(start)).ToArray(); }
    string[] Column(int c) { return s.On(() => s.Form.listView5.Items.Cast<ListViewItem>().Select(r => r.SubItems[c].Text).ToArray()); }
    static string[] Pairs(JToken[] l) { return l.Select(e => e["groupId"] + " " + e["msg"]).ToArray(); }
    // 推送此单 on the first daily pick, logged in, as a user pushes a deal; returns its title.
    // deal, if given, changes the listed pick first.
    string Push(Action<yhqsp> deal = null)
    {
        s.Login();
        s.On(() => { s.Form.tabControl1.SelectedTab = (TabPage)s.Form.doubleBufferListView4.Parent; s.Form.skinComboBox2.SelectedIndex = 0; });
        s.Click("button23_Click");
        Assert.True(Stand.Wait(() => s.On(() => s.Form.doubleBufferListView4.Items.Count) > 0 && !s.Form.threadTwo.IsAlive));
        if (deal != null) deal(s.Form.meiRiList[0]);
        s.On(() => s.Form.doubleBufferListView4.Items[0].Selected = true);
        s.Menu("meiRiJingXuan_ItemClicked", "推送此单");
        return s.Form.meiRiList[0].Spname;
    }

    // Task-list rows as the program adds them (number, text, source, status, picture), 2 s apart.
    void Tasks(int n)
    {
        Stop();
        string img = yhqcjModel.getImage("http://img.alicdn.com/bao/520000000001.jpg");
        s.On(() =>
        {
            s.Form.tabControl1.SelectedTab = (TabPage)s.Form.listView7.Parent;
            s.Form.listView7.Items.Clear();
            for (int i = 1; i <= n; i++) s.Form.listView7.Items.Add(new ListViewItem(new[] { i + "", "任务" + i, "测试", "未发送", img }));
            s.Form.textBox21.Text = "2";
            s.Form.textBox22.Text = "1";
        });
    }

    string Status(int row) { return s.On(() => s.Form.listView7.Items[row].SubItems[3].Text); }
    static string[] Expected(int n) { return Enumerable.Range(1, n).SelectMany(i => Groups.Select(g => g + " 任务" + i)).ToArray(); }

    // Back to idle: a finished send leaves the buttons in their stop state and the worker asleep.
    void Stop()
    {
        if (s.On(() => s.Form.button16.Text) != "定时发送") s.Click("button16_Click");
        if (s.On(() => s.Form.button12.Text) != "立即发送") s.Click("button12_Click_1");
        if (s.On(() => s.Form.button13.Text) != "暂停发送") s.Click("button13_Click");
        var w = (Thread)typeof(content).GetField("renwuLieBiao", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s.Form);
        Assert.True(Stand.Wait(() => w == null || !w.IsAlive));
    }

    [Fact]
    public void ConnectingListsTheRobotsGroupsAndTheMenuDeletesOne()
    {
        Connect();
        Assert.Equal("断开连接", s.On(() => s.Form.ljjqrbtn.Text));
        Assert.Equal(Groups, Column(1));
        s.On(() => s.Form.listView5.Items[0].Selected = true);
        s.Menu("qunFaSongShanChu_ItemClicked", "删除");
        Assert.Equal(Groups.Skip(1), Column(1));
        s.Click("button12_Click");
        Assert.Equal("连接", s.On(() => s.Form.ljjqrbtn.Text));
    }

    [Fact]
    public void PushedDealReachesEveryListedGroupWithTextAndPicture()
    {
        Connect();
        string t = Push();
        Assert.True(Stand.Wait(() => Sent(t).Length == Groups.Length));
        var l = Sent(t);
        string pid = s.On(() => s.Form.tboTuiGuangWeiId.Text);
        Assert.StartsWith("mm_", pid);
        Assert.Equal(Groups, l.Select(e => (string)e["groupId"]));
        Assert.All(l, e => { Assert.Contains(pid, (string)e["msg"]); Assert.True((long)e["imgBytes"] > 0); });
    }

    [Fact]
    public void PushingWithNoGroupListedShowsThePrompt()
    {
        if (s.On(() => s.Form.ljjqrbtn.Text) != "连接") s.Click("button12_Click");
        s.On(() => s.Form.listView5.Items.Clear());
        lock (s.Prompts) s.Prompts.Clear();
        Push();
        Assert.True(Stand.Wait(() => { lock (s.Prompts) return s.Prompts.Any(p => p.Contains("请添加要发送的群")); }));
    }

    // Two rounds, paused in the first: the resumed sender goes on at the paused row and the second
    // round starts at the first row; a pause taken back while the sender waits between rows
    // starts no second sender.
    [Fact]
    public void TaskListSendsRowsInOrderWithTheIntervalPausesAndResumes()
    {
        Connect();
        Tasks(3);
        s.On(() => s.Form.textBox22.Text = "2");
        s.Click("button12_Click_1");
        Assert.True(Stand.Wait(() => Status(0) == "已发送"));
        s.Click("button13_Click");
        Thread.Sleep(3000);
        Assert.Equal("未发送", Status(1));
        Assert.Equal(Expected(1), Pairs(Sent()));
        s.Click("button13_Click");
        Assert.True(Stand.Wait(() => Sent().Length > Groups.Length));
        var t0 = DateTime.Now;
        Assert.True(Stand.Wait(() => Sent().Length > 2 * Groups.Length));
        Assert.True((DateTime.Now - t0).TotalSeconds > 3.5, "1 s + 2 groups' 0.9 s + textBox21's 2 s");
        s.Click("button13_Click");
        s.Click("button13_Click");
        Assert.True(Stand.Wait(() => Sent().Length == 6 * Groups.Length, 60));
        Thread.Sleep(3000);
        Assert.Equal(Expected(3).Concat(Expected(3)), Pairs(Sent()));
        Assert.All(Sent(), e => Assert.True((long)e["imgBytes"] > 0));
        Stop();
    }

    // Cancelled by its own button or by 立即发送's stop, a timed send never fires; a time
    // already past starts it at once.
    [Fact]
    public void TimedSendStartsAtTheChosenTimeAndCancels()
    {
        Connect();
        Tasks(1);
        s.On(() => s.Form.dateTimePicker1.Value = DateTime.Now.AddSeconds(1));
        s.Click("button16_Click");
        s.Click("button16_Click");
        s.On(() => s.Form.dateTimePicker1.Value = DateTime.Now.AddSeconds(2));
        s.Click("button16_Click");
        s.Click("button12_Click_1");
        Assert.Equal("定时发送", s.On(() => s.Form.button16.Text));
        Thread.Sleep(3000);
        Assert.Empty(Sent());
        DateTime at = DateTime.Now.AddSeconds(3);
        s.On(() => s.Form.dateTimePicker1.Value = at);
        s.Click("button16_Click");
        Assert.True(Stand.Wait(() => Sent().Length == Groups.Length));
        Assert.True(DateTime.Now >= at);
        Assert.Equal(Expected(1), Pairs(Sent()));
        Stop();
        Stand.Get("/robot/log?clear=1");
        s.On(() => s.Form.dateTimePicker1.Value = DateTime.Now.AddMinutes(-1));
        s.Click("button16_Click");
        Assert.True(Stand.Wait(() => Sent().Length == Groups.Length));
        Stop();
    }

    [Fact]
    public void TaskRowClickPreviewsAndTheMenuDeletesOrClears()
    {
        Tasks(3);
        s.On(() => { s.Form.pictureBox3.Image = null; s.Form.listView7.Items[1].Selected = true; });
        s.Click("listView7_Click");
        Assert.Equal("任务2", s.On(() => s.Form.textBox20.Text));
        Assert.NotNull(s.On(() => s.Form.pictureBox3.Image));
        s.Menu("renWuLieBiaoYouJian_ItemClicked", "删除选中");
        Assert.Equal(new[] { "任务1", "任务3" }, s.On(() => s.Form.listView7.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text).ToArray()));
        s.On(() => s.Form.listView7.Items[0].Selected = true);
        s.Menu("renWuLieBiaoYouJian_ItemClicked", "全部清空");
        Assert.Equal(0, s.On(() => s.Form.listView7.Items.Count));
    }

    // The number column keeps its gaps after a deletion: the preview shows the row clicked.
    [Fact]
    public void TaskPreviewAfterADeletionShowsTheClickedRow()
    {
        Tasks(3);
        s.On(() => s.Form.listView7.Items[0].Selected = true);
        s.Menu("renWuLieBiaoYouJian_ItemClicked", "删除选中");
        s.On(() => s.Form.listView7.Items[0].Selected = true);
        s.Click("listView7_Click");
        Assert.Equal("任务2", s.On(() => s.Form.textBox20.Text));
    }

    [Fact]
    public void EachGroupGetsLinksWithTheAdZoneChosenInItsCell()
    {
        Connect();
        s.Login();
        s.On(() => { s.Form.tabControl1.SelectedTab = (TabPage)s.Form.listView5.Parent; s.Form.skinCheckBox1.Checked = true; });
        var cb = s.Form.skinComboBox1;
        var pids = Cat["adzones"].Select(a => (string)a["adzonePid"]).ToArray();
        try
        {
            for (int i = 0; i < Groups.Length; i++)
            {
                int k = i;
                var r = s.On(() => s.Form.listView5.Items[k].SubItems[2].Bounds);
                s.Click("listView5_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0));
                Assert.True(s.On(() => cb.Visible));
                s.On(() =>
                {
                    cb.SelectedIndex = k;
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cb, new object[] { EventArgs.Empty });
                });
                Assert.False(s.On(() => cb.Visible));
            }
            Assert.Equal(pids, Column(2));
            string t = Push();
            Assert.True(Stand.Wait(() => Sent(t).Length == Groups.Length));
            Assert.All(Sent(t), e => Assert.Contains(pids[Array.IndexOf(Groups, (string)e["groupId"])], (string)e["msg"]));
            // 二合一 for a deal listed without its coupon link: the plain conversion it falls back
            // to keeps each group's ad zone
            s.On(() => s.Form.radioButton2.Checked = true);
            Stand.Get("/robot/log?clear=1");
            t = Push(d => d.Yhqurl = "");
            Assert.True(Stand.Wait(() => Sent(t).Length == Groups.Length));
            Assert.All(Sent(t), e => Assert.Matches("/t/\\d+/" + pids[Array.IndexOf(Groups, (string)e["groupId"])], (string)e["msg"]));
        }
        finally { s.On(() => s.Form.skinCheckBox1.Checked = false); s.On(() => s.Form.radioButton1.Checked = true); }
    }
}
