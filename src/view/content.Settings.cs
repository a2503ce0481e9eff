/*
 * Saves each settings control to a local file as soon as the user edits it, and wires the buttons
 * that open tool folders, connect to the cloud service and collect chat windows. Every text or
 * checkbox handler rebuilds the same data\PeiZhi path under the start-up folder and makes sure the
 * folder exists. It then passes one key and the control's current value to
 * CaijiEntity.INIWriteValue. Template texts go to shouYe.ini and group-collection filters to
 * qunCaiPeiZhi.ini. When the form is first shown, it chooses which list view and combo box the
 * shared lvc helper drives, resets the pickers and combos, and calls CaijiEntity.setPeiZhi.
 */
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using Top.Api;
using Top.Api.Request;
using Top.Api.Response;
using WindowsFormsApplication1.CaiJi;
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;
using WindowsFormsApplication1.util;

namespace WindowsFormsApplication1.view
{
    public partial class content : Skin_Mac
    {
        /// <summary>
        /// Fires on every keystroke, so INIWriteValue is called once per character typed, each time
        /// with the full current text rather than only the change.
        /// </summary>
        private void textBox10_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // An empty file is created only when none exists, so an existing file and its other
            // keys are kept before this one key is written.
            if (!File.Exists(path + "\\shouYe.ini"))
            {
                FileStream stream = File.Create(path + "\\shouYe.ini");
                stream.Close();
            }

            // textBox5 and textBox9 below follow the same pattern with their own keys in the same
            // section, so all three templates share shouYe.ini.
            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\shouYe.ini", "首页", "kouLingWenAn", textBox10.Text);
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\shouYe.ini"))
            {
                FileStream stream = File.Create(path + "\\shouYe.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\shouYe.ini", "首页", "wenanweiba", textBox5.Text);

        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\shouYe.ini"))
            {
                FileStream stream = File.Create(path + "\\shouYe.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\shouYe.ini", "首页", "gaoyongWenAn", textBox9.Text);

        }

        /// <summary>
        /// The checked state is stored as the string from bool.ToString, "True" or "False", so
        /// anything reading this key sees those exact words.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "bcjftkurl", this.checkBox2.Checked.ToString());
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "wtkUrlbcj", this.checkBox3.Checked.ToString());

        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "wyhqurlbcj", this.checkBox4.Checked.ToString());
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            // The coupon count is saved as raw text with no number check, so an empty or
            // non-numeric entry reaches the file unchanged.
            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "yhqShuLinag", this.textBox4.Text);
        }
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            // The minimum commission is also saved exactly as typed, so a partly typed value such
            // as "1." is written before the user finishes.
            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "yongJinMin", this.textBox6.Text);
        }
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            // shiJianMain and shiJianMax hold the two ends of the time range, each written
            // separately on its own change event.
            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "shiJianMain", this.textBox8.Text);
        }
        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\data\\PeiZhi";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!File.Exists(path + "\\qunCaiPeiZhi.ini"))
            {
                FileStream stream = File.Create(path + "\\qunCaiPeiZhi.ini");
                stream.Close();
            }

            WindowsFormsApplication1.CaiJi.CaijiEntity.INIWriteValue(path + "\\qunCaiPeiZhi.ini", "群内采集", "shiJianMax", this.textBox7.Text);
         
        }






        /***************************************************
        ************微信群采集***************************    
     * **************************************************/





        //当前窗体加载完成
        private void content_Shown(object sender, EventArgs e)
        {
            // The radio choice at show time decides whether lvc drives listView5 with
            // skinComboBox1 or listView1 with skinComboBox6. The radio handlers below replace lvc
            // whenever that choice changes.
            if (skinRadioButton2.Checked)
            {
                lvc = new WindowsFormsApplication1.Model.ListViewCombox(listView5,skinComboBox1,2);
            }
            else
            {
                lvc = new WindowsFormsApplication1.Model.ListViewCombox(listView1,skinComboBox6,2);
            }
            



            // All three date pickers start at the current moment, before saved settings are
            // applied.
            dateTimePicker1.Value = DateTime.Now;
            dateTimePicker2.Value = DateTime.Now;
            dateTimePicker3.Value = DateTime.Now;

            // Setting index 0 requires each combo to already hold at least one item, because an
            // empty list throws here.
            skinComboBox5.SelectedIndex = 0;
            skinComboBox4.SelectedIndex = 0;
            skinComboBox3.SelectedIndex = 0;



            // Runs last, so the values it loads override the defaults set just above.
            CaijiEntity.setPeiZhi(this);//初始化配置
            


            

        }

        //窗体关闭事件
        private void content_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close, and Yes lets the form close.
            if (MessageBox.Show("是否关闭本软件", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) e.Cancel = true;//阻止窗体的关闭

        }





        //文案设置文本框
        private void button29_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Application.StartupPath + "\\data\\PeiZhi";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                if (!File.Exists(path + "\\zdyWenAan.txt"))
                {
                    FileStream stream = File.Create(path + "\\zdyWenAan.txt");
                    stream.Close();
                }

                // The file is opened for writing, moved to the start and cut to length zero. The
                // new text therefore replaces the old content completely instead of overwriting
                // only its first bytes.
                FileStream fs = new FileStream(path + "\\zdyWenAan.txt", FileMode.OpenOrCreate, FileAccess.Write);
                fs.Seek(0, SeekOrigin.Begin);
                fs.SetLength(0);//清空txt里面的所有内容
                                //开始写入
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                // On .NET Framework, Encoding.Default is the system ANSI code page, so the file
                // must be read back with that same code page.
                sw.Write(wenAnSheZhi.Text);
                //清空缓冲区
                sw.Flush();
                //关闭流
                sw.Close();
                // Closing the writer already closes fs, so this second close does no further work.
                fs.Close();
                MessageBox.Show("保存成功", "提示");




            }
            catch (Exception)
            {

                // Any failure, such as a folder or file that cannot be written, ends with this
                // general message, and the exception detail is not shown.
                MessageBox.Show("保存失败", "提示");
            }


        }

        private void button30_Click(object sender, EventArgs e)
        {
            // Process.Start on a folder path opens it in the shell's file browser, and it throws
            // if the folder does not exist.
            Process.Start(Application.StartupPath + "\\微信机器人");
        }

        private void button32_Click(object sender, EventArgs e)
        {
            // Hands the whole form to CQLianJie.lianjie, which carries out the connection.
            CQLianJie.lianjie(this);//连接云服务器
        }

        private void button31_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\CQA");
        }

        private void skinButton5_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so results from an earlier run never mix with the new
            // ones before ChuangTiCaiJi.getWeiXinChuangTi receives the form.
            listView1.Items.Clear();
            ChuangTiCaiJi.getWeiXinChuangTi(this);//微信窗体采集
        }

        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            // The combo editor is moved to the mouse-up point only while skinCheckBox1 is ticked.
            // Otherwise clicks on the list do nothing extra.
            if (skinCheckBox1.Checked)
            {
                lvc.Location(e.X, e.Y);
            }
        }

        /// <summary>
        /// CheckedChanged fires whether the button becomes checked or is cleared, so lvc is rebuilt
        /// for this pairing every time the state flips in either direction.
        /// </summary>
        private void skinRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            lvc = new WindowsFormsApplication1.Model.ListViewCombox(listView1, skinComboBox6, 2);
        }

        private void skinRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            lvc = new WindowsFormsApplication1.Model.ListViewCombox(listView5, skinComboBox1, 2);
        }

        private void skinButton6_Click(object sender, EventArgs e)
        {
                
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose and not
            // on the finalizer path. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
