// Stand-in for the Alimama affiliate site pub.alimama.com (login check, ad zones, item search,
// 鹊桥 list, link conversion, campaigns, report and coupon-list downloads), the Taobao coupon host
// uland.taobao.com, the link host s.click.taobao.com, the item pages item.taobao.com and
// detail.tmall.com, the open-platform gateway gw.api.taobao.com/router/rest and the short-link
// service yqt.so. Every answer is computed from the catalogue.
using System.Text.Json;
using System.Text.RegularExpressions;

static class Alimama
{
    static readonly object NoConv = new { shortLinkUrl = "", taoToken = "", couponShortLinkUrl = "" };

    public static Task Pub(HttpContext c)
    {
        var acc = Cat.Login(c);
        var id = Cat.IdOf(c.Q("auctionid") + c.Q("itemId"));
        var item = Cat.Find(id);
        bool loggedIn = acc != null;
        switch (c.Request.Path.Value)
        {
            case "/common/getUnionPubContextInfo.json":
                return c.Json(new { data = loggedIn ? (object)new { acc.memberid, acc.mmNick } : new { noLogin = true } });
            case "/common/adzone/adzoneManage.json":
                return c.Json(new { data = new { pagelist = Zones(acc) } });
            case "/items/search.json":
                return Search(c, c.Q("q"), false);
            case "/items/channel/qqhd.json":
                return Search(c, "", true);
            case "/common/code/getAuctionCode.json":
                {
                    var pid = loggedIn ? Pid(acc, c.Q("siteid"), c.Q("adzoneid")) : null;
                    if (pid == null || item == null || !item.inAlliance) return c.Json(new { data = NoConv });
                    var link = $"http://s.click.taobao.com/t/{item.id}/{pid}";
                    var clink = item.Live ? $"http://s.click.taobao.com/q/{item.id}/{item.coupon.activityId}/{pid}" : null;
                    return c.Json(new { data = new { shortLinkUrl = link, taoToken = Cat.Token(link), couponShortLinkUrl = clink } });
                }
            case "/urltrans/urltrans.json":
                {
                    var u = c.Q("promotionURL");
                    string P(string k) => Regex.Match(u, "[?&]" + k + @"=([^&#]*)").Groups[1].Value;
                    var pid = !loggedIn ? null : c.Q("pid") != "" ? c.Q("pid") : Pid(acc, c.Q("siteid"), c.Q("adzoneid")) ?? P("pid");
                    var it = Cat.Find(P("itemId"));
                    if (pid == null || !Regex.IsMatch(pid, @"^mm_\d+_\d+_\d+$") || it == null || !it.inAlliance || it.coupon?.activityId != P("activityId"))
                        return c.Json(new { data = new { shortLinkUrl = "", taoToken = "" } });
                    var link = $"http://s.click.taobao.com/q/{it.id}/{it.coupon.activityId}/{pid}";
                    return c.Json(new { data = new { shortLinkUrl = link, taoToken = Cat.Token(link) } });
                }
            case "/pubauc/getCommonCampaignByItemId.json":
                {
                    var l = new List<object>();
                    if (loggedIn && item != null && item.inAlliance)
                    {
                        long camp = (long.Parse(item.id[^6..]) + 300000) * 10, keeper = Cat.Num(item.nick);
                        l.Add(new { CampaignID = camp + 1, ShopKeeperID = keeper, commissionRate = Cat.F2(item.tkRate) + " %", Exist = false });
                        if (item.eventRate > 0)
                            l.Add(new { CampaignID = camp + 2, ShopKeeperID = keeper, commissionRate = Cat.F2(item.eventRate) + " %", Exist = false });
                    }
                    return c.Json(new { data = l });
                }
            case "/pubauc/applyForCommonCampaign.json":
                return Apply(c, acc);
            case "/report/getTbkPaymentDetails.json":
                return c.Bytes(Report(acc, c.Q("startTime"), c.Q("endTime")), "application/vnd.ms-excel", "report.xls");
            case "/coupon/qq/export.json":
                return c.Bytes(Export(loggedIn ? Pid(acc, c.Q("siteId"), c.Q("adzoneId")) : null), "application/vnd.ms-excel", "LMQD.xls");
        }
        return c.NotFound();
    }

    static IEnumerable<Zone> Zones(Account a) => a == null ? [] : Cat.C.adzones.Where(z => z.adzonePid.StartsWith($"mm_{a.memberid}_"));
    static string Pid(Account a, string site, string zone) =>
        Regex.IsMatch(site + "_" + zone, @"^\d+_\d+$") ? $"mm_{a.memberid}_{site}_{zone}" : null;

