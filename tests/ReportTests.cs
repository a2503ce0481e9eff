// The order report and the affiliate coupon list. Jet OLE DB cannot run under Mono, so
// the tests read the downloaded sheet themselves and hand dingDan / lianMengShangPin the table that
// query returns, through the form's delegate as getExcelMsg / getLianMengExcelMsg do.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelDataReader;
using WindowsFormsApplication1.view;
using Xunit;

[Collection("program")]
public class ReportTests
{
    readonly Stand s;
    public ReportTests(Stand s)
    {
        this.s = s;
        s.Login();
    }

    // Sheet Page1 of data\name as Jet reads it (HDR=No): text columns F1..Fn, without the rows
    // whose F1 is the first row's, as the program's SQL asks. The reader takes only BIFF in an OLE file.
    static DataTable Sheet(string name)
    {
        using (var r = ExcelReaderFactory.CreateBinaryReader(File.OpenRead(Path.Combine(Application.StartupPath, "data", name))))
        {
            var dt = new DataTable();
            for (int i = 1; i <= r.FieldCount; i++) dt.Columns.Add("F" + i);
            string head = null;
            while (r.Read())
            {
                var row = Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i))).ToArray();
                if (head == null) head = row[0]; else if (row[0] != head) dt.Rows.Add(row);
            }
            return dt;
        }
    }

    void Hand(string method, DataTable dt)
    {
        var d = typeof(content).GetNestedType("AddDingDanDelegate", BindingFlags.NonPublic);
        s.Form.Invoke(Delegate.CreateDelegate(d, s.Form, method), new object[] { dt });
    }

    void Run(string handler, object e = null)
    {
        s.Click(handler, e);
        s.Form.threadTwo.Join(30000);
    }

    [Fact]
    public void OrderReportDownloadsTheDatesAndCountsAndSums()
    {
        s.On(() => { s.Form.dateTimePicker2.Value = DateTime.Today.AddDays(-6); s.Form.dateTimePicker3.Value = DateTime.Today; });
        // no data folder to save into: the download says it failed
        Stand.Clean();
        s.Click("skinButton2_Click");
        Assert.Equal("》》》订单报表下载失败", s.On(() => s.Form.label30.Text));
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "data"));
        s.Click("skinButton2_Click");
        var dt = Sheet("订单报表.xls");
        var rows = dt.Rows.Cast<DataRow>().ToList();
        // the catalogue's orders 1-5 are from the last 7 days: 3 paid, 1 settled, 1 invalid
        Assert.Equal(Enumerable.Range(1, 5).Select(i => "30000000000" + i), rows.Select(r => (string)r[24]).OrderBy(x => x));
        s.On(() => s.Form.doubleBufferListView5.Items.Clear());
        Hand("dingDan", dt);
        Func<string, int, string> sum = (st, c) => rows.Where(r => (string)r[8] == st).Sum(r => double.Parse((string)r[c])).ToString();
        var f = s.Form;
        Assert.Equal(new[] { "5", "3", "1", "1", sum("订单付款", 13), sum("订单结算", 14) },
            s.On(() => new[] { f.doubleBufferListView5.Items.Count + "", f.label66.Text, f.label65.Text, f.label67.Text, f.label68.Text, f.label64.Text }));
        Assert.NotEqual("0", s.On(() => f.label68.Text));
        Assert.Contains("女士纯棉短袖T恤", s.On(() => f.doubleBufferListView5.Items.Cast<ListViewItem>().First(i => i.SubItems[9].Text == "300000000001").SubItems[2].Text));
    }

    [Fact]
    public void AffiliateListDownloadsFillsPreviewsSendsAndQueuesWithTheZonesPid()
    {
        var f = s.Form;
        s.On(() => { f.cboTuiGuangWeiName.SelectedIndex = 1; f.radioButton2.Checked = true; f.checkBox5.Checked = false; f.checkBox8.Checked = false; });
        string pid = s.On(() => f.tboTuiGuangWeiId.Text);
        Assert.Equal("mm_12345678_111_2222", pid);
        Run("skinButton3_Click");
        var dt = Sheet("LMQD.xls");
        // alliance items with a live coupon: 1, 2, 3, 5 and 7
        Assert.Equal(5, dt.Rows.Count);
        Assert.Contains(dt.Rows.Cast<DataRow>(), r => (string)r[1] == "氨基酸温和洁面乳120g" && ((string)r[21]).Contains(pid));
        Run("skinButton4_Click");
        Hand("lianMengShangPin", dt);
        Assert.Equal(new[] { 5, 5 }, s.On(() => new[] { f.doubleBufferListView6.Items.Count, f.lianMeng.Count }));

        s.On(() =>
        {   // the user opens the tab (Mono's list view selects only once shown) and clicks the first row
            for (Control c = f.doubleBufferListView6; c.Parent != null; c = c.Parent) if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            f.doubleBufferListView6.Items[0].Selected = true;
        });
        Run("doubleBufferListView6_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.StartsWith((string)dt.Rows[0][1] + Environment.NewLine + "原价：" + dt.Rows[0][6] + "  卷后：" + dt.Rows[0][9] + Environment.NewLine, s.On(() => f.textBox44.Text));
        Assert.NotNull(s.On(() => f.pictureBox5.Image));
        // a row whose picture link is dead: the picture box is cleared too
        s.On(() => { f.lianMeng[1].Imgurl = "http://img.alicdn.com/bao/none.png"; f.doubleBufferListView6.Items[0].Selected = false; f.doubleBufferListView6.Items[1].Selected = true; });
        Run("doubleBufferListView6_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.Null(s.On(() => f.pictureBox5.Image));
        s.On(() => { f.doubleBufferListView6.Items[1].Selected = false; f.doubleBufferListView6.Items[0].Selected = true; });

        bool connect = s.On(() => f.listView5.Items.Count) == 0;
        if (connect) { s.Click("button12_Click"); Assert.True(Stand.Wait(() => s.On(() => f.listView5.Items.Count) > 0)); }
        var groups = s.On(() => f.listView5.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList());
        Stand.Get("/robot/log?clear=1");
        Run("lianMengYouJian_ItemClicked", new ToolStripItemClickedEventArgs(f.lianMengYouJian.Items[0]));
        Assert.Contains(pid, s.On(() => f.textBox44.Text));
        Assert.True(Stand.Wait(() => { var log = Stand.Get("/robot/log"); return groups.All(g => log.Contains(g)) && log.Contains(pid); }));

        Run("lianMengYouJian_ItemClicked", new ToolStripItemClickedEventArgs(f.lianMengYouJian.Items[1]));
        var q = s.On(() => f.listView7.Items[f.listView7.Items.Count - 1]);
        Assert.Equal(new[] { "联盟精选", "未发送" }, s.On(() => new[] { q.SubItems[2].Text, q.SubItems[3].Text }));
        Assert.Contains(pid, s.On(() => q.SubItems[1].Text));
        s.On(() => { f.listView7.Items.Remove(q); f.radioButton1.Checked = true; f.cboTuiGuangWeiName.SelectedIndex = 0; });
        if (connect) s.Click("button12_Click");
    }
}
