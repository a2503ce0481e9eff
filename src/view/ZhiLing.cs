/*
 * 指令设置: the group commands (群口令) and mute words that CaijiEntity.senQunZhiLing and
 * CaijiEntity.jinYan read from data\PeiZhi (zhiLing.txt, jinYan.txt), one per line.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1.view {
    public class ZhiLing : CCWin.Skin_Mac {
        string path = Application.StartupPath + "\\data\\PeiZhi";

        public ZhiLing() {
            InitializeComponent();
        }

        private void ZhiLing_Shown(object sender, EventArgs e) {
            if (File.Exists(path + "\\zhiLing.txt")) textBox1.Text = File.ReadAllText(path + "\\zhiLing.txt");
            if (File.Exists(path + "\\jinYan.txt")) textBox2.Text = File.ReadAllText(path + "\\jinYan.txt");
        }

        private void button1_Click(object sender, EventArgs e) {
            Directory.CreateDirectory(path);
            File.WriteAllText(path + "\\zhiLing.txt", textBox1.Text);
            File.WriteAllText(path + "\\jinYan.txt", textBox2.Text);
            Close();
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "采集口令（每行一个，带口令的消息进入群内采集）：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 32);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(360, 120);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 160);
            this.label2.Name = "label2";
            this.label2.Text = "禁言词（每行一个，发送人被禁言10分钟）：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(12, 180);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(360, 120);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(297, 308);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ZhiLing
            // 
            this.ClientSize = new System.Drawing.Size(384, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZhiLing";
            this.Text = "指令设置";
            this.Shown += new System.EventHandler(this.ZhiLing_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.Button button1;
    }
}
