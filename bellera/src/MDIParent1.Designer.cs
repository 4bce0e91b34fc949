namespace bellera
{
    partial class MDIParent1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem 子修改器ToolStripMenuItem;
        

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent1));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.子修改器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.更新历史ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最新版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmsTvw1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm打开文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm添加文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm新建文件夹 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm编辑名称 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm删除 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm剪切 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm粘贴 = new System.Windows.Forms.ToolStripMenuItem();
            this.tvw1 = new System.Windows.Forms.TreeView();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.cmsTvw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenu,
            this.windowsMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1121, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // toolMenu
            // 
            this.toolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.子修改器ToolStripMenuItem});
            this.toolMenu.Name = "toolMenu";
            this.toolMenu.Size = new System.Drawing.Size(68, 21);
            this.toolMenu.Text = "主工具栏";
            // 
            // 子修改器ToolStripMenuItem
            // 
            this.子修改器ToolStripMenuItem.Checked = true;
            this.子修改器ToolStripMenuItem.CheckOnClick = true;
            this.子修改器ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.子修改器ToolStripMenuItem.Name = "子修改器ToolStripMenuItem";
            this.子修改器ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.C)));
            this.子修改器ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.子修改器ToolStripMenuItem.Text = "子修改器(&C)";
            this.子修改器ToolStripMenuItem.Click += new System.EventHandler(this.子修改器ToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Size = new System.Drawing.Size(64, 21);
            this.windowsMenu.Text = "窗口(&W)";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.cascadeToolStripMenuItem.Text = "层叠(&C)";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.tileVerticalToolStripMenuItem.Text = "垂直平铺(&V)";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.tileHorizontalToolStripMenuItem.Text = "水平平铺(&H)";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.closeAllToolStripMenuItem.Text = "全部关闭(&L)";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.arrangeIconsToolStripMenuItem.Text = "排列图标(&A)";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更新历史ToolStripMenuItem,
            this.最新版本ToolStripMenuItem,
            this.使用说明ToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(56, 21);
            this.helpMenu.Text = "主帮助";
            // 
            // 更新历史ToolStripMenuItem
            // 
            this.更新历史ToolStripMenuItem.Name = "更新历史ToolStripMenuItem";
            this.更新历史ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.更新历史ToolStripMenuItem.Text = "更新历史";
            this.更新历史ToolStripMenuItem.Click += new System.EventHandler(this.更新历史ToolStripMenuItem_Click);
            // 
            // 最新版本ToolStripMenuItem
            // 
            this.最新版本ToolStripMenuItem.Name = "最新版本ToolStripMenuItem";
            this.最新版本ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.最新版本ToolStripMenuItem.Text = "最新版本";
            this.最新版本ToolStripMenuItem.Click += new System.EventHandler(this.最新版本ToolStripMenuItem_Click);
            // 
            // 使用说明ToolStripMenuItem
            // 
            this.使用说明ToolStripMenuItem.Name = "使用说明ToolStripMenuItem";
            this.使用说明ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.使用说明ToolStripMenuItem.Text = "使用说明";
            this.使用说明ToolStripMenuItem.Click += new System.EventHandler(this.使用说明ToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 565);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1121, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel.Text = "状态";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹0004.ico");
            this.imageList1.Images.SetKeyName(1, "forum.gif");
            this.imageList1.Images.SetKeyName(2, "文件夹0002.ico");
            // 
            // cmsTvw1
            // 
            this.cmsTvw1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm打开文件,
            this.tsm添加文件,
            this.tsm新建文件夹,
            this.tsm编辑名称,
            this.tsm删除,
            this.tsm剪切,
            this.tsm粘贴});
            this.cmsTvw1.Name = "cmsTvw1";
            this.cmsTvw1.Size = new System.Drawing.Size(137, 158);
            // 
            // tsm打开文件
            // 
            this.tsm打开文件.Name = "tsm打开文件";
            this.tsm打开文件.Size = new System.Drawing.Size(136, 22);
            this.tsm打开文件.Text = "打开文件";
            this.tsm打开文件.Click += new System.EventHandler(this.tsm打开文件_Click);
            // 
            // tsm添加文件
            // 
            this.tsm添加文件.Name = "tsm添加文件";
            this.tsm添加文件.Size = new System.Drawing.Size(136, 22);
            this.tsm添加文件.Text = "添加文件";
            this.tsm添加文件.Click += new System.EventHandler(this.tsm添加文件_Click);
            // 
            // tsm新建文件夹
            // 
            this.tsm新建文件夹.Name = "tsm新建文件夹";
            this.tsm新建文件夹.Size = new System.Drawing.Size(136, 22);
            this.tsm新建文件夹.Text = "新建文件夹";
            this.tsm新建文件夹.Click += new System.EventHandler(this.tsm新建文件夹_Click);
            // 
            // tsm编辑名称
            // 
            this.tsm编辑名称.Name = "tsm编辑名称";
            this.tsm编辑名称.Size = new System.Drawing.Size(136, 22);
            this.tsm编辑名称.Text = "编辑名称";
            this.tsm编辑名称.Click += new System.EventHandler(this.tsm编辑名称_Click);
            // 
            // tsm删除
            // 
            this.tsm删除.Name = "tsm删除";
            this.tsm删除.Size = new System.Drawing.Size(136, 22);
            this.tsm删除.Text = "删除";
            this.tsm删除.Click += new System.EventHandler(this.tsm删除_Click);
            // 
            // tsm剪切
            // 
            this.tsm剪切.Name = "tsm剪切";
            this.tsm剪切.Size = new System.Drawing.Size(136, 22);
            this.tsm剪切.Text = "剪切";
            this.tsm剪切.Click += new System.EventHandler(this.tsm剪切_Click);
            // 
            // tsm粘贴
            // 
            this.tsm粘贴.Name = "tsm粘贴";
            this.tsm粘贴.Size = new System.Drawing.Size(136, 22);
            this.tsm粘贴.Text = "粘贴";
            this.tsm粘贴.Click += new System.EventHandler(this.tsm粘贴_Click);
            // 
            // tvw1
            // 
            this.tvw1.AllowDrop = true;
            this.tvw1.ContextMenuStrip = this.cmsTvw1;
            this.tvw1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvw1.FullRowSelect = true;
            this.tvw1.ImageIndex = 0;
            this.tvw1.ImageList = this.imageList1;
            this.tvw1.LabelEdit = true;
            this.tvw1.Location = new System.Drawing.Point(0, 25);
            this.tvw1.Name = "tvw1";
            this.tvw1.SelectedImageIndex = 0;
            this.tvw1.Size = new System.Drawing.Size(624, 540);
            this.tvw1.TabIndex = 13;
            this.tvw1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.tvw1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvw1_AfterSelect);
            this.tvw1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // MDIParent1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 587);
            this.Controls.Add(this.tvw1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent1";
            this.Text = "PELVORIA Games Editor V2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIParent1_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.cmsTvw1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem 更新历史ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最新版本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用说明ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsTvw1;
        private System.Windows.Forms.ToolStripMenuItem tsm新建文件夹;
        private System.Windows.Forms.ToolStripMenuItem tsm添加文件;
        private System.Windows.Forms.ToolStripMenuItem tsm删除;
        private System.Windows.Forms.ToolStripMenuItem tsm打开文件;
        private System.Windows.Forms.ToolStripMenuItem tsm编辑名称;
        private System.Windows.Forms.TreeView tvw1;
        private System.Windows.Forms.ToolStripMenuItem tsm剪切;
        private System.Windows.Forms.ToolStripMenuItem tsm粘贴;
    }
}
