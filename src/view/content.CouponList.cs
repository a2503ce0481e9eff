/*
 * 优惠券采集: loads page youHuiPage of the source chosen in comboBox3 into getyhsp and fills
 * yhqcjlist through the getyhspxinxi delegate, as getMeiRiJingXuan does for the daily picks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;

namespace WindowsFormsApplication1.view
{
    public partial class content
    {
        /// <summary>
        /// 搜索优惠券采集的数据
        /// </summary>
        private void getyhqXinList()
        {
            if (comboBox3.SelectedIndex == 0)
            {
                getyhsp = yhqcjModel.getHaoDanKu("http://www.haodanku.com/index/index/nav/1/page/" + youHuiPage + "?json=true&api=list");
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                getyhsp = yhqcjModel.getDaTaoKeshangpinxinxi("http://www.dataoke.com/qlist/?page=" + youHuiPage, "yhq");
            }
            else
            {
                getyhsp = yhqcjModel.getKuTuiYun("http://www.kutuiyun.com/index.php?r=l&page=" + youHuiPage);
            }
            Invoke(new getyhspxinxi(foreachYhq), new object[] { getyhsp });
        }
        /// <summary>
        /// Row i shows i + 1, the number getclike, senYhqFaSong and duoGeTianJia read back into getyhsp.
        /// </summary>
        private void foreachYhq(List<yhqsp> yhq)
        {
            yhqcjlist.Items.Clear();
            for (int i = 0; i < yhq.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = (i + 1).ToString();
                lvi.SubItems.Add(yhq[i].Spname);
                lvi.SubItems.Add(yhq[i].Yhmiane);
                lvi.SubItems.Add(yhq[i].Yongjin);
                lvi.SubItems.Add(yhq[i].Spyuanjia);
                lvi.SubItems.Add(yhq[i].Spjuanhou);
                lvi.SubItems.Add(yhq[i].Yhqshengyu);
                yhqcjlist.Items.Add(lvi);
            }
        }
    }
}
