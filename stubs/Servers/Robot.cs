// Stand-in for the chat robot the program drives (websocket ws://127.0.0.1:8888/robot, "act"-keyed)
// and for the CoolQ connection (ws://127.0.0.1:8888/cq, "type"-keyed), with the tester's control
// endpoints /robot/deliver and /robot/log. Groups and members come from the catalogue.
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;

static class Robot
{
    static readonly List<string> Entries = new();
    static readonly ConcurrentDictionary<WebSocket, SemaphoreSlim> Programs = new();   // program connections on /robot

    public static void Log(object e)
    {
        var s = Cat.Ser(e);
        lock (Entries) Entries.Add(s);
        Console.WriteLine("[log] " + s);
    }

    public static async Task Control(HttpContext c)
    {
        var p = c.Request.Path.Value;
        if ((p == "/robot" || p == "/cq") && c.WebSockets.IsWebSocketRequest)
            await Serve(await c.WebSockets.AcceptWebSocketAsync(), p == "/robot");
        else if (p == "/robot/deliver")
            await Deliver(c);
        else if (p == "/robot/log")
        {
            string s;
            lock (Entries) { s = "[" + string.Join(",", Entries) + "]"; if (c.Q("clear") == "1") Entries.Clear(); }
            await c.Text(s, "application/json");
        }
        else await c.NotFound();
    }

    // GET /robot/deliver?group=<id>&qq=<qq>&msg=<text>[&img=1]: a group message pushed to every program.
    static async Task Deliver(HttpContext c)
    {
        string g = c.Q("group"), qq = c.Q("qq") == "" ? "10000" : c.Q("qq"), msg = c.Q("msg"), name = null;
        if (g == "") { c.Response.StatusCode = StatusCodes.Status400BadRequest; await c.Json(new { ok = false, error = "group= is required" }); return; }
        if (c.Q("img") == "1")
        {
            name = Guid.NewGuid().ToString("N").ToUpperInvariant();
            Files.Pics[name] = Files.Jpeg(name);
            msg += $"[CQ:image,file={name}.jpg]";
        }
        var m = new { act = "2", fromGroup = g, fromQQ = qq, msg };
        foreach (var ws in Programs.Keys) await Send(ws, m);
        Log(new { act = "deliver", fromGroup = g, fromQQ = qq, msg, img = name, programs = Programs.Count });
        await c.Json(new { ok = true, programs = Programs.Count, msg, img = name, url = name == null ? null : Url(name) });
    }

    static string Url(string name) => $"http://gchat.qpic.cn/gchatpic/{name}.jpg";

    static async Task Serve(WebSocket ws, bool robot)
    {
        if (robot)
        {
            Programs[ws] = new SemaphoreSlim(1);
            await Send(ws, new { act = "getQQunList", GroupList = Cat.C.groups });
        }
        var buf = new byte[65536];
        var ms = new MemoryStream();
        try
        {
            while (ws.State == WebSocketState.Open)
            {
                var r = await ws.ReceiveAsync(buf, CancellationToken.None);
                if (r.MessageType == WebSocketMessageType.Close) break;
                ms.Write(buf, 0, r.Count);
                if (!r.EndOfMessage) continue;
                var text = Encoding.UTF8.GetString(ms.ToArray());
                ms.SetLength(0);
                object reply;
                try { reply = Handle(JsonDocument.Parse(text).RootElement, text); }
                catch (Exception e) { reply = null; Log(new { act = "bad-message", text, error = e.Message }); }
                if (reply != null) await Send(ws, reply);
            }
            if (ws.State == WebSocketState.CloseReceived)
                await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
        }
        catch (WebSocketException) { }
        finally { Programs.TryRemove(ws, out _); }
    }

    static async Task Send(WebSocket ws, object o)
    {
        var lk = Programs.GetValueOrDefault(ws);
        if (lk != null) await lk.WaitAsync();
        try { await ws.SendAsync(Encoding.UTF8.GetBytes(Cat.Ser(o)), WebSocketMessageType.Text, true, CancellationToken.None); }
        catch (Exception) { }
        finally { lk?.Release(); }
    }

    // One request of the program: robot requests are "act"-keyed, CQ requests "type"-keyed.
    static object Handle(JsonElement j, string text)
    {
        string S(string k) => j.TryGetProperty(k, out var v) ? (v.ValueKind == JsonValueKind.String ? v.GetString() : v.ToString()) : "";
        string gname(string id) => Cat.C.groups.FirstOrDefault(g => g.groupId == id)?.groupName ?? "";
        switch (S("act") != "" ? S("act") : S("type"))
        {
            case "sendGroupMsg":
                var img = S("img");
                var f = new[] { img, img.Replace('\\', '/') }.FirstOrDefault(File.Exists);
                Log(new { act = "sendGroupMsg", groupId = S("groupId"), groupName = gname(S("groupId")), msg = S("msg"), img,
                    imgBytes = f == null ? -1 : new FileInfo(f).Length });
                return null;
            case "banGroupMember":
                Log(new { act = "banGroupMember", groupId = S("groupId"), groupName = gname(S("groupId")), qq = S("qq"), seconds = S("seconds") });
                return null;
            case "getQQun":
                return new { type = "getQQun", data = new { group = Cat.C.groups.Select(g => new { groupname = g.groupName, groupid = g.groupId }) } };
            case "getImgUrl":
                var name = S("img").EndsWith(".jpg") ? S("img")[..^4] : S("img");
                return new { type = "getImgUrl", fromGroup = S("fromGroup"), img = S("img"), url = Url(name) };
            case "getTongJi":
                return new { type = "getTongJi", group = S("group"), qq = S("qq"),
                    count = Cat.C.members.Count(m => m.groupId == S("group") && m.invitedBy == S("qq")) };
            case "getYaoQingMingXi":
                return new { type = "getYaoQingMingXi", qq = S("qq"), list = Cat.C.members.Where(m => m.invitedBy == S("qq")).Select(m => new {
                    groupid = m.groupId, groupname = gname(m.groupId), m.qq, m.nick,
                    time = DateTime.Today.AddDays(-m.daysAgo).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss") }) };
        }
        Log(new { act = "unknown", text });
        return null;
    }
}