    // Item search (超级搜索) and the 鹊桥 list: alliance items only, paged, pageList null when empty.
    // Public lists, so no login is needed (getChaoJiSouSuo sends no cookies).
    static Task Search(HttpContext c, string q, bool qqhd)
    {
        var id = Cat.IdOf(q);
        var l = Cat.C.items.Where(i => i.inAlliance && (!qqhd || i.qqhd) && (q == "" ||
            (id != null ? i.id == id : (i.title + i.nick + i.category).Contains(q.Trim()))))
            .Page(c.QInt("toPage", 1), c.QInt("perPageSize", 40))
            .Select(i => new { i.title, i.nick, i.zkPrice, i.reservePrice, i.tkRate, i.eventRate, i.biz30day,
                tkCommFee = Math.Round(i.zkPrice * i.tkRate / 100, 2), totalFee = i.Live ? i.coupon.amount : 0, i.dayLeft, i.pictUrl,
                auctionUrl = i.Url }).ToList();
        return c.Json(new { data = new { pageList = l.Count == 0 ? null : l } });
    }

    static async Task Apply(HttpContext c, Account acc)
    {
        var f = c.Request.HasFormContentType ? await c.Request.ReadFormAsync() : null;
        if (acc == null || f == null || f["campId"] == "") { await c.Json(new { ok = false, info = new { message = "nologin or no campId" } }); return; }
        Robot.Log(new { act = "applyForCommonCampaign", member = acc.memberid, campId = f["campId"].ToString(),
            keeperid = f["keeperid"].ToString(), applyreason = f["applyreason"].ToString() });
        await c.Json(new { ok = true, info = new { message = (string)null } });
    }

    // The order report: one row per catalogue order created between startTime and endTime.
    static byte[] Report(Account acc, string from, string to)
    {
        var today = DateTime.Today;
        var a = DateTime.TryParse(from, out var d1) ? d1.Date : today.AddDays(-30);
        var b = DateTime.TryParse(to, out var d2) ? d2.Date : today;
        string[] head = ["创建时间", "点击时间", "商品信息", "商品ID", "掌柜旺旺", "所属店铺", "商品数", "商品单价", "订单状态", "订单类型",
            "收入比率", "分成比率", "付款金额", "效果预估", "结算金额", "预估收入", "结算时间", "佣金比率", "佣金金额", "补贴比率",
            "补贴金额", "补贴类型", "成交平台", "第三方服务来源", "订单编号", "类目名称", "来源媒体ID", "来源媒体名称", "广告位ID", "广告位名称"];
        var rows = acc == null ? [] : Cat.C.orders.Select(o =>
        {
            var i = Cat.Find(o.itemId);
            var t = today.AddDays(-o.daysAgo).AddHours(9 + o.no[^1] % 12).AddMinutes(o.no[^2] * 7 % 60);
            var pid = (Cat.C.adzones.FirstOrDefault(z => z.name == o.adzone)?.adzonePid ?? "mm_0_0_0").Split('_');
            double pay = i.zkPrice * o.qty, fee = o.status == "订单失效" ? 0 : pay * i.tkRate / 100;
            bool done = o.status == "订单结算";
            return (t, new[] { t.ToString("yyyy-MM-dd HH:mm:ss"), t.AddMinutes(-5).ToString("yyyy-MM-dd HH:mm:ss"), i.title, i.id, i.nick, i.nick,
                o.qty.ToString(), Cat.F2(i.zkPrice), o.status, "淘宝", Cat.F2(i.tkRate) + " %", "100.00 %", Cat.F2(pay), Cat.F2(fee),
                Cat.F2(done ? pay : 0), Cat.F2(done ? fee : 0), done ? t.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss") : "",
                Cat.F2(i.tkRate) + " %", Cat.F2(fee), "0.00 %", "0.00", "--", "无线", "--", o.no, i.category, pid[2], acc.mmNick, pid[3], o.adzone });
        }).Where(r => r.t.Date >= a && r.t.Date <= b).OrderByDescending(r => r.t).Select(r => r.Item2);
        return Files.Xls(head, rows);
    }

    // The affiliate coupon list (精选清单): alliance items with a live coupon, links carrying the pid.
    static byte[] Export(string pid)
    {
        string[] head = ["商品id", "商品名称", "商品主图", "商品详情页链接地址", "商品类目", "商品月销量", "商品价格(单位：元)", "卖家id",
            "收入比率(%)", "券后价", "佣金", "卖家旺旺", "店铺名称", "店铺类型", "优惠券id", "优惠券总量", "优惠券剩余量", "优惠券面额",
            "优惠券结束时间", "淘宝客链接", "优惠券链接", "商品优惠券推广链接"];
        var rows = pid == null ? [] : Cat.C.items.Where(i => i.inAlliance && i.Live).Select(i => new[] {
            i.id, i.title, i.Pic, i.Url, i.category, i.biz30day.ToString(), Cat.F(i.zkPrice),
            Cat.Num(i.nick).ToString(), Cat.F(i.tkRate), Cat.F(i.zkPrice - i.coupon.amount), Cat.F2(i.zkPrice * i.tkRate / 100), i.nick, i.nick,
            i.nick.EndsWith("旗舰店") ? "天猫" : "淘宝", i.coupon.activityId, (i.coupon.stock + i.biz30day).ToString(), i.coupon.stock.ToString(),
            $"满{Cat.F(i.coupon.startFee)}元减{Cat.F(i.coupon.amount)}元", DateTime.Today.AddDays(i.dayLeft).ToString("yyyy-MM-dd"),
            $"http://s.click.taobao.com/t/{i.id}/{pid}", i.CouponUrl, i.CouponUrl + "&pid=" + pid });
        return Files.Xls(head, rows);
    }

