/*
 * Fills the group list view from the GroupList array of a JSON object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.DaoGou
{
   class DaoGouLei
    {

        /// <summary>
        ///获取微信群
        /// </summary>
        /// <param name="ct"></param>
        /// <param name="o"></param>
        public static void getWeiXinQun(content ct, Newtonsoft.Json.Linq.JObject o)
        {
            // Clearing first means a repeated call replaces the rows instead of appending
            // duplicates.
            ct.doubleBufferListView7.Items.Clear();

            for (int i = 0; i < o["GroupList"].Count(); i++)
            {
                ListViewItem lvi1 = new ListViewItem();
                // Each row shows groupName, then groupId, then a single-space third cell. An entry
                // missing either key throws, because the indexer returns null for an absent key.
                lvi1.Text = o["GroupList"][i]["groupName"].ToString();
                lvi1.SubItems.Add(o["GroupList"][i]["groupId"].ToString());
                lvi1.SubItems.Add(" ");
                ct.doubleBufferListView7.Items.Add(lvi1);
            }
        }


    }
}
