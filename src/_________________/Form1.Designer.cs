namespace マリオ風アクションマップエディタβ
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.最近開いたファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近開いたファイル0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近開いたファイル1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近開いたファイル2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近開いたファイル3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近開いたファイル4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.元に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.やり直しToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.オブジェクト配置PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.グリッド表示GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オブジェクト強調表示EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.テストプレイPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.テキスト表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.イメージファイルディレクトリ設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景画像設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Maptextbox = new System.Windows.Forms.TextBox();
            this.MapcontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.このオブジェクトをブラシに選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.元に戻すUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.やり直しUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.オブジェクト削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.オブジェクト配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.グリッド表示GToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.オブジェクト強調表示EToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MappictureBox = new System.Windows.Forms.PictureBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.MaptoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.datanumtoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.brushpictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.brushcheckBox = new System.Windows.Forms.CheckBox();
            this.brushlistBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ブラシの選択button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SelectPanelpictureBox = new System.Windows.Forms.PictureBox();
            this.SelectObjectcomboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.GridtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EnphasistoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.TestplaytoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BgimgcheckBox = new System.Windows.Forms.CheckBox();
            this.GrsizecomboBox = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.MapcontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MappictureBox)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brushpictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPanelpictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.画像表示ToolStripMenuItem,
            this.テキスト表示ToolStripMenuItem,
            this.オプションOToolStripMenuItem,
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(794, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.名前を付けて保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.最近開いたファイルToolStripMenuItem,
            this.toolStripSeparator11,
            this.終了XToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新規作成ToolStripMenuItem.Image")));
            this.新規作成ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("開くToolStripMenuItem.Image")));
            this.開くToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 上書き保存ToolStripMenuItem
            // 
            this.上書き保存ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上書き保存ToolStripMenuItem.Image")));
            this.上書き保存ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
            this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.上書き保存ToolStripMenuItem.Text = "上書き保存";
            this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
            // 
            // 名前を付けて保存ToolStripMenuItem
            // 
            this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
            this.名前を付けて保存ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存";
            this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // 最近開いたファイルToolStripMenuItem
            // 
            this.最近開いたファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.最近開いたファイル0ToolStripMenuItem,
            this.最近開いたファイル1ToolStripMenuItem,
            this.最近開いたファイル2ToolStripMenuItem,
            this.最近開いたファイル3ToolStripMenuItem,
            this.最近開いたファイル4ToolStripMenuItem});
            this.最近開いたファイルToolStripMenuItem.Enabled = false;
            this.最近開いたファイルToolStripMenuItem.Name = "最近開いたファイルToolStripMenuItem";
            this.最近開いたファイルToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.最近開いたファイルToolStripMenuItem.Text = "最近開いたファイル";
            // 
            // 最近開いたファイル0ToolStripMenuItem
            // 
            this.最近開いたファイル0ToolStripMenuItem.Name = "最近開いたファイル0ToolStripMenuItem";
            this.最近開いたファイル0ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.最近開いたファイル0ToolStripMenuItem.Text = "なんとか0";
            this.最近開いたファイル0ToolStripMenuItem.Visible = false;
            this.最近開いたファイル0ToolStripMenuItem.Click += new System.EventHandler(this.最近開いたファイル0ToolStripMenuItem_Click);
            // 
            // 最近開いたファイル1ToolStripMenuItem
            // 
            this.最近開いたファイル1ToolStripMenuItem.Name = "最近開いたファイル1ToolStripMenuItem";
            this.最近開いたファイル1ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.最近開いたファイル1ToolStripMenuItem.Text = "なんとか1";
            this.最近開いたファイル1ToolStripMenuItem.Visible = false;
            this.最近開いたファイル1ToolStripMenuItem.Click += new System.EventHandler(this.最近開いたファイル1ToolStripMenuItem_Click);
            // 
            // 最近開いたファイル2ToolStripMenuItem
            // 
            this.最近開いたファイル2ToolStripMenuItem.Name = "最近開いたファイル2ToolStripMenuItem";
            this.最近開いたファイル2ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.最近開いたファイル2ToolStripMenuItem.Text = "なんとか2";
            this.最近開いたファイル2ToolStripMenuItem.Visible = false;
            this.最近開いたファイル2ToolStripMenuItem.Click += new System.EventHandler(this.最近開いたファイル2ToolStripMenuItem_Click);
            // 
            // 最近開いたファイル3ToolStripMenuItem
            // 
            this.最近開いたファイル3ToolStripMenuItem.Name = "最近開いたファイル3ToolStripMenuItem";
            this.最近開いたファイル3ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.最近開いたファイル3ToolStripMenuItem.Text = "なんとか3";
            this.最近開いたファイル3ToolStripMenuItem.Visible = false;
            this.最近開いたファイル3ToolStripMenuItem.Click += new System.EventHandler(this.最近開いたファイル3ToolStripMenuItem_Click);
            // 
            // 最近開いたファイル4ToolStripMenuItem
            // 
            this.最近開いたファイル4ToolStripMenuItem.Name = "最近開いたファイル4ToolStripMenuItem";
            this.最近開いたファイル4ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.最近開いたファイル4ToolStripMenuItem.Text = "なんとか4";
            this.最近開いたファイル4ToolStripMenuItem.Visible = false;
            this.最近開いたファイル4ToolStripMenuItem.Click += new System.EventHandler(this.最近開いたファイル4ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(181, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.元に戻すToolStripMenuItem,
            this.やり直しToolStripMenuItem,
            this.toolStripSeparator7,
            this.切り取りToolStripMenuItem,
            this.コピーCToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.削除DToolStripMenuItem,
            this.toolStripSeparator4,
            this.オブジェクト配置PToolStripMenuItem,
            this.toolStripSeparator12,
            this.グリッド表示GToolStripMenuItem,
            this.オブジェクト強調表示EToolStripMenuItem,
            this.toolStripSeparator14,
            this.テストプレイPToolStripMenuItem});
            this.編集EToolStripMenuItem.Enabled = false;
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // 元に戻すToolStripMenuItem
            // 
            this.元に戻すToolStripMenuItem.Enabled = false;
            this.元に戻すToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("元に戻すToolStripMenuItem.Image")));
            this.元に戻すToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.元に戻すToolStripMenuItem.Name = "元に戻すToolStripMenuItem";
            this.元に戻すToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.元に戻すToolStripMenuItem.Text = "元に戻す(&U)";
            this.元に戻すToolStripMenuItem.Click += new System.EventHandler(this.元に戻すToolStripMenuItem_Click);
            this.元に戻すToolStripMenuItem.EnabledChanged += new System.EventHandler(this.元に戻すToolStripMenuItem_EnabledChanged);
            // 
            // やり直しToolStripMenuItem
            // 
            this.やり直しToolStripMenuItem.Enabled = false;
            this.やり直しToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("やり直しToolStripMenuItem.Image")));
            this.やり直しToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.やり直しToolStripMenuItem.Name = "やり直しToolStripMenuItem";
            this.やり直しToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.やり直しToolStripMenuItem.Text = "やり直し(&R)";
            this.やり直しToolStripMenuItem.Click += new System.EventHandler(this.やり直しToolStripMenuItem_Click);
            this.やり直しToolStripMenuItem.EnabledChanged += new System.EventHandler(this.やり直しToolStripMenuItem_EnabledChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(210, 6);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("切り取りToolStripMenuItem.Image")));
            this.切り取りToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.切り取りToolStripMenuItem.Text = "切り取り(&T)";
            this.切り取りToolStripMenuItem.Click += new System.EventHandler(this.切り取りToolStripMenuItem_Click);
            // 
            // コピーCToolStripMenuItem
            // 
            this.コピーCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("コピーCToolStripMenuItem.Image")));
            this.コピーCToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.コピーCToolStripMenuItem.Name = "コピーCToolStripMenuItem";
            this.コピーCToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.コピーCToolStripMenuItem.Text = "コピー(&C)";
            this.コピーCToolStripMenuItem.Click += new System.EventHandler(this.コピーCToolStripMenuItem_Click);
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Enabled = false;
            this.貼り付けToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("貼り付けToolStripMenuItem.Image")));
            this.貼り付けToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.貼り付けToolStripMenuItem.Text = "貼り付け(&P)";
            this.貼り付けToolStripMenuItem.Click += new System.EventHandler(this.貼り付けToolStripMenuItem_Click);
            this.貼り付けToolStripMenuItem.EnabledChanged += new System.EventHandler(this.貼り付けToolStripMenuItem_EnabledChanged);
            // 
            // 削除DToolStripMenuItem
            // 
            this.削除DToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("削除DToolStripMenuItem.Image")));
            this.削除DToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.削除DToolStripMenuItem.Text = "削除(&D)";
            this.削除DToolStripMenuItem.Click += new System.EventHandler(this.オブジェクト削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
            // 
            // オブジェクト配置PToolStripMenuItem
            // 
            this.オブジェクト配置PToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("オブジェクト配置PToolStripMenuItem.Image")));
            this.オブジェクト配置PToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.オブジェクト配置PToolStripMenuItem.Name = "オブジェクト配置PToolStripMenuItem";
            this.オブジェクト配置PToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.オブジェクト配置PToolStripMenuItem.Text = "オブジェクト配置(&S)";
            this.オブジェクト配置PToolStripMenuItem.Click += new System.EventHandler(this.オブジェクト配置ToolStripMenuItem_Click);
            this.オブジェクト配置PToolStripMenuItem.EnabledChanged += new System.EventHandler(this.オブジェクト配置PToolStripMenuItem_EnabledChanged);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(210, 6);
            // 
            // グリッド表示GToolStripMenuItem
            // 
            this.グリッド表示GToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("グリッド表示GToolStripMenuItem.Image")));
            this.グリッド表示GToolStripMenuItem.Name = "グリッド表示GToolStripMenuItem";
            this.グリッド表示GToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.グリッド表示GToolStripMenuItem.Text = "グリッド表示(&G)";
            this.グリッド表示GToolStripMenuItem.Click += new System.EventHandler(this.GridtoolStripButton_Click);
            // 
            // オブジェクト強調表示EToolStripMenuItem
            // 
            this.オブジェクト強調表示EToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("オブジェクト強調表示EToolStripMenuItem.Image")));
            this.オブジェクト強調表示EToolStripMenuItem.Name = "オブジェクト強調表示EToolStripMenuItem";
            this.オブジェクト強調表示EToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.オブジェクト強調表示EToolStripMenuItem.Text = "オブジェクト強調表示(&E)";
            this.オブジェクト強調表示EToolStripMenuItem.Click += new System.EventHandler(this.EnphasistoolStripButton_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(210, 6);
            // 
            // テストプレイPToolStripMenuItem
            // 
            this.テストプレイPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("テストプレイPToolStripMenuItem.Image")));
            this.テストプレイPToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.テストプレイPToolStripMenuItem.Name = "テストプレイPToolStripMenuItem";
            this.テストプレイPToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.テストプレイPToolStripMenuItem.Text = "テストプレイ(&P)";
            this.テストプレイPToolStripMenuItem.Click += new System.EventHandler(this.TestplaytoolStripButton_Click);
            // 
            // 画像表示ToolStripMenuItem
            // 
            this.画像表示ToolStripMenuItem.Enabled = false;
            this.画像表示ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("画像表示ToolStripMenuItem.Image")));
            this.画像表示ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.画像表示ToolStripMenuItem.Name = "画像表示ToolStripMenuItem";
            this.画像表示ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.画像表示ToolStripMenuItem.Text = "画像表示(&I)";
            this.画像表示ToolStripMenuItem.Click += new System.EventHandler(this.画像で表示ToolStripMenuItem_Click);
            // 
            // テキスト表示ToolStripMenuItem
            // 
            this.テキスト表示ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("テキスト表示ToolStripMenuItem.Image")));
            this.テキスト表示ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.テキスト表示ToolStripMenuItem.Name = "テキスト表示ToolStripMenuItem";
            this.テキスト表示ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.テキスト表示ToolStripMenuItem.Text = "テキスト表示(&T)";
            this.テキスト表示ToolStripMenuItem.Click += new System.EventHandler(this.テキスト表示ToolStripMenuItem_Click);
            // 
            // オプションOToolStripMenuItem
            // 
            this.オプションOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定SToolStripMenuItem,
            this.イメージファイルディレクトリ設定ToolStripMenuItem,
            this.背景画像設定ToolStripMenuItem});
            this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
            this.オプションOToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.オプションOToolStripMenuItem.Text = "オプション(&O)";
            // 
            // 設定SToolStripMenuItem
            // 
            this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
            this.設定SToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.設定SToolStripMenuItem.Text = "ステージ詳細設定(&S)";
            this.設定SToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // イメージファイルディレクトリ設定ToolStripMenuItem
            // 
            this.イメージファイルディレクトリ設定ToolStripMenuItem.Name = "イメージファイルディレクトリ設定ToolStripMenuItem";
            this.イメージファイルディレクトリ設定ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.イメージファイルディレクトリ設定ToolStripMenuItem.Text = "画像ファイルディレクトリ設定";
            this.イメージファイルディレクトリ設定ToolStripMenuItem.Click += new System.EventHandler(this.イメージファイルディレクトリ設定ToolStripMenuItem_Click);
            // 
            // 背景画像設定ToolStripMenuItem
            // 
            this.背景画像設定ToolStripMenuItem.Name = "背景画像設定ToolStripMenuItem";
            this.背景画像設定ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.背景画像設定ToolStripMenuItem.Text = "背景画像設定(エディタ上でのみ有効)";
            this.背景画像設定ToolStripMenuItem.Click += new System.EventHandler(this.背景画像設定ToolStripMenuItem_Click);
            // 
            // キャラエディット書き換えマスターモード専用ToolStripMenuItem
            // 
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem.Name = "キャラエディット書き換えマスターモード専用ToolStripMenuItem";
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem.Text = "テキスト書き換え(マスターモード専用)";
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem.Visible = false;
            this.キャラエディット書き換えマスターモード専用ToolStripMenuItem.Click += new System.EventHandler(this.キャラエディット書き換えToolStripMenuItem_Click);
            // 
            // Maptextbox
            // 
            this.Maptextbox.AcceptsReturn = true;
            this.Maptextbox.ContextMenuStrip = this.MapcontextMenuStrip;
            this.Maptextbox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Maptextbox.Location = new System.Drawing.Point(5, 52);
            this.Maptextbox.MaxLength = 280000;
            this.Maptextbox.Multiline = true;
            this.Maptextbox.Name = "Maptextbox";
            this.Maptextbox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Maptextbox.Size = new System.Drawing.Size(658, 505);
            this.Maptextbox.TabIndex = 1;
            this.Maptextbox.Visible = false;
            this.Maptextbox.WordWrap = false;
            this.Maptextbox.VisibleChanged += new System.EventHandler(this.Maptextbox_VisibleChanged);
            // 
            // MapcontextMenuStrip
            // 
            this.MapcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.このオブジェクトをブラシに選択ToolStripMenuItem,
            this.toolStripSeparator6,
            this.元に戻すUToolStripMenuItem,
            this.やり直しUToolStripMenuItem,
            this.toolStripSeparator2,
            this.切り取りtoolStripMenuItem1,
            this.コピーtoolStripMenuItem1,
            this.貼り付けtoolStripMenuItem1,
            this.オブジェクト削除ToolStripMenuItem,
            this.toolStripSeparator5,
            this.オブジェクト配置ToolStripMenuItem,
            this.toolStripSeparator13,
            this.グリッド表示GToolStripMenuItem1,
            this.オブジェクト強調表示EToolStripMenuItem1});
            this.MapcontextMenuStrip.Name = "MapcontextMenuStrip";
            this.MapcontextMenuStrip.Size = new System.Drawing.Size(257, 248);
            // 
            // このオブジェクトをブラシに選択ToolStripMenuItem
            // 
            this.このオブジェクトをブラシに選択ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("このオブジェクトをブラシに選択ToolStripMenuItem.Image")));
            this.このオブジェクトをブラシに選択ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.このオブジェクトをブラシに選択ToolStripMenuItem.Name = "このオブジェクトをブラシに選択ToolStripMenuItem";
            this.このオブジェクトをブラシに選択ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.このオブジェクトをブラシに選択ToolStripMenuItem.Text = "このオブジェクトをブラシに選択";
            this.このオブジェクトをブラシに選択ToolStripMenuItem.Click += new System.EventHandler(this.このオブジェクトをブラシに選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(253, 6);
            // 
            // 元に戻すUToolStripMenuItem
            // 
            this.元に戻すUToolStripMenuItem.Enabled = false;
            this.元に戻すUToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("元に戻すUToolStripMenuItem.Image")));
            this.元に戻すUToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.元に戻すUToolStripMenuItem.Name = "元に戻すUToolStripMenuItem";
            this.元に戻すUToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.元に戻すUToolStripMenuItem.Text = "元に戻す(&U)";
            this.元に戻すUToolStripMenuItem.Click += new System.EventHandler(this.元に戻すToolStripMenuItem_Click);
            // 
            // やり直しUToolStripMenuItem
            // 
            this.やり直しUToolStripMenuItem.Enabled = false;
            this.やり直しUToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("やり直しUToolStripMenuItem.Image")));
            this.やり直しUToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.やり直しUToolStripMenuItem.Name = "やり直しUToolStripMenuItem";
            this.やり直しUToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.やり直しUToolStripMenuItem.Text = "やり直し(&R)";
            this.やり直しUToolStripMenuItem.Click += new System.EventHandler(this.やり直しToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // 切り取りtoolStripMenuItem1
            // 
            this.切り取りtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("切り取りtoolStripMenuItem1.Image")));
            this.切り取りtoolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Purple;
            this.切り取りtoolStripMenuItem1.Name = "切り取りtoolStripMenuItem1";
            this.切り取りtoolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.切り取りtoolStripMenuItem1.Text = "切り取り(&T)";
            this.切り取りtoolStripMenuItem1.Click += new System.EventHandler(this.切り取りToolStripMenuItem_Click);
            // 
            // コピーtoolStripMenuItem1
            // 
            this.コピーtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("コピーtoolStripMenuItem1.Image")));
            this.コピーtoolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Purple;
            this.コピーtoolStripMenuItem1.Name = "コピーtoolStripMenuItem1";
            this.コピーtoolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.コピーtoolStripMenuItem1.Text = "コピー(&C)";
            this.コピーtoolStripMenuItem1.Click += new System.EventHandler(this.コピーCToolStripMenuItem_Click);
            // 
            // 貼り付けtoolStripMenuItem1
            // 
            this.貼り付けtoolStripMenuItem1.Enabled = false;
            this.貼り付けtoolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("貼り付けtoolStripMenuItem1.Image")));
            this.貼り付けtoolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Purple;
            this.貼り付けtoolStripMenuItem1.Name = "貼り付けtoolStripMenuItem1";
            this.貼り付けtoolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.貼り付けtoolStripMenuItem1.Text = "貼り付け(&P)";
            this.貼り付けtoolStripMenuItem1.Click += new System.EventHandler(this.貼り付けToolStripMenuItem_Click);
            // 
            // オブジェクト削除ToolStripMenuItem
            // 
            this.オブジェクト削除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("オブジェクト削除ToolStripMenuItem.Image")));
            this.オブジェクト削除ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.オブジェクト削除ToolStripMenuItem.Name = "オブジェクト削除ToolStripMenuItem";
            this.オブジェクト削除ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.オブジェクト削除ToolStripMenuItem.Text = "削除(&D)";
            this.オブジェクト削除ToolStripMenuItem.Click += new System.EventHandler(this.オブジェクト削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(253, 6);
            // 
            // オブジェクト配置ToolStripMenuItem
            // 
            this.オブジェクト配置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("オブジェクト配置ToolStripMenuItem.Image")));
            this.オブジェクト配置ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Purple;
            this.オブジェクト配置ToolStripMenuItem.Name = "オブジェクト配置ToolStripMenuItem";
            this.オブジェクト配置ToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.オブジェクト配置ToolStripMenuItem.Text = "オブジェクト配置";
            this.オブジェクト配置ToolStripMenuItem.Click += new System.EventHandler(this.オブジェクト配置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(253, 6);
            // 
            // グリッド表示GToolStripMenuItem1
            // 
            this.グリッド表示GToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("グリッド表示GToolStripMenuItem1.Image")));
            this.グリッド表示GToolStripMenuItem1.Name = "グリッド表示GToolStripMenuItem1";
            this.グリッド表示GToolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.グリッド表示GToolStripMenuItem1.Text = "グリッド表示(&G)";
            this.グリッド表示GToolStripMenuItem1.Click += new System.EventHandler(this.GridtoolStripButton_Click);
            // 
            // オブジェクト強調表示EToolStripMenuItem1
            // 
            this.オブジェクト強調表示EToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("オブジェクト強調表示EToolStripMenuItem1.Image")));
            this.オブジェクト強調表示EToolStripMenuItem1.Name = "オブジェクト強調表示EToolStripMenuItem1";
            this.オブジェクト強調表示EToolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.オブジェクト強調表示EToolStripMenuItem1.Text = "オブジェクト強調表示(&E)";
            this.オブジェクト強調表示EToolStripMenuItem1.Click += new System.EventHandler(this.EnphasistoolStripButton_Click);
            // 
            // MappictureBox
            // 
            this.MappictureBox.BackColor = System.Drawing.Color.Cyan;
            this.MappictureBox.ContextMenuStrip = this.MapcontextMenuStrip;
            this.MappictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MappictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("MappictureBox.ErrorImage")));
            this.MappictureBox.Location = new System.Drawing.Point(5, 55);
            this.MappictureBox.Name = "MappictureBox";
            this.MappictureBox.Size = new System.Drawing.Size(640, 480);
            this.MappictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.MappictureBox.TabIndex = 2;
            this.MappictureBox.TabStop = false;
            this.MappictureBox.Visible = false;
            this.MappictureBox.WaitOnLoad = true;
            this.MappictureBox.VisibleChanged += new System.EventHandler(this.MappictureBox_VisibleChanged);
            this.MappictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.MappictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.MappictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.MappictureBox_Paint);
            this.MappictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MappictureBox_MouseDoubleClick);
            this.MappictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MappictureBox_MouseDown);
            this.MappictureBox.MouseLeave += new System.EventHandler(this.MappictureBox_MouseLeave);
            this.MappictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MappictureBox_MouseMove);
            this.MappictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MappictureBox_MouseUp);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(5, 538);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(640, 17);
            this.hScrollBar1.TabIndex = 3;
            this.hScrollBar1.Visible = false;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(646, 55);
            this.vScrollBar1.Maximum = 24;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 480);
            this.vScrollBar1.TabIndex = 4;
            this.vScrollBar1.Visible = false;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(645, 535);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(75, 19);
            this.textBox1.TabIndex = 5;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MaptoolStripStatusLabel,
            this.datanumtoolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 555);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(794, 23);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // MaptoolStripStatusLabel
            // 
            this.MaptoolStripStatusLabel.Name = "MaptoolStripStatusLabel";
            this.MaptoolStripStatusLabel.Size = new System.Drawing.Size(12, 18);
            this.MaptoolStripStatusLabel.Text = " ";
            // 
            // datanumtoolStripStatusLabel
            // 
            this.datanumtoolStripStatusLabel.Name = "datanumtoolStripStatusLabel";
            this.datanumtoolStripStatusLabel.Size = new System.Drawing.Size(12, 18);
            this.datanumtoolStripStatusLabel.Text = " ";
            // 
            // brushpictureBox
            // 
            this.brushpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brushpictureBox.Location = new System.Drawing.Point(669, 126);
            this.brushpictureBox.Name = "brushpictureBox";
            this.brushpictureBox.Size = new System.Drawing.Size(96, 96);
            this.brushpictureBox.TabIndex = 7;
            this.brushpictureBox.TabStop = false;
            this.brushpictureBox.Visible = false;
            this.brushpictureBox.VisibleChanged += new System.EventHandler(this.brushpictureBox_VisibleChanged);
            this.brushpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.brushpictureBox_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(667, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "選択中のブラシ";
            this.label1.Visible = false;
            // 
            // brushcheckBox
            // 
            this.brushcheckBox.AutoSize = true;
            this.brushcheckBox.Location = new System.Drawing.Point(3, 3);
            this.brushcheckBox.Name = "brushcheckBox";
            this.brushcheckBox.Size = new System.Drawing.Size(103, 16);
            this.brushcheckBox.TabIndex = 9;
            this.brushcheckBox.Text = "ブラシを使用する";
            this.brushcheckBox.UseVisualStyleBackColor = true;
            this.brushcheckBox.Visible = false;
            this.brushcheckBox.CheckedChanged += new System.EventHandler(this.brushcheckBox_CheckedChanged);
            // 
            // brushlistBox1
            // 
            this.brushlistBox1.Enabled = false;
            this.brushlistBox1.FormattingEnabled = true;
            this.brushlistBox1.ItemHeight = 12;
            this.brushlistBox1.Items.AddRange(new object[] {
            "シングル",
            "塗りつぶし"});
            this.brushlistBox1.Location = new System.Drawing.Point(3, 61);
            this.brushlistBox1.Name = "brushlistBox1";
            this.brushlistBox1.Size = new System.Drawing.Size(96, 28);
            this.brushlistBox1.TabIndex = 10;
            this.brushlistBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "ブラシの種類";
            this.label2.Visible = false;
            // 
            // ブラシの選択button1
            // 
            this.ブラシの選択button1.Enabled = false;
            this.ブラシの選択button1.Location = new System.Drawing.Point(3, 20);
            this.ブラシの選択button1.Name = "ブラシの選択button1";
            this.ブラシの選択button1.Size = new System.Drawing.Size(96, 23);
            this.ブラシの選択button1.TabIndex = 12;
            this.ブラシの選択button1.Text = "ブラシの選択";
            this.ブラシの選択button1.UseVisualStyleBackColor = true;
            this.ブラシの選択button1.Visible = false;
            this.ブラシの選択button1.Click += new System.EventHandler(this.ブラシの選択ToolStripMenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.SelectPanelpictureBox);
            this.panel1.Location = new System.Drawing.Point(666, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(125, 214);
            this.panel1.TabIndex = 13;
            this.panel1.Visible = false;
            // 
            // SelectPanelpictureBox
            // 
            this.SelectPanelpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelectPanelpictureBox.Location = new System.Drawing.Point(3, 3);
            this.SelectPanelpictureBox.Name = "SelectPanelpictureBox";
            this.SelectPanelpictureBox.Size = new System.Drawing.Size(102, 34);
            this.SelectPanelpictureBox.TabIndex = 0;
            this.SelectPanelpictureBox.TabStop = false;
            this.SelectPanelpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectPanelpictureBox_Paint);
            this.SelectPanelpictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectPanelpictureBox_MouseDown);
            this.SelectPanelpictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SelectPanelpictureBox_MouseUp);
            // 
            // SelectObjectcomboBox
            // 
            this.SelectObjectcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectObjectcomboBox.Enabled = false;
            this.SelectObjectcomboBox.FormattingEnabled = true;
            this.SelectObjectcomboBox.Items.AddRange(new object[] {
            "空白",
            "プレイヤー",
            "ブロック",
            "敵キャラ",
            "アイテム",
            "アイテムブロック",
            "固定オブジェクト",
            "可動オブジェクト",
            "ボスキャラ"});
            this.SelectObjectcomboBox.Location = new System.Drawing.Point(666, 240);
            this.SelectObjectcomboBox.Name = "SelectObjectcomboBox";
            this.SelectObjectcomboBox.Size = new System.Drawing.Size(105, 20);
            this.SelectObjectcomboBox.TabIndex = 14;
            this.SelectObjectcomboBox.Visible = false;
            this.SelectObjectcomboBox.SelectedIndexChanged += new System.EventHandler(this.SelectObjectcomboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(667, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "オブジェクトの選択";
            this.label3.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip3);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Location = new System.Drawing.Point(666, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(136, 53);
            this.panel2.TabIndex = 17;
            this.panel2.Visible = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripButton14});
            this.toolStrip3.Location = new System.Drawing.Point(0, 25);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(136, 25);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton16.Text = "ブラシオブジェクト選択";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = "水ペン";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Text = "水塗りつぶし";
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton14.Text = "消しゴム";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton19,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton15});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(136, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Checked = true;
            this.toolStripButton1.CheckOnClick = true;
            this.toolStripButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "選択移動";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton19.Text = "範囲選択移動";
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.CheckOnClick = true;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "ペン";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.CheckOnClick = true;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "長方形範囲塗りつぶし";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton15.Text = "塗りつぶし";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripButton13,
            this.toolStripSeparator9,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator8,
            this.toolStripButton8,
            this.toolStripSeparator3,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator10,
            this.GridtoolStripButton,
            this.EnphasistoolStripButton,
            this.toolStripSeparator15,
            this.TestplaytoolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(0, 26);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(794, 25);
            this.toolStrip2.TabIndex = 18;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton11.Text = "新規作成";
            this.toolStripButton11.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "開く";
            this.toolStripButton12.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = "上書き保存";
            this.toolStripButton13.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "切り取り";
            this.toolStripButton4.Click += new System.EventHandler(this.切り取りToolStripMenuItem_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "コピー";
            this.toolStripButton5.Click += new System.EventHandler(this.コピーCToolStripMenuItem_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "貼り付け";
            this.toolStripButton6.Click += new System.EventHandler(this.貼り付けToolStripMenuItem_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "オブジェクト削除";
            this.toolStripButton7.Click += new System.EventHandler(this.オブジェクト削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "オブジェクト配置";
            this.toolStripButton8.Click += new System.EventHandler(this.オブジェクト配置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = "元に戻す";
            this.toolStripButton9.Click += new System.EventHandler(this.元に戻すToolStripMenuItem_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Purple;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Text = "やり直し";
            this.toolStripButton10.Click += new System.EventHandler(this.やり直しToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // GridtoolStripButton
            // 
            this.GridtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.GridtoolStripButton.Enabled = false;
            this.GridtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("GridtoolStripButton.Image")));
            this.GridtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GridtoolStripButton.Name = "GridtoolStripButton";
            this.GridtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.GridtoolStripButton.Text = "グリッド表示";
            this.GridtoolStripButton.Click += new System.EventHandler(this.GridtoolStripButton_Click);
            // 
            // EnphasistoolStripButton
            // 
            this.EnphasistoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnphasistoolStripButton.Enabled = false;
            this.EnphasistoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EnphasistoolStripButton.Image")));
            this.EnphasistoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnphasistoolStripButton.Name = "EnphasistoolStripButton";
            this.EnphasistoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EnphasistoolStripButton.Text = "オブジェクト強調表示";
            this.EnphasistoolStripButton.Click += new System.EventHandler(this.EnphasistoolStripButton_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // TestplaytoolStripButton
            // 
            this.TestplaytoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TestplaytoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("TestplaytoolStripButton.Image")));
            this.TestplaytoolStripButton.ImageTransparentColor = System.Drawing.Color.Purple;
            this.TestplaytoolStripButton.Name = "TestplaytoolStripButton";
            this.TestplaytoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TestplaytoolStripButton.Text = "テストプレイ";
            this.TestplaytoolStripButton.Click += new System.EventHandler(this.TestplaytoolStripButton_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.brushcheckBox);
            this.panel3.Controls.Add(this.ブラシの選択button1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.brushlistBox1);
            this.panel3.Location = new System.Drawing.Point(775, 510);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(110, 90);
            this.panel3.TabIndex = 19;
            this.panel3.Visible = false;
            // 
            // BgimgcheckBox
            // 
            this.BgimgcheckBox.AutoSize = true;
            this.BgimgcheckBox.Location = new System.Drawing.Point(669, 489);
            this.BgimgcheckBox.Name = "BgimgcheckBox";
            this.BgimgcheckBox.Size = new System.Drawing.Size(96, 16);
            this.BgimgcheckBox.TabIndex = 20;
            this.BgimgcheckBox.Text = "背景画像表示";
            this.BgimgcheckBox.UseVisualStyleBackColor = true;
            this.BgimgcheckBox.Visible = false;
            this.BgimgcheckBox.CheckedChanged += new System.EventHandler(this.BgimgcheckBox_CheckedChanged);
            // 
            // GrsizecomboBox
            // 
            this.GrsizecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrsizecomboBox.FormattingEnabled = true;
            this.GrsizecomboBox.Items.AddRange(new object[] {
            "640 x 480",
            "512 x 352"});
            this.GrsizecomboBox.Location = new System.Drawing.Point(667, 509);
            this.GrsizecomboBox.Name = "GrsizecomboBox";
            this.GrsizecomboBox.Size = new System.Drawing.Size(105, 20);
            this.GrsizecomboBox.TabIndex = 21;
            this.GrsizecomboBox.Visible = false;
            this.GrsizecomboBox.SelectedIndexChanged += new System.EventHandler(this.GrsizecomboBox_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(794, 578);
            this.Controls.Add(this.GrsizecomboBox);
            this.Controls.Add(this.BgimgcheckBox);
            this.Controls.Add(this.SelectObjectcomboBox);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.MappictureBox);
            this.Controls.Add(this.Maptextbox);
            this.Controls.Add(this.brushpictureBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Mapediter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MapcontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MappictureBox)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brushpictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectPanelpictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        private System.Windows.Forms.TextBox Maptextbox;
        private System.Windows.Forms.ToolStripMenuItem 画像表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem テキスト表示ToolStripMenuItem;
        private System.Windows.Forms.PictureBox MappictureBox;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel MaptoolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel datanumtoolStripStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip MapcontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem オブジェクト配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オブジェクト削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem このオブジェクトをブラシに選択ToolStripMenuItem;
        private System.Windows.Forms.PictureBox brushpictureBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox brushcheckBox;
        private System.Windows.Forms.ListBox brushlistBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 元に戻すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem やり直しToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オプションOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem イメージファイルディレクトリ設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切り取りtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem コピーtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けtoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem オブジェクト配置PToolStripMenuItem;
        private System.Windows.Forms.Button ブラシの選択button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox SelectObjectcomboBox;
        private System.Windows.Forms.PictureBox SelectPanelpictureBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem 元に戻すUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem やり直しUToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景画像設定ToolStripMenuItem;
        private System.Windows.Forms.CheckBox BgimgcheckBox;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton GridtoolStripButton;
        private System.Windows.Forms.ToolStripButton EnphasistoolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ComboBox GrsizecomboBox;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイル1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイル2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイル3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイル4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最近開いたファイル0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem グリッド表示GToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オブジェクト強調表示EToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem グリッド表示GToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem オブジェクト強調表示EToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem キャラエディット書き換えマスターモード専用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem テストプレイPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton TestplaytoolStripButton;
    }
}