    // uland.taobao.com: the coupon-info JSON.
    public static Task Uland(HttpContext c)
    {
        var i = Cat.Find(c.Q("itemId"));
        if (c.Request.Path.Value != "/cp/coupon") return c.NotFound();
        return c.Json(new { result = i?.coupon?.activityId == c.Q("activityId") && i.Live
            ? new { amount = Cat.F(i.coupon.amount), retStatus = 0 } : new { amount = "0", retStatus = 1 } });
    }

    // s.click.taobao.com: taoke links redirect via t_js?tu=<encoded /u/<id>> to the item page.
    public static Task SClick(HttpContext c)
    {
        var p = c.Request.Path.Value;
        if (p == "/t_js") return c.Html($"<script>location.href='{c.Q("tu")}'</script>", "跳转");
        var m = Regex.Match(p, @"^/u/(\d+)$");
        if (m.Success) return Cat.Find(m.Groups[1].Value) == null ? c.NotFound() : c.Redirect(Cat.Find(m.Groups[1].Value).Url);
        string l = null, id = p.StartsWith("/s/") ? (Cat.Links.TryGetValue(p[3..], out l) ? Cat.IdOf(l) : null) : Cat.IdOf(p);
        if (Cat.Find(id) == null) return l != null ? c.Redirect(l) : c.NotFound();
        return c.Redirect("http://s.click.taobao.com/t_js?tu=" + Uri.EscapeDataString("http://s.click.taobao.com/u/" + id));
    }

    public static Task ItemPage(HttpContext c)
    {
        var i = Cat.Find(c.Q("id"));
        return i == null ? c.NotFound() : c.Html($"<h1 class=\"tb-main-title\">{i.title}</h1><p>掌柜：{i.nick}</p><p>价格：¥{Cat.F(i.zkPrice)}</p>" +
            $"<img src=\"{i.Pic}\">", i.title + "-淘宝网");
    }

    // gw.api.taobao.com/router/rest: taobao.tbk.spread.get and taobao.wireless.share.tpwd.create.
    public static async Task Top(HttpContext c)
    {
        var f = c.Request.HasFormContentType ? await c.Request.ReadFormAsync() : null;
        string V(string k) => f != null && f[k] != "" ? f[k].ToString() : c.Q(k);
        try
        {
            // Only the method parameter and its payload are read, and app_key, timestamp and sign
            // are never checked. The Taobao open-platform gateway, by contrast, rejects calls that
            // lack a valid app key and signature.
            switch (V("method"))
            {
                case "taobao.tbk.spread.get":
                    var urls = JsonDocument.Parse(V("requests")).RootElement.EnumerateArray().Select(e => e.GetProperty("url").GetString());
                    await c.Json(new { tbk_spread_get_response = new { results = new { tbk_spread = urls.Select(u => string.IsNullOrEmpty(u)
                        ? new { content = "", err_msg = "url is empty" } : new { content = "http://s.click.taobao.com/s/" + Cat.Code(u, 8), err_msg = "OK" }) } } });
                    return;
                case "taobao.wireless.share.tpwd.create":
                    var u2 = JsonDocument.Parse(V("tpwd_param")).RootElement.GetProperty("url").GetString();
                    if (string.IsNullOrEmpty(u2)) break;
                    await c.Json(new { wireless_share_tpwd_create_response = new { model = Cat.Token(u2) } });
                    return;
            }
        }
        catch (Exception) { }
        await c.Json(new { error_response = new { code = 41, msg = "Invalid arguments", sub_msg = "method " + V("method") } });
    }

    // yqt.so: /add?url=<u> (u URL-encoded) and /<code> back to u.
    public static Task Yqt(HttpContext c)
    {
        var p = c.Request.Path.Value;
        if (p == "/add")
        {
            var u = c.Q("url");
            return c.Json(new { url = u == "" ? "" : "http://yqt.so/" + Cat.Code(u, 6) });
        }
        return Cat.Links.TryGetValue(p.TrimStart('/'), out var l) ? c.Redirect(l) : c.NotFound();
    }
}
