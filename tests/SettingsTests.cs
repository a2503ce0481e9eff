using System;
using System.Reflection;
using WindowsFormsApplication1.view;
using Xunit;

[Collection("program")]
public class SettingsTests
{
    readonly Stand s;
    public SettingsTests(Stand s) { this.s = s; }

    // A second window started the way the program starts one: constructor, then Shown.
    content Restart()
    {
        return s.On(() =>
        {
            var f = new content();
            typeof(content).GetMethod("content_Shown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
            return f;
        });
    }

    [Fact]
    public void FormStartsWithItsTabs()
    {
        Assert.True(s.On(() => s.Form.Visible));
        Assert.Equal(12, s.On(() => s.Form.tabControl1.TabPages.Count));
        Assert.Equal("鹊桥采集", s.On(() => s.Form.comboBox1.Text));
    }

    [Fact]
    public void SettingsWrittenByTheHandlersComeBackInANewWindow()
    {
        var old = s.On(() => new object[] { s.Form.textBox10.Text, s.Form.textBox5.Text, s.Form.textBox6.Text, s.Form.textBox7.Text, s.Form.checkBox5.Checked });
        // no settings file yet: the group-collection keys come first, before shouYe.ini exists
        Stand.Clean();
        s.On(() =>
        {
            s.Form.textBox6.Text = "12.5";
            s.Form.textBox7.Text = "22";
            s.Form.textBox10.Text = "复制口令\r\n打开手机淘宝";
            s.Form.textBox5.Text = "尾巴=1 \\ 完";
            s.Form.checkBox5.Checked = !s.Form.checkBox5.Checked;
            s.Form.checkBox2.Checked = true;
            s.Form.checkBox2.Checked = false;
            s.Form.wenAnSheZhi.Text = "{标题}\r\n券后{券后价}元";
        });
        s.Click("button29_Click");
        var f = Restart();
        try
        {
            Assert.Equal("复制口令\r\n打开手机淘宝", s.On(() => f.textBox10.Text));
            Assert.Equal("尾巴=1 \\ 完", s.On(() => f.textBox5.Text));
            Assert.Equal("12.5", s.On(() => f.textBox6.Text));
            Assert.Equal("22", s.On(() => f.textBox7.Text));
            Assert.Equal(s.On(() => s.Form.checkBox5.Checked), s.On(() => f.checkBox5.Checked));
            Assert.False(s.On(() => f.checkBox2.Checked));
            Assert.Equal("{标题}\r\n券后{券后价}元", s.On(() => f.wenAnSheZhi.Text));
        }
        finally
        {
            s.On(() =>
            {
                f.Dispose();
                s.Form.textBox10.Text = (string)old[0];
                s.Form.textBox5.Text = (string)old[1];
                s.Form.textBox6.Text = (string)old[2];
                s.Form.textBox7.Text = (string)old[3];
                s.Form.checkBox5.Checked = (bool)old[4];
            });
        }
        Assert.Contains(s.Prompts, p => p.Contains("保存成功"));
    }
}
