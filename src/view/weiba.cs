/*
 * 尾巴设置: edits content.weiba, the tails that CaijiEntity.subStringWeiBa cuts off collected
 * group messages, one per line.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1.view {
    public class weiba : CCWin.Skin_Mac {
        /// <summary>
        /// The main form; set by the caller after construction.
        /// </summary>
        public content ct;

        public weiba() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Shown event, once, when the form is first displayed, so ct must be assigned
        /// before Show is called; a null ct throws a NullReferenceException here.
        /// </summary>
        private void weiba_Shown(object sender, EventArgs e) {
            textBox1.Text = ct.weiba;
        }

        private void button1_Click(object sender, EventArgs e) {
            // Stores the box text unchanged, with blank lines and surrounding spaces included. The
            // form then closes without validating the text.
            ct.weiba = textBox1.Text;
            Close();
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "过滤尾部（每行一个，采集的消息从该处起截掉）：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 32);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(360, 150);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(297, 190);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // weiba
            // 
            this.ClientSize = new System.Drawing.Size(384, 222);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "weiba";
            this.Text = "尾巴设置";
            this.Shown += new System.EventHandler(this.weiba_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button button1;
    }
}
