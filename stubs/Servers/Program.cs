// Stand-in server for every outside service the program talks to: Alimama (pub.alimama.com),
// Taobao (uland, s.click, item pages, image CDN, the open-platform gateway), the short-link service
// yqt.so, the deal sites (taokezhushou, dataoke, haodanku, kutuiyun), the chat robot and the CoolQ
// connection. Answers are computed from catalogue.json.
//
// Start:  dotnet run --project stubs/Servers        (listens on http://127.0.0.1:8888 only;
//         another address with --urls http://127.0.0.1:PORT)
// The program reaches it as an HTTP proxy: http_proxy=http://127.0.0.1:8888 (Mono honours it), so
// requests arrive in absolute form and are dispatched on their Host header and path; requests to
// 127.0.0.1 itself are the server's own:
//   ws://127.0.0.1:8888/robot   robot websocket (program setting wsUrl)
//   ws://127.0.0.1:8888/cq      CQ websocket (program setting cqUrl)
//   curl 'http://127.0.0.1:8888/robot/deliver?group=600000001&qq=10002&msg=hello&img=1'
//        pushes {"act":"2",fromGroup,fromQQ,msg} to every connected program (img=1 appends a
//        [CQ:image,file=NAME.jpg] code; the picture is kept at http://gchat.qpic.cn/gchatpic/NAME.jpg)
//   curl http://127.0.0.1:8888/robot/log          what the program sent (also printed to stdout)
//   curl 'http://127.0.0.1:8888/robot/log?clear=1' the same, then clears the log
//   curl -x http://127.0.0.1:8888 http://pub.alimama.com/items/search.json?q=520000000001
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
