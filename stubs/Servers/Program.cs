// Stand-in server for every outside service the program talks to: Alimama (pub.alimama.com),
// Taobao (uland, s.click, item pages, image CDN, the open-platform gateway), the short-link service
// yqt.so, the deal sites (taokezhushou, dataoke, haodanku, kutuiyun), the chat robot and the CoolQ
// connection. Answers are computed from catalogue.json.
//
// Listens on http://127.0.0.1:8888 only (another address with --urls). The program reaches it as an
// HTTP proxy (http_proxy, which Mono honours), so requests arrive in absolute form and are
// dispatched on their Host header; requests to 127.0.0.1 itself are the server's own: the robot and
// CQ websockets /robot and /cq, and the tester's /robot/deliver and /robot/log (see the README).
System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls("http://127.0.0.1:8888");
var app = builder.Build();
app.UseWebSockets();
app.Run(c =>
{
    var host = c.Request.Host.Host.ToLowerInvariant();
    var path = c.Request.Path.Value ?? "/";
    if (host is "127.0.0.1" or "localhost") return Robot.Control(c);
    if (path.EndsWith(".jpg")) return Files.Picture(c);
    return host switch
    {
        "pub.alimama.com" => Alimama.Pub(c),
        "uland.taobao.com" => Alimama.Uland(c),
        "s.click.taobao.com" => Alimama.SClick(c),
        "item.taobao.com" or "detail.tmall.com" => Alimama.ItemPage(c),
        "gw.api.taobao.com" => Alimama.Top(c),
        "yqt.so" => Alimama.Yqt(c),
        "www.taokezhushou.com" => DealSites.TaoKeZhuShou(c),
        "www.dataoke.com" => DealSites.DaTaoKe(c),
        "www.haodanku.com" => DealSites.HaoDanKu(c),
        "www.kutuiyun.com" => DealSites.KuTuiYun(c),
        _ => c.NotFound()
    };
});
Console.WriteLine("stand-in servers: " + Cat.C.items.Length + " items, " + Cat.C.orders.Length + " orders");
app.Run();
