/*
 * Mutable record for one collected product with its coupon, promotion and message fields, all read
 * and written through plain properties with no checks. faSongZhuan reads items of the form's
 * lianMeng list by position. It downloads Imgurl, pulls an item number from Spurl and checks the
 * coupon with LianMengZhuanHuanHou.
 */
using Newtonsoft.Json.Linq;
using System;

namespace WindowsFormsApplication1.Entity
{
    public class yhqsp
    {
		/// <summary>
		/// Idxh is the only int field and defaults to 0. The lianMeng lookup goes by list position,
		/// not by this value.
		/// </summary>
		private int idxh;
		private string spname;
		private string spurl;
		private string imgurl;

		private string yhqurl;



		/// <summary>
		/// These values are stored as strings, so any arithmetic on them needs parsing by the
		/// caller, and an unset one is null.
		/// </summary>
		private string spyuanjia;
		private string yhmiane;
		private string yongjin;
		private string spjuanhou;
		private string yhqsl;
		private string yhqshengyu;

		private string dianpuName;
		private string taoKouLing;
		private string gouMaiLianJie;
		private string spXiangXiMsg;


		private string xinxiText;
		private string groupName;
		private string groupNumber;
		private string dateTime;
		private string fromqq;
		private string type;
		private string tupianDizhi;
		private string msg;
		private string lianMengZhuanHuanHou;

		public string Spname
		{
			get
			{
				return spname;
			}

			set
			{
				spname = value;
			}
		}

		public string Spurl
		{
			get
			{
				return spurl;
			}

			set
			{
				spurl = value;
			}
		}

		/// <summary>
		/// Passed to yhqcjModel.getImage before sending, which yields the image path used for both
		/// the sent message and the queued task row.
		/// </summary>
		public string Imgurl
		{
			get
			{
				return imgurl;
			}

			set
			{
				imgurl = value;
			}
		}

		public string Spyuanjia
		{
			get
			{
				return spyuanjia;
			}

			set
			{
				spyuanjia = value;
			}
		}

		public string Yhmiane
		{
			get
			{
				return yhmiane;
			}

			set
			{
				yhmiane = value;
			}
		}

		public string Yongjin
		{
			get
			{
				return yongjin;
			}

			set
			{
				yongjin = value;
			}
		}


		public string Spjuanhou
		{
			get
			{
				return spjuanhou;
			}

			set
			{
				spjuanhou = value;
			}
		}

		public string Yhqsl
		{
			get
			{
				return yhqsl;
			}

			set
			{
				yhqsl = value;
			}
		}

		public string Yhqshengyu
		{
			get
			{
				return yhqshengyu;
			}

			set
			{
				yhqshengyu = value;
			}
		}



		public int Idxh
		{
			get
			{
				return idxh;
			}

			set
			{
				idxh = value;
			}
		}

		public string XinxiText
		{
			get
			{
				return xinxiText;
			}

			set
			{
				xinxiText = value;
			}
		}

		public string GroupName
		{
			get
			{
				return groupName;
			}

			set
			{
				groupName = value;
			}
		}

		public string GroupNumber
		{
			get
			{
				return groupNumber;
			}

			set
			{
				groupNumber = value;
			}
		}

		/// <summary>
		/// Inside this class the simple name DateTime means this string property, so code added
		/// here that needs the system type must write System.DateTime.
		/// </summary>
		public string DateTime
		{
			get
			{
				return dateTime;
			}

			set
			{
				dateTime = value;
			}
		}

		public string Fromqq
		{
			get
			{
				return fromqq;
			}

			set
			{
				fromqq = value;
			}
		}

		public string Type
		{
			get
			{
				return type;
			}

			set
			{
				type = value;
			}
		}

		public string TupianDizhi
		{
			get
			{
				return tupianDizhi;
			}

			set
			{
				tupianDizhi = value;
			}
		}

		public string Msg
		{
			get
			{
				return msg;
			}

			set
			{
				msg = value;
			}
		}

		public string DianpuName
		{
			get
			{
				return dianpuName;
			}

			set
			{
				dianpuName = value;
			}
		}

		public string TaoKouLing
		{
			get
			{
				return taoKouLing;
			}

			set
			{
				taoKouLing = value;
			}
		}

		public string GouMaiLianJie
		{
			get
			{
				return gouMaiLianJie;
			}

			set
			{
				gouMaiLianJie = value;
			}
		}

		public string Yhqurl
		{
			get
			{
				return yhqurl;
			}

			set
			{
				yhqurl = value;
			}
		}

		/// <summary>
		/// Passed, with the item number and the promotion id text, to CaijiEntity.ifYouHuiQuan. A
		/// false result blocks sending when skinCheckBox2 is checked.
		/// </summary>
		public string LianMengZhuanHuanHou
		{
			get
			{
				return lianMengZhuanHuanHou;
			}

			set
			{
				lianMengZhuanHuanHou = value;
			}
		}

		public string SpXiangXiMsg
		{
			get
			{
				return spXiangXiMsg;
			}

			set
			{
				spXiangXiMsg = value;
			}
		}
	}
}
