/*
 * Designer part of the main window: the constructor, the form's state fields and every control,
 * laid out in one tab page per job. Controls and the fields other classes read are public, since
 * CaijiEntity, WangZhanCaiJi, faSongZhuan, DaoGouLei and duoGeTianJia get the form itself.
 */
using System.Collections.Generic;
using WindowsFormsApplication1.Entity;

namespace WindowsFormsApplication1.view
{
    public partial class content
    {
        public content()
        {
            InitializeComponent();
            // Collection, sending and the robot socket run on worker threads that set controls
            // directly.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // No code selects these; the handlers test their index or text.
            this.comboBox1.SelectedIndex = 0;
            this.comboBox3.SelectedIndex = 0;
            this.skinComboBox2.SelectedIndex = 0;
        }

        // ---- Alimama login (set by login/getpid) ----
        /// <summary>Logged in to Alimama.</summary>
        public bool isLoggedIn = false;
        /// <summary>Alimama cookie string; null means not logged in.</summary>
        public string cookies = null;
        public string _tb_token_ = null;
        /// <summary>Raw adzoneManage.json reply; cboTuiGuangWeiName item i is its pagelist[i].</summary>
        public string getpidJson;

        // ---- robot WebSocket ----
        public WebSocketSharp.WebSocket ws;
        public string wsUrl = System.Configuration.ConfigurationManager.AppSettings["wsUrl"];
        private bool Connected = false;
        /// <summary>Where a robot group list goes: "qun1" listView5, "qun2" DaoGouLei (doubleBufferListView7).</summary>
        public string getqunList = "qun1";
        /// <summary>Last collected robot message, for yanShiSenMsg.</summary>
        public Newtonsoft.Json.Linq.JObject getMsg;

        // ---- worker threads and their flags ----
        public System.Threading.Thread threadTwo;
        private System.Threading.Thread renwuLieBiao;
        private bool caijiOpen = false;
        private bool qunCaiJiFaSong = false;
        private bool urlZhuanHuan = false;
        private bool isLiJiFaSong = false;
        /// <summary>Task-list sending not paused; button13 starts as "暂停发送".</summary>
        private bool btnFaSong = true;
        private bool isTimer = false;
        private int listIndex = 0;
        private int listLunCi = 0;
        private bool mryhss = false;
        /// <summary>Caption of the menu item that started senYhqFaSong.</summary>
        private string itemtext;

        // ---- lists; row N of a list view is item N-1 ----
        public List<yhqsp> meiRiList = new List<yhqsp>();
        public List<yhqsp> getyhsp = new List<yhqsp>();
        public List<yhqsp> getqunneicaiji = new List<yhqsp>();
        public List<yhqsp> lianMeng = new List<yhqsp>();

