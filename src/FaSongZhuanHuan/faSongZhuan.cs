/*
 * Takes one picked product from the form's lianMeng list and checks its coupon. It then either
 * sends the converted promo text and picture to the chosen groups or queues them as a row in the
 * task list. All reads and writes go through the form in the canShuDuiXiang it receives, whose
 * SwitchLianMeng text picks the branch.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.FaSongZhuanHuan
{
    public class faSongZhuan
    {
		//联盟精选定时发送
		public static void senMsgLianMeng(object o)
		{
			//把canshu对象取出
			canShuDuiXiang cs = (canShuDuiXiang)o;
		

			int rowNo = Convert.ToInt32(cs.Conts.doubleBufferListView6.Items[cs.Conts.doubleBufferListView6.SelectedIndices[0]].Text);

			string wenAn;

			// The message template is read from textBox44 before that same box is overwritten with
			// the result.
			string msg = cs.Conts.textBox44.Text;
			// The number in the selected row of doubleBufferListView6 is 1-based, so row "3" reads
			// lianMeng[2]. With no row selected, SelectedIndices[0] throws before anything is
			// sent.
			string tupianDizhi = yhqcjModel.getImage(cs.Conts.lianMeng[rowNo - 1].Imgurl);
			string itemId = CaijiEntity.getUrlNumber(cs.Conts.lianMeng[rowNo - 1].Spurl);
			JObject souSuo = JObject.Parse(CaijiEntity.getChaoJiSouSuo(itemId, cs.Conts._tb_token_));
			//判断优惠券有效性-联盟精选
			if (CaijiEntity.ifYouHuiQuan(cs.Conts.lianMeng[rowNo - 1].LianMengZhuanHuanHou, itemId, cs.Conts.tboTuiGuangWeiId.Text) == false && cs.Conts.skinCheckBox2.Checked)
			{
				cs.Conts.label30.Text = "》》》优惠券链接失效";
				cs.Conts.textBox44.Text = "》》》优惠券链接失效";
			}
			else
			{
				switch (cs.SwitchLianMeng)
				{
					case "转换发送":
						cs.Conts.label30.Text = "》》》正在转换淘客链接。。。。";

						wenAn= WangZhanCaiJi.lianMengQingDanZhuanHuanFaSong(cs.Conts, rowNo, msg, itemId);
						if (cs.Conts.textBox5.Text != "")
						{
							wenAn = wenAn + System.Environment.NewLine + cs.Conts.textBox5.Text;
						}
						cs.Conts.textBox44.Text = wenAn;
						cs.Conts.label30.Text = "》》》淘客链接转换完毕。。。。";
						cs.Conts.label30.Text = "》》》正在发送微信群。。。。";

						// Which group list is checked depends on skinRadioButton1: listView1 when
						// it is checked, listView5 otherwise. An empty list shows a prompt and
						// returns, but textBox44 already holds the converted text by then.
						if (cs.Conts.skinRadioButton1.Checked)
						{
							if (cs.Conts.listView1.Items.Count <= 0)
							{
								MessageBox.Show("请添加要发送的群", "提示");
								return;
							}
						}
						else
						{
							if (cs.Conts.listView5.Items.Count <= 0)
							{
								MessageBox.Show("请添加要发送的群", "提示");
								return;
							}
						}

						QunXiaoXiFaSong.setQQxinXiGuanDuan(cs.Conts, wenAn, tupianDizhi);
						
						cs.Conts.label30.Text = "》》》已发送到微信群。。。。";
						break;
					case "添加任务列表":
						wenAn = WangZhanCaiJi.lianMengQingDanZhuanHuanFaSong(cs.Conts, rowNo, msg, itemId);
						if (cs.Conts.textBox5.Text != "")
						{
							wenAn = wenAn + System.Environment.NewLine + cs.Conts.textBox5.Text;
						}
						cs.Conts.textBox44.Text = wenAn;
						cs.Conts.label30.Text = "》》》淘客链接转换完毕。。。。";
						
						cs.Conts.label30.Text = "》》》正在添加到任务列表。。。。";
						ListViewItem lvi1 = new ListViewItem();

						// A queued row gets the next 1-based number, then the text, the source
						// tag, an unsent status and the image path, in that column order.
						lvi1.Text = (cs.Conts.listView7.Items.Count + 1).ToString();
						lvi1.SubItems.Add(wenAn);
						lvi1.SubItems.Add("联盟精选");
						lvi1.SubItems.Add("未发送");

						lvi1.SubItems.Add(tupianDizhi);
						cs.Conts.listView7.Items.Add(lvi1);

						cs.Conts.label30.Text = "》》》已添加到任务列表。。。。";
						break;
					default :
						break;
				}

			

			}
		}
    }
}
