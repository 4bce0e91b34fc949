/*
 * The main MDI window lists tool modules in a tree, opens them, and keeps a user-edited toolbox
 * saved as XML. On load it makes sure a folder exists under the user's Personal folder, then
 * AddTreeNode scans the startup folder for module folders and adds the "外置工具箱" root, which ReadXml
 * fills from the saved file. A double-click or Enter opens the selected node: under the toolbox
 * root its path runs as a program, and elsewhere its assembly is loaded and a form is shown.
 * AfterSelect enables the context menu items from the node's root and image index, and WriteXml
 * saves the toolbox subtree on closing, when the tree is hidden and after a module opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.Diagnostics;

namespace bellera
{
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// Holds a clone of the node cut by tsm剪切 until tsm粘贴 adds it; while it is non-null,
        /// AfterSelect enables paste on toolbox folders.
        /// </summary>
        TreeNode tnPaste = null;
        /// <summary>
        /// Appended to each module form's title and then incremented, so the first module opened
        /// gets " - 0" and the next " - 1".
        /// </summary>
        private int childFormNumber = 0;

        public MDIParent1()
        {
            InitializeComponent();
            // Together these styles make the form paint only in WM_PAINT through a back buffer.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        #region 事件
        private void MDIParent1_Load(object sender, EventArgs e)
        {
            // The folder must exist before WriteXml saves the toolbox file into it, which happens
            // at the latest when the form closes.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor");
            }
            AddTreeNode();
        }

        private void MDIParent1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The whole file is rewritten from the tree, so adds, renames, moves and deletes in
            // the toolbox carry over to the next run.
            WriteXml();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A child whose own closing handler cancels the close stays open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a node with children expands its whole subtree; on a leaf it acts as a
            // double-click.
            if (e.KeyCode == Keys.Return)
            {
                if (tvw1.SelectedNode.Nodes.Count > 0)
                {
                    tvw1.SelectedNode.ExpandAll();
                }
                else
                {
                    // Null arguments are enough because the handler reads only tvw1.SelectedNode.
                    treeView1_NodeMouseDoubleClick(null, null);
                }
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Image indexes 0 and 2 mark folders of either tree, so only module nodes (index 1)
            // and toolbox files (index 3 and up) are opened.
            if (tvw1.SelectedNode.ImageIndex != 0 && tvw1.SelectedNode.ImageIndex != 2)
            {
                // Tag holds the full file path, set by AddTreeNode, GetXmlNodeToTreeNode or
                // tsm添加文件.
                string strTag = tvw1.SelectedNode.Tag.ToString();
                // GetFirstParentNode returns the top-level node, which tells a toolbox file apart
                // from a built-in module.
                if (GetFirstParentNode(tvw1.SelectedNode).Text == "外置工具箱")
                {
                    if (File.Exists(strTag))
                    {
                        using (Process ps = new Process())
                        {
                            // The tool starts by its full path in its own folder. For example,
                            // "/tools/a.exe" runs with working directory "/tools".
                            ps.StartInfo.FileName = strTag;
                            ps.StartInfo.WorkingDirectory = Path.GetDirectoryName(strTag);
                            // A document that Mono cannot start as a program (Access denied) opens
                            // with its associated program instead.
                            try { ps.Start(); }
                            catch (Win32Exception) { OpenAssociated(strTag); }
                        }
                    }
                    else
                    {
                        MessageBox.Show(strTag + " 不存在！", "PELVORIA Games Editor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // For a module, Name keeps the folder name, so folder "Tiles" with Tiles.dll
                    // yields type "Tiles.FrmTiles", looked up ignoring case.
                    Assembly ab = Assembly.LoadFile(strTag);
                    Form form = ab.CreateInstance(tvw1.SelectedNode.Name + ".Frm" + tvw1.SelectedNode.Name, true) as Form;
                    // A form that is itself an MDI container cannot be an MDI child, so it opens
                    // as a top-level window instead.
                    form.MdiParent = form.IsMdiContainer ? null : this;
                    form.Text = form.Text + " - " + childFormNumber++;
                    // GetMethod finds the type's public parameterless Show, which is Form.Show
                    // unless the type declares its own.
                    MethodInfo method = ab.GetType(tvw1.SelectedNode.Name + ".Frm" + tvw1.SelectedNode.Name).GetMethod("Show", Type.EmptyTypes);
                    method.Invoke(form, null);
                    // Opening a module hides the tree and unchecks the menu item to match, and
                    // saves the toolbox as hiding the tree from the menu does.
                    子修改器ToolStripMenuItem.Checked = false;
                    tvw1.Visible = false;
                    WriteXml();
                }
            }
        }

        private void tvw1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            #region 菜单
            // Only nodes below the toolbox root can be renamed or cut; built-in modules, their
            // folders and the toolbox root cannot.
            if (tvw1.SelectedNode.Text == "外置工具箱" || GetFirstParentNode(tvw1.SelectedNode).Text != "外置工具箱")
            {
                tvw1.LabelEdit = false;
                tsm编辑名称.Enabled = false;
                tsm剪切.Enabled = false;
            }
            else
            {
                tvw1.LabelEdit = true;
                tsm编辑名称.Enabled = true;
                tsm剪切.Enabled = true;
            }
            #region 新建
            // The toolbox root also has image 2, so new folders and pastes may go into the root or
            // any toolbox folder; paste also needs a waiting cut node.
            if (GetFirstParentNode(tvw1.SelectedNode).Text == "外置工具箱" && tvw1.SelectedNode.ImageIndex == 2)
            {
                tsm新建文件夹.Enabled = true;
                tsm粘贴.Enabled = tnPaste != null;
            }
            else
            {
                tsm新建文件夹.Enabled = false;
                tsm粘贴.Enabled = false; 
            }
            #endregion

            #region 添加文件
            // Files are added under the same nodes that accept new folders.
            if (GetFirstParentNode(tvw1.SelectedNode).Text == "外置工具箱" && tvw1.SelectedNode.ImageIndex == 2)
            {
                tsm添加文件.Enabled = true;
            }
            else
            {
                tsm添加文件.Enabled = false;
            }
            #endregion

            #region 删除
            // Any node below the toolbox root may be deleted, but never the root itself.
            if (GetFirstParentNode(tvw1.SelectedNode).Text == "外置工具箱" && tvw1.SelectedNode.Text != "外置工具箱")
            {
                tsm删除.Enabled = true;
            }
            else
            {
                tsm删除.Enabled = false;
            }
            #endregion

            #region 打开文件
            // This is the same rule the double-click handler applies, so the menu item is enabled
            // only where opening does something.
            if (tvw1.SelectedNode.ImageIndex == 0 || tvw1.SelectedNode.ImageIndex == 2)
            {
                tsm打开文件.Enabled = false;
            }
            else
            {
                tsm打开文件.Enabled = true;
            }
            #endregion
            #endregion
        }
        #endregion

        #region 方法

        /// <summary>
        /// 添加菜单树
        /// </summary>
        private void AddTreeNode()
        {
            #region 清空
            // Clearing first lets the tree be rebuilt each time it is shown again from the menu.
            tvw1.Nodes.Clear();
            #endregion

            #region 内置工具箱
            // Each startup subfolder becomes a top-level node with image 0, except folders whose
            // lowercased name contains "res" or "nhl", such as "Resources".
            string[] strReturnFiles = Directory.GetDirectories(Application.StartupPath);
            foreach (string url in strReturnFiles)
            {
                string fileName = Path.GetFileName(url);
                if (fileName.ToLower().Contains("res") || fileName.ToLower().Contains("nhl"))
                {
                    continue;
                }
                TreeNode tnDire = new TreeNode(fileName, 0, 0);
                // Name is set so that nodes can be found by key.
                tnDire.Name = tnDire.Text;
                tnDire.Tag = url;
                tvw1.Nodes.Add(tnDire);

                // A second-level folder is a module only if it holds a .dll or .exe named after
                // the folder, with the .dll preferred; other folders are skipped.
                string[] strSubFiles = Directory.GetDirectories(url);
                foreach (string subUrl in strSubFiles)
                {
                    fileName = Path.GetFileName(subUrl);
                    if (fileName.ToLower().Contains("res") || fileName.ToLower().Contains("nhl"))
                    {
                        continue;
                    }
                    
                    string filePath;
                    if (File.Exists(subUrl + "\\" + fileName + ".dll"))
                    {
                        filePath = subUrl + "\\" + fileName + ".dll";
                    }
                    else if (File.Exists(subUrl + "\\" + fileName + ".exe"))
                    {
                        filePath = subUrl + "\\" + fileName + ".exe";
                    }
                    else
                    {
                        continue;
                    }

                    TreeNode tnSubDire = new TreeNode(fileName, 1, 1);
                    // Name keeps the folder name before Text is replaced, because the double-click
                    // handler builds the type name from Name.
                    tnSubDire.Name = tnSubDire.Text;
                    tnSubDire.Tag = filePath;
                    Assembly ass = Assembly.LoadFile(filePath);
                    // The displayed text is the assembly's description attribute, not the folder
                    // name.
                    tnSubDire.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(ass, typeof(AssemblyDescriptionAttribute))).Description;
                    tnDire.Nodes.Add(tnSubDire);
                }
            }
            #endregion

            #region 外置工具箱
            // The toolbox root is added last with image 2, and its Name lets Nodes["外置工具箱"] find
            // it.
            tvw1.Nodes.Add(new TreeNode("外置工具箱", 2, 2));
            tvw1.Nodes[tvw1.Nodes.Count - 1].Name = tvw1.Nodes[tvw1.Nodes.Count - 1].Text;
            
            // With no saved file the root stays empty until WriteXml first creates the file.
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml")) return;

            // The image list is cut back to the three built-in images so icons added by an earlier
            // build do not pile up; each file then takes the next free index.
            Bitmap[] bmp = new Bitmap[3];
            for (int i = 0; i < 3; i++)
            {
                bmp[i] = imageList1.Images[i].Clone() as Bitmap;
            }
            imageList1.Images.Clear();
            for (int i = 0; i < 3; i++)
            {
                imageList1.Images.Add(bmp[i]);
            }
            ReadXml();
            #endregion
        }

        /// <summary>
        /// 读取xml文件
        /// </summary>
        private void ReadXml()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml");
            // The document element is passed with a null list, so its children are read by the
            // second branch of GetXmlNodeToTreeNode.
            GetXmlNodeToTreeNode(xml.DocumentElement, null, tvw1.Nodes["外置工具箱"]);
        }

        /// <summary>
        /// Both branches handle nodes the same way: "directory" becomes an image-2 node filled
        /// recursively before it is added, and "file" becomes a node only if its tag path still
        /// exists; any other element name is ignored.
        /// </summary>
        private void GetXmlNodeToTreeNode(XmlElement xmlElement, XmlNodeList xmlNodes, TreeNode treeNode)
        {
            if (xmlElement == null)
            {
                foreach (XmlNode xmlNode in xmlNodes)
                {
                    switch (xmlNode.Name.ToLower())
                    {
                        case "directory":
                            {
                                // Directory nodes get no Tag, matching GetTreeNodeToXmlNode, which
                                // writes none for image-2 nodes.
                                TreeNode tn = new TreeNode(xmlNode.Attributes["name"].Value, 2, 2);
                                tn.Name = tn.Text;
                                if (xmlNode.ChildNodes.Count > 0)
                                {
                                    GetXmlNodeToTreeNode(null, xmlNode.ChildNodes, tn);
                                }
                                treeNode.Nodes.Add(tn);
                                break;
                            }
                        case "file":
                            {
                                // Files whose path no longer exists are dropped, and the next
                                // WriteXml leaves them out of the file.
                                if (File.Exists(xmlNode.Attributes["tag"].Value))
                                {
                                    // The index is taken before the icon is added, so with three
                                    // built-in images the first file gets index 3 and its icon
                                    // becomes image 3.
                                    TreeNode tn = new TreeNode(xmlNode.Attributes["name"].Value, imageList1.Images.Count, imageList1.Images.Count);
                                    tn.Name = tn.Text;
                                    tn.Tag = xmlNode.Attributes["tag"].Value;
                                    imageList1.Images.Add(Icon.ExtractAssociatedIcon(tn.Tag.ToString()));
                                    treeNode.Nodes.Add(tn);
                                }
                                break;
                            }
                    }
                }
            }
            else
            {
                foreach (XmlNode xmlNode in xmlElement)
                {
                    switch (xmlNode.Name.ToLower())
                    {
                        case "directory":
                            {
                                TreeNode tn = new TreeNode(xmlNode.Attributes["name"].Value, 2, 2);
                                tn.Name = tn.Text;
                                if (xmlNode.ChildNodes.Count > 0)
                                {
                                    GetXmlNodeToTreeNode(null, xmlNode.ChildNodes, tn);
                                }
                                treeNode.Nodes.Add(tn);
                                break;
                            }
                        case "file":
                            {
                                if (File.Exists(xmlNode.Attributes["tag"].Value))
                                {
                                    TreeNode tn = new TreeNode(xmlNode.Attributes["name"].Value, imageList1.Images.Count, imageList1.Images.Count);
                                    tn.Name = tn.Text;
                                    tn.Tag = xmlNode.Attributes["tag"].Value;
                                    imageList1.Images.Add(Icon.ExtractAssociatedIcon(tn.Tag.ToString()));
                                    treeNode.Nodes.Add(tn);
                                }
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 修改xml文件
        /// </summary>
        private void WriteXml()
        {
            XmlDocument xml = new XmlDocument();
            // ReadXml walks only the root's children and never checks the root's name.
            XmlNode root = xml.CreateElement("OutsideToolsBox");
            xml.AppendChild(root);
            // An empty toolbox still saves a file that holds only the root element.
            if (tvw1.Nodes["外置工具箱"].Nodes.Count > 0) 
            {
                GetTreeNodeToXmlNode(tvw1.Nodes["外置工具箱"].Nodes, xml, root);
            }
            xml.Save(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\PELVORIA Games Editor\\Outside ToolsBox.xml");
        }

        private void GetTreeNodeToXmlNode(TreeNodeCollection treeNodes, XmlDocument xml, XmlNode root)
        {
            foreach (TreeNode tn in treeNodes)
            {
                // Image 2 marks a folder, saved as "directory" with its children; any other index
                // is a file, saved with its path as "tag".
                if (tn.ImageIndex == 2)
                {
                    XmlElement xmlElement = xml.CreateElement("directory");
                    xmlElement.SetAttribute("name", tn.Text);
                    root.AppendChild(xmlElement);
                    GetTreeNodeToXmlNode(tn.Nodes, xml, xmlElement);
                }
                else
                {
                    XmlElement xmlElement = xml.CreateElement("file");
                    xmlElement.SetAttribute("name", tn.Text);
                    xmlElement.SetAttribute("tag", tn.Tag.ToString());
                    root.AppendChild(xmlElement);
                }
            }
        }

        /// <summary>
        /// Opens a file or address with its associated program. Mono's shell execute does not hand
        /// a document or an address on to xdg-open, so under Unix xdg-open is started directly.
        /// </summary>
        private static void OpenAssociated(string target)
        {
            // Under Unix xdg-open gets the target quoted, so a path with spaces stays a single
            // argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + target + "\"")?.Dispose();
            else
                Process.Start(target)?.Dispose();
        }

        /// <summary>
        /// Walks Parent links up to the top-level node; a top-level node returns itself.
        /// </summary>
        private TreeNode GetFirstParentNode(TreeNode tn)
        {
            if (tn.Parent == null)
            {
                return tn;
            }
            else
                return GetFirstParentNode(tn.Parent);
        }

        #region 编辑菜单事件
        private void tsm新建文件夹_Click(object sender, EventArgs e)
        {
            // Image 2 makes AfterSelect treat the new node as a toolbox folder and WriteXml save
            // it as "directory".
            TreeNode tnDire = new TreeNode("新建文件夹", 2, 2);
            tnDire.Name = tnDire.Text;
            tvw1.SelectedNode.Nodes.Add(tnDire);
            tvw1.SelectedNode.Expand();
        }

        private void tsm添加文件_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "*.exe|*.exe|*.*|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The display text is the file name without its folder.
                    TreeNode tn = new TreeNode(Path.GetFileName(dialog.FileName), imageList1.Images.Count, imageList1.Images.Count);
                    tn.Name = tn.Text;
                    tn.Tag = dialog.FileName;
                    // The icon is added after the index was taken, so the node's index points at
                    // this icon.
                    imageList1.Images.Add(Icon.ExtractAssociatedIcon(dialog.FileName));
                    tvw1.SelectedNode.Nodes.Add(tn);
                    tvw1.SelectedNode.Expand();
                }
            }
        }

        private void tsm删除_Click(object sender, EventArgs e)
        {
            // Under Mono, removing a last child leaves no node selected and AfterSelect does not
            // run, so the parent is selected to set the menu for it.
            TreeNode parent = tvw1.SelectedNode.Parent;
            tvw1.SelectedNode.Remove();
            if (tvw1.SelectedNode == null) tvw1.SelectedNode = parent;
        }

        private void tsm打开文件_Click(object sender, EventArgs e)
        {
            treeView1_NodeMouseDoubleClick(null, null);
        }

        private void tsm编辑名称_Click(object sender, EventArgs e)
        {
            // The item is enabled only where AfterSelect has also set LabelEdit to true.
            tvw1.SelectedNode.BeginEdit();
        }

        private void tsm剪切_Click(object sender, EventArgs e)
        {
            // Clone copies the node with its children, text, tag and image indexes, so a cut
            // folder keeps its contents.
            tnPaste = tvw1.SelectedNode.Clone() as TreeNode;
            // The parent is selected when nothing is, as after 删除.
            TreeNode parent = tvw1.SelectedNode.Parent;
            tvw1.SelectedNode.Remove();
            if (tvw1.SelectedNode == null) tvw1.SelectedNode = parent;
        }

        private void tsm粘贴_Click(object sender, EventArgs e)
        {
            tvw1.SelectedNode.Nodes.Add(tnPaste);
            tvw1.SelectedNode.Expand();
            // Clearing the cut node means each cut can be pasted only once.
            tnPaste = null;
            // Adding a node does not raise AfterSelect, so the paste item is disabled here.
            tsm粘贴.Enabled = false;
        }
        #endregion
        #endregion

        #region 菜单事件
        private void 子修改器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before Click runs, so a checked item shows
            // the tree.
            tvw1.Visible = 子修改器ToolStripMenuItem.Checked;
            if (tvw1.Visible)
            {
                // Showing rebuilds the tree from disk, which reads the XML that hiding saved, so
                // toolbox edits made before hiding survive.
                AddTreeNode();
            }
            else
            {
                WriteXml();
            }
        }

        private void 更新历史ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The history text file in the startup folder opens with its associated program.
            OpenAssociated(Path.Combine(Application.StartupPath, "history.txt"));
        }

        private void 最新版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address opens in the default browser through OpenAssociated.
            OpenAssociated("http://updates.example/latest.html");
        }

        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The instructions text file in the startup folder opens the same way as the history
            // file.
            OpenAssociated(Path.Combine(Application.StartupPath, "readme.txt"));
        }
        #endregion
    }
}
