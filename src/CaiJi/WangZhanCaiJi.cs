/*
 * Turns one product or coupon link into affiliate links for the promotion slots set on the
 * `content` form, builds the promotional text, and shows it on the form or posts it to groups.
 * Every method reads its switches, credentials and slot ids from the form's controls and writes
 * results and progress back to it. The class keeps no state of its own. When `radioButton2` is
 * checked, `getQueQiao` or `getLianMeng` returns JSON whose `data.shortLinkUrl` and
 * `data.taoToken` feed the text (`ShouDongUrlZhuanHuan` calls `getQueQiao` whenever the text has
 * a coupon link). `rengWuLieBiaoZhuanHuan` and `qunCaiJiFaSong` call `gaoYongShenQing` just
 * before it; the `youHui` and `qunCaiJiTuiGuangWei` loops call it once before the loop, whichever
 * button is checked; the other methods never call it. Otherwise, or when that short link
 * comes back empty, `getTaoKeZhuanHuanFsong` is used and its JSON goes to `gettkUrl` and
 * `getTkLing`. The looping methods do this once per row of `listView5` or `listView1`, so each
 * group gets links for its own slot.
 */
using System;
using System.Collections.Generic;
using WindowsFormsApplication1.view;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WindowsFormsApplication1.Model;
using Newtonsoft.Json;
using HtmlAgilityPack;
using WindowsFormsApplication1.Entity;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace WindowsFormsApplication1.CaiJi
{
    /// <summary>
    /// Static entry points only. Callers pass the form, the item id (a `getUrlNumber` result) and,
    /// where needed, a parsed search result (`cjobj`/`o`) whose `data.pageList` entries supply
    /// `nick`, `zkPrice`, `title` and `pictUrl`.
    /// </summary>
    public class WangZhanCaiJi
    {
        /// <summary>
        /// 人工查询热门商品转链统一入口
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="fenlei"></param>
        /// <param name="spxinxi"></param>
        /// <param name="itemId"></param>
        /// <param name="cjobj"></param>
        /// <param name="text"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string rengWuLieBiaoZhuanHuan(content ct, List<yhqsp> fenlei, string[] spxinxi, string itemId, JObject cjobj, string text, int a)
        {
            string msg = text;
            // `radioButton2` picks the `getQueQiao` path. The else branch always uses
            // `getTaoKeZhuanHuanFsong`, with the default slot from `tboTuiGuangWeiId`.
            if (ct.radioButton2.Checked == true)
            {
                //提交TOKEN
                CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
                //提交商品地址
                string json = CaijiEntity.getQueQiao(spxinxi[0], itemId, ct.tboTuiGuangWeiId.Text, ct);
                // On failure `getQueQiao` answers the empty conversion (`shortLinkUrl` ""), so a
                // failed conversion takes the fallback branch below, unless `checkBox8` is checked
                // or `getYmbUrl` (under `checkBox5`) turns the empty link into some text.
                JObject jo = JObject.Parse(json);
                string gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                string taoKouLing = jo["data"]["taoToken"].ToString();
                if(ct.checkBox5.Checked==true)
                {
                    // With `checkBox5` checked, only the short link is rewritten by `getYmbUrl`.
                    // This method passes the raw link, while the `youHui` slot loops first pass it
                    // through `geterHeYi`.
                    gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                }
                // `checkBox8` replaces the caller's text with a template built by `getWenAan` from
                // the item. That needs `cjobj.data.pageList` to have at least one entry, since the
                // store name is taken from entry 0.
                if (ct.checkBox8.Checked == true)
                {
                    // `a` is 1-based: a = 1 updates `fenlei[0]`. The item in the caller's list is
                    // changed in place, so the caller sees the new links afterwards.
                    fenlei[a - 1].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                    fenlei[a - 1].TaoKouLing = taoKouLing;
                    fenlei[a - 1].GouMaiLianJie = gouMaiLianJie;
                    msg = CaijiEntity.getWenAan(ct, fenlei[a - 1]);
                }
                else if (gouMaiLianJie!="")
                {
                    // Puts the short link into the caller's original text. `checkBox6` then adds a
                    // line made of the `textBox10` prefix followed by the token.
                    msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, text);
                    if (ct.checkBox6.Checked == true)
                    {
                        msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;
                    }
                }
                else
                {
                    // An empty short link from `getQueQiao` falls back to the other conversion.
                    // `gettkUrl` and `getTkLing` both read the same response, so the text link and
                    // the token line come from one request.
                    string wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson, text);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                }

            }
            else
            {
                string wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                msg = CaijiEntity.gettkUrl(ct, wjson, text);
                if (ct.checkBox6.Checked == true)
                {
                    string tkLing = CaijiEntity.getTkLing(ct, wjson);
                    msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                }
            }
            // Unlike the loop methods, nothing here appends `textBox5` or sends anything. The
            // caller receives the finished text only.
            return msg;
        }

        /// <summary>
        /// 优惠券采集推广位统一入口
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="fenlei"></param>
        /// <param name="spxinxi"></param>
        /// <param name="itemId"></param>
        /// <param name="cjobj"></param>
        /// <param name="text"></param>
        /// <param name="a"></param>
        public static void youHuiQuanCaiJiQuFenTuiSong(content ct, List<yhqsp> fenlei, string[] spxinxi, string itemId, JObject cjobj, string text, int a,Object tsType,string img)
        {
            string pid;
            string taoKouLing = "";
            string msg;
            string gouMaiLianJie;
            //提交TOKEN
            CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
            // One conversion and one send per `listView5` row. Column 0 is the group name shown in
            // the status label, column 1 is the target handed to `setTuiGuangWeiQQxinXi`, and
            // column 2 is an optional slot id for that group.
            for (int i = 0; i < ct.listView5.Items.Count; i++)
            {
                // A blank or whitespace-only slot column falls back to the default slot. A row
                // with "  " in column 2 converts with `tboTuiGuangWeiId.Text`, and a row with
                // "123" converts with "123".
                if (ct.listView5.Items[i].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView5.Items[i].SubItems[2].Text.Trim();
                }

                if (ct.radioButton2.Checked == true)
                {
                    //提交商品地址
                    string json = CaijiEntity.getQueQiao(spxinxi[0], itemId, pid, ct);
                    // Every row makes its own `getQueQiao` request with its own `pid`, so each
                    // group receives a link tied to its slot. `gaoYongShenQing` ran once, before
                    // the loop.
                    JObject jo = JObject.Parse(json);
                    gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                    taoKouLing = jo["data"]["taoToken"].ToString();
                    if (ct.checkBox5.Checked == true)
                    {
                        gouMaiLianJie = yhqcjModel.getYmbUrl(yhqcjModel.geterHeYi(gouMaiLianJie));
                    }
                    if (ct.checkBox8.Checked == true)
                    {
                        // The same shared `fenlei[a - 1]` item is overwritten on every row before
                        // `getWenAan` reads it. After the loop it holds the last row's links.
                        fenlei[a - 1].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                        fenlei[a - 1].TaoKouLing = taoKouLing;
                        fenlei[a - 1].GouMaiLianJie = gouMaiLianJie;
                        msg = CaijiEntity.getWenAan(ct, fenlei[a - 1]);
                    }
                    else if (gouMaiLianJie == "" || gouMaiLianJie == null)
                    {
                        string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                        msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                            msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                        }
                    }
                    else
                    {
                        
                        // The non-empty short link is put into the caller's text, and the token
                        // line is optional under `checkBox6`.
                        msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;


                        }

                    }
                       
                }
                else
                {
                    // Without `radioButton2`, the row's own slot `pid` goes straight to
                    // `getTaoKeZhuanHuanFsong`.
                    string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                }
                // `textBox5` is added as a final line only when it is not empty, so no stray blank
                // line is added.
                if(ct.textBox5.Text!="")
                {
                    msg = msg + Environment.NewLine + ct.textBox5.Text;
                }
                // `tsType` is compared through `ToString()`, so a null `tsType` throws here. Any
                // value whose text is "yhq" shows the message in `textBox1`, and every other value
                // shows it in `textBox34`.
                if (tsType.ToString() == "yhq")
                {
                    ct.textBox1.Text = msg;
                }
                else
                {
                    ct.textBox34.Text = msg;
                }
                ct.label30.Text = "》》》转换成功";
                ct.label30.Text = "》》》正在发送微信群" + ct.listView5.Items[i].SubItems[0].Text;
                // The same `img` goes with every group. Only the text and target differ from row
                // to row.
                QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, msg, img, ct.listView5.Items[i].SubItems[1].Text);
                ct.label30.Text = "》》》已发送到微信群" + ct.listView5.Items[i].SubItems[0].Text;
                // Pauses after each group before the next row is converted and sent.
                CaijiEntity.Delay(900);
            }
        }


        /// <summary>
        /// Same flow as `youHuiQuanCaiJiQuFenTuiSong`, but it walks the rows of `listView1` instead
        /// of `listView5`, and uses different status text.
        /// </summary>
        public static void youHuiQuanCaiJiQuFenQianTuiSong(content ct, List<yhqsp> fenlei, string[] spxinxi, string itemId, JObject cjobj, string text, int a, Object tsType, string img)
        {
            string pid;
            string taoKouLing = "";
            string msg;
            string gouMaiLianJie;
            //提交TOKEN
            CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
            // `listView1` rows use the same column layout: name in 0, send target in 1, optional
            // slot in 2.
            for (int i = 0; i < ct.listView1.Items.Count; i++)
            {
                if (ct.listView1.Items[i].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView1.Items[i].SubItems[2].Text.Trim();
                }

                if (ct.radioButton2.Checked == true)
                {
                    //提交商品地址
                    string json = CaijiEntity.getQueQiao(spxinxi[0], itemId, pid, ct);
                    JObject jo = JObject.Parse(json);
                    gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                    taoKouLing = jo["data"]["taoToken"].ToString();
                    if (ct.checkBox5.Checked == true)
                    {
                        gouMaiLianJie = yhqcjModel.getYmbUrl(yhqcjModel.geterHeYi(gouMaiLianJie));
                    }
                    if (ct.checkBox8.Checked == true)
                    {
                        fenlei[a - 1].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                        fenlei[a - 1].TaoKouLing = taoKouLing;
                        fenlei[a - 1].GouMaiLianJie = gouMaiLianJie;
                        msg = CaijiEntity.getWenAan(ct, fenlei[a - 1]);
                    }
                    else if (gouMaiLianJie == "" || gouMaiLianJie == null)
                    {
                        string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                        msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                            msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                        }
                    }
                    else
                    {

                        msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;


                        }

                    }

                }
                else
                {
                    string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                }
                if (ct.textBox5.Text != "")
                {
                    msg = msg + Environment.NewLine + ct.textBox5.Text;
                }
                // Picks the display box the same way as the `listView5` variant: "yhq" selects
                // `textBox1`, anything else `textBox34`.
                if (tsType.ToString() == "yhq")
                {
                    ct.textBox1.Text = msg;
                }
                else
                {
                    ct.textBox34.Text = msg;
                }
                ct.label30.Text = "》》》淘客链接转换完毕。。。。";
                ct.label30.Text = "》》》正在发送微信群：" + ct.listView1.Items[i].SubItems[0].Text;
                // Sends this row's message and image to the target in column 1, then waits before
                // the next row.
                QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, msg, img, ct.listView1.Items[i].SubItems[1].Text);
                ct.label30.Text = "》》》已发送到微信群：" + ct.listView1.Items[i].SubItems[0].Text;
                CaijiEntity.Delay(900);
            }
        }

        /// <summary>
        /// 券查询推广位统一入口
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="getqunneicaiji"></param>
        /// <param name="i"></param>
        /// <param name="itemId"></param>
        /// <param name="cjobj"></param>
        public static void qunCaiJiTuiGuangWeiFaSong(content ct, List<yhqsp> getqunneicaiji, int i, string itemId, JObject cjobj)
        {
            string pid;
            string taoKouLing = "";
            string msg = "";
            string gouMaiLianJie;
            string wjson = "";
            //提交TOKEN
            CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
            // Converts item `i` of `getqunneicaiji` once per `listView5` row, each with that row's
            // slot.
            for (int m = 0; m < ct.listView5.Items.Count; m++)
            {
                if (ct.listView5.Items[m].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView5.Items[m].SubItems[2].Text.Trim();
                }
                if (ct.radioButton2.Checked == true)
                {
                    //提交商品地址
                    ct.label30.Text = "正在进行二合一链接转换。。。。";
                    wjson = CaijiEntity.getQueQiao(getqunneicaiji[i].Yhqurl, itemId, pid, ct);
                    JObject jo = JObject.Parse(wjson);
                    gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                    taoKouLing = jo["data"]["taoToken"].ToString();
                    if (ct.checkBox5.Checked == true)
                    {
                        gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                    }
                    ct.label30.Text = "转换成功。。。。";
                    if (ct.checkBox8.Checked == true)
                    {
                        getqunneicaiji[i].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                        getqunneicaiji[i].TaoKouLing = taoKouLing;
                        getqunneicaiji[i].GouMaiLianJie = gouMaiLianJie;
                        // A null `Yhmiane` means no coupon amount, so the after-coupon price
                        // equals `zkPrice`. This check tests null, while `qunCaiJiFaSong` and the
                        // manual path test "".
                        if (getqunneicaiji[i].Yhmiane == null)
                        {
                            getqunneicaiji[i].Spjuanhou = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                        }
                        else
                        {
                            // Subtracts the coupon amount from the listed price: zkPrice "50" and
                            // Yhmiane "20" give Spjuanhou "30". `Double.Parse` uses the current
                            // culture and throws on text that is not a number.
                            getqunneicaiji[i].Spjuanhou = (Double.Parse(cjobj["data"]["pageList"][0]["zkPrice"].ToString()) - Double.Parse(getqunneicaiji[i].Yhmiane)).ToString();
                        }
                        // `Spyuanjia` and `Spname` are overwritten from `pageList[0]`, so the
                        // template shows the searched product's price and title.
                        getqunneicaiji[i].Spyuanjia = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                        getqunneicaiji[i].Spname = cjobj["data"]["pageList"][0]["title"].ToString();
                        msg = CaijiEntity.getWenAan(ct, getqunneicaiji[i]);
                    }
                    else if (gouMaiLianJie != "")
                    {
                        // Puts the short link into the item's captured text `XinxiText`, not into
                        // a caller-supplied string.
                        msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, getqunneicaiji[i].XinxiText);
                        //过滤尾部
                        msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                        if (ct.checkBox6.Checked == true)
                        {
                            msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;
                        }
                        // `textBox5` is appended without an empty check here, so an empty box
                        // still adds a trailing line break.
                        msg = msg + Environment.NewLine + ct.textBox5.Text;

                    }
                    else
                    {
                        // Fallback when the short link is empty: it converts with the row's `pid`
                        // and applies the same tail trimming and closing lines.
                        ct.label30.Text = "正在进行链接转换。。。。";
                        string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                        msg = CaijiEntity.gettkUrl(ct, wjson1, getqunneicaiji[i].XinxiText);

                        //过滤尾部
                        msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                        if (ct.checkBox6.Checked == true)
                        {
                            string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                            msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                        }
                        msg = msg + Environment.NewLine + ct.textBox5.Text;
                        ct.label30.Text = "链接转换成功。。。。";


                    }


                }
                else
                {
                    ct.label30.Text = "正在进行链接转换。。。。";
                    string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson1, getqunneicaiji[i].XinxiText);

                    //过滤尾部
                    msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                    msg = msg + Environment.NewLine + ct.textBox5.Text;
                    ct.label30.Text = "链接转换成功。。。。";

                }


                // When `checkBox1` is unchecked, the conversion still runs for every row but the
                // message is thrown away without being sent.
                if (ct.checkBox1.Checked == true)
                {
                    if (ct.listView5.Items.Count > 0)
                    {
                        ct.label30.Text = "正在发送到Q群。。。。";
                        // `tihuanMsg` is applied to the text just before sending, and the image is
                        // the item's `TupianDizhi`, so the stored `msg` itself stays unreplaced.
                        QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, zhengZeCaiJi.tihuanMsg(msg), getqunneicaiji[i].TupianDizhi, ct.listView5.Items[m].SubItems[1].Text);
                        ct.label30.Text = "已发送到Q群。。。。";
                    }
                }

            }

        }

        /// <summary>
        /// Same as `qunCaiJiTuiGuangWeiFaSong`, but driven by the rows of `listView1`.
        /// </summary>
        public static void qunCaiJiTuiGuangWeiFaSongQian(content ct, List<yhqsp> getqunneicaiji, int i, string itemId, JObject cjobj)
        {
            string pid;
            string taoKouLing = "";
            string msg = "";
            string gouMaiLianJie;
            string wjson = "";
            //提交TOKEN
            CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
            // One conversion per `listView1` row, with the slot taken from column 2 or the
            // default.
            for (int m = 0; m < ct.listView1.Items.Count; m++)
            {
                if (ct.listView1.Items[m].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView1.Items[m].SubItems[2].Text.Trim();
                }
                if (ct.radioButton2.Checked == true)
                {
                    //提交商品地址
                    ct.label30.Text = "正在进行二合一链接转换。。。。";
                    wjson = CaijiEntity.getQueQiao(getqunneicaiji[i].Yhqurl, itemId, pid, ct);
                    JObject jo = JObject.Parse(wjson);
                    gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                    taoKouLing = jo["data"]["taoToken"].ToString();
                    if (ct.checkBox5.Checked == true)
                    {
                        gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                    }
                    ct.label30.Text = "转换成功。。。。";
                    if (ct.checkBox8.Checked == true)
                    {
                        getqunneicaiji[i].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                        getqunneicaiji[i].TaoKouLing = taoKouLing;
                        getqunneicaiji[i].GouMaiLianJie = gouMaiLianJie;
                        if (getqunneicaiji[i].Yhmiane == null)
                        {
                            getqunneicaiji[i].Spjuanhou = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                        }
                        else
                        {
                            getqunneicaiji[i].Spjuanhou = (Double.Parse(cjobj["data"]["pageList"][0]["zkPrice"].ToString()) - Double.Parse(getqunneicaiji[i].Yhmiane)).ToString();
                        }
                        getqunneicaiji[i].Spyuanjia = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                        getqunneicaiji[i].Spname = cjobj["data"]["pageList"][0]["title"].ToString();
                        msg = CaijiEntity.getWenAan(ct, getqunneicaiji[i]);
                    }
                    else if (gouMaiLianJie != "")
                    {
                        msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, getqunneicaiji[i].XinxiText);
                        //过滤尾部
                        msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                        if (ct.checkBox6.Checked == true)
                        {
                            msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;
                        }
                        msg = msg + Environment.NewLine + ct.textBox5.Text;

                    }
                    else
                    {
                        ct.label30.Text = "正在进行链接转换。。。。";
                        string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                        msg = CaijiEntity.gettkUrl(ct, wjson1, getqunneicaiji[i].XinxiText);

                        //过滤尾部
                        msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                        if (ct.checkBox6.Checked == true)
                        {
                            string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                            msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                        }
                        msg = msg + Environment.NewLine + ct.textBox5.Text;
                        ct.label30.Text = "链接转换成功。。。。";


                    }


                }
                else
                {
                    ct.label30.Text = "正在进行链接转换。。。。";
                    string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson1, getqunneicaiji[i].XinxiText);

                    //过滤尾部
                    msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                    msg = msg + Environment.NewLine + ct.textBox5.Text;
                    ct.label30.Text = "链接转换成功。。。。";

                }


                // Sending is gated by `checkBox1`, and each row's text goes to that row's column 1
                // target.
                if (ct.checkBox1.Checked == true)
                {
                    if (ct.listView1.Items.Count > 0)
                    {
                        ct.label30.Text = "正在发送到Q群。。。。";
                        QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, zhengZeCaiJi.tihuanMsg(msg), getqunneicaiji[i].TupianDizhi, ct.listView1.Items[m].SubItems[1].Text);
                        ct.label30.Text = "已发送到Q群。。。。";
                    }
                }

            }

        }

        /// <summary>
        /// 微信群查询推广位发送
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="getqunneicaiji"></param>
        /// <param name="i"></param>
        /// <param name="itemId"></param>
        /// <param name="cjobj"></param>
        /// <returns></returns>
        public static string qunCaiJiFaSong(content ct, List<yhqsp> getqunneicaiji, int i, string itemId, JObject cjobj)
        {
            // Single conversion with the default slot only. It returns the finished text through
            // `tihuanMsg` and sends nothing, leaving delivery to the caller.
            string msg = "";
            string gouMaiLianJie;
            string wjson;
            string taoKouLing = "";
            // `gaoYongShenQing` runs only on this branch here, right before `getQueQiao`. The
            // other branch skips it.
            if (ct.radioButton2.Checked == true)
            {
                //提交TOKEN
                CaijiEntity.gaoYongShenQing(ct, itemId, ct._tb_token_, ct.cookies, ct.textBox9.Text);
                //提交商品地址
                wjson = CaijiEntity.getQueQiao(getqunneicaiji[i].Yhqurl, itemId, ct.tboTuiGuangWeiId.Text, ct);
                JObject jo = JObject.Parse(wjson);
                gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                taoKouLing = jo["data"]["taoToken"].ToString();
                if (ct.checkBox5.Checked == true)
                {
                    gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                }
                // The second `radioButton2` test is always true inside this branch, so only
                // `checkBox8` decides.
                if (ct.checkBox8.Checked == true && ct.radioButton2.Checked == true)
                {
                    getqunneicaiji[i].DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                    getqunneicaiji[i].TaoKouLing = taoKouLing;
                    getqunneicaiji[i].GouMaiLianJie = gouMaiLianJie;
                    // Here an empty string, not null, means no coupon amount. A null `Yhmiane`
                    // goes to `Double.Parse` instead.
                    if (getqunneicaiji[i].Yhmiane == "")
                    {
                        getqunneicaiji[i].Spjuanhou = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                    }
                    else
                    {
                        // Example: zkPrice "50" minus Yhmiane "20" stores "30" as the after-coupon
                        // price used by `getWenAan`.
                        getqunneicaiji[i].Spjuanhou = (Double.Parse(cjobj["data"]["pageList"][0]["zkPrice"].ToString()) - Double.Parse(getqunneicaiji[i].Yhmiane)).ToString();
                    }
                    getqunneicaiji[i].Spyuanjia = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                    getqunneicaiji[i].Spname = cjobj["data"]["pageList"][0]["title"].ToString();
                    msg = CaijiEntity.getWenAan(ct, getqunneicaiji[i]);
                }
                else if (gouMaiLianJie != "")
                {
                    msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, getqunneicaiji[i].XinxiText);
                    //过滤尾部
                    msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                    if (ct.checkBox6.Checked == true)
                    {
                        msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;
                    }
                    msg = msg + Environment.NewLine + ct.textBox5.Text;

                }
                else
                {
                    //提交商品地址
                    wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                    msg = CaijiEntity.gettkUrl(ct, wjson, getqunneicaiji[i].XinxiText);

                    //过滤尾部
                    msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                    if (ct.checkBox6.Checked == true)
                    {
                        string tkLing = CaijiEntity.getTkLing(ct, wjson);
                        msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                    }
                    msg = msg + Environment.NewLine + ct.textBox5.Text;
                }
            }
            else
            {
                //提交商品地址
                wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                msg = CaijiEntity.gettkUrl(ct, wjson, getqunneicaiji[i].XinxiText);

                //过滤尾部
                msg = CaijiEntity.subStringWeiBa(msg, ct.weiba);
                if (ct.checkBox6.Checked == true)
                {
                    string tkLing = CaijiEntity.getTkLing(ct, wjson);
                    msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                }
                msg = msg + Environment.NewLine + ct.textBox5.Text;

            }
            ct.label30.Text = "转换成功。。。。";
            return zhengZeCaiJi.tihuanMsg(msg);

        }

        /// <summary>
        /// 手动url转化统一
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="itemId"></param>
        /// <param name="mtch"></param>
        /// <param name="os"></param>
        /// <param name="cjobj"></param>
        public static void ShouDongUrlZhuanHuan(content ct, string itemId, Match mtch, JObject os, JObject cjobj)
        {
            //提取优惠券再次转链
            string s = CaijiEntity.getYouHuiQuan(ct.textBox33.Text);
            if (s != "")
            {
                yhqsp item = new yhqsp();
                item.Yhqurl = s;
                // The coupon amount is looked up from the found coupon URL and the item id for
                // the default slot. It drives the price arithmetic below.
                item.Yhmiane = CaijiEntity.getYouHuiQuanMianE(item.Yhqurl, itemId, ct.tboTuiGuangWeiId.Text);

                //提交商品地址
                string json = CaijiEntity.getQueQiao(s, itemId, ct.tboTuiGuangWeiId.Text, ct);
                JObject jo = JObject.Parse(json);
                string gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                string taoKouLing = jo["data"]["taoToken"].ToString();
                if (ct.checkBox5.Checked == true)
                {
                    gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                }
                // Needs `cjobj.data.pageList[0]`. The store name, price and title all come from
                // that first entry.
                item.DianpuName = cjobj["data"]["pageList"][0]["nick"].ToString();
                item.TaoKouLing = taoKouLing;
                item.GouMaiLianJie = gouMaiLianJie;
                // An empty amount leaves the after-coupon price equal to `zkPrice`. Otherwise
                // zkPrice "50" with amount "20" gives "30".
                if (item.Yhmiane == "")
                {
                    item.Spjuanhou = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                }
                else
                {
                    item.Spjuanhou = (Double.Parse(cjobj["data"]["pageList"][0]["zkPrice"].ToString()) - Double.Parse(item.Yhmiane)).ToString();
                }
                item.Spyuanjia = cjobj["data"]["pageList"][0]["zkPrice"].ToString();
                item.Spname = cjobj["data"]["pageList"][0]["title"].ToString();
                // The user's pasted text is replaced entirely by the generated template plus the
                // `textBox5` line.
                ct.textBox33.Text = CaijiEntity.getWenAan(ct, item) + Environment.NewLine + ct.textBox5.Text;
            }
            else
            {

                // No coupon found: every occurrence of the matched text is swapped for the short
                // link in `os`. `os` and `mtch` are only read on this branch.
                ct.textBox33.Text = ct.textBox33.Text.Replace(mtch.Value, os["data"]["shortLinkUrl"].ToString());
            }
        }

        /// <summary>
        /// 联盟清单统一转换方法
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="a"></param>
        /// <param name="text"></param>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public static string lianMengQingDanZhuanHuanFaSong(content ct, int a, string text, string itemId)
        {

            string msg;
            string gouMaiLianJie;
            string taoKouLing;

            // `a` is 1-based into `ct.lianMeng`. The coupon amount is looked up from the item's
            // converted link before any branch, so the price logic below can use it.
            ct.lianMeng[a - 1].Yhmiane = CaijiEntity.getYouHuiQuanMianE(ct.lianMeng[a - 1].LianMengZhuanHuanHou, itemId, ct.tboTuiGuangWeiId.Text);
            if (ct.radioButton2.Checked == true)
            {
                //提交商品地址
                string json = CaijiEntity.getLianMeng(ct.lianMeng[a - 1].LianMengZhuanHuanHou, ct.tboTuiGuangWeiId.Text, ct);
                JObject jo = JObject.Parse(json);
                gouMaiLianJie = jo["data"]["shortLinkUrl"].ToString();
                taoKouLing = jo["data"]["taoToken"].ToString();
                if (ct.checkBox5.Checked == true)
                {
                    gouMaiLianJie = yhqcjModel.getYmbUrl(gouMaiLianJie);
                }


                if (ct.checkBox8.Checked == true)
                {
                    ct.lianMeng[a - 1].TaoKouLing = taoKouLing;
                    // The price base here is the item's own `Spyuanjia`, not a search result. An
                    // empty amount copies it unchanged, and "50" minus "20" gives "30".
                    if (ct.lianMeng[a - 1].Yhmiane == "")
                    {
                        ct.lianMeng[a - 1].Spjuanhou = ct.lianMeng[a - 1].Spyuanjia;
                    }
                    else
                    {
                        ct.lianMeng[a - 1].Spjuanhou = (Double.Parse(ct.lianMeng[a - 1].Spyuanjia) - Double.Parse(ct.lianMeng[a - 1].Yhmiane)).ToString();
                    }
                    ct.lianMeng[a - 1].GouMaiLianJie = gouMaiLianJie;
                    // The template reads the list item in place, so `ct.lianMeng` keeps the new
                    // links and prices after the call.
                    msg = CaijiEntity.getWenAan(ct, ct.lianMeng[a - 1]);
                }
                else
                {
                    // A null or empty short link falls back to `getTaoKeZhuanHuanFsong` with the
                    // default slot, and the caller's `text` carries the links.
                    if (gouMaiLianJie == "" || gouMaiLianJie == null)
                    {
                        string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                        msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                            msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                        }

                    }
                    else
                    {

                        msg = CaijiEntity.youHuiUpdateShangPinUrl(gouMaiLianJie, text);
                        if (ct.checkBox6.Checked == true)
                        {
                            msg = msg + Environment.NewLine + ct.textBox10.Text + taoKouLing;

                        }
                    }
                }

            }
            else
            {
                // Without `radioButton2`, the caller's `text` is converted directly. No `textBox5`
                // line is added in this method.
                string wjson1 = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, ct.tboTuiGuangWeiId.Text, ct._tb_token_, ct.textBox9.Text);
                msg = CaijiEntity.gettkUrl(ct, wjson1, text);
                if (ct.checkBox6.Checked == true)
                {
                    string tkLing = CaijiEntity.getTkLing(ct, wjson1);
                    msg = msg + Environment.NewLine + ct.textBox10.Text + tkLing;

                }
            }
            return msg;
        }

        //发送
        public static void queQiaoHouFaSong(content ct, string itemId, JObject o, int i, string msg)
        {
            // `msg` is the raw promotional text. Each `listView5` row gets its own conversion,
            // text and send, and nothing is returned.
            string wenAn;
            string pid;
            for (int m = 0; m < ct.listView5.Items.Count; m++)
            {
                if (ct.listView5.Items[m].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView5.Items[m].SubItems[2].Text.Trim();
                }
                // One response per slot. The same JSON string feeds `gettkUrl` for the text and,
                // under `checkBox6`, the `couponShortLinkUrl` used for the token line.
                string wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                wenAn = CaijiEntity.gettkUrl(ct, wjson, msg);
                ct.label30.Text = "》》》链接转换完毕";

                if (ct.checkBox6.Checked == true)
                {
                    JObject jo = JObject.Parse(wjson);
                    // The token is built from the coupon short link and the title of the clicked
                    // row, `pageList[i - 1]`.
                    wenAn = wenAn + Environment.NewLine + ct.textBox10.Text + yhqcjModel.getErHeYiToKoLing(jo["data"]["couponShortLinkUrl"].ToString(), o["data"]["pageList"][i - 1]["title"].ToString());
                }
                if (ct.textBox5.Text != "")
                {
                    wenAn = wenAn + Environment.NewLine + ct.textBox5.Text;
                }
                // `textBox19` is overwritten on every row, so it ends up showing the last group's
                // message.
                ct.textBox19.Text = wenAn;

                // `pictUrl` gets "http:" prefixed, so it is expected to start with "//". The image
                // is fetched again on every row, from `pageList[i - 1]`.
                string img = yhqcjModel.getImage("http:" + o["data"]["pageList"][(i - 1)]["pictUrl"].ToString());
                ct.label30.Text = "》》》正在发送到微信群";
                QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, wenAn, img, ct.listView5.Items[m].SubItems[1].Text);
                ct.label30.Text = "》》》已发送";
            }

        }

        /// <summary>
        /// Same as `queQiaoHouFaSong`, but it walks the rows of `listView1`.
        /// </summary>
        public static void queQiaoQianFaSong(content ct, string itemId, JObject o, int i, string msg)
        {
            string wenAn;
            string pid;
            for (int m = 0; m < ct.listView1.Items.Count; m++)
            {
                if (ct.listView1.Items[m].SubItems[2].Text.Trim() == "")
                {
                    pid = ct.tboTuiGuangWeiId.Text;
                }
                else
                {
                    pid = ct.listView1.Items[m].SubItems[2].Text.Trim();
                }
                // Each `listView1` row converts with its own slot, or with the default slot when
                // column 2 is blank.
                string wjson = CaijiEntity.getTaoKeZhuanHuanFsong(itemId, ct.cookies, pid, ct._tb_token_, ct.textBox9.Text);
                wenAn = CaijiEntity.gettkUrl(ct, wjson, msg);
                ct.label30.Text = "》》》链接转换完毕";

                if (ct.checkBox6.Checked == true)
                {
                    JObject jo = JObject.Parse(wjson);
                    wenAn = wenAn + Environment.NewLine + ct.textBox10.Text + yhqcjModel.getErHeYiToKoLing(jo["data"]["couponShortLinkUrl"].ToString(), o["data"]["pageList"][i - 1]["title"].ToString());
                }
                if (ct.textBox5.Text != "")
                {
                    wenAn = wenAn + Environment.NewLine + ct.textBox5.Text;
                }
                // `MessageBox.Show` is modal, so each row's text is shown and the loop waits until
                // the user closes the box before updating `textBox19` and sending.
                MessageBox.Show(wenAn);
                ct.textBox19.Text = wenAn;

                string img = yhqcjModel.getImage("http:" + o["data"]["pageList"][(i - 1)]["pictUrl"].ToString());
                // The status label names the group from column 0 before this row's message is
                // posted to the target in column 1.
                ct.label30.Text = "》》》正在发送到微信群:"+ct.listView1.Items[m].SubItems[0].Text;
                QunXiaoXiFaSong.setTuiGuangWeiQQxinXi(ct, wenAn, img, ct.listView1.Items[m].SubItems[1].Text);
                ct.label30.Text = "》》》已发送";
            }

        }


    }
}
