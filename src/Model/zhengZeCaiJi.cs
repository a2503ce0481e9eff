/*
 * Tests chat text and links with regular expressions. It finds or strips "[CQ:image,file=...]"
 * image codes, tells item, click and coupon links apart, and cuts the searchGoods JSON out of page
 * script. All methods are static, build their Regex on each call and keep no state.
 */
using System;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication1.Model
{
	class zhengZeCaiJi
	{
		/// <summary>
		/// Returns true when a code's file name ends in "jpg": "hi[CQ:image,file=ab12.jpg]" gives
		/// true, while a ".png" code gives false.
		/// </summary>
		public static bool ifimgPd(string msg)
		{

			Regex reg = new Regex(@"\[CQ:image,file=([a-z0-9A-Z]*.jpg)\]");

			Match gc = reg.Match(msg);

			if (gc.Groups[1].Value == "" || gc.Groups[1].Value == null)
			{
				return false;
			}

			else
			{
				return true;
			}

		}
		public static string  tihuanMsg(string msg)
        {
			Regex reg = new Regex(@"\[CQ:image,file=([a-z0-9A-Z]*(.jpg|.png))\]");

			MatchCollection mc = reg.Matches(msg);
			// Every jpg or png code is removed with a plain Replace, so "a[CQ:image,file=x1.png]b"
			// becomes "ab", and text with no codes comes back unchanged.
			for (int i = 0; i < mc.Count; i++)
			{
			

				msg = msg.Replace(mc[i].Value, "");
			}
			return msg;
		}




		public static string getImgPd(string msg)
		{

			Regex reg = new Regex(@"\[CQ:image,file=([a-z0-9A-Z]*.jpg)\]");

			Match gc = reg.Match(msg);

			if (gc.Groups[1].Value == "" || gc.Groups[1].Value == null)
			{
				return "";
			}

			else
			{
				return gc.Groups[1].Value;
			}

		}

		//----------------判断淘宝万能URL是否正确
		public static bool ifTkWaiUrl(string msg,string spurl)
		{
			int index= msg.IndexOf(spurl);
			msg = msg.Substring(index + spurl.Length);

			Regex reg = new Regex(@"(((https|http|ftp|rtsp|mms)?:\/\/)|www)[^\s]+");

			Match gc = reg.Match(msg);

			if (gc.Value == "" || gc.Value == null)
			{
				return false;
			}

			else
			{
				return true;
			}

		}
		//----------------判断初始URL是否正确

		public static bool ifChuShiUrl(string msg)
		{

			Regex reg = new Regex(@"(((https|http|ftp|rtsp|mms)?:\/\/)(item\.taobao\.com|detail\.tmall\.com).*)");

			Match gc = reg.Match(msg);

			if (gc.Value == "" || gc.Value == null)
			{
				return false;
			}

			else
			{
				return true;
			}

		}



		//----------------判断转换URL是否正确

		public static bool ifZhuanHuanUrl(string msg)
		{

			Regex reg = new Regex(@"(((https|http|ftp|rtsp|mms)?:\/\/)s\.click\.taobao\.com\/(\w)+)");

			Match gc = reg.Match(msg);

			if (gc.Value == "" || gc.Value == null)
			{
				return false;
			}

			else
			{
				return true;
			}

		}

		//----------------判断是否优惠券URL是否正确

		public static bool youhuiQuan(string msg)
		{

			Regex reg = new Regex(@"(((https|http|ftp|rtsp|mms)?:\/\/).*(sellerId=[a-zA-Z0-9]*|activityId=[a-zA-Z0-9]*|seller_id=[a-zA-Z0-9]*|activity_id=[a-zA-Z0-9]*))");

			Match gc = reg.Match(msg);

			if (gc.Value == "" || gc.Value == null)
			{
				return false;
			}

			else
			{
				return true;
			}

		}
		//------------获取淘宝客助手的json数据

		public static string getTaoKeZhuShouJson(string msg)
		{

			// The greedy group runs to the last "}" on the same line, so "var searchGoods
			// ={"a":1};" yields {"a":1}. Without a match the result is an empty string.
			Regex reg = new Regex(@"var searchGoods =(.*})");

			Match gc = reg.Match(msg);

			return gc.Groups[1].Value;
		}


	}
}
