/*
 * 登录阿里妈妈: takes the cookie string copied from a browser that is logged in to Alimama and
 * hands it to content.login. "false" means the login failed and the window stays open.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1.view {
    public class louginalmm : CCWin.Skin_Mac {
        /// <summary>
        /// The main form; set by the caller after construction.
        /// </summary>
        public content ct;

        public louginalmm() {
            InitializeComponent();
        }

        /// <summary>
        /// Callers may run on a worker thread with no message loop, so the window is shown on the
        /// main form's thread.
        /// </summary>
        public new void Show() {
            if (ct != null && ct.InvokeRequired) {
                ct.BeginInvoke(new Action(() => base.Show()));
            } else {
                base.Show();
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            string nick = "false";
            try {
                nick = ct.login(textBox1.Text.Trim().TrimEnd(';'));
            } catch (Exception) {
            }
            if (nick == "false") {
                MessageBox.Show("登录失败，请检查cookie", "提示");
            } else {
                Close();
            }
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
            this.label1.Text = "请粘贴已登录阿里妈妈的浏览器cookie：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 32);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(460, 90);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(397, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "登录";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // louginalmm
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(484, 162);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "louginalmm";
            this.Text = "登录阿里妈妈";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button button1;
    }
}
