/*
 * Collects discounted products and coupon data from HTML pages and JSON feeds into lists of yhqsp,
 * and provides helpers that fetch page text, follow redirect chains to turn one link into another,
 * save images and files under the application's startup path, and call the open API through TopSdk
 * and a link-shortening service. Every list parser first fetches text through getyhqcjhtml or
 * getDaTaoKin and then reads it either with the one shared HtmlDocument or with JObject. A parser
 * that fails part way returns the items it read before the failure. Most network helpers catch
 * their exceptions and return an empty string, a null or partly filled array, or a fixed error
 * text, so callers must check the result instead of relying on a catch.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using WindowsFormsApplication1.view;
using HtmlAgilityPack;
using WindowsFormsApplication1.Entity;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using System.Drawing;

namespace WindowsFormsApplication1.Model
{
    /// <summary>
    /// All members are static, and the only state they share is hd, so every HTML parser below
    /// reads whatever document was loaded into it most recently.
    /// </summary>
    class yhqcjModel
    {
        /// <summary>
        /// Reused by every HTML parser: each one calls LoadHtml on it before reading, which
        /// replaces the previous content, so its nodes belong only to the latest call.
        /// </summary>
        static HtmlDocument hd = new HtmlDocument();
        /*
         * 优惠券插件提取
         * */
        //获取商品
        public static List<WindowsFormsApplication1.Entity.yhqsp> getshangpinxinxi(string url)
        {
            // Filled in page order; because the try covers the whole loop, a failure on one item
            // ends the loop and keeps the items already added.
            List<WindowsFormsApplication1.Entity.yhqsp> yhqspxinxilist = new List<WindowsFormsApplication1.Entity.yhqsp>();
            // getyhqcjhtml returns an empty string on any network error, which loads as an empty
            // document and gives an empty list.
            string retHtml = getyhqcjhtml(url);
            try
            {
                hd.LoadHtml(retHtml);
                var html = hd.DocumentNode;
                // HtmlAgilityPack returns null, not an empty collection, when nothing matches, so
                // a page without these blocks raises a NullReferenceException on Count and the
                // catch returns an empty list.
                HtmlNodeCollection nodeCollection = html.SelectNodes("//div[@class='quan_goods top_renqi']");
                //获取的名称的个数
                for (int i = 0; i < nodeCollection.Count; i++)
                {

                    WindowsFormsApplication1.Entity.yhqsp yhqspxinxi = new WindowsFormsApplication1.Entity.yhqsp();
                    yhqspxinxi.Spname = nodeCollection[i].SelectNodes("div//a[@class='quan_title']")[0].InnerText;
                    // The href is relative, so a fixed site root is prefixed to make an absolute
                    // product address.
                    yhqspxinxi.Spurl = "http://www.taokeqiao.com/"+ nodeCollection[i].SelectNodes("div//a[@class='quan_title']")[0].Attributes["href"].Value;
                    yhqspxinxi.Imgurl = nodeCollection[i].SelectNodes("div//img")[0].Attributes["src"].Value;
                    // These selectors match the whole inline style attribute exactly, so any
                    // change to that text makes SelectNodes return null and stops the loop at this
                    // item.
                    yhqspxinxi.Spyuanjia = nodeCollection[i].SelectNodes("div//span[@style=' color:#FBE4EB; text-decoration:line-through; margin-left:16px;']")[0].InnerText;
                    yhqspxinxi.Yhmiane = nodeCollection[i].SelectNodes("div//span[@style='color:#f15482; font-family:Arial, Helvetica, sans-serif; font-weight:bold']")[0].InnerText;
                    yhqspxinxi.Yhqshengyu = nodeCollection[i].SelectNodes("div//span[@style='color:#f15482; font-family:Arial, Helvetica, sans-serif;']")[0].InnerText;
                    yhqspxinxi.Yongjin = nodeCollection[i].SelectNodes("div//span[@style='font-family:Arial, Helvetica, sans-serif; font-size:20px;']")[0].InnerText;
                    yhqspxinxi.Spjuanhou = nodeCollection[i].SelectNodes("div//span[@style='font-size:30px; font-family:Arial, Helvetica, sans-serif; color:#FFFFFF;']")[0].InnerText;

                    yhqspxinxilist.Add(yhqspxinxi);
                    yhqspxinxi = null;
                }
            }
            catch (Exception)
            {
                
            }
            return yhqspxinxilist;
        }
        public static List<WindowsFormsApplication1.Entity.yhqsp> getKuTuiYun(string url)
        {
            List<WindowsFormsApplication1.Entity.yhqsp> yhqspxinxilist = new List<WindowsFormsApplication1.Entity.yhqsp>();
            string retHtml = getyhqcjhtml(url);
            try
            {
                // Expects a JSON object whose g_list array holds one object per product; text that
                // is not JSON throws here and is caught, giving an empty list.
                JObject o1 = JObject.Parse(retHtml);
                // Count() enumerates the children of the g_list token; a missing g_list gives a
                // null token and is caught like any other failure.
                for (int i = 0; i < o1["g_list"].Count(); i++)
                {
                    WindowsFormsApplication1.Entity.yhqsp yhqspxinxi = new WindowsFormsApplication1.Entity.yhqsp();
                    // A missing field gives a null token, so ToString throws and the list keeps
                    // only the items before this one.
                    yhqspxinxi.Spname = o1["g_list"][i]["g_title"].ToString();
                    yhqspxinxi.Spurl = o1["g_list"][i]["g_link"].ToString();
                    yhqspxinxi.Imgurl = o1["g_list"][i]["g_image"].ToString();
                    yhqspxinxi.Yhqurl = o1["g_list"][i]["g_coupon_link"].ToString();
                    yhqspxinxi.Spyuanjia = o1["g_list"][i]["g_price_old"].ToString();
                    yhqspxinxi.Yhmiane = o1["g_list"][i]["g_coupon_price"].ToString();
                    yhqspxinxi.Yhqshengyu = o1["g_list"][i]["g_coupon_total"].ToString();
                    yhqspxinxi.Yongjin = o1["g_list"][i]["g_rate"].ToString();
                    yhqspxinxi.Spjuanhou = o1["g_list"][i]["g_price"].ToString();
                    yhqspxinxi.SpXiangXiMsg = o1["g_list"][i]["g_introduce"].ToString();
                    yhqspxinxilist.Add(yhqspxinxi);
                    yhqspxinxi = null;
                    
                }
            }
            catch (Exception)
            {

            }
            return yhqspxinxilist;
        }

        public static List<WindowsFormsApplication1.Entity.yhqsp> getHaoDanKu(string url)
        {
            List<WindowsFormsApplication1.Entity.yhqsp> yhqspxinxilist = new List<WindowsFormsApplication1.Entity.yhqsp>();
            string retHtml = getyhqcjhtml(url);
            // The feed body is a bare JSON array, so it is wrapped as the g_list property of an
            // object to reuse the same JObject indexing; for example "[{...}]" becomes
            // "{g_list:[{...}]}", which Json.NET accepts even though the key is unquoted.
            retHtml = "{g_list:" + retHtml + "}";
            // Unlike the other parsers this one has no try, so an empty or malformed response, or
            // a missing field further down, throws to the caller and no partial list is returned.
            JObject o1 = JObject.Parse(retHtml);
            for (int i = 0; i < o1["g_list"].Count(); i++)
            {
                WindowsFormsApplication1.Entity.yhqsp yhqspxinxi = new WindowsFormsApplication1.Entity.yhqsp();
                yhqspxinxi.Spname = o1["g_list"][i]["itemtitle"].ToString();
                // The feed gives only an item id, so the product page address is built by
                // appending it to a fixed item URL.
                yhqspxinxi.Spurl = "https://item.taobao.com/item.htm?&id=" + o1["g_list"][i]["itemid"].ToString();
                yhqspxinxi.Imgurl = o1["g_list"][i]["itempic"].ToString();
                yhqspxinxi.Yhqurl = o1["g_list"][i]["couponurl"].ToString();
                yhqspxinxi.Spyuanjia = o1["g_list"][i]["itemprice"].ToString();
                yhqspxinxi.Yhmiane = o1["g_list"][i]["couponmoney"].ToString();
                yhqspxinxi.Yhqshengyu = o1["g_list"][i]["couponsurplus"].ToString();
                // The feed's rate is a bare number, so a percent sign is appended; "30" becomes
                // "30%".
                yhqspxinxi.Yongjin = o1["g_list"][i]["tkrates"].ToString() + "%";
                yhqspxinxi.Spjuanhou = o1["g_list"][i]["itemendprice"].ToString();
                yhqspxinxi.SpXiangXiMsg = o1["g_list"][i]["itemdesc"].ToString();
                yhqspxinxilist.Add(yhqspxinxi);
                yhqspxinxi = null;

            }
            return yhqspxinxilist;
        }

        //获取大淘客商品信息
        public static List<WindowsFormsApplication1.Entity.yhqsp> getDaTaoKeshangpinxinxi(string url,string type)
        {
            List<WindowsFormsApplication1.Entity.yhqsp> yhqspxinxilist = new List<WindowsFormsApplication1.Entity.yhqsp>();
            // Uses getDaTaoKin, which makes two requests so that the second one carries the
            // cookies set by the first.
            string retHtml = getDaTaoKin(url);

            string DaTaoKeGoodsItempath = "";
            string DaTaoKeGoodsQuanpath = "";
            // The two page kinds use different class strings; in the "yhq" case the attribute
            // value has a trailing space, and XPath @class comparison is exact, so the two
            // selectors do not match each other's pages. Any other type value takes the second
            // pair.
            if (type == "yhq")
            {
                DaTaoKeGoodsItempath = "//div[@class='goods-item ']";
                DaTaoKeGoodsQuanpath = "div//div[@class='goods-quan fl']//p//b";
            }
            else
            {
                DaTaoKeGoodsItempath = "//div[@class='goods-item']";
                DaTaoKeGoodsQuanpath = "div//div[@class='goods-quan']//p//b";
            }
            try
            {
                hd.LoadHtml(retHtml);
                var html = hd.DocumentNode;
                HtmlNodeCollection nodeCollection = html.SelectNodes(DaTaoKeGoodsItempath);
                //获取的名称的个数
                for (int i = 0; i < nodeCollection.Count; i++)
                {
                    // [^0-9.]+ removes every non-digit except the decimal point, so "¥29.9" becomes
                    // "29.9".
                    string spjuanhou = System.Text.RegularExpressions.Regex.Replace(nodeCollection[i].SelectNodes("div//div[@class='goods-price']//p//b")[0].InnerText, "[^0-9.]+", "");
                    string yhmiane = System.Text.RegularExpressions.Regex.Replace(nodeCollection[i].SelectNodes(DaTaoKeGoodsQuanpath)[0].InnerText, "[^0-9.]+", "");
                    WindowsFormsApplication1.Entity.yhqsp yhqspxinxi = new WindowsFormsApplication1.Entity.yhqsp();
                    string msg = nodeCollection[i].SelectNodes("div//span[@class='goods-tit']//a")[0].InnerText;
                    // The anchor text starts with a line break, so "\n.*" takes that break and the
                    // rest of the next line; "\n   Foo bar\n" gives "Foo bar" after Trim. Text
                    // with no line break gives an empty name.
                    Regex reg = new Regex("\n.*");
                    Match m = reg.Match(msg);
                    yhqspxinxi.Spname = m.Value.Trim();
                    yhqspxinxi.Spurl = "http://www.dataoke.com" + nodeCollection[i].SelectNodes("div//span[@class='goods-tit']//a")[0].Attributes["href"].Value;
                    yhqspxinxi.Imgurl = nodeCollection[i].SelectNodes("div//img[@class='lazy']")[0].Attributes["data-original"].Value;
                    // The list price is rebuilt from the two digit strings: with a price of "29"
                    // and a coupon of "10", Spyuanjia is "39". A string with no digits left is
                    // empty, so double.Parse throws and the loop stops at this item.
                    yhqspxinxi.Spyuanjia = (double.Parse(spjuanhou) + double.Parse(yhmiane)).ToString();
                    yhqspxinxi.Yhmiane = yhmiane;
                    yhqspxinxi.Yhqshengyu = nodeCollection[i].SelectNodes("div//span[@class='margin-num']//b")[0].InnerText;
                    yhqspxinxi.Yongjin = nodeCollection[i].SelectNodes("div//div[@class='goods-yj']//p")[0].InnerText;
                    yhqspxinxi.Spjuanhou = spjuanhou;
                    yhqspxinxilist.Add(yhqspxinxi);
                    yhqspxinxi = null;
                }
                // Runs only when every item parsed; after an exception the collection is left as
                // it is.
                nodeCollection.Clear();
            }
            catch (Exception)
            {

            }
            return yhqspxinxilist;
        }
        public static List<WindowsFormsApplication1.Entity.yhqsp> getTaoKeZhuShou(string url)
        {
            List<WindowsFormsApplication1.Entity.yhqsp> yhqspxinxilist = new List<WindowsFormsApplication1.Entity.yhqsp>();
            string json = "";
            string retHtml = getyhqcjhtml(url);
            try
            {
                hd.LoadHtml(retHtml);
                var html = hd.DocumentNode;
                // The product data sits inside the first script element of the body rather than in
                // the markup, so the script text is passed to zhengZeCaiJi.getTaoKeZhuShouJson and
                // its result is parsed as an object with a pageList array.
                var result = html.SelectNodes("//body")[0];
                json = zhengZeCaiJi.getTaoKeZhuShouJson(result.SelectNodes("//body//script")[0].InnerText);
                JObject o1 = JObject.Parse(json);
                for (int i = 0; i < o1["pageList"].Count(); i++)
                {
                    WindowsFormsApplication1.Entity.yhqsp yhqspxinxi = new WindowsFormsApplication1.Entity.yhqsp();
                    yhqspxinxi.Spname = o1["pageList"][i]["title"].ToString();
                    yhqspxinxi.Imgurl = o1["pageList"][i]["picUrl"].ToString();
                    yhqspxinxi.Spyuanjia = o1["pageList"][i]["price"].ToString();
                    yhqspxinxi.Yhmiane = o1["pageList"][i]["amount"].ToString();
                    yhqspxinxi.Yhqshengyu = o1["pageList"][i]["saleNum"].ToString();
                    yhqspxinxi.Yongjin = o1["pageList"][i]["commissionRate"].ToString();
                    // The after-coupon price is derived as price minus amount; for example "59"
                    // and "20" give "39". Non-numeric values throw and end the loop with the items
                    // read so far.
                    yhqspxinxi.Spjuanhou = (double.Parse(o1["pageList"][i]["price"].ToString()) - double.Parse(o1["pageList"][i]["amount"].ToString())).ToString();
                    yhqspxinxi.Spurl = o1["pageList"][i]["url"].ToString();
                    yhqspxinxi.Yhqurl = o1["pageList"][i]["couponPhoneUrl"].ToString();
                    yhqspxinxilist.Add(yhqspxinxi);
                    yhqspxinxi = null;
                }
            }
            catch (Exception)
            {

            }
            return yhqspxinxilist;
        }
        /// <summary>
        /// Requests the same address twice with one CookieContainer: the first response only
        /// collects cookies, and the second request sends them back with the address as its own
        /// Referer. Only the second body is read and returned.
        /// </summary>
        public static string getDaTaoKin(string url)
        {
            //打开上面的网页
            string content = "";
            try
            {
                CookieContainer cookies = new CookieContainer();
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.CookieContainer = cookies;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // CookieContainer has already stored the response cookies; this copies the ones
                // for the request URI back onto the response object.
                response.Cookies = cookies.GetCookies(request.RequestUri);
                response.Close();//释放连接, 否则同一主机的第二次请求会等待
                request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.Referer = url;
                request.CookieContainer = cookies;
                response = (HttpWebResponse)request.GetResponse();
                response.Cookies = cookies.GetCookies(request.RequestUri);

                //这里假设响应是utf-8的，实际上响应头部包含了文本的编码方式
                //可以根据响应头部来获取确定的编码方式
                Stream resStream = response.GetResponseStream();
                // The body is always decoded as UTF-8 whatever charset the response header
                // declares.
                StreamReader sr = new StreamReader(resStream, Encoding.GetEncoding("utf-8"));
                content = sr.ReadToEnd();
                sr.Close();
                resStream.Close();
                request.Abort();
                response.Close();
            }
            catch (System.Net.WebException)
            {
                // Only WebException is caught, leaving content as ""; an invalid address throws a
                // different exception from Create, which reaches the caller.
            }
            
            return content;
        }
        public static string[] getyhqurl(string url)
        {
            string retHtml = getyhqcjhtml(url);
            // Stays null when the page has no matching blocks, since SelectNodes returns null
            // there and the NullReferenceException is caught; callers must test for null as well
            // as for an empty array.
            string[] yhqurl = null;
            try
            {
                hd.LoadHtml(retHtml);
                var html = hd.DocumentNode;
                HtmlNodeCollection nodeCollection = html.SelectNodes("//div[@style='margin-left:17px; margin-top:6px; font-size:14px;']");
                yhqurl = new string[nodeCollection.Count];
                //获取的名称的个数
                for (int i = 0; i < nodeCollection.Count; i++)
                {
                    // The inner text of each block is taken as it stands, one array entry per
                    // matching block in page order.
                    yhqurl[i] = nodeCollection[i].InnerText;
                }
            }
            catch 
            {

            }
            return yhqurl;
        }
        public static string[] getDaTaoKeyhqurl(string url)
        {
            string html = getDaTaoKin(url);
            // Always two slots: index 0 receives the coupon link and index 1 the link of the large
            // product image.
            string[] yhqurl = new string[2];
            try
            {
                hd.LoadHtml(html);
                var doc = hd.DocumentNode;
                var node1 = doc.SelectNodes("//div[@class='goods-big-img']//a")[0];
                HtmlAttribute att1 = node1.Attributes["href"];
                var node2 = doc.SelectNodes("//div[@class='yong-quan-comment']//div[@class='quan fl']//a")[0];
                HtmlAttribute att2 = node2.Attributes["href"];
                // Both slots are filled only after both lookups succeed, so if either selector
                // fails both entries stay null.
                yhqurl[0]=att2.Value;
                yhqurl[1] = att1.Value;

            }
            catch
            {

            }
            return yhqurl;
        }
        public static string[] getTaoKeZhuShouYhqurl(string url)
        {

            string[] yhqurl = new string[2];
            string retHtml = getyhqcjhtml(url);
            try
            {
                hd.LoadHtml(retHtml);
                var html = hd.DocumentNode;
                // Checked first so a page without the div gives index 0 = "false" as a marker
                // instead of an exception.
                if (html.SelectNodes("//div[@id='wenan']") != null)
                {
                    yhqurl[0] = html.SelectNodes("//div[@id='wenan']//a")[0].InnerText;
                    // With only one anchor in the div the index 1 lookup throws and is caught,
                    // leaving index 0 filled and index 1 null.
                    yhqurl[1] = html.SelectNodes("//div[@id='wenan']//a")[1].InnerText; 
                }
                else
                {
                    yhqurl[0] = "false";
                }
            }
            catch
            {

            }
            return yhqurl;
        }

        public static WindowsFormsApplication1.Entity.youHuiQuan getYouHuiQuanXinXi(string url)
        {
            // getURLxinXi returns "" on any failure, so the JSON parse below then throws and is
            // caught.
            string retHtml = getURLxinXi(url);
            WindowsFormsApplication1.Entity.youHuiQuan yhqXinxi = new WindowsFormsApplication1.Entity.youHuiQuan();
            try
            {
                JObject o1 = JObject.Parse(retHtml);
                // The amount becomes the returned coupon's Miane; on a failure it stays null.
                yhqXinxi.Miane = o1["result"]["amount"].ToString();
            }
            catch (Exception)
            {
                
            }
            return yhqXinxi;
        }
        /*
       * 公用部分
       * */
        //获取页面源码
        public static string getyhqcjhtml(string url)
        {
            // Stays "" on any exception, so every caller receives an empty string rather than an
            // error when the address is invalid or the request fails.
            string retHtml = "";
            try
            {
                Uri uri = new Uri(url);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                // A mobile browser user-agent is sent on every request made through this method.
                webRequest.UserAgent = " Mozilla/5.0 (Linux; U; Android 5.1.1; zh-cn; GEM-703L Build/HUAWEIGEM-703L) AppleWebKit/537.36 (KHTML, like Gecko)Version/4.0 Chrome/37.0.0.0 MQQBrowser/6.8 Mobile Safari/537.36";
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                Stream stream = webResponse.GetResponseStream();
                // Decoded as UTF-8 regardless of the response charset.
                StreamReader rd = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                retHtml = rd.ReadToEnd();
                rd.Close();
                webRequest.Abort();
                stream.Close();
                webResponse.Close();
            }
            catch (Exception)
            {
                
            }
            return retHtml;
        }
        public static string getURLxinXi(string url)
        {

            // Gives the same result as getyhqcjhtml, "" on any failure, but sets the value inside
            // the catch instead of initialising it.
            string retHtml;
            try
            {
                Uri uri = new Uri(url);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                webRequest.UserAgent = " Mozilla/5.0 (Linux; U; Android 5.1.1; zh-cn; GEM-703L Build/HUAWEIGEM-703L) AppleWebKit/537.36 (KHTML, like Gecko)Version/4.0 Chrome/37.0.0.0 MQQBrowser/6.8 Mobile Safari/537.36";
                WebResponse webResponse = webRequest.GetResponse();
                Stream stream = webResponse.GetResponseStream();
                StreamReader rd = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                retHtml = rd.ReadToEnd();
                rd.Close();
                stream.Close();
                webResponse.Close();
            }
            catch (Exception)
            {
                retHtml = "";
            }
            return retHtml;
        
        }
        //阿里妈妈获取数据
        public static string getalmamaShuJu(string cookies,string url)
        {
            // Returned unchanged only when the read succeeds; any failure replaces it with the
            // fixed error text set in the catch below.
            string retData = "";
            try
            {
                CookieContainer cookieContainer = new CookieContainer();
                // The cookie string is split on ';' and then each piece at its first '=';
                // "a=1; b=x==" becomes cookies a and b with the values "1" and "x==". An empty
                // piece, such as one after a trailing ';', has no index 1 and throws.
                string[] cookiestr = cookies.Split(';');
                foreach (string item in cookiestr)
                {
                    string[] cookieitem = item.Split(new[] { '=' }, 2);
                    Cookie cookie = new Cookie(cookieitem[0].Trim(), cookieitem[1].Trim());
                    // Every cookie is given the same fixed parent domain and path "/", so the
                    // container sends them to every host under that domain.
                    cookie.Domain = ".alimama.com";
                    cookie.Path = "/";
                    cookieContainer.Add(cookie);
                }
                //构造访问的网址
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;//实例化web访问类 
                request.Method = "GET";
                request.KeepAlive = false;
                request.CookieContainer = cookieContainer;
                //获取响应
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.GetEncoding("utf-8"));
                retData = reader.ReadToEnd();
                reader.Close();
                response.Close();
            }
            catch (Exception)
            {
                // Any failure, including a malformed cookie string, yields a small fixed JSON-like
                // text with a data.error member so callers that parse data still get an object.
                retData = "{data:{'error':'错误'}}";
            }
           
            return retData;

        }
        //阿里妈妈获取数据
        public static string getPostAlmamaShuJu(string cookies, string postData)
        {
            //获取产品数据
            string url = "http://pub.alimama.com/pubauc/applyForCommonCampaign.json";
            // postData is sent as the form-encoded POST body, so the caller must pass it
            // already encoded as name=value pairs.
            //构造cookie
            CookieContainer cookieContainer = new CookieContainer();
            // This parsing is outside the try, so a malformed cookie string throws to the caller
            // here instead of giving an empty result.
            string[] cookiestr = cookies.Split(';');
            foreach (string item in cookiestr)
            {
                string[] cookieitem = item.Split(new[] { '=' }, 2);
                Cookie cookie = new Cookie(cookieitem[0].Trim(), cookieitem[1].Trim());
                cookie.Domain = ".alimama.com";
                cookie.Path = "/";
                cookieContainer.Add(cookie);
            }
            string retData = "";
            try
            {
                //构造POST提交的数据
                var data = Encoding.UTF8.GetBytes(postData);
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;//实例化web访问类 
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 9.0; Windows NT 6.1)";
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded; Charset=UTF-8";
                request.KeepAlive = false;
                request.CookieContainer = cookieContainer;
                // ContentLength must equal the byte count written to the request stream; it is
                // taken from the UTF-8 bytes, not from the string length.
                request.ContentLength = data.Length;
                Stream stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
                //获取响应
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(resStream, Encoding.GetEncoding("utf-8"));
                retData = reader.ReadToEnd();
                reader.Close();
                response.Close();
            }
            catch (System.Net.WebException)
            {
                // Only WebException is caught, and the method then returns ""; other failures
                // propagate.
            }           
            return retData;
        }
        /*
        * 车流素材部分
        * */
        //将淘客链接转化为车流链接
        public static string getTaoKeLianJie(string url)
        {
            // Stays "" on any failure along the two-request chain.
            string turl = "";
            try
            {
                Uri uri = new Uri(url);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                // GetResponse follows redirects, so ResponseUri is the final address; it stays
                // readable after Close.
                WebResponse response = webRequest.GetResponse();
                response.Close();
                // The next address is taken from the query of the final address: Split('=')[1]
                // keeps the text between the first and second '=', so "...?k=v&m=n" gives "v&m",
                // which is then percent-decoded by UnEscape and requested.
                webRequest = (HttpWebRequest)WebRequest.Create(new Uri(UnEscape(response.ResponseUri.AbsoluteUri.Split('=')[1])));
                // The second request sends the first final address as its Referer.
                webRequest.Referer = response.ResponseUri.AbsoluteUri;
                response = webRequest.GetResponse();
                response.Close();
                // The result is the address the second request finally redirected to, not its
                // body.
                turl = response.ResponseUri.AbsoluteUri;
            }
            catch (Exception)
            {
                turl = "";
            }

            return turl;
        }
        /// <summary>
        /// Runs the same two-step redirect chain as getTaoKeLianJie but unescapes the whole final
        /// address instead of one query value, and has no try, so network or URI errors reach the
        /// caller.
        /// </summary>
        public static string getTaoKeMianEe(string url)
        {
            Uri uri = new Uri(url);
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            WebResponse response = webRequest.GetResponse();
            response.Close();
            webRequest = (HttpWebRequest)WebRequest.Create(new Uri(UnEscape(response.ResponseUri.AbsoluteUri)));
            webRequest.Referer = response.ResponseUri.AbsoluteUri;
            response = webRequest.GetResponse();
            response.Close();
            return response.ResponseUri.AbsoluteUri;
        }
        /// <summary>
        /// Walks the string once: where Uri.IsHexEncoding sees a "%XX" sequence at index,
        /// HexUnescape appends the decoded character and moves index past all three characters; any
        /// other character is copied and index moves by one. For example "a%20b" gives "a b".
        /// </summary>
        public static string UnEscape(string str)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int len = str.Length;
            int index = 0;
            while (index != len)
            {
                if (System.Uri.IsHexEncoding(str, index))
                {
                    builder.Append(System.Uri.HexUnescape(str, ref index));
                }
                else
                {
                    builder.Append(str[index++]);
                }
            }
            return builder.ToString();
        }


        public static string getImage(string imgurl)
        {
            HttpWebResponse webResponse = null;//发送请求并获取相应回应数据
            // Images are saved into an img folder next to the executable, created on first use.
            string imgsource = System.Windows.Forms.Application.StartupPath + "\\img";
            if (!Directory.Exists(imgsource))//判断文件夹是否存在不存在则创建
            {
                Directory.CreateDirectory(imgsource);
            }
            // The file name comes from the current time as a Windows file time, so each call
            // normally gets a new name.
            string imgname = DateTime.Now.ToFileTime().ToString() + ".jpg";
            string source = imgsource + "\\" + imgname;
            try
            {
                Uri uri = new Uri(imgurl);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);//发送请求
                // 180000 ms, three minutes, for the whole request.
                webRequest.Timeout = 180000;       //设定上限为三分钟
                webResponse = (HttpWebResponse)webRequest.GetResponse();//获取相应
                // Decodes the response as an image; a body that is not an image throws here, is
                // caught, and no file is written.
                using (Bitmap bmp = new Bitmap(webResponse.GetResponseStream()))//使用流来创建Image得资源
                using (Stream fs = File.Create(source)) bmp.Save(fs, bmp.RawFormat);//保存图片 (经文件流保存: Mono 的 libgdiplus 不认 "\\" 路径)

            }
            catch (Exception)
            {
                source = "";
            }

            // The response is closed on both the success and failure paths; it is null only when
            // GetResponse itself failed.
            if (webResponse != null)
            {
                webResponse.Close();//关闭流释放资源
            }
            // A failed download or save returns "", the callers' value for no picture.
            return source;
        }

        /*
        * 小雨滴
        * */
        public static bool getalmamaShuJuLiu(string cookies, string url,string name,content ct)
        {
            // The target is the data folder under the startup path with the caller's name; that
            // folder is not created here, so if it is missing FileStream throws and the catch
            // returns false without writing. True means the whole body was written.
            string filename = System.Windows.Forms.Application.StartupPath + "\\data\\" + name;
            CookieContainer cookieContainer = new CookieContainer();
            // Cookie parsing is the same as in getalmamaShuJu but outside the try, so a malformed
            // cookie string throws to the caller.
            string[] cookiestr = cookies.Split(';');
            foreach (string item in cookiestr)
            {
                string[] cookieitem = item.Split(new[] { '=' }, 2);
                Cookie cookie = new Cookie(cookieitem[0].Trim(), cookieitem[1].Trim());
                cookie.Domain = ".alimama.com";
                cookie.Path = "/";
                cookieContainer.Add(cookie);
            }
            try
            {
                //构造访问的网址
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;//实例化web访问类 
                request.Method = "GET";
                request.KeepAlive = false;
                request.CookieContainer = cookieContainer;
                //获取响应
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                //*  文件流，写入文件
                using (Stream filestream = new FileStream(filename, FileMode.Create))
                {
                    byte[] bytes = new byte[1024];

                    // Copies the body in 1024-byte chunks until Read returns 0, writing only the
                    // bytes actually read in each pass.
                    int iBytesSize = stream.Read(bytes, 0, bytes.Length);
                    while (iBytesSize > 0)
                    {
                        filestream.Write(bytes, 0, iBytesSize);
                        iBytesSize = stream.Read(bytes, 0, bytes.Length);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
           
        }

        /// <summary>
        /// Works like getImage except that the caller chooses the file name inside the img folder,
        /// so repeated calls with the same name write to the same path.
        /// </summary>
        public static string getQunImage(string imgurl,string name)
        {
            HttpWebResponse webResponse = null;//发送请求并获取相应回应数据
            string imgsource = System.Windows.Forms.Application.StartupPath + "\\img";
            if (!Directory.Exists(imgsource))//判断文件夹是否存在不存在则创建
            {
                Directory.CreateDirectory(imgsource);
            }
            string source = imgsource + "\\" + name;
            try
            {
                Uri uri = new Uri(imgurl);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);//发送请求
                webRequest.Timeout = 180000;       //设定上限为三分钟
                webResponse = (HttpWebResponse)webRequest.GetResponse();//获取相应
                using (Bitmap bmp = new Bitmap(webResponse.GetResponseStream()))//使用流来创建Image得资源
                using (Stream fs = File.Create(source)) bmp.Save(fs, bmp.RawFormat);//保存图片 (经文件流保存: Mono 的 libgdiplus 不认 "\\" 路径)
            }
            catch (Exception)
            {
                source = "";
            }
            if (webResponse != null)
            {
                webResponse.Close();//关闭流释放资源
            }
            // As in getImage, a failed download or save returns "".
            return source;
        }
        /*
        * 微信部分
        * */
        public static string geterHeYi(string url)
        {
            // Builds a TopSdk client for the open API gateway with the application key, secret and
            // json format.
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", "YOUR_APP_KEY", "YOUR_APP_SECRET", "json");
            TbkSpreadGetRequest req = new TbkSpreadGetRequest();
            List<TbkSpreadGetRequest.TbkSpreadRequestDomain> requests = new List<TbkSpreadGetRequest.TbkSpreadRequestDomain>();
            TbkSpreadGetRequest.TbkSpreadRequestDomain spreadRequest = new TbkSpreadGetRequest.TbkSpreadRequestDomain();
            // The domain object is added before its Url is set; the list holds the reference, so
            // the Url set next is the one sent.
            requests.Add(spreadRequest);
            spreadRequest.Url = url;
            req.Requests_ = requests;
            // The request holds exactly one address, and the result is read from
            // results.tbk_spread[0].content; with no try, an error body without those members
            // makes an indexer return null and throws to the caller.
            TbkSpreadGetResponse rsp = client.Execute(req);
            JObject o1 = JObject.Parse(rsp.Body);
            return o1["tbk_spread_get_response"]["results"]["tbk_spread"][0]["content"].ToString();
        }

        public static string getErHeYiToKoLing(string url,string name)
        {
            ITopClient client = new DefaultTopClient("http://gw.api.taobao.com/router/rest", "YOUR_APP_KEY", "YOUR_APP_SECRET", "json");
            WirelessShareTpwdCreateRequest req = new WirelessShareTpwdCreateRequest();
            WirelessShareTpwdCreateRequest.GenPwdIsvParamDtoDomain tpwdParam = new WirelessShareTpwdCreateRequest.GenPwdIsvParamDtoDomain();
            tpwdParam.Url = url;
            // Every share code is created with the same fixed display text; the name argument is
            // not used.
            tpwdParam.Text = "超值活动，惊喜活动多多";
            req.TpwdParam_ = tpwdParam;
            // Execute sits outside the try, so transport errors reach the caller, while a body
            // without the expected model member returns "".
            WirelessShareTpwdCreateResponse rsp = client.Execute(req);
            try
            {
                JObject o1 = JObject.Parse(rsp.Body);
                return o1["wireless_share_tpwd_create_response"]["model"].ToString();
            }
            catch (Exception)
            {
                return "";
            }
            
        }

        public static string getYmbUrl(string url)
        {
            string retHtml = "";
            // The address is URL-encoded into the query, so its own '&' and '=' stay in it.
            string ymbapiurl = "http://yqt.so/add?url="+Uri.EscapeDataString(url);
            try
            {
                Uri uri = new Uri(ymbapiurl);
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                // Both the request timeout and the stream read/write timeout are 30 seconds.
                webRequest.Timeout = 30000;
                webRequest.ReadWriteTimeout = 30000;
                webRequest.UserAgent = " Mozilla/5.0 (Linux; U; Android 5.1.1; zh-cn; GEM-703L Build/HUAWEIGEM-703L) AppleWebKit/537.36 (KHTML, like Gecko)Version/4.0 Chrome/37.0.0.0 MQQBrowser/6.8 Mobile Safari/537.36";
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                Stream stream = webResponse.GetResponseStream();
                StreamReader rd = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                retHtml = rd.ReadToEnd();
                rd.Close();
                webRequest.Abort();
                stream.Close();
                webResponse.Close();
                JObject o1 = JObject.Parse(retHtml);
                // On success the result is the url member of the JSON reply; if the body was read
                // but is not JSON with that member, retHtml keeps the raw body, and if the request
                // failed it stays "".
                retHtml = o1["url"].ToString();
            }
            catch (Exception)
            {
            }
            return retHtml;
        }
    }
}