        // ---- paging and other state ----
        private string queQiaoShuJv;
        public int queqiaoPage = 1;
        public int youHuiPage = 1;
        /// <summary>Combo editor of the ad-zone column of listView5/listView1 (set in content_Shown).</summary>
        public WindowsFormsApplication1.Model.ListViewCombox lvc;
        /// <summary>Tails cut from collected messages (CaijiEntity.subStringWeiBa), edited in the weiba window.</summary>
        public string weiba = "";
        /// <summary>"false" batch conversion (button22), "true" auto coupon (button28).</summary>
        public string zhuanLianType = "false";

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTuiGuangWeiName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tboTuiGuangWeiId = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.skinCheckBox2 = new CCWin.SkinControl.SkinCheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ljjqrbtn = new System.Windows.Forms.Button();
            this.ljzt = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.skinRadioButton1 = new CCWin.SkinControl.SkinRadioButton();
            this.skinRadioButton2 = new CCWin.SkinControl.SkinRadioButton();
            this.skinCheckBox1 = new CCWin.SkinControl.SkinCheckBox();
            this.skinButton5 = new CCWin.SkinControl.SkinButton();
            this.skinButton6 = new CCWin.SkinControl.SkinButton();
            this.label13 = new System.Windows.Forms.Label();
            this.listView5 = new System.Windows.Forms.ListView();
            this.skinComboBox1 = new CCWin.SkinControl.SkinComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.skinComboBox6 = new CCWin.SkinControl.SkinComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.doubleBufferListView7 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.label19 = new System.Windows.Forms.Label();
            this.listView3 = new System.Windows.Forms.ListView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.listView4 = new System.Windows.Forms.ListView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.listView6 = new System.Windows.Forms.ListView();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.yhqcjlist = new System.Windows.Forms.ListView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.skinComboBox2 = new CCWin.SkinControl.SkinComboBox();
            this.button23 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.button27 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.doubleBufferListView4 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button16 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.listView7 = new System.Windows.Forms.ListView();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.doubleBufferListView1 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.label48 = new System.Windows.Forms.Label();
            this.doubleBufferListView2 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.label49 = new System.Windows.Forms.Label();
            this.doubleBufferListView3 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label51 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.label52 = new System.Windows.Forms.Label();
            this.skinComboBox3 = new CCWin.SkinControl.SkinComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.skinComboBox4 = new CCWin.SkinControl.SkinComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.doubleBufferListView5 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.label56 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.skinButton3 = new CCWin.SkinControl.SkinButton();
            this.label61 = new System.Windows.Forms.Label();
            this.skinComboBox5 = new CCWin.SkinControl.SkinComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.skinButton4 = new CCWin.SkinControl.SkinButton();
            this.doubleBufferListView6 = new WindowsFormsApplication1.UI.DoubleBufferListView();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.listView9 = new System.Windows.Forms.ListView();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label71 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.wenAnSheZhi = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.qunLieBiaoTianJia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.qunFaSongShanChu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCaiJiQun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteCaiJiQun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.youHuiQuanCaiJi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.queQiaoTuiSong = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meiRiJingXuan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.qunCaiJiGuanLi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lianMengYouJian = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.renWuLieBiaoYouJian = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.qunLieBiaoTianJiaItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.qunFaSongShanChuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addCaiJiQunItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCaiJiQunItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.youHuiQuanCaiJiItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.youHuiQuanCaiJiItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.youHuiQuanCaiJiItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.queQiaoTuiSongItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.queQiaoTuiSongItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.meiRiJingXuanItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.meiRiJingXuanItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.qunCaiJiGuanLiItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.qunCaiJiGuanLiItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lianMengYouJianItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lianMengYouJianItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.renWuLieBiaoYouJianItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.renWuLieBiaoYouJianItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.qunLieBiaoTianJia.SuspendLayout();
            this.qunFaSongShanChu.SuspendLayout();
            this.addCaiJiQun.SuspendLayout();
            this.deleteCaiJiQun.SuspendLayout();
            this.youHuiQuanCaiJi.SuspendLayout();
            this.queQiaoTuiSong.SuspendLayout();
            this.meiRiJingXuan.SuspendLayout();
            this.qunCaiJiGuanLi.SuspendLayout();
            this.lianMengYouJian.SuspendLayout();
            this.renWuLieBiaoYouJian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1100, 694);
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1092, 668);
            this.tabPage1.Text = "首页设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboTuiGuangWeiName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tboTuiGuangWeiId);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 140);
            this.groupBox1.Text = "阿里妈妈登录";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(16, 22);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 28);
            this.button6.Text = "登录阿里妈妈";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 30);
            this.label1.Name = "label1";
            this.label1.Text = "当前账号：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(210, 26);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(150, 21);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(376, 22);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 28);
            this.button7.Text = "刷新推广位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 72);
            this.label2.Name = "label2";
            this.label2.Text = "推广位：";
            // 
            // cboTuiGuangWeiName
            // 
            this.cboTuiGuangWeiName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTuiGuangWeiName.FormattingEnabled = true;
            this.cboTuiGuangWeiName.Location = new System.Drawing.Point(90, 68);
            this.cboTuiGuangWeiName.Name = "cboTuiGuangWeiName";
            this.cboTuiGuangWeiName.Size = new System.Drawing.Size(396, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 106);
            this.label3.Name = "label3";
            this.label3.Text = "推广位ID：";
            // 
            // tboTuiGuangWeiId
            // 
            this.tboTuiGuangWeiId.Location = new System.Drawing.Point(90, 102);
            this.tboTuiGuangWeiId.Name = "tboTuiGuangWeiId";
            this.tboTuiGuangWeiId.Size = new System.Drawing.Size(396, 21);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox6);
            this.groupBox2.Controls.Add(this.checkBox8);
            this.groupBox2.Controls.Add(this.skinCheckBox2);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox10);
            this.groupBox2.Location = new System.Drawing.Point(8, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 214);
            this.groupBox2.Text = "转链设置";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "普通转链";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(130, 22);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "高佣/鹊桥二合一";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(16, 52);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Text = "二合一短链接";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(150, 52);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "附加淘口令";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(270, 52);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Text = "使用自定义文案";
            // 
            // skinCheckBox2
            // 
            this.skinCheckBox2.AutoSize = true;
            this.skinCheckBox2.Location = new System.Drawing.Point(16, 82);
            this.skinCheckBox2.Name = "skinCheckBox2";
            this.skinCheckBox2.Text = "过滤失效优惠券";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(150, 82);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "立即发送（不勾选则加入任务列表）";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 114);
            this.label4.Name = "label4";
            this.label4.Text = "淘口令前缀：";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(100, 112);
            this.textBox10.Multiline = true;
            this.textBox10.Name = "textBox10";
            this.textBox10.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox10.Size = new System.Drawing.Size(400, 88);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox9);
            this.groupBox3.Location = new System.Drawing.Point(540, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(544, 362);
            this.groupBox3.Text = "文案";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 22);
            this.label5.Name = "label5";
            this.label5.Text = "文案尾巴（附加在每条消息末尾）：";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(14, 42);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Size = new System.Drawing.Size(516, 140);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 192);
            this.label6.Name = "label6";
            this.label6.Text = "高佣申请理由：";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(14, 212);
            this.textBox9.Multiline = true;
            this.textBox9.Name = "textBox9";
            this.textBox9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox9.Size = new System.Drawing.Size(516, 136);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.textBox13);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.textBox15);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textBox16);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBox17);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox31);
            this.groupBox4.Location = new System.Drawing.Point(8, 378);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(520, 84);
            this.groupBox4.Text = "预留参数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 28);
            this.label7.Name = "label7";
            this.label7.Text = "预留1：";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(76, 24);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(90, 21);
            this.textBox13.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(182, 28);
            this.label8.Name = "label8";
            this.label8.Text = "预留2：";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(242, 24);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(90, 21);
            this.textBox14.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(348, 28);
            this.label9.Name = "label9";
            this.label9.Text = "预留3：";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(408, 24);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(90, 21);
            this.textBox15.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 56);
            this.label10.Name = "label10";
            this.label10.Text = "预留4：";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(76, 52);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(90, 21);
            this.textBox16.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 56);
            this.label11.Name = "label11";
            this.label11.Text = "预留5：";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(242, 52);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(90, 21);
            this.textBox17.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(348, 56);
            this.label12.Name = "label12";
            this.label12.Text = "预留6：";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(408, 52);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(90, 21);
            this.textBox31.Text = "0";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.listView5);
            this.tabPage2.Controls.Add(this.skinComboBox1);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Controls.Add(this.skinComboBox6);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.doubleBufferListView7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1092, 668);
            this.tabPage2.Text = "群发送";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ljjqrbtn);
            this.groupBox5.Controls.Add(this.ljzt);
            this.groupBox5.Controls.Add(this.button32);
            this.groupBox5.Controls.Add(this.button30);
            this.groupBox5.Controls.Add(this.button31);
            this.groupBox5.Location = new System.Drawing.Point(8, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1076, 56);
            this.groupBox5.Text = "机器人连接";
            // 
            // ljjqrbtn
            // 
            this.ljjqrbtn.Location = new System.Drawing.Point(14, 18);
            this.ljjqrbtn.Name = "ljjqrbtn";
            this.ljjqrbtn.Size = new System.Drawing.Size(90, 28);
            this.ljjqrbtn.Text = "连接";
            // 
            // ljzt
            // 
            this.ljzt.AutoSize = true;
            this.ljzt.Location = new System.Drawing.Point(112, 26);
            this.ljzt.Name = "ljzt";
            this.ljzt.Text = "未连接";
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(260, 18);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(110, 28);
            this.button32.Text = "连接云服务器";
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(380, 18);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(140, 28);
            this.button30.Text = "打开微信机器人目录";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(530, 18);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(110, 28);
            this.button31.Text = "打开CQA目录";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.skinRadioButton1);
            this.groupBox6.Controls.Add(this.skinRadioButton2);
            this.groupBox6.Controls.Add(this.skinCheckBox1);
            this.groupBox6.Controls.Add(this.skinButton5);
            this.groupBox6.Controls.Add(this.skinButton6);
            this.groupBox6.Location = new System.Drawing.Point(8, 66);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1076, 56);
            this.groupBox6.Text = "发送方式";
            // 
            // skinRadioButton1
            // 
            this.skinRadioButton1.AutoSize = true;
            this.skinRadioButton1.Location = new System.Drawing.Point(14, 24);
            this.skinRadioButton1.Name = "skinRadioButton1";
            this.skinRadioButton1.Text = "微信窗口";
            // 
            // skinRadioButton2
            // 
            this.skinRadioButton2.AutoSize = true;
            this.skinRadioButton2.Checked = true;
            this.skinRadioButton2.Location = new System.Drawing.Point(120, 24);
            this.skinRadioButton2.Name = "skinRadioButton2";
            this.skinRadioButton2.TabStop = true;
            this.skinRadioButton2.Text = "机器人";
            // 
            // skinCheckBox1
            // 
            this.skinCheckBox1.AutoSize = true;
            this.skinCheckBox1.Location = new System.Drawing.Point(230, 24);
            this.skinCheckBox1.Name = "skinCheckBox1";
            this.skinCheckBox1.Text = "按群设置推广位";
            // 
            // skinButton5
            // 
            this.skinButton5.Location = new System.Drawing.Point(400, 18);
            this.skinButton5.Name = "skinButton5";
            this.skinButton5.Size = new System.Drawing.Size(120, 28);
            this.skinButton5.Text = "采集微信窗口";
            // 
            // skinButton6
            // 
            this.skinButton6.Location = new System.Drawing.Point(530, 18);
            this.skinButton6.Name = "skinButton6";
            this.skinButton6.Size = new System.Drawing.Size(90, 28);
            this.skinButton6.Text = "预留";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 130);
            this.label13.Name = "label13";
            this.label13.Text = "机器人群列表：";
            // 
            // listView5
            // 
            this.listView5.Columns.Add("群名称", 150);
            this.listView5.Columns.Add("群号", 100);
            this.listView5.Columns.Add("推广位", 96);
            this.listView5.ContextMenuStrip = this.qunFaSongShanChu;
            this.listView5.FullRowSelect = true;
            this.listView5.GridLines = true;
            this.listView5.HideSelection = false;
            this.listView5.Location = new System.Drawing.Point(8, 148);
            this.listView5.MultiSelect = false;
            this.listView5.Name = "listView5";
            this.listView5.Size = new System.Drawing.Size(350, 476);
            this.listView5.View = System.Windows.Forms.View.Details;
            // 
            // skinComboBox1
            // 
            this.skinComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox1.FormattingEnabled = true;
            this.skinComboBox1.Location = new System.Drawing.Point(80, 632);
            this.skinComboBox1.Name = "skinComboBox1";
            this.skinComboBox1.Visible = false;
            this.skinComboBox1.Size = new System.Drawing.Size(278, 20);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(370, 130);
            this.label15.Name = "label15";
            this.label15.Text = "微信窗口列表：";
            // 
            // listView1
            // 
            this.listView1.Columns.Add("窗口名称", 150);
            this.listView1.Columns.Add("发送对象", 100);
            this.listView1.Columns.Add("推广位", 96);
            this.listView1.ContextMenuStrip = this.qunLieBiaoTianJia;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(370, 148);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(350, 476);
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // skinComboBox6
            // 
            this.skinComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox6.FormattingEnabled = true;
            this.skinComboBox6.Location = new System.Drawing.Point(450, 632);
            this.skinComboBox6.Name = "skinComboBox6";
            this.skinComboBox6.Visible = false;
            this.skinComboBox6.Size = new System.Drawing.Size(270, 20);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(732, 130);
            this.label17.Name = "label17";
            this.label17.Text = "导购群列表：";
            // 
            // doubleBufferListView7
            // 
            this.doubleBufferListView7.Columns.Add("群名称", 150);
            this.doubleBufferListView7.Columns.Add("群号", 100);
            this.doubleBufferListView7.Columns.Add("备注", 96);
            this.doubleBufferListView7.FullRowSelect = true;
            this.doubleBufferListView7.GridLines = true;
            this.doubleBufferListView7.HideSelection = false;
            this.doubleBufferListView7.Location = new System.Drawing.Point(732, 148);
            this.doubleBufferListView7.MultiSelect = false;
            this.doubleBufferListView7.Name = "doubleBufferListView7";
            this.doubleBufferListView7.Size = new System.Drawing.Size(352, 476);
            this.doubleBufferListView7.View = System.Windows.Forms.View.Details;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.listView2);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.listView3);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.listView4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1092, 668);
            this.tabPage3.Text = "群内采集";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.Text = "获取QQ群";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(116, 14);
            this.label18.Name = "label18";
            this.label18.Text = "（右键添加到采集群）";
            // 
            // listView2
            // 
            this.listView2.Columns.Add("序号", 45);
            this.listView2.Columns.Add("群名称", 150);
            this.listView2.Columns.Add("群号", 100);
            this.listView2.ContextMenuStrip = this.addCaiJiQun;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(8, 40);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(300, 270);
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 318);
            this.label19.Name = "label19";
            this.label19.Text = "采集群（右键删除）：";
            // 
            // listView3
            // 
            this.listView3.Columns.Add("群名称", 180);
            this.listView3.Columns.Add("群号", 110);
            this.listView3.ContextMenuStrip = this.deleteCaiJiQun;
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HideSelection = false;
            this.listView3.Location = new System.Drawing.Point(8, 336);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(300, 190);
            this.listView3.View = System.Windows.Forms.View.Details;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox10);
            this.groupBox7.Controls.Add(this.checkBox13);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.textBox23);
            this.groupBox7.Controls.Add(this.button20);
            this.groupBox7.Location = new System.Drawing.Point(8, 532);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 130);
            this.groupBox7.Text = "群口令";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(10, 20);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Text = "群口令自动采集";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(150, 20);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Text = "群口令禁言";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 44);
            this.label20.Name = "label20";
            this.label20.Text = "群号（每行一个）：";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(10, 60);
            this.textBox23.Multiline = true;
            this.textBox23.Name = "textBox23";
            this.textBox23.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox23.Size = new System.Drawing.Size(200, 62);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(216, 60);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(76, 28);
            this.button20.Text = "指令设置";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox2);
            this.groupBox8.Controls.Add(this.checkBox3);
            this.groupBox8.Controls.Add(this.checkBox4);
            this.groupBox8.Controls.Add(this.checkBox14);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.textBox4);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.textBox6);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.textBox7);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.textBox29);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.label86);
            this.groupBox8.Controls.Add(this.button4);
            this.groupBox8.Controls.Add(this.button3);
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Location = new System.Drawing.Point(316, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(768, 150);
            this.groupBox8.Text = "采集设置";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 22);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "过滤含其他链接的消息";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(200, 22);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Text = "无淘客链接不采集";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(360, 22);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Text = "无优惠券链接不采集";
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(530, 22);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Text = "原消息直接转发";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 56);
            this.label21.Name = "label21";
            this.label21.Text = "间隔发送时间：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(100, 52);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(60, 21);
            this.textBox4.Text = "10";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(180, 56);
            this.label22.Name = "label22";
            this.label22.Text = "最低佣金(%)：";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(266, 52);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(60, 21);
            this.textBox6.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(346, 56);
            this.label23.Name = "label23";
            this.label23.Text = "跟发时段：";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(414, 52);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(40, 21);
            this.textBox8.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(458, 56);
            this.label24.Name = "label24";
            this.label24.Text = "点至";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(490, 52);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(40, 21);
            this.textBox7.Text = "24";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(534, 56);
            this.label26.Name = "label26";
            this.label26.Text = "点";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 88);
            this.label27.Name = "label27";
            this.label27.Text = "每条倒计时(秒)：";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(112, 84);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(60, 21);
            this.textBox29.Text = "60";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(190, 88);
            this.label28.Name = "label28";
            this.label28.Text = "剩余：";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(230, 88);
            this.label86.Name = "label86";
            this.label86.Text = "0";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 114);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 28);
            this.button4.Text = "开始采集";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(120, 114);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 28);
            this.button3.Text = "开始商品连接转换";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(278, 114);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 28);
            this.button5.Text = "尾巴过滤设置";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(316, 164);
            this.label29.Name = "label29";
            this.label29.Text = "采集到的消息（右键管理）：";
            // 
            // listView4
            // 
            this.listView4.Columns.Add("群号", 90);
            this.listView4.Columns.Add("QQ", 90);
            this.listView4.Columns.Add("时间", 120);
            this.listView4.Columns.Add("消息", 320);
            this.listView4.Columns.Add("状态", 90);
            this.listView4.Columns.Add("图片", 50);
            this.listView4.ContextMenuStrip = this.qunCaiJiGuanLi;
            this.listView4.FullRowSelect = true;
            this.listView4.GridLines = true;
            this.listView4.HideSelection = false;
            this.listView4.Location = new System.Drawing.Point(316, 182);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(768, 480);
            this.listView4.View = System.Windows.Forms.View.Details;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.button9);
            this.tabPage4.Controls.Add(this.button11);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.button10);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.textBox12);
            this.tabPage4.Controls.Add(this.button8);
            this.tabPage4.Controls.Add(this.listView6);
            this.tabPage4.Controls.Add(this.pictureBox2);
            this.tabPage4.Controls.Add(this.textBox19);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1092, 668);
            this.tabPage4.Text = "鹊桥";
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
                        "鹊桥采集",
                        "通用采集"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(8, 10);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 20);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(126, 8);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 26);
            this.button9.Text = "鹊桥高佣";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(224, 8);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(70, 26);
            this.button11.Text = "上一页";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(302, 14);
            this.label31.Name = "label31";
            this.label31.Text = "第";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(320, 14);
            this.label25.Name = "label25";
            this.label25.Text = "1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(340, 14);
            this.label32.Name = "label32";
            this.label32.Text = "页";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(362, 8);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(70, 26);
            this.button10.Text = "下一页";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(450, 14);
            this.label33.Name = "label33";
            this.label33.Text = "商品链接：";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(520, 10);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(300, 21);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(828, 8);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 26);
            this.button8.Text = "搜索";
            // 
            // listView6
            // 
            this.listView6.Columns.Add("排号", 45);
            this.listView6.Columns.Add("宝贝标题", 250);
            this.listView6.Columns.Add("佣金比例", 70);
            this.listView6.Columns.Add("原价", 70);
            this.listView6.Columns.Add("销量", 70);
            this.listView6.Columns.Add("预估收入", 80);
            this.listView6.Columns.Add("券价", 70);
            this.listView6.Columns.Add("可推广天数", 80);
            this.listView6.ContextMenuStrip = this.queQiaoTuiSong;
            this.listView6.FullRowSelect = true;
            this.listView6.GridLines = true;
            this.listView6.HideSelection = false;
            this.listView6.Location = new System.Drawing.Point(8, 42);
            this.listView6.MultiSelect = false;
            this.listView6.Name = "listView6";
            this.listView6.Size = new System.Drawing.Size(760, 620);
            this.listView6.View = System.Windows.Forms.View.Details;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(776, 42);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(308, 260);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(776, 310);
            this.textBox19.Multiline = true;
            this.textBox19.Name = "textBox19";
            this.textBox19.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox19.Size = new System.Drawing.Size(308, 352);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.comboBox3);
            this.tabPage5.Controls.Add(this.button14);
            this.tabPage5.Controls.Add(this.button15);
            this.tabPage5.Controls.Add(this.yhqcjlist);
            this.tabPage5.Controls.Add(this.pictureBox1);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1092, 668);
            this.tabPage5.Text = "优惠券采集";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 14);
            this.label42.Name = "label42";
            this.label42.Text = "来源：";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
                        "好单库",
                        "大淘客",
                        "酷推云"});
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(52, 10);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 20);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(184, 8);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(80, 26);
            this.button14.Text = "上一页";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(272, 8);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(80, 26);
            this.button15.Text = "下一页";
            // 
            // yhqcjlist
            // 
            this.yhqcjlist.Columns.Add("序号", 45);
            this.yhqcjlist.Columns.Add("商品名称", 280);
            this.yhqcjlist.Columns.Add("券面额", 70);
            this.yhqcjlist.Columns.Add("佣金", 70);
            this.yhqcjlist.Columns.Add("原价", 70);
            this.yhqcjlist.Columns.Add("券后价", 70);
            this.yhqcjlist.Columns.Add("剩余券", 70);
            this.yhqcjlist.CheckBoxes = true;
            this.yhqcjlist.ContextMenuStrip = this.youHuiQuanCaiJi;
            this.yhqcjlist.FullRowSelect = true;
            this.yhqcjlist.GridLines = true;
            this.yhqcjlist.HideSelection = false;
            this.yhqcjlist.Location = new System.Drawing.Point(8, 42);
            this.yhqcjlist.MultiSelect = false;
            this.yhqcjlist.Name = "yhqcjlist";
            this.yhqcjlist.Size = new System.Drawing.Size(760, 620);
            this.yhqcjlist.View = System.Windows.Forms.View.Details;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(776, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(308, 260);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(776, 310);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(308, 352);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.skinComboBox2);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Controls.Add(this.label43);
            this.tabPage6.Controls.Add(this.textBox35);
            this.tabPage6.Controls.Add(this.button27);
            this.tabPage6.Controls.Add(this.button24);
            this.tabPage6.Controls.Add(this.button25);
            this.tabPage6.Controls.Add(this.button26);
            this.tabPage6.Controls.Add(this.doubleBufferListView4);
            this.tabPage6.Controls.Add(this.pictureBox4);
            this.tabPage6.Controls.Add(this.textBox34);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1092, 668);
            this.tabPage6.Text = "每日精选";
            // 
            // skinComboBox2
            // 
            this.skinComboBox2.Items.AddRange(new object[] {
                        "淘客助手-人气",
                        "淘客助手-销量",
                        "大淘客-全部",
                        "大淘客-销量",
                        "大淘客-推荐"});
            this.skinComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox2.FormattingEnabled = true;
            this.skinComboBox2.Location = new System.Drawing.Point(8, 10);
            this.skinComboBox2.Name = "skinComboBox2";
            this.skinComboBox2.Size = new System.Drawing.Size(150, 20);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(166, 8);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(90, 26);
            this.button23.Text = "获取精选";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(270, 14);
            this.label43.Name = "label43";
            this.label43.Text = "搜索：";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(316, 10);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(220, 21);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(544, 8);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(70, 26);
            this.button27.Text = "搜索";
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(630, 8);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(60, 26);
            this.button24.Text = "全选";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(696, 8);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(80, 26);
            this.button25.Text = "取消全选";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(784, 8);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(150, 26);
            this.button26.Text = "添加选中到任务列表";
            // 
            // doubleBufferListView4
            // 
            this.doubleBufferListView4.Columns.Add("序号", 45);
            this.doubleBufferListView4.Columns.Add("商品名称", 280);
            this.doubleBufferListView4.Columns.Add("券面额", 70);
            this.doubleBufferListView4.Columns.Add("佣金", 70);
            this.doubleBufferListView4.Columns.Add("原价", 70);
            this.doubleBufferListView4.Columns.Add("券后价", 70);
            this.doubleBufferListView4.Columns.Add("剩余券", 70);
            this.doubleBufferListView4.CheckBoxes = true;
            this.doubleBufferListView4.ContextMenuStrip = this.meiRiJingXuan;
            this.doubleBufferListView4.FullRowSelect = true;
            this.doubleBufferListView4.GridLines = true;
            this.doubleBufferListView4.HideSelection = false;
            this.doubleBufferListView4.Location = new System.Drawing.Point(8, 42);
            this.doubleBufferListView4.MultiSelect = false;
            this.doubleBufferListView4.Name = "doubleBufferListView4";
            this.doubleBufferListView4.Size = new System.Drawing.Size(760, 620);
            this.doubleBufferListView4.View = System.Windows.Forms.View.Details;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(776, 42);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(308, 260);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(776, 310);
            this.textBox34.Multiline = true;
            this.textBox34.Name = "textBox34";
            this.textBox34.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox34.Size = new System.Drawing.Size(308, 352);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.button12);
            this.tabPage7.Controls.Add(this.button13);
            this.tabPage7.Controls.Add(this.dateTimePicker1);
            this.tabPage7.Controls.Add(this.button16);
            this.tabPage7.Controls.Add(this.label44);
            this.tabPage7.Controls.Add(this.textBox21);
            this.tabPage7.Controls.Add(this.label45);
            this.tabPage7.Controls.Add(this.textBox22);
            this.tabPage7.Controls.Add(this.listView7);
            this.tabPage7.Controls.Add(this.pictureBox3);
            this.tabPage7.Controls.Add(this.textBox20);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1092, 668);
            this.tabPage7.Text = "任务列表";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(8, 8);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(90, 26);
            this.button12.Text = "立即发送";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(106, 8);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(90, 26);
            this.button13.Text = "暂停发送";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(210, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 21);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(378, 8);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 26);
            this.button16.Text = "定时发送";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(494, 14);
            this.label44.Name = "label44";
            this.label44.Text = "发送间隔(秒)：";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(584, 10);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(50, 21);
            this.textBox21.Text = "5";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(648, 14);
            this.label45.Name = "label45";
            this.label45.Text = "发送轮数：";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(716, 10);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(50, 21);
            this.textBox22.Text = "1";
            // 
            // listView7
            // 
            this.listView7.Columns.Add("序号", 45);
            this.listView7.Columns.Add("消息内容", 400);
            this.listView7.Columns.Add("来源", 90);
            this.listView7.Columns.Add("状态", 80);
            this.listView7.Columns.Add("图片", 120);
            this.listView7.ContextMenuStrip = this.renWuLieBiaoYouJian;
            this.listView7.FullRowSelect = true;
            this.listView7.GridLines = true;
            this.listView7.HideSelection = false;
            this.listView7.Location = new System.Drawing.Point(8, 42);
            this.listView7.MultiSelect = false;
            this.listView7.Name = "listView7";
            this.listView7.Size = new System.Drawing.Size(760, 620);
            this.listView7.View = System.Windows.Forms.View.Details;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(776, 42);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(308, 260);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(776, 310);
            this.textBox20.Multiline = true;
            this.textBox20.Name = "textBox20";
            this.textBox20.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox20.Size = new System.Drawing.Size(308, 352);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label46);
            this.tabPage8.Controls.Add(this.textBox33);
            this.tabPage8.Controls.Add(this.button22);
            this.tabPage8.Controls.Add(this.button28);
            this.tabPage8.Controls.Add(this.button21);
            this.tabPage8.Controls.Add(this.label47);
            this.tabPage8.Controls.Add(this.doubleBufferListView1);
            this.tabPage8.Controls.Add(this.label48);
            this.tabPage8.Controls.Add(this.doubleBufferListView2);
            this.tabPage8.Controls.Add(this.label49);
            this.tabPage8.Controls.Add(this.doubleBufferListView3);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1092, 668);
            this.tabPage8.Text = "批量转链";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 10);
            this.label46.Name = "label46";
            this.label46.Text = "粘贴含商品链接的文案：";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(8, 30);
            this.textBox33.Multiline = true;
            this.textBox33.Name = "textBox33";
            this.textBox33.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox33.Size = new System.Drawing.Size(530, 564);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(8, 604);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(100, 30);
            this.button22.Text = "批量转链";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(116, 604);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(100, 30);
            this.button28.Text = "自动领券";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(224, 604);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(80, 30);
            this.button21.Text = "清空";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(548, 10);
            this.label47.Name = "label47";
            this.label47.Text = "转换成功：";
            // 
            // doubleBufferListView1
            // 
            this.doubleBufferListView1.Columns.Add("原链接", 180);
            this.doubleBufferListView1.Columns.Add("新链接", 180);
            this.doubleBufferListView1.Columns.Add("标题", 150);
            this.doubleBufferListView1.FullRowSelect = true;
            this.doubleBufferListView1.GridLines = true;
            this.doubleBufferListView1.HideSelection = false;
            this.doubleBufferListView1.Location = new System.Drawing.Point(548, 30);
            this.doubleBufferListView1.MultiSelect = false;
            this.doubleBufferListView1.Name = "doubleBufferListView1";
            this.doubleBufferListView1.Size = new System.Drawing.Size(536, 200);
            this.doubleBufferListView1.View = System.Windows.Forms.View.Details;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(548, 238);
            this.label48.Name = "label48";
            this.label48.Text = "找到优惠券：";
            // 
            // doubleBufferListView2
            // 
            this.doubleBufferListView2.Columns.Add("链接", 180);
            this.doubleBufferListView2.Columns.Add("面额", 80);
            this.doubleBufferListView2.Columns.Add("优惠券链接", 250);
            this.doubleBufferListView2.FullRowSelect = true;
            this.doubleBufferListView2.GridLines = true;
            this.doubleBufferListView2.HideSelection = false;
            this.doubleBufferListView2.Location = new System.Drawing.Point(548, 258);
            this.doubleBufferListView2.MultiSelect = false;
            this.doubleBufferListView2.Name = "doubleBufferListView2";
            this.doubleBufferListView2.Size = new System.Drawing.Size(536, 190);
            this.doubleBufferListView2.View = System.Windows.Forms.View.Details;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(548, 456);
            this.label49.Name = "label49";
            this.label49.Text = "转换失败：";
            // 
            // doubleBufferListView3
            // 
            this.doubleBufferListView3.Columns.Add("链接", 250);
            this.doubleBufferListView3.Columns.Add("原因", 150);
            this.doubleBufferListView3.Columns.Add("标题", 110);
            this.doubleBufferListView3.FullRowSelect = true;
            this.doubleBufferListView3.GridLines = true;
            this.doubleBufferListView3.HideSelection = false;
            this.doubleBufferListView3.Location = new System.Drawing.Point(548, 476);
            this.doubleBufferListView3.MultiSelect = false;
            this.doubleBufferListView3.Name = "doubleBufferListView3";
            this.doubleBufferListView3.Size = new System.Drawing.Size(536, 186);
            this.doubleBufferListView3.View = System.Windows.Forms.View.Details;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label50);
            this.tabPage9.Controls.Add(this.dateTimePicker2);
            this.tabPage9.Controls.Add(this.label51);
            this.tabPage9.Controls.Add(this.dateTimePicker3);
            this.tabPage9.Controls.Add(this.skinButton2);
            this.tabPage9.Controls.Add(this.label52);
            this.tabPage9.Controls.Add(this.skinComboBox3);
            this.tabPage9.Controls.Add(this.label53);
            this.tabPage9.Controls.Add(this.skinComboBox4);
            this.tabPage9.Controls.Add(this.label54);
            this.tabPage9.Controls.Add(this.textBox36);
            this.tabPage9.Controls.Add(this.label55);
            this.tabPage9.Controls.Add(this.textBox37);
            this.tabPage9.Controls.Add(this.skinButton1);
            this.tabPage9.Controls.Add(this.doubleBufferListView5);
            this.tabPage9.Controls.Add(this.label56);
            this.tabPage9.Controls.Add(this.label66);
            this.tabPage9.Controls.Add(this.label57);
            this.tabPage9.Controls.Add(this.label68);
            this.tabPage9.Controls.Add(this.label58);
            this.tabPage9.Controls.Add(this.label65);
            this.tabPage9.Controls.Add(this.label59);
            this.tabPage9.Controls.Add(this.label64);
            this.tabPage9.Controls.Add(this.label60);
            this.tabPage9.Controls.Add(this.label67);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1092, 668);
            this.tabPage9.Text = "订单报表";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 14);
            this.label50.Name = "label50";
            this.label50.Text = "开始：";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(52, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 21);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(180, 14);
            this.label51.Name = "label51";
            this.label51.Text = "结束：";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(224, 10);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(120, 21);
            // 
            // skinButton2
            // 
            this.skinButton2.Location = new System.Drawing.Point(352, 8);
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.Size = new System.Drawing.Size(110, 26);
            this.skinButton2.Text = "下载订单报表";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 48);
            this.label52.Name = "label52";
            this.label52.Text = "订单状态：";
            // 
            // skinComboBox3
            // 
            this.skinComboBox3.Items.AddRange(new object[] {
                        "全部",
                        "订单付款",
                        "订单结算",
                        "订单失效"});
            this.skinComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox3.FormattingEnabled = true;
            this.skinComboBox3.Location = new System.Drawing.Point(76, 44);
            this.skinComboBox3.Name = "skinComboBox3";
            this.skinComboBox3.Size = new System.Drawing.Size(100, 20);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(186, 48);
            this.label53.Name = "label53";
            this.label53.Text = "推广位：";
            // 
            // skinComboBox4
            // 
            this.skinComboBox4.Items.AddRange(new object[] {
                        "全部推广位"});
            this.skinComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox4.FormattingEnabled = true;
            this.skinComboBox4.Location = new System.Drawing.Point(240, 44);
            this.skinComboBox4.Name = "skinComboBox4";
            this.skinComboBox4.Size = new System.Drawing.Size(160, 20);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(410, 48);
            this.label54.Name = "label54";
            this.label54.Text = "订单编号：";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(476, 44);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(150, 21);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(636, 48);
            this.label55.Name = "label55";
            this.label55.Text = "商品ID：";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(690, 44);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(130, 21);
            // 
            // skinButton1
            // 
            this.skinButton1.Location = new System.Drawing.Point(830, 42);
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.Size = new System.Drawing.Size(80, 26);
            this.skinButton1.Text = "查询";
            // 
            // doubleBufferListView5
            // 
            this.doubleBufferListView5.Columns.Add("序号", 45);
            this.doubleBufferListView5.Columns.Add("创建时间", 130);
            this.doubleBufferListView5.Columns.Add("商品信息", 250);
            this.doubleBufferListView5.Columns.Add("订单状态", 70);
            this.doubleBufferListView5.Columns.Add("收入比率", 70);
            this.doubleBufferListView5.Columns.Add("分成比率", 70);
            this.doubleBufferListView5.Columns.Add("结算金额", 70);
            this.doubleBufferListView5.Columns.Add("效果预估", 70);
            this.doubleBufferListView5.Columns.Add("商品ID", 100);
            this.doubleBufferListView5.Columns.Add("订单编号", 140);
            this.doubleBufferListView5.Columns.Add("广告位名称", 100);
            this.doubleBufferListView5.FullRowSelect = true;
            this.doubleBufferListView5.GridLines = true;
            this.doubleBufferListView5.HideSelection = false;
            this.doubleBufferListView5.Location = new System.Drawing.Point(8, 76);
            this.doubleBufferListView5.MultiSelect = false;
            this.doubleBufferListView5.Name = "doubleBufferListView5";
            this.doubleBufferListView5.Size = new System.Drawing.Size(1076, 552);
            this.doubleBufferListView5.View = System.Windows.Forms.View.Details;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 640);
            this.label56.Name = "label56";
            this.label56.Text = "付款笔数：";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(78, 640);
            this.label66.Name = "label66";
            this.label66.Text = "0";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(178, 640);
            this.label57.Name = "label57";
            this.label57.Text = "效果预估：";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(248, 640);
            this.label68.Name = "label68";
            this.label68.Text = "0";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(348, 640);
            this.label58.Name = "label58";
            this.label58.Text = "结算笔数：";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(418, 640);
            this.label65.Name = "label65";
            this.label65.Text = "0";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(518, 640);
            this.label59.Name = "label59";
            this.label59.Text = "结算金额：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(588, 640);
            this.label64.Name = "label64";
            this.label64.Text = "0";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(688, 640);
            this.label60.Name = "label60";
            this.label60.Text = "失效笔数：";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(758, 640);
            this.label67.Name = "label67";
            this.label67.Text = "0";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.skinButton3);
            this.tabPage10.Controls.Add(this.label61);
            this.tabPage10.Controls.Add(this.skinComboBox5);
            this.tabPage10.Controls.Add(this.label62);
            this.tabPage10.Controls.Add(this.textBox38);
            this.tabPage10.Controls.Add(this.skinButton4);
            this.tabPage10.Controls.Add(this.doubleBufferListView6);
            this.tabPage10.Controls.Add(this.pictureBox5);
            this.tabPage10.Controls.Add(this.textBox44);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1092, 668);
            this.tabPage10.Text = "联盟清单";
            // 
            // skinButton3
            // 
            this.skinButton3.Location = new System.Drawing.Point(8, 8);
            this.skinButton3.Name = "skinButton3";
            this.skinButton3.Size = new System.Drawing.Size(110, 26);
            this.skinButton3.Text = "下载精选清单";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(130, 14);
            this.label61.Name = "label61";
            this.label61.Text = "平台：";
            // 
            // skinComboBox5
            // 
            this.skinComboBox5.Items.AddRange(new object[] {
                        "全部",
                        "天猫",
                        "淘宝"});
            this.skinComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skinComboBox5.FormattingEnabled = true;
            this.skinComboBox5.Location = new System.Drawing.Point(174, 10);
            this.skinComboBox5.Name = "skinComboBox5";
            this.skinComboBox5.Size = new System.Drawing.Size(90, 20);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(276, 14);
            this.label62.Name = "label62";
            this.label62.Text = "前N条：";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(326, 10);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(60, 21);
            this.textBox38.Text = "100";
            // 
            // skinButton4
            // 
            this.skinButton4.Location = new System.Drawing.Point(396, 8);
            this.skinButton4.Name = "skinButton4";
            this.skinButton4.Size = new System.Drawing.Size(90, 26);
            this.skinButton4.Text = "加载清单";
            // 
            // doubleBufferListView6
            // 
            this.doubleBufferListView6.Columns.Add("序号", 45);
            this.doubleBufferListView6.Columns.Add("商品名称", 250);
            this.doubleBufferListView6.Columns.Add("佣金比率", 70);
            this.doubleBufferListView6.Columns.Add("原价", 70);
            this.doubleBufferListView6.Columns.Add("券后价", 70);
            this.doubleBufferListView6.Columns.Add("推广链接", 110);
            this.doubleBufferListView6.Columns.Add("剩余", 50);
            this.doubleBufferListView6.Columns.Add("店铺名称", 90);
            this.doubleBufferListView6.ContextMenuStrip = this.lianMengYouJian;
            this.doubleBufferListView6.FullRowSelect = true;
            this.doubleBufferListView6.GridLines = true;
            this.doubleBufferListView6.HideSelection = false;
            this.doubleBufferListView6.Location = new System.Drawing.Point(8, 42);
            this.doubleBufferListView6.MultiSelect = false;
            this.doubleBufferListView6.Name = "doubleBufferListView6";
            this.doubleBufferListView6.Size = new System.Drawing.Size(760, 620);
            this.doubleBufferListView6.View = System.Windows.Forms.View.Details;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(776, 42);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(308, 260);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(776, 310);
            this.textBox44.Multiline = true;
            this.textBox44.Name = "textBox44";
            this.textBox44.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox44.Size = new System.Drawing.Size(308, 352);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.groupBox9);
            this.tabPage11.Controls.Add(this.groupBox10);
            this.tabPage11.Controls.Add(this.listView9);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1092, 668);
            this.tabPage11.Text = "统计";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label63);
            this.groupBox9.Controls.Add(this.textBox25);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.textBox26);
            this.groupBox9.Controls.Add(this.button17);
            this.groupBox9.Location = new System.Drawing.Point(8, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(520, 60);
            this.groupBox9.Text = "群成员统计";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 26);
            this.label63.Name = "label63";
            this.label63.Text = "群号：";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(56, 22);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(130, 21);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(196, 26);
            this.label69.Name = "label69";
            this.label69.Text = "QQ：";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(230, 22);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(130, 21);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(376, 18);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(110, 28);
            this.button17.Text = "群成员统计";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label70);
            this.groupBox10.Controls.Add(this.textBox27);
            this.groupBox10.Controls.Add(this.button18);
            this.groupBox10.Location = new System.Drawing.Point(536, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(548, 60);
            this.groupBox10.Text = "邀请明细";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(12, 26);
            this.label70.Name = "label70";
            this.label70.Text = "QQ：";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(46, 22);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(150, 21);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(210, 18);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(110, 28);
            this.button18.Text = "邀请明细";
            // 
            // listView9
            // 
            this.listView9.Columns.Add("群号", 120);
            this.listView9.Columns.Add("QQ", 120);
            this.listView9.Columns.Add("昵称", 200);
            this.listView9.Columns.Add("时间", 160);
            this.listView9.FullRowSelect = true;
            this.listView9.GridLines = true;
            this.listView9.HideSelection = false;
            this.listView9.Location = new System.Drawing.Point(8, 74);
            this.listView9.MultiSelect = false;
            this.listView9.Name = "listView9";
            this.listView9.Size = new System.Drawing.Size(1076, 588);
            this.listView9.View = System.Windows.Forms.View.Details;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label71);
            this.tabPage12.Controls.Add(this.label34);
            this.tabPage12.Controls.Add(this.label35);
            this.tabPage12.Controls.Add(this.label36);
            this.tabPage12.Controls.Add(this.label37);
            this.tabPage12.Controls.Add(this.label38);
            this.tabPage12.Controls.Add(this.label39);
            this.tabPage12.Controls.Add(this.label40);
            this.tabPage12.Controls.Add(this.label41);
            this.tabPage12.Controls.Add(this.wenAnSheZhi);
            this.tabPage12.Controls.Add(this.button29);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1092, 668);
            this.tabPage12.Text = "文案设置";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 12);
            this.label71.Name = "label71";
            this.label71.Text = "点击标签把它插入到文案末尾（勾选首页的“使用自定义文案”后生效；批量转链的“自动领券”总是使用）：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(8, 36);
            this.label34.Name = "label34";
            this.label34.Text = "{标题}";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label35.ForeColor = System.Drawing.Color.Blue;
            this.label35.Location = new System.Drawing.Point(88, 36);
            this.label35.Name = "label35";
            this.label35.Text = "{原价}";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(168, 36);
            this.label36.Name = "label36";
            this.label36.Text = "{券后价}";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label37.ForeColor = System.Drawing.Color.Blue;
            this.label37.Location = new System.Drawing.Point(248, 36);
            this.label37.Name = "label37";
            this.label37.Text = "{优惠券}";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(328, 36);
            this.label38.Name = "label38";
            this.label38.Text = "{佣金}";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label39.ForeColor = System.Drawing.Color.Blue;
            this.label39.Location = new System.Drawing.Point(408, 36);
            this.label39.Name = "label39";
            this.label39.Text = "{淘口令}";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.ForeColor = System.Drawing.Color.Blue;
            this.label40.Location = new System.Drawing.Point(488, 36);
            this.label40.Name = "label40";
            this.label40.Text = "{店铺}";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label41.ForeColor = System.Drawing.Color.Blue;
            this.label41.Location = new System.Drawing.Point(568, 36);
            this.label41.Name = "label41";
            this.label41.Text = "{链接}";
            // 
            // wenAnSheZhi
            // 
            this.wenAnSheZhi.Location = new System.Drawing.Point(8, 60);
            this.wenAnSheZhi.Multiline = true;
            this.wenAnSheZhi.Name = "wenAnSheZhi";
            this.wenAnSheZhi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.wenAnSheZhi.Size = new System.Drawing.Size(760, 560);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(8, 628);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(100, 30);
            this.button29.Text = "保存文案";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.Location = new System.Drawing.Point(8, 700);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(1084, 14);
            this.label30.Text = "就绪";
            // 
            // qunLieBiaoTianJia
            // 
            this.qunLieBiaoTianJia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.qunLieBiaoTianJiaItem1});
            this.qunLieBiaoTianJia.Name = "qunLieBiaoTianJia";
            // 
            // qunFaSongShanChu
            // 
            this.qunFaSongShanChu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.qunFaSongShanChuItem1});
            this.qunFaSongShanChu.Name = "qunFaSongShanChu";
            // 
            // addCaiJiQun
            // 
            this.addCaiJiQun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.addCaiJiQunItem1});
            this.addCaiJiQun.Name = "addCaiJiQun";
            // 
            // deleteCaiJiQun
            // 
            this.deleteCaiJiQun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.deleteCaiJiQunItem1});
            this.deleteCaiJiQun.Name = "deleteCaiJiQun";
            // 
            // youHuiQuanCaiJi
            // 
            this.youHuiQuanCaiJi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.youHuiQuanCaiJiItem1,
                        this.youHuiQuanCaiJiItem2,
                        this.youHuiQuanCaiJiItem3});
            this.youHuiQuanCaiJi.Name = "youHuiQuanCaiJi";
            // 
            // queQiaoTuiSong
            // 
            this.queQiaoTuiSong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.queQiaoTuiSongItem1,
                        this.queQiaoTuiSongItem2});
            this.queQiaoTuiSong.Name = "queQiaoTuiSong";
            // 
            // meiRiJingXuan
            // 
            this.meiRiJingXuan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.meiRiJingXuanItem1,
                        this.meiRiJingXuanItem2});
            this.meiRiJingXuan.Name = "meiRiJingXuan";
            // 
            // qunCaiJiGuanLi
            // 
            this.qunCaiJiGuanLi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.qunCaiJiGuanLiItem1,
                        this.qunCaiJiGuanLiItem2});
            this.qunCaiJiGuanLi.Name = "qunCaiJiGuanLi";
            // 
            // lianMengYouJian
            // 
            this.lianMengYouJian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.lianMengYouJianItem1,
                        this.lianMengYouJianItem2});
            this.lianMengYouJian.Name = "lianMengYouJian";
            // 
            // renWuLieBiaoYouJian
            // 
            this.renWuLieBiaoYouJian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.renWuLieBiaoYouJianItem1,
                        this.renWuLieBiaoYouJianItem2});
            this.renWuLieBiaoYouJian.Name = "renWuLieBiaoYouJian";
            this.qunLieBiaoTianJiaItem1.Name = "qunLieBiaoTianJiaItem1";
            this.qunLieBiaoTianJiaItem1.Text = "删除";
            this.qunFaSongShanChuItem1.Name = "qunFaSongShanChuItem1";
            this.qunFaSongShanChuItem1.Text = "删除";
            this.addCaiJiQunItem1.Name = "addCaiJiQunItem1";
            this.addCaiJiQunItem1.Text = "添加到采集群";
            this.deleteCaiJiQunItem1.Name = "deleteCaiJiQunItem1";
            this.deleteCaiJiQunItem1.Text = "删除采集群";
            this.youHuiQuanCaiJiItem1.Name = "youHuiQuanCaiJiItem1";
            this.youHuiQuanCaiJiItem1.Text = "推送此单";
            this.youHuiQuanCaiJiItem2.Name = "youHuiQuanCaiJiItem2";
            this.youHuiQuanCaiJiItem2.Text = "添加到任务列表";
            this.youHuiQuanCaiJiItem3.Name = "youHuiQuanCaiJiItem3";
            this.youHuiQuanCaiJiItem3.Text = "添加选中到任务列表";
            this.queQiaoTuiSongItem1.Name = "queQiaoTuiSongItem1";
            this.queQiaoTuiSongItem1.Text = "立即推送";
            this.queQiaoTuiSongItem2.Name = "queQiaoTuiSongItem2";
            this.queQiaoTuiSongItem2.Text = "添加到任务列表";
            this.meiRiJingXuanItem1.Name = "meiRiJingXuanItem1";
            this.meiRiJingXuanItem1.Text = "推送此单";
            this.meiRiJingXuanItem2.Name = "meiRiJingXuanItem2";
            this.meiRiJingXuanItem2.Text = "添加到任务列表";
            this.qunCaiJiGuanLiItem1.Name = "qunCaiJiGuanLiItem1";
            this.qunCaiJiGuanLiItem1.Text = "删除选中";
            this.qunCaiJiGuanLiItem2.Name = "qunCaiJiGuanLiItem2";
            this.qunCaiJiGuanLiItem2.Text = "全部清空";
            this.lianMengYouJianItem1.Name = "lianMengYouJianItem1";
            this.lianMengYouJianItem1.Text = "转换发送";
            this.lianMengYouJianItem2.Name = "lianMengYouJianItem2";
            this.lianMengYouJianItem2.Text = "添加任务列表";
            this.renWuLieBiaoYouJianItem1.Name = "renWuLieBiaoYouJianItem1";
            this.renWuLieBiaoYouJianItem1.Text = "删除选中";
            this.renWuLieBiaoYouJianItem2.Name = "renWuLieBiaoYouJianItem2";
            this.renWuLieBiaoYouJianItem2.Text = "全部清空";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // content
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label30);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "content";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优惠券采集、转链与群发";
            // 
            // events (wired after every property above is set, so no handler runs during start-up)
            // 
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.cboTuiGuangWeiName.SelectedIndexChanged += new System.EventHandler(this.cboTuiGuangWeiName_SelectedIndexChanged);
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.textBox10.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.textBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox13_KeyPress);
            this.textBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
            this.textBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox15_KeyPress);
            this.textBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            this.textBox31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox31_KeyPress);
            this.ljjqrbtn.Click += new System.EventHandler(this.button12_Click);
            this.button32.Click += new System.EventHandler(this.button32_Click);
            this.button30.Click += new System.EventHandler(this.button30_Click);
            this.button31.Click += new System.EventHandler(this.button31_Click);
            this.skinRadioButton1.CheckedChanged += new System.EventHandler(this.skinRadioButton1_CheckedChanged);
            this.skinRadioButton2.CheckedChanged += new System.EventHandler(this.skinRadioButton2_CheckedChanged);
            this.skinCheckBox1.CheckedChanged += new System.EventHandler(this.skinCheckBox1_CheckedChanged);
            this.skinButton5.Click += new System.EventHandler(this.skinButton5_Click);
            this.skinButton6.Click += new System.EventHandler(this.skinButton6_Click);
            this.listView5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView5_MouseUp);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button20.Click += new System.EventHandler(this.button20_Click);
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            this.textBox29.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox29_KeyPress);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.listView6.Click += new System.EventHandler(this.listView6_Click);
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.yhqcjlist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yhqcjlist_MouseDown);
            this.button23.Click += new System.EventHandler(this.button23_Click);
            this.button27.Click += new System.EventHandler(this.button27_Click);
            this.button24.Click += new System.EventHandler(this.button24_Click);
            this.button25.Click += new System.EventHandler(this.button25_Click);
            this.button26.Click += new System.EventHandler(this.button26_Click);
            this.doubleBufferListView4.Click += new System.EventHandler(this.doubleBufferListView4_Click);
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.textBox21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox21_KeyPress);
            this.textBox22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox22_KeyPress);
            this.listView7.Click += new System.EventHandler(this.listView7_Click);
            this.button22.Click += new System.EventHandler(this.button22_Click);
            this.button28.Click += new System.EventHandler(this.button28_Click);
            this.button21.Click += new System.EventHandler(this.button21_Click);
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            this.skinButton3.Click += new System.EventHandler(this.skinButton3_Click);
            this.skinButton4.Click += new System.EventHandler(this.skinButton4_Click);
            this.doubleBufferListView6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.doubleBufferListView6_MouseDown);
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.label34.Click += new System.EventHandler(this.label34_Click);
            this.label35.Click += new System.EventHandler(this.label35_Click);
            this.label36.Click += new System.EventHandler(this.label36_Click);
            this.label37.Click += new System.EventHandler(this.label37_Click);
            this.label38.Click += new System.EventHandler(this.label38_Click);
            this.label39.Click += new System.EventHandler(this.label39_Click);
            this.label40.Click += new System.EventHandler(this.label40_Click);
            this.label41.Click += new System.EventHandler(this.label41_Click);
            this.button29.Click += new System.EventHandler(this.button29_Click);
            this.Shown += new System.EventHandler(this.content_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.content_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.content_FormClosed);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.qunLieBiaoTianJia.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.qunLieBiaoTianJia_ItemClicked);
            this.qunFaSongShanChu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.qunFaSongShanChu_ItemClicked);
            this.addCaiJiQun.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.addCaiJiQun_ItemClicked);
            this.deleteCaiJiQun.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.deleteCaiJiQun_ItemClicked);
            this.youHuiQuanCaiJi.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.youHuiQuanCaiJi_ItemClicked);
            this.queQiaoTuiSong.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.queQiaoTuiSong_ItemClicked);
            this.meiRiJingXuan.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.meiRiJingXuan_ItemClicked);
            this.qunCaiJiGuanLi.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.qunCaiJiGuanLi_ItemClicked);
            this.lianMengYouJian.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lianMengYouJian_ItemClicked);
            this.renWuLieBiaoYouJian.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.renWuLieBiaoYouJian_ItemClicked);
            this.qunLieBiaoTianJia.ResumeLayout(false);
            this.qunFaSongShanChu.ResumeLayout(false);
            this.addCaiJiQun.ResumeLayout(false);
            this.deleteCaiJiQun.ResumeLayout(false);
            this.youHuiQuanCaiJi.ResumeLayout(false);
            this.queQiaoTuiSong.ResumeLayout(false);
            this.meiRiJingXuan.ResumeLayout(false);
            this.qunCaiJiGuanLi.ResumeLayout(false);
            this.lianMengYouJian.ResumeLayout(false);
            this.renWuLieBiaoYouJian.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboTuiGuangWeiName;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tboTuiGuangWeiId;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.CheckBox checkBox5;
        public System.Windows.Forms.CheckBox checkBox6;
        public System.Windows.Forms.CheckBox checkBox8;
        public CCWin.SkinControl.SkinCheckBox skinCheckBox2;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox10;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox9;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox13;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBox14;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBox15;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox textBox16;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox textBox17;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox31;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Button ljjqrbtn;
        public System.Windows.Forms.Label ljzt;
        public System.Windows.Forms.Button button32;
        public System.Windows.Forms.Button button30;
        public System.Windows.Forms.Button button31;
        public System.Windows.Forms.GroupBox groupBox6;
        public CCWin.SkinControl.SkinRadioButton skinRadioButton1;
        public CCWin.SkinControl.SkinRadioButton skinRadioButton2;
        public CCWin.SkinControl.SkinCheckBox skinCheckBox1;
        public CCWin.SkinControl.SkinButton skinButton5;
        public CCWin.SkinControl.SkinButton skinButton6;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.ListView listView5;
        public CCWin.SkinControl.SkinComboBox skinComboBox1;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.ListView listView1;
        public CCWin.SkinControl.SkinComboBox skinComboBox6;
        public System.Windows.Forms.Label label17;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView7;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.ListView listView2;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.ListView listView3;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.CheckBox checkBox10;
        public System.Windows.Forms.CheckBox checkBox13;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox textBox23;
        public System.Windows.Forms.Button button20;
        public System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox14;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox textBox8;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox textBox29;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label86;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.ListView listView4;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox textBox12;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.ListView listView6;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.TextBox textBox19;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.ComboBox comboBox3;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.ListView yhqcjlist;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TabPage tabPage6;
        public CCWin.SkinControl.SkinComboBox skinComboBox2;
        public System.Windows.Forms.Button button23;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox textBox35;
        public System.Windows.Forms.Button button27;
        public System.Windows.Forms.Button button24;
        public System.Windows.Forms.Button button25;
        public System.Windows.Forms.Button button26;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView4;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.TextBox textBox34;
        public System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.Button button12;
        public System.Windows.Forms.Button button13;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.TextBox textBox21;
        public System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox textBox22;
        public System.Windows.Forms.ListView listView7;
        public System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.TextBox textBox20;
        public System.Windows.Forms.TabPage tabPage8;
        public System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox textBox33;
        public System.Windows.Forms.Button button22;
        public System.Windows.Forms.Button button28;
        public System.Windows.Forms.Button button21;
        public System.Windows.Forms.Label label47;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView1;
        public System.Windows.Forms.Label label48;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView2;
        public System.Windows.Forms.Label label49;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView3;
        public System.Windows.Forms.TabPage tabPage9;
        public System.Windows.Forms.Label label50;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        public System.Windows.Forms.Label label51;
        public System.Windows.Forms.DateTimePicker dateTimePicker3;
        public CCWin.SkinControl.SkinButton skinButton2;
        public System.Windows.Forms.Label label52;
        public CCWin.SkinControl.SkinComboBox skinComboBox3;
        public System.Windows.Forms.Label label53;
        public CCWin.SkinControl.SkinComboBox skinComboBox4;
        public System.Windows.Forms.Label label54;
        public System.Windows.Forms.TextBox textBox36;
        public System.Windows.Forms.Label label55;
        public System.Windows.Forms.TextBox textBox37;
        public CCWin.SkinControl.SkinButton skinButton1;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView5;
        public System.Windows.Forms.Label label56;
        public System.Windows.Forms.Label label66;
        public System.Windows.Forms.Label label57;
        public System.Windows.Forms.Label label68;
        public System.Windows.Forms.Label label58;
        public System.Windows.Forms.Label label65;
        public System.Windows.Forms.Label label59;
        public System.Windows.Forms.Label label64;
        public System.Windows.Forms.Label label60;
        public System.Windows.Forms.Label label67;
        public System.Windows.Forms.TabPage tabPage10;
        public CCWin.SkinControl.SkinButton skinButton3;
        public System.Windows.Forms.Label label61;
        public CCWin.SkinControl.SkinComboBox skinComboBox5;
        public System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox textBox38;
        public CCWin.SkinControl.SkinButton skinButton4;
        public WindowsFormsApplication1.UI.DoubleBufferListView doubleBufferListView6;
        public System.Windows.Forms.PictureBox pictureBox5;
        public System.Windows.Forms.TextBox textBox44;
        public System.Windows.Forms.TabPage tabPage11;
        public System.Windows.Forms.GroupBox groupBox9;
        public System.Windows.Forms.Label label63;
        public System.Windows.Forms.TextBox textBox25;
        public System.Windows.Forms.Label label69;
        public System.Windows.Forms.TextBox textBox26;
        public System.Windows.Forms.Button button17;
        public System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.Label label70;
        public System.Windows.Forms.TextBox textBox27;
        public System.Windows.Forms.Button button18;
        public System.Windows.Forms.ListView listView9;
        public System.Windows.Forms.TabPage tabPage12;
        public System.Windows.Forms.Label label71;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label39;
        public System.Windows.Forms.Label label40;
        public System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox wenAnSheZhi;
        public System.Windows.Forms.Button button29;
        public System.Windows.Forms.Label label30;
        public System.Windows.Forms.ContextMenuStrip qunLieBiaoTianJia;
        public System.Windows.Forms.ContextMenuStrip qunFaSongShanChu;
        public System.Windows.Forms.ContextMenuStrip addCaiJiQun;
        public System.Windows.Forms.ContextMenuStrip deleteCaiJiQun;
        public System.Windows.Forms.ContextMenuStrip youHuiQuanCaiJi;
        public System.Windows.Forms.ContextMenuStrip queQiaoTuiSong;
        public System.Windows.Forms.ContextMenuStrip meiRiJingXuan;
        public System.Windows.Forms.ContextMenuStrip qunCaiJiGuanLi;
        public System.Windows.Forms.ContextMenuStrip lianMengYouJian;
        public System.Windows.Forms.ContextMenuStrip renWuLieBiaoYouJian;
        private System.Windows.Forms.ToolStripMenuItem qunLieBiaoTianJiaItem1;
        private System.Windows.Forms.ToolStripMenuItem qunFaSongShanChuItem1;
        private System.Windows.Forms.ToolStripMenuItem addCaiJiQunItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteCaiJiQunItem1;
        private System.Windows.Forms.ToolStripMenuItem youHuiQuanCaiJiItem1;
        private System.Windows.Forms.ToolStripMenuItem youHuiQuanCaiJiItem2;
        private System.Windows.Forms.ToolStripMenuItem youHuiQuanCaiJiItem3;
        private System.Windows.Forms.ToolStripMenuItem queQiaoTuiSongItem1;
        private System.Windows.Forms.ToolStripMenuItem queQiaoTuiSongItem2;
        private System.Windows.Forms.ToolStripMenuItem meiRiJingXuanItem1;
        private System.Windows.Forms.ToolStripMenuItem meiRiJingXuanItem2;
        private System.Windows.Forms.ToolStripMenuItem qunCaiJiGuanLiItem1;
        private System.Windows.Forms.ToolStripMenuItem qunCaiJiGuanLiItem2;
        private System.Windows.Forms.ToolStripMenuItem lianMengYouJianItem1;
        private System.Windows.Forms.ToolStripMenuItem lianMengYouJianItem2;
        private System.Windows.Forms.ToolStripMenuItem renWuLieBiaoYouJianItem1;
        private System.Windows.Forms.ToolStripMenuItem renWuLieBiaoYouJianItem2;
        public System.Windows.Forms.Timer timer1;
    }
}
