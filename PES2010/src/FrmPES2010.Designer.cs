namespace PES2010
{
    partial class FrmPES2010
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPES2010));
            this.tsmMain = new System.Windows.Forms.MenuStrip();
            this.tsm文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm打开EDIT存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm保存EDIT存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm另存为EDIT存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm打开BL存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm保存BL存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm另存为BL存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm打开ML存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm保存ML存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm另存为ML存档 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm编辑 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm复制 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm粘贴 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm全选 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsm搜索 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm视图 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm状态栏 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT工具栏 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBL工具栏 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmML工具栏 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm工具 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm选项 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm使用说明 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.sts = new System.Windows.Forms.StatusStrip();
            this.TlpState = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvwLeft = new System.Windows.Forms.ListView();
            this.lvwRight = new System.Windows.Forms.ListView();
            this.tlsBL = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsb打开BL存档 = new System.Windows.Forms.ToolStripButton();
            this.tsb保存BL存档 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBL主角 = new System.Windows.Forms.ToolStripButton();
            this.tsbBL球队 = new System.Windows.Forms.ToolStripButton();
            this.tsbBL设置 = new System.Windows.Forms.ToolStripButton();
            this.tlsML = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsb打开ML存档 = new System.Windows.Forms.ToolStripButton();
            this.tsb保存ML存档 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsEDIT = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsb打开EDIT存档 = new System.Windows.Forms.ToolStripButton();
            this.tsb保存EDIT存档 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEDIT全体球员 = new System.Windows.Forms.ToolStripButton();
            this.tsbEDIT全体球员0 = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmEDIT全体球员基本属性 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT全体球员能力 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT全体球员位置 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT全体球员P卡 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT全体球员S卡 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT全体球员隐藏属性 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbEDIT球队 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEDIT球员名翻译 = new System.Windows.Forms.ToolStripButton();
            this.tsbEDIT导入翻译 = new System.Windows.Forms.ToolStripButton();
            this.tmr1 = new System.Windows.Forms.Timer(this.components);
            this.cmsEDITPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEDIT球员修改 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT球员加数 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEDITTeam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEDIT球队球员 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT修改队名 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBLTeam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBL球队成员 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBLPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBL球队球员修改 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTranslationPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm导出翻译的球员名 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTranslationTeam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm导出翻译的球队名 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEDIT导出 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMain.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer1.RightToolStripPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.sts.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tlsBL.SuspendLayout();
            this.tlsML.SuspendLayout();
            this.tlsEDIT.SuspendLayout();
            this.cmsEDITPlayer.SuspendLayout();
            this.cmsEDITTeam.SuspendLayout();
            this.cmsBLTeam.SuspendLayout();
            this.cmsBLPlayer.SuspendLayout();
            this.cmsTranslationPlayer.SuspendLayout();
            this.cmsTranslationTeam.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmMain
            // 
            this.tsmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm文件,
            this.tsm编辑,
            this.tsm视图,
            this.tsm工具,
            this.tsm帮助});
            this.tsmMain.Location = new System.Drawing.Point(0, 0);
            this.tsmMain.MinimumSize = new System.Drawing.Size(0, 32);
            this.tsmMain.Name = "tsmMain";
            this.tsmMain.Size = new System.Drawing.Size(799, 32);
            this.tsmMain.TabIndex = 3;
            this.tsmMain.Text = "MenuStrip";
            // 
            // tsm文件
            // 
            this.tsm文件.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm打开EDIT存档,
            this.tsm保存EDIT存档,
            this.tsm另存为EDIT存档,
            this.toolStripMenuItem7,
            this.tsm打开BL存档,
            this.tsm保存BL存档,
            this.tsm另存为BL存档,
            this.toolStripMenuItem5,
            this.tsm打开ML存档,
            this.tsm保存ML存档,
            this.tsm另存为ML存档,
            this.toolStripMenuItem4,
            this.tsm退出});
            this.tsm文件.Name = "tsm文件";
            this.tsm文件.Size = new System.Drawing.Size(58, 28);
            this.tsm文件.Text = "文件(&F)";
            // 
            // tsm打开EDIT存档
            // 
            this.tsm打开EDIT存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm打开EDIT存档.Image")));
            this.tsm打开EDIT存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm打开EDIT存档.Name = "tsm打开EDIT存档";
            this.tsm打开EDIT存档.Size = new System.Drawing.Size(163, 22);
            this.tsm打开EDIT存档.Text = "打开EDIT存档";
            this.tsm打开EDIT存档.Click += new System.EventHandler(this.tsm打开EDIT存档_Click);
            // 
            // tsm保存EDIT存档
            // 
            this.tsm保存EDIT存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm保存EDIT存档.Image")));
            this.tsm保存EDIT存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm保存EDIT存档.Name = "tsm保存EDIT存档";
            this.tsm保存EDIT存档.Size = new System.Drawing.Size(163, 22);
            this.tsm保存EDIT存档.Text = "保存EDIT存档";
            this.tsm保存EDIT存档.Click += new System.EventHandler(this.tsm保存EDIT存档_Click);
            // 
            // tsm另存为EDIT存档
            // 
            this.tsm另存为EDIT存档.Name = "tsm另存为EDIT存档";
            this.tsm另存为EDIT存档.Size = new System.Drawing.Size(163, 22);
            this.tsm另存为EDIT存档.Text = "另存为EDIT存档";
            this.tsm另存为EDIT存档.Click += new System.EventHandler(this.tsm另存为EDIT存档_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(160, 6);
            // 
            // tsm打开BL存档
            // 
            this.tsm打开BL存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm打开BL存档.Image")));
            this.tsm打开BL存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm打开BL存档.Name = "tsm打开BL存档";
            this.tsm打开BL存档.Size = new System.Drawing.Size(163, 22);
            this.tsm打开BL存档.Text = "打开BL存档";
            this.tsm打开BL存档.Click += new System.EventHandler(this.tsm打开BL存档_Click);
            // 
            // tsm保存BL存档
            // 
            this.tsm保存BL存档.Enabled = false;
            this.tsm保存BL存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm保存BL存档.Image")));
            this.tsm保存BL存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm保存BL存档.Name = "tsm保存BL存档";
            this.tsm保存BL存档.Size = new System.Drawing.Size(163, 22);
            this.tsm保存BL存档.Text = "保存BL存档";
            this.tsm保存BL存档.Click += new System.EventHandler(this.tsm保存BL存档_Click);
            // 
            // tsm另存为BL存档
            // 
            this.tsm另存为BL存档.Enabled = false;
            this.tsm另存为BL存档.Name = "tsm另存为BL存档";
            this.tsm另存为BL存档.Size = new System.Drawing.Size(163, 22);
            this.tsm另存为BL存档.Text = "另存为BL存档";
            this.tsm另存为BL存档.Click += new System.EventHandler(this.tsm另存为BL存档_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(160, 6);
            // 
            // tsm打开ML存档
            // 
            this.tsm打开ML存档.Enabled = false;
            this.tsm打开ML存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm打开ML存档.Image")));
            this.tsm打开ML存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm打开ML存档.Name = "tsm打开ML存档";
            this.tsm打开ML存档.Size = new System.Drawing.Size(163, 22);
            this.tsm打开ML存档.Text = "打开ML存档";
            // 
            // tsm保存ML存档
            // 
            this.tsm保存ML存档.Enabled = false;
            this.tsm保存ML存档.Image = ((System.Drawing.Image)(resources.GetObject("tsm保存ML存档.Image")));
            this.tsm保存ML存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm保存ML存档.Name = "tsm保存ML存档";
            this.tsm保存ML存档.Size = new System.Drawing.Size(163, 22);
            this.tsm保存ML存档.Text = "保存ML存档";
            // 
            // tsm另存为ML存档
            // 
            this.tsm另存为ML存档.Enabled = false;
            this.tsm另存为ML存档.Name = "tsm另存为ML存档";
            this.tsm另存为ML存档.Size = new System.Drawing.Size(163, 22);
            this.tsm另存为ML存档.Text = "另存为ML存档";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 6);
            // 
            // tsm退出
            // 
            this.tsm退出.Name = "tsm退出";
            this.tsm退出.Size = new System.Drawing.Size(163, 22);
            this.tsm退出.Text = "退出(&X)";
            this.tsm退出.Click += new System.EventHandler(this.tsm退出_Click);
            // 
            // tsm编辑
            // 
            this.tsm编辑.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm复制,
            this.tsm粘贴,
            this.tsm全选,
            this.toolStripSeparator7,
            this.tsm搜索});
            this.tsm编辑.Name = "tsm编辑";
            this.tsm编辑.Size = new System.Drawing.Size(59, 28);
            this.tsm编辑.Text = "编辑(&E)";
            // 
            // tsm复制
            // 
            this.tsm复制.Image = ((System.Drawing.Image)(resources.GetObject("tsm复制.Image")));
            this.tsm复制.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm复制.Name = "tsm复制";
            this.tsm复制.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.tsm复制.Size = new System.Drawing.Size(161, 22);
            this.tsm复制.Text = "复制(&C)";
            this.tsm复制.Click += new System.EventHandler(this.tsm复制_Click);
            // 
            // tsm粘贴
            // 
            this.tsm粘贴.Image = ((System.Drawing.Image)(resources.GetObject("tsm粘贴.Image")));
            this.tsm粘贴.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm粘贴.Name = "tsm粘贴";
            this.tsm粘贴.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsm粘贴.Size = new System.Drawing.Size(161, 22);
            this.tsm粘贴.Text = "粘贴(&P)";
            this.tsm粘贴.Click += new System.EventHandler(this.tsm粘贴_Click);
            // 
            // tsm全选
            // 
            this.tsm全选.Name = "tsm全选";
            this.tsm全选.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsm全选.Size = new System.Drawing.Size(161, 22);
            this.tsm全选.Text = "全选(&A)";
            this.tsm全选.Click += new System.EventHandler(this.tsm全选_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(158, 6);
            // 
            // tsm搜索
            // 
            this.tsm搜索.Image = ((System.Drawing.Image)(resources.GetObject("tsm搜索.Image")));
            this.tsm搜索.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsm搜索.Name = "tsm搜索";
            this.tsm搜索.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsm搜索.Size = new System.Drawing.Size(161, 22);
            this.tsm搜索.Text = "搜索(&S)";
            this.tsm搜索.Click += new System.EventHandler(this.tsm搜索_Click);
            // 
            // tsm视图
            // 
            this.tsm视图.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm状态栏,
            this.tsmEDIT工具栏,
            this.tsmBL工具栏,
            this.tsmML工具栏});
            this.tsm视图.Name = "tsm视图";
            this.tsm视图.Size = new System.Drawing.Size(60, 28);
            this.tsm视图.Text = "视图(&V)";
            // 
            // tsm状态栏
            // 
            this.tsm状态栏.Checked = true;
            this.tsm状态栏.CheckOnClick = true;
            this.tsm状态栏.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsm状态栏.Name = "tsm状态栏";
            this.tsm状态栏.Size = new System.Drawing.Size(154, 22);
            this.tsm状态栏.Text = "状态栏(&S)";
            this.tsm状态栏.Click += new System.EventHandler(this.tsm状态栏_Click);
            // 
            // tsmEDIT工具栏
            // 
            this.tsmEDIT工具栏.Checked = true;
            this.tsmEDIT工具栏.CheckOnClick = true;
            this.tsmEDIT工具栏.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmEDIT工具栏.Name = "tsmEDIT工具栏";
            this.tsmEDIT工具栏.Size = new System.Drawing.Size(154, 22);
            this.tsmEDIT工具栏.Text = "EDIT工具栏(&E)";
            this.tsmEDIT工具栏.Click += new System.EventHandler(this.tsmEDIT工具栏_Click);
            // 
            // tsmBL工具栏
            // 
            this.tsmBL工具栏.Checked = true;
            this.tsmBL工具栏.CheckOnClick = true;
            this.tsmBL工具栏.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmBL工具栏.Name = "tsmBL工具栏";
            this.tsmBL工具栏.Size = new System.Drawing.Size(154, 22);
            this.tsmBL工具栏.Text = "BL工具栏(&B)";
            this.tsmBL工具栏.Click += new System.EventHandler(this.tsmBL工具栏_Click);
            // 
            // tsmML工具栏
            // 
            this.tsmML工具栏.Checked = true;
            this.tsmML工具栏.CheckOnClick = true;
            this.tsmML工具栏.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmML工具栏.Name = "tsmML工具栏";
            this.tsmML工具栏.Size = new System.Drawing.Size(154, 22);
            this.tsmML工具栏.Text = "ML工具栏(&M)";
            this.tsmML工具栏.Click += new System.EventHandler(this.tsmML工具栏_Click);
            // 
            // tsm工具
            // 
            this.tsm工具.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm选项});
            this.tsm工具.Name = "tsm工具";
            this.tsm工具.Size = new System.Drawing.Size(59, 28);
            this.tsm工具.Text = "工具(&T)";
            // 
            // tsm选项
            // 
            this.tsm选项.Name = "tsm选项";
            this.tsm选项.Size = new System.Drawing.Size(118, 22);
            this.tsm选项.Text = "选项(&O)";
            this.tsm选项.Click += new System.EventHandler(this.tsm选项_Click);
            // 
            // tsm帮助
            // 
            this.tsm帮助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm使用说明});
            this.tsm帮助.Name = "tsm帮助";
            this.tsm帮助.Size = new System.Drawing.Size(61, 28);
            this.tsm帮助.Text = "帮助(&H)";
            // 
            // tsm使用说明
            // 
            this.tsm使用说明.Name = "tsm使用说明";
            this.tsm使用说明.Size = new System.Drawing.Size(140, 22);
            this.tsm使用说明.Text = "使用说明(&R)";
            this.tsm使用说明.Click += new System.EventHandler(this.tsm使用说明_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.sts);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(735, 432);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Controls.Add(this.tlsBL);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 32);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanel.Controls.Add(this.tlsML);
            this.toolStripContainer1.Size = new System.Drawing.Size(799, 489);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tlsEDIT);
            // 
            // sts
            // 
            this.sts.Dock = System.Windows.Forms.DockStyle.None;
            this.sts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlpState});
            this.sts.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.sts.Location = new System.Drawing.Point(0, 0);
            this.sts.Name = "sts";
            this.sts.Size = new System.Drawing.Size(799, 24);
            this.sts.TabIndex = 4;
            this.sts.Text = "StatusStrip";
            // 
            // TlpState
            // 
            this.TlpState.Maximum = 200;
            this.TlpState.Name = "TlpState";
            this.TlpState.Size = new System.Drawing.Size(781, 16);
            this.TlpState.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lvwLeft);
            this.splitContainer1.Panel2.Controls.Add(this.lvwRight);
            this.splitContainer1.Size = new System.Drawing.Size(735, 432);
            this.splitContainer1.SplitterDistance = 138;
            this.splitContainer1.TabIndex = 0;
            // 
            // lvwLeft
            // 
            this.lvwLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLeft.FullRowSelect = true;
            this.lvwLeft.GridLines = true;
            this.lvwLeft.HideSelection = false;
            this.lvwLeft.Location = new System.Drawing.Point(0, 0);
            this.lvwLeft.Name = "lvwLeft";
            this.lvwLeft.Size = new System.Drawing.Size(138, 432);
            this.lvwLeft.TabIndex = 2;
            this.lvwLeft.UseCompatibleStateImageBehavior = false;
            this.lvwLeft.View = System.Windows.Forms.View.Details;
            this.lvwLeft.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwLeft_ColumnClick);
            // 
            // lvwRight
            // 
            this.lvwRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwRight.FullRowSelect = true;
            this.lvwRight.GridLines = true;
            this.lvwRight.HideSelection = false;
            this.lvwRight.Location = new System.Drawing.Point(0, 0);
            this.lvwRight.Name = "lvwRight";
            this.lvwRight.Size = new System.Drawing.Size(593, 432);
            this.lvwRight.TabIndex = 2;
            this.lvwRight.UseCompatibleStateImageBehavior = false;
            this.lvwRight.View = System.Windows.Forms.View.Details;
            this.lvwRight.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwRight_ColumnClick);
            // 
            // tlsBL
            // 
            this.tlsBL.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsBL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tsb打开BL存档,
            this.tsb保存BL存档,
            this.toolStripSeparator2,
            this.tsbBL主角,
            this.tsbBL球队,
            this.tsbBL设置});
            this.tlsBL.Location = new System.Drawing.Point(0, 3);
            this.tlsBL.MinimumSize = new System.Drawing.Size(32, 32);
            this.tlsBL.Name = "tlsBL";
            this.tlsBL.Size = new System.Drawing.Size(32, 202);
            this.tlsBL.TabIndex = 1;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(30, 17);
            this.toolStripLabel2.Text = "BL";
            // 
            // tsb打开BL存档
            // 
            this.tsb打开BL存档.AutoSize = false;
            this.tsb打开BL存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb打开BL存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb打开BL存档.Image")));
            this.tsb打开BL存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb打开BL存档.Name = "tsb打开BL存档";
            this.tsb打开BL存档.Size = new System.Drawing.Size(30, 30);
            this.tsb打开BL存档.Text = "打开BL存档";
            this.tsb打开BL存档.Click += new System.EventHandler(this.tsm打开BL存档_Click);
            // 
            // tsb保存BL存档
            // 
            this.tsb保存BL存档.AutoSize = false;
            this.tsb保存BL存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb保存BL存档.Enabled = false;
            this.tsb保存BL存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb保存BL存档.Image")));
            this.tsb保存BL存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb保存BL存档.Name = "tsb保存BL存档";
            this.tsb保存BL存档.Size = new System.Drawing.Size(30, 30);
            this.tsb保存BL存档.Text = "保存BL存档";
            this.tsb保存BL存档.Click += new System.EventHandler(this.tsm保存BL存档_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(30, 6);
            // 
            // tsbBL主角
            // 
            this.tsbBL主角.AutoSize = false;
            this.tsbBL主角.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBL主角.Enabled = false;
            this.tsbBL主角.Image = ((System.Drawing.Image)(resources.GetObject("tsbBL主角.Image")));
            this.tsbBL主角.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbBL主角.Name = "tsbBL主角";
            this.tsbBL主角.Size = new System.Drawing.Size(30, 30);
            this.tsbBL主角.Text = "主角";
            this.tsbBL主角.Click += new System.EventHandler(this.tsbBL主角_Click);
            // 
            // tsbBL球队
            // 
            this.tsbBL球队.AutoSize = false;
            this.tsbBL球队.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBL球队.Enabled = false;
            this.tsbBL球队.Image = ((System.Drawing.Image)(resources.GetObject("tsbBL球队.Image")));
            this.tsbBL球队.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbBL球队.Name = "tsbBL球队";
            this.tsbBL球队.Size = new System.Drawing.Size(30, 30);
            this.tsbBL球队.Text = "球队";
            this.tsbBL球队.Click += new System.EventHandler(this.tsbBL球队_Click);
            // 
            // tsbBL设置
            // 
            this.tsbBL设置.AutoSize = false;
            this.tsbBL设置.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBL设置.Enabled = false;
            this.tsbBL设置.Image = ((System.Drawing.Image)(resources.GetObject("tsbBL设置.Image")));
            this.tsbBL设置.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbBL设置.Name = "tsbBL设置";
            this.tsbBL设置.Size = new System.Drawing.Size(30, 30);
            this.tsbBL设置.Text = "游戏设置";
            this.tsbBL设置.Click += new System.EventHandler(this.tsbBL设置_Click);
            // 
            // tlsML
            // 
            this.tlsML.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsML.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.tsb打开ML存档,
            this.tsb保存ML存档,
            this.toolStripSeparator3});
            this.tlsML.Location = new System.Drawing.Point(0, 3);
            this.tlsML.MinimumSize = new System.Drawing.Size(32, 32);
            this.tlsML.Name = "tlsML";
            this.tlsML.Size = new System.Drawing.Size(32, 103);
            this.tlsML.TabIndex = 2;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(30, 17);
            this.toolStripLabel3.Text = "ML";
            // 
            // tsb打开ML存档
            // 
            this.tsb打开ML存档.AutoSize = false;
            this.tsb打开ML存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb打开ML存档.Enabled = false;
            this.tsb打开ML存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb打开ML存档.Image")));
            this.tsb打开ML存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb打开ML存档.Name = "tsb打开ML存档";
            this.tsb打开ML存档.Size = new System.Drawing.Size(30, 30);
            this.tsb打开ML存档.Text = "打开ML存档";
            // 
            // tsb保存ML存档
            // 
            this.tsb保存ML存档.AutoSize = false;
            this.tsb保存ML存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb保存ML存档.Enabled = false;
            this.tsb保存ML存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb保存ML存档.Image")));
            this.tsb保存ML存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb保存ML存档.Name = "tsb保存ML存档";
            this.tsb保存ML存档.Size = new System.Drawing.Size(30, 30);
            this.tsb保存ML存档.Text = "保存ML存档";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(30, 6);
            // 
            // tlsEDIT
            // 
            this.tlsEDIT.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsEDIT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsb打开EDIT存档,
            this.tsb保存EDIT存档,
            this.toolStripSeparator1,
            this.tsbEDIT全体球员,
            this.tsbEDIT全体球员0,
            this.tsbEDIT球队,
            this.toolStripSeparator4,
            this.tsbEDIT球员名翻译,
            this.tsbEDIT导入翻译});
            this.tlsEDIT.Location = new System.Drawing.Point(3, 0);
            this.tlsEDIT.Name = "tlsEDIT";
            this.tlsEDIT.Size = new System.Drawing.Size(255, 33);
            this.tlsEDIT.TabIndex = 10;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 30);
            this.toolStripLabel1.Text = "EDIT";
            // 
            // tsb打开EDIT存档
            // 
            this.tsb打开EDIT存档.AutoSize = false;
            this.tsb打开EDIT存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb打开EDIT存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb打开EDIT存档.Image")));
            this.tsb打开EDIT存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb打开EDIT存档.Name = "tsb打开EDIT存档";
            this.tsb打开EDIT存档.Size = new System.Drawing.Size(30, 30);
            this.tsb打开EDIT存档.Text = "打开EDIT存档";
            this.tsb打开EDIT存档.Click += new System.EventHandler(this.tsm打开EDIT存档_Click);
            // 
            // tsb保存EDIT存档
            // 
            this.tsb保存EDIT存档.AutoSize = false;
            this.tsb保存EDIT存档.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb保存EDIT存档.Image = ((System.Drawing.Image)(resources.GetObject("tsb保存EDIT存档.Image")));
            this.tsb保存EDIT存档.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsb保存EDIT存档.Name = "tsb保存EDIT存档";
            this.tsb保存EDIT存档.Size = new System.Drawing.Size(30, 30);
            this.tsb保存EDIT存档.Text = "保存EDIT存档";
            this.tsb保存EDIT存档.Click += new System.EventHandler(this.tsm保存EDIT存档_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // tsbEDIT全体球员
            // 
            this.tsbEDIT全体球员.AutoSize = false;
            this.tsbEDIT全体球员.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEDIT全体球员.Image = ((System.Drawing.Image)(resources.GetObject("tsbEDIT全体球员.Image")));
            this.tsbEDIT全体球员.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbEDIT全体球员.Name = "tsbEDIT全体球员";
            this.tsbEDIT全体球员.Size = new System.Drawing.Size(30, 30);
            this.tsbEDIT全体球员.Text = "全体球员-能力";
            this.tsbEDIT全体球员.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsbEDIT全体球员_MouseUp);
            this.tsbEDIT全体球员.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsbEDIT全体球员_MouseDown);
            // 
            // tsbEDIT全体球员0
            // 
            this.tsbEDIT全体球员0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEDIT全体球员0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEDIT全体球员基本属性,
            this.tsmEDIT全体球员能力,
            this.tsmEDIT全体球员位置,
            this.tsmEDIT全体球员P卡,
            this.tsmEDIT全体球员S卡,
            this.tsmEDIT全体球员隐藏属性});
            this.tsbEDIT全体球员0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEDIT全体球员0.Name = "tsbEDIT全体球员0";
            this.tsbEDIT全体球员0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsbEDIT全体球员0.Size = new System.Drawing.Size(16, 30);
            // 
            // tsmEDIT全体球员基本属性
            // 
            this.tsmEDIT全体球员基本属性.Name = "tsmEDIT全体球员基本属性";
            this.tsmEDIT全体球员基本属性.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员基本属性.Text = "基本属性";
            this.tsmEDIT全体球员基本属性.Click += new System.EventHandler(this.tsmEDIT全体球员基本属性_Click);
            // 
            // tsmEDIT全体球员能力
            // 
            this.tsmEDIT全体球员能力.Name = "tsmEDIT全体球员能力";
            this.tsmEDIT全体球员能力.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员能力.Text = "能力";
            this.tsmEDIT全体球员能力.Click += new System.EventHandler(this.tsmEDIT全体球员能力_Click);
            // 
            // tsmEDIT全体球员位置
            // 
            this.tsmEDIT全体球员位置.Name = "tsmEDIT全体球员位置";
            this.tsmEDIT全体球员位置.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员位置.Text = "位置";
            this.tsmEDIT全体球员位置.Click += new System.EventHandler(this.tsmEDIT全体球员位置_Click);
            // 
            // tsmEDIT全体球员P卡
            // 
            this.tsmEDIT全体球员P卡.Name = "tsmEDIT全体球员P卡";
            this.tsmEDIT全体球员P卡.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员P卡.Text = "P卡";
            this.tsmEDIT全体球员P卡.Click += new System.EventHandler(this.tsmEDIT全体球员P卡_Click);
            // 
            // tsmEDIT全体球员S卡
            // 
            this.tsmEDIT全体球员S卡.Name = "tsmEDIT全体球员S卡";
            this.tsmEDIT全体球员S卡.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员S卡.Text = "S卡";
            this.tsmEDIT全体球员S卡.Click += new System.EventHandler(this.tsmEDIT全体球员S卡_Click);
            // 
            // tsmEDIT全体球员隐藏属性
            // 
            this.tsmEDIT全体球员隐藏属性.Name = "tsmEDIT全体球员隐藏属性";
            this.tsmEDIT全体球员隐藏属性.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT全体球员隐藏属性.Text = "隐藏属性";
            this.tsmEDIT全体球员隐藏属性.Click += new System.EventHandler(this.tsmEDIT全体球员隐藏属性_Click);
            // 
            // tsbEDIT球队
            // 
            this.tsbEDIT球队.AutoSize = false;
            this.tsbEDIT球队.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEDIT球队.Image = ((System.Drawing.Image)(resources.GetObject("tsbEDIT球队.Image")));
            this.tsbEDIT球队.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbEDIT球队.Name = "tsbEDIT球队";
            this.tsbEDIT球队.Size = new System.Drawing.Size(30, 30);
            this.tsbEDIT球队.Text = "球队";
            this.tsbEDIT球队.Click += new System.EventHandler(this.tsbEDIT球队_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
            // 
            // tsbEDIT球员名翻译
            // 
            this.tsbEDIT球员名翻译.AutoSize = false;
            this.tsbEDIT球员名翻译.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEDIT球员名翻译.Image = ((System.Drawing.Image)(resources.GetObject("tsbEDIT球员名翻译.Image")));
            this.tsbEDIT球员名翻译.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEDIT球员名翻译.Name = "tsbEDIT球员名翻译";
            this.tsbEDIT球员名翻译.Size = new System.Drawing.Size(30, 30);
            this.tsbEDIT球员名翻译.Text = "名字翻译";
            this.tsbEDIT球员名翻译.Click += new System.EventHandler(this.tsbEDIT球员名翻译_Click);
            // 
            // tsbEDIT导入翻译
            // 
            this.tsbEDIT导入翻译.AutoSize = false;
            this.tsbEDIT导入翻译.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEDIT导入翻译.Image = ((System.Drawing.Image)(resources.GetObject("tsbEDIT导入翻译.Image")));
            this.tsbEDIT导入翻译.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEDIT导入翻译.Name = "tsbEDIT导入翻译";
            this.tsbEDIT导入翻译.Size = new System.Drawing.Size(30, 30);
            this.tsbEDIT导入翻译.Text = "导入翻译";
            this.tsbEDIT导入翻译.Click += new System.EventHandler(this.tsbEDIT导入翻译_Click);
            // 
            // tmr1
            // 
            this.tmr1.Interval = 1000;
            this.tmr1.Tick += new System.EventHandler(this.tmr1_Tick);
            // 
            // cmsEDITPlayer
            // 
            this.cmsEDITPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEDIT球员修改,
            this.tsmEDIT球员加数,
            this.tsmEDIT导出});
            this.cmsEDITPlayer.Name = "cmsEDITPlayer";
            this.cmsEDITPlayer.Size = new System.Drawing.Size(153, 92);
            // 
            // tsmEDIT球员修改
            // 
            this.tsmEDIT球员修改.Name = "tsmEDIT球员修改";
            this.tsmEDIT球员修改.Size = new System.Drawing.Size(152, 22);
            this.tsmEDIT球员修改.Text = "修改";
            this.tsmEDIT球员修改.Click += new System.EventHandler(this.tsmEDIT球员修改_Click);
            // 
            // tsmEDIT球员加数
            // 
            this.tsmEDIT球员加数.Name = "tsmEDIT球员加数";
            this.tsmEDIT球员加数.Size = new System.Drawing.Size(152, 22);
            this.tsmEDIT球员加数.Text = "加数";
            this.tsmEDIT球员加数.Click += new System.EventHandler(this.tsmEDIT球员加数_Click);
            // 
            // cmsEDITTeam
            // 
            this.cmsEDITTeam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEDIT球队球员,
            this.tsmEDIT修改队名});
            this.cmsEDITTeam.Name = "cmsEDITPlayer";
            this.cmsEDITTeam.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmEDIT球队球员
            // 
            this.tsmEDIT球队球员.Name = "tsmEDIT球队球员";
            this.tsmEDIT球队球员.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT球队球员.Text = "显示球员";
            this.tsmEDIT球队球员.Click += new System.EventHandler(this.tsm球队球员_Click);
            // 
            // tsmEDIT修改队名
            // 
            this.tsmEDIT修改队名.Name = "tsmEDIT修改队名";
            this.tsmEDIT修改队名.Size = new System.Drawing.Size(124, 22);
            this.tsmEDIT修改队名.Text = "修改队名";
            this.tsmEDIT修改队名.Click += new System.EventHandler(this.tsmEDIT修改队名_Click);
            // 
            // cmsBLTeam
            // 
            this.cmsBLTeam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBL球队成员});
            this.cmsBLTeam.Name = "cmsBLTeam";
            this.cmsBLTeam.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmBL球队成员
            // 
            this.tsmBL球队成员.Name = "tsmBL球队成员";
            this.tsmBL球队成员.Size = new System.Drawing.Size(124, 22);
            this.tsmBL球队成员.Text = "球队成员";
            this.tsmBL球队成员.Click += new System.EventHandler(this.tsmBL球队成员_Click);
            // 
            // cmsBLPlayer
            // 
            this.cmsBLPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBL球队球员修改});
            this.cmsBLPlayer.Name = "cmsBLPlayer";
            this.cmsBLPlayer.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmBL球队球员修改
            // 
            this.tsmBL球队球员修改.Name = "tsmBL球队球员修改";
            this.tsmBL球队球员修改.Size = new System.Drawing.Size(100, 22);
            this.tsmBL球队球员修改.Text = "修改";
            this.tsmBL球队球员修改.Click += new System.EventHandler(this.tsmBL球队球员修改_Click);
            // 
            // cmsTranslationPlayer
            // 
            this.cmsTranslationPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm导出翻译的球员名});
            this.cmsTranslationPlayer.Name = "cmsEDITPlayer";
            this.cmsTranslationPlayer.Size = new System.Drawing.Size(173, 26);
            // 
            // tsm导出翻译的球员名
            // 
            this.tsm导出翻译的球员名.Name = "tsm导出翻译的球员名";
            this.tsm导出翻译的球员名.Size = new System.Drawing.Size(172, 22);
            this.tsm导出翻译的球员名.Text = "导出翻译的球员名";
            this.tsm导出翻译的球员名.Click += new System.EventHandler(this.tsm导出翻译的球员名_Click);
            // 
            // cmsTranslationTeam
            // 
            this.cmsTranslationTeam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm导出翻译的球队名});
            this.cmsTranslationTeam.Name = "cmsEDITPlayer";
            this.cmsTranslationTeam.Size = new System.Drawing.Size(173, 26);
            // 
            // tsm导出翻译的球队名
            // 
            this.tsm导出翻译的球队名.Name = "tsm导出翻译的球队名";
            this.tsm导出翻译的球队名.Size = new System.Drawing.Size(172, 22);
            this.tsm导出翻译的球队名.Text = "导出翻译的球队名";
            this.tsm导出翻译的球队名.Click += new System.EventHandler(this.tsm导出翻译的球队名_Click);
            // 
            // tsmEDIT导出
            // 
            this.tsmEDIT导出.Name = "tsmEDIT导出";
            this.tsmEDIT导出.Size = new System.Drawing.Size(152, 22);
            this.tsmEDIT导出.Text = "导出";
            this.tsmEDIT导出.Click += new System.EventHandler(this.tsmEDIT导出_Click);
            // 
            // FrmPES2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 521);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.tsmMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPES2010";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PES2010修改器";
            this.Load += new System.EventHandler(this.FrmPES2010_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPES2010_FormClosing);
            this.tsmMain.ResumeLayout(false);
            this.tsmMain.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer1.RightToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.RightToolStripPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.sts.ResumeLayout(false);
            this.sts.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tlsBL.ResumeLayout(false);
            this.tlsBL.PerformLayout();
            this.tlsML.ResumeLayout(false);
            this.tlsML.PerformLayout();
            this.tlsEDIT.ResumeLayout(false);
            this.tlsEDIT.PerformLayout();
            this.cmsEDITPlayer.ResumeLayout(false);
            this.cmsEDITTeam.ResumeLayout(false);
            this.cmsBLTeam.ResumeLayout(false);
            this.cmsBLPlayer.ResumeLayout(false);
            this.cmsTranslationPlayer.ResumeLayout(false);
            this.cmsTranslationTeam.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip tsmMain;
        private System.Windows.Forms.ToolStripMenuItem tsm文件;
        private System.Windows.Forms.ToolStripMenuItem tsm打开EDIT存档;
        private System.Windows.Forms.ToolStripMenuItem tsm保存EDIT存档;
        private System.Windows.Forms.ToolStripMenuItem tsm另存为EDIT存档;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsm打开BL存档;
        private System.Windows.Forms.ToolStripMenuItem tsm保存BL存档;
        private System.Windows.Forms.ToolStripMenuItem tsm另存为BL存档;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tsm打开ML存档;
        private System.Windows.Forms.ToolStripMenuItem tsm保存ML存档;
        private System.Windows.Forms.ToolStripMenuItem tsm另存为ML存档;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsm退出;
        private System.Windows.Forms.ToolStripMenuItem tsm编辑;
        private System.Windows.Forms.ToolStripMenuItem tsm复制;
        private System.Windows.Forms.ToolStripMenuItem tsm粘贴;
        private System.Windows.Forms.ToolStripMenuItem tsm全选;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripMenuItem tsm搜索;
        private System.Windows.Forms.ToolStripMenuItem tsm视图;
        private System.Windows.Forms.ToolStripMenuItem tsm状态栏;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT工具栏;
        private System.Windows.Forms.ToolStripMenuItem tsmBL工具栏;
        private System.Windows.Forms.ToolStripMenuItem tsmML工具栏;
        private System.Windows.Forms.ToolStripMenuItem tsm工具;
        private System.Windows.Forms.ToolStripMenuItem tsm选项;
        private System.Windows.Forms.ToolStripMenuItem tsm帮助;
        private System.Windows.Forms.ToolStripMenuItem tsm使用说明;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip sts;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip tlsBL;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton tsb打开BL存档;
        private System.Windows.Forms.ToolStripButton tsb保存BL存档;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbBL主角;
        private System.Windows.Forms.ToolStripButton tsbBL球队;
        private System.Windows.Forms.ToolStripButton tsbBL设置;
        private System.Windows.Forms.ToolStrip tlsML;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tsb打开ML存档;
        private System.Windows.Forms.ToolStripButton tsb保存ML存档;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStrip tlsEDIT;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsb打开EDIT存档;
        private System.Windows.Forms.ToolStripButton tsb保存EDIT存档;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbEDIT球队;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbEDIT球员名翻译;
        private System.Windows.Forms.ToolStripButton tsbEDIT导入翻译;
        internal System.Windows.Forms.ToolStripProgressBar TlpState;
        private System.Windows.Forms.ContextMenuStrip cmsEDITPlayer;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT球员修改;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT球员加数;
        private System.Windows.Forms.ContextMenuStrip cmsEDITTeam;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT球队球员;
        public System.Windows.Forms.ListView lvwLeft;
        public System.Windows.Forms.ListView lvwRight;
        public System.Windows.Forms.Timer tmr1;
        private System.Windows.Forms.ContextMenuStrip cmsBLTeam;
        private System.Windows.Forms.ToolStripMenuItem tsmBL球队成员;
        private System.Windows.Forms.ContextMenuStrip cmsBLPlayer;
        private System.Windows.Forms.ToolStripMenuItem tsmBL球队球员修改;
        private System.Windows.Forms.ToolStripSplitButton tsbEDIT全体球员0;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员基本属性;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员能力;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员位置;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员P卡;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员S卡;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT全体球员隐藏属性;
        public System.Windows.Forms.ToolStripButton tsbEDIT全体球员;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT修改队名;
        private System.Windows.Forms.ContextMenuStrip cmsTranslationPlayer;
        private System.Windows.Forms.ToolStripMenuItem tsm导出翻译的球员名;
        private System.Windows.Forms.ContextMenuStrip cmsTranslationTeam;
        private System.Windows.Forms.ToolStripMenuItem tsm导出翻译的球队名;
        private System.Windows.Forms.ToolStripMenuItem tsmEDIT导出;
    }
}
