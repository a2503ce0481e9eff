// Test helper: starts the stand-in server (stubs/Servers) unless it already runs, points the
// program's web requests at it, and runs the real main form on its own UI thread. Message boxes
// the program shows are closed at once and their texts kept in Prompts.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1.view;
using Xunit;

public class Stand : IDisposable
{
    public static readonly string Root = FindRoot();
    public content Form;
    public readonly List<string> Prompts = new List<string>();
    Process server;

    public Stand()
    {
        if (!Listening())
        {
            string project = Path.Combine(Root, "stubs", "Servers");
            Process.Start(new ProcessStartInfo("dotnet", "build -v q \"" + project + "\"") { UseShellExecute = false }).WaitForExit();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(project, "bin", "Debug", "net10.0", "Servers.dll") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = project });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            for (int i = 0; i < 240 && !Listening(); i++) Thread.Sleep(500);
        }
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8888");
        Clean();
        var shown = new ManualResetEvent(false);
        var ui = new Thread(() =>
        {
            // The program's workers change controls directly, and Mono now and then throws while
            // it paints a text box a worker changed at that moment; the window stays, as on
            // Windows. Any other error on this thread closes it, as Mono does with no handler.
            Application.ThreadException += (o, e) => { if (!e.Exception.StackTrace.Contains("WmPaint")) { Console.WriteLine(e.Exception); Application.Exit(); } };
            Form = new content();
            Form.Shown += (s, e) => shown.Set();
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) => CloseMessageBoxes();
            t.Start();
            Application.Run(Form);
        }) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        shown.WaitOne(60000);
    }

    static string FindRoot()
    {
        var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
        return d.FullName;
    }

    static bool Listening()
    {
        try { using (var c = new TcpClient("127.0.0.1", 8888)) return true; } catch (SocketException) { return false; }
    }

    // The program keeps its files under Application.StartupPath; tests start and end without them.
    public static void Clean()
    {
        foreach (var d in new[] { "data", "img" })
            if (Directory.Exists(Path.Combine(Application.StartupPath, d))) Directory.Delete(Path.Combine(Application.StartupPath, d), true);
    }

    void CloseMessageBoxes()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            if (f.GetType().Name.Contains("MessageBox"))
            {
                lock (Prompts) Prompts.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                f.BeginInvoke(new Action(f.Close));
            }
    }

    /// <summary>Runs code on the form's thread, as a click would.</summary>
    public T On<T>(Func<T> f) { return (T)Form.Invoke(f); }
    public void On(Action a) { Form.Invoke(a); }

    /// <summary>Calls a handler of the form by name, on the form's thread.</summary>
    public void Click(string handler, object e = null)
    {
        var m = typeof(content).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        On(() => m.Invoke(Form, new[] { Form, e ?? EventArgs.Empty }));
    }

    /// <summary>Clicks a context-menu item by its caption, as the menu's ItemClicked handler gets it.</summary>
    public void Menu(string handler, string text) { Click(handler, new ToolStripItemClickedEventArgs(new ToolStripMenuItem(text))); }

    /// <summary>Logs in to Alimama with the stand-in's account, unless logged in.</summary>
    public void Login() { if (!On(() => Form.isLoggedIn)) On(() => Form.login("cookie2=stub-login-1; _tb_token_=tok1")); }

    /// <summary>Waits until the condition holds, at most the given seconds.</summary>
    public static bool Wait(Func<bool> done, int seconds = 20)
    {
        for (int i = 0; i < seconds * 10; i++) { if (done()) return true; Thread.Sleep(100); }
        return done();
    }

    /// <summary>A GET to the stand-in server's own control endpoints.</summary>
    public static string Get(string path)
    {
        using (var w = new WebClient { Encoding = System.Text.Encoding.UTF8, Proxy = null }) return w.DownloadString("http://127.0.0.1:8888" + path);
    }

    public void Dispose()
    {
        if (server != null && !server.HasExited) { server.Kill(); }
        Clean();
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<Stand> { }
