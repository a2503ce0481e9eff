// Stand-in for the coupon deal sites the program scrapes: www.taokezhushou.com (search page whose
// first body script holds "var searchGoods ={...}"), www.dataoke.com (top_all/top_sell/top_tui
// lists, the /qlist/ coupon list and item pages), www.haodanku.com (JSON arrays) and
// www.kutuiyun.com (JSON {g_list}). They list the catalogue items that have a coupon (live or dead,
// in the alliance or not), in the exact shapes yhqcjModel's parsers read.
using System.Text.RegularExpressions;

static class DealSites
{
    const int PageSize = 5;
    static IEnumerable<Item> Deals => Cat.C.items.Where(i => i.coupon != null);
    static string After(Item i) => Cat.F(i.zkPrice - i.coupon.amount);

    public static Task TaoKeZhuShou(HttpContext c)
    {
        if (c.Request.Path.Value != "/search") return c.NotFound();
        var l = (c.Q("sort") == "sellCountGap" ? Deals.OrderByDescending(i => i.biz30day / (i.coupon.stock + 1.0)) : Deals.OrderByDescending(i => i.biz30day))
            .Page(c.QInt("page", 1), 20).Select(i => new { i.title, picUrl = i.Pic, price = i.zkPrice, i.coupon.amount, saleNum = i.biz30day,
                commissionRate = i.tkRate, url = i.Url, couponPhoneUrl = i.CouponUrl });
        return c.Html("<script>var searchGoods =" + Cat.Ser(new { pageList = l }) + ";\n</script><div id=\"goods-list\"></div>", "淘客助手");
    }

    public static Task DaTaoKe(HttpContext c)
    {
        var p = c.Request.Path.Value.TrimEnd('/');
        if (p == "/item")
        {
            var i = Cat.Find(c.Q("id"));
            if (i?.coupon == null) return c.NotFound();
            return c.Html($"<div class=\"goods-big-img\"><a href=\"{i.Url}\" target=\"_blank\"><img src=\"{i.Pic}\"></a></div>" +
                $"<h2>{i.title}</h2><div class=\"yong-quan-comment\"><div class=\"quan fl\"><a href=\"{i.CouponUrl}\" target=\"_blank\">" +
                $"{Cat.F(i.coupon.amount)}元券</a></div><div class=\"comment fl\">券后{After(i)}元</div></div>", i.title);
        }
        IEnumerable<Item> l = p switch
        {
            "/top_all" => Deals,
            "/top_sell" => Deals.OrderByDescending(i => i.biz30day),
            "/top_tui" => Deals.OrderByDescending(i => i.tkRate),
            "/qlist" => Deals.Page(c.QInt("page", 1), PageSize),
            _ => null
        };
        if (l == null) return c.NotFound();
        string yhq = p == "/qlist" ? " " : "", fl = p == "/qlist" ? " fl" : "";
        return c.Html(string.Concat(l.Select(i =>
            $"<div class=\"goods-item{yhq}\"><div class=\"goods-box\"><a href=\"/item?id={i.id}\"><img class=\"lazy\" src=\"/blank.gif\" data-original=\"{i.Pic}\"></a>" +
            $"<span class=\"goods-tit\"><a href=\"/item?id={i.id}\" target=\"_blank\">\n{i.title}\n</a></span>" +
            $"<div class=\"goods-price\"><p>券后价<b>¥{After(i)}</b></p></div><div class=\"goods-quan{fl}\"><p>券<b>{Cat.F(i.coupon.amount)}元</b></p></div>" +
            $"<span class=\"margin-num\">剩余<b>{i.coupon.stock}</b></span><div class=\"goods-yj\"><p>{Cat.F(i.tkRate)}%</p></div></div></div>\n")), "大淘客");
    }

    public static Task HaoDanKu(HttpContext c)
    {
        var m = Regex.Match(c.Request.Path.Value, @"^/index/index/nav/\d+(?:/keyword/([^/]+))?(?:/page/(\d+))?");
        if (!m.Success) return c.NotFound();
        var kw = m.Groups[1].Value.Trim();
        var id = Cat.IdOf(kw);
        var l = kw != "" ? Deals.Where(i => id != null ? i.id == id : i.title.Contains(kw))
            : Deals.Page(int.TryParse(m.Groups[2].Value, out var n) && n > 0 ? n : c.QInt("page", 1), PageSize);
        return c.Json(l.Select(i => new { itemid = i.id, itemtitle = i.title, itemshorttitle = i.title.Length > 10 ? i.title[..10] : i.title,
            itemdesc = $"{i.nick}出品，{i.title}，领券立减{Cat.F(i.coupon.amount)}元", itempic = i.Pic, itemprice = Cat.F(i.zkPrice), itemendprice = After(i),
            couponmoney = Cat.F(i.coupon.amount), couponsurplus = i.coupon.stock.ToString(), couponurl = i.CouponUrl, tkrates = Cat.F(i.tkRate) }));
    }

    public static Task KuTuiYun(HttpContext c)
    {
        if (c.Request.Path.Value != "/index.php") return c.NotFound();
        return c.Json(new { g_list = Deals.OrderByDescending(i => i.tkRate).Page(c.QInt("page", 1), PageSize).Select(i => new {
            g_title = i.title, g_link = i.Url, g_image = i.Pic, g_coupon_link = i.CouponUrl, g_price_old = Cat.F(i.zkPrice),
            g_coupon_price = Cat.F(i.coupon.amount), g_coupon_total = i.coupon.stock.ToString(), g_rate = Cat.F(i.tkRate),
            g_price = After(i), g_introduce = $"{i.title}，券后仅{After(i)}元" }) });
    }
}
