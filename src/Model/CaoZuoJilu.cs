/*
 * Creates the folder and an empty file when they are missing, then passes the joined path,
 * section, key and value to CaijiEntity.INIWriteValue.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using WindowsFormsApplication1.UI;
using System.Windows.Forms;
using WindowsFormsApplication1.CaiJi;

namespace WindowsFormsApplication1.Model
{
    class CaoZuoJilu
    {
        public static void saveJiLuBaoCun(string file, string wenJianName, string section, string key, string value)
        {
            if (!System.IO.Directory.Exists(file))
            {
                System.IO.Directory.CreateDirectory(file);
            }
            // The path is plain concatenation, so file needs a trailing separator: "C:\logs\" plus
            // "a.ini" gives "C:\logs\a.ini", but "C:\logs" gives "C:\logsa.ini".
            if (!System.IO.File.Exists(file + wenJianName))
            {
                System.IO.File.Create(file + wenJianName).Close();
            }
            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue((file + wenJianName), section, key, value);
        }
    }
}
