/*
 * Declares, in this part of the content form, three private delegate types that take either a
 * DataTable or a list of yhqsp items.
 */
using CCWin;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WindowsFormsApplication1.Entity;

namespace WindowsFormsApplication1.view
{
    public partial class content : CCWin.Skin_Mac
    {
        private delegate void AddDingDanDelegate(DataTable dt);
        private delegate void AddItemDelegate(List<yhqsp> meiri);
        private delegate void getyhspxinxi(List<yhqsp> getyhsp);
    }
}
