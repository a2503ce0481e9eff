/*
 * 窗体采集: lists the open WeChat PC chat windows (class "ChatWnd", visible) into listView1 as
 * (title, window handle in decimal, " "), the send targets of window mode.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.util
{
    public static class ChuangTiCaiJi
    {
        delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);
        [DllImport("user32.dll")]
        static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern int GetClassName(IntPtr hWnd, StringBuilder s, int n);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder s, int n);

        public static void getWeiXinChuangTi(content ct)
        {
            try
            {
                EnumWindows((h, p) =>
                {
                    StringBuilder lei = new StringBuilder(256);
                    GetClassName(h, lei, 256);
                    if (lei.ToString() == "ChatWnd" && IsWindowVisible(h))
                    {
                        StringBuilder ming = new StringBuilder(256);
                        GetWindowText(h, ming, 256);
                        ListViewItem lvi = new ListViewItem(ming.ToString());
                        lvi.SubItems.Add(h.ToString());
                        lvi.SubItems.Add(" ");
                        ct.listView1.Items.Add(lvi);
                    }
                    return true;
                }, IntPtr.Zero);
            }
            catch (TypeLoadException)
            {
                //没有 user32（Mono 下 DllNotFoundException/EntryPointNotFoundException），没有微信窗口
            }
            ct.label30.Text = "》》》采集到微信窗口" + ct.listView1.Items.Count + "个";
        }
    }
}
