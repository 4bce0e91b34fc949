/*
 * Integration tests for the host window MDIParent1, run by calling its own handlers by name on a
 * shown form. Each test selects nodes in the tvw1 tree, fires menu handlers, answers the dialogs
 * they open, and then checks the tree, which menu items are enabled, what the host launches, and
 * the toolbox file under the Personal folder. The toolbox is rebuilt from that file at each start,
 * so several tests close and restart the host to check what was saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bellera;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The host window, driven through MDIParent1's own handlers. HOME is a fresh folder for the
    /// whole run (tests/run), so the outside toolbox starts empty.
    /// </summary>
    public class HostTests : IDisposable
    {
        /// <summary>
        /// The file that the host saves the outside toolbox to and reads it back from, under the
        /// Personal folder.
        /// </summary>
        static readonly string Xml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PELVORIA Games Editor", "Outside ToolsBox.xml");
        /// <summary>
        /// A fresh folder for each test instance, used for scripts and documents; Dispose deletes
        /// it along with its contents.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid().ToString("N"));

        public HostTests()
        {
            Directory.CreateDirectory(temp);
            // Removes any toolbox saved by an earlier test, so each test starts from an empty
            // toolbox or from the XML it writes itself.
            File.Delete(Xml);
        }

        public void Dispose()
        {
            Directory.Delete(temp, true);
        }

        static MDIParent1 Start()
        {
            MDIParent1 f = new MDIParent1();
            f.Show();
            return f;
        }

        static TreeView Tree(MDIParent1 f)
        {
            return Dialogs.Get<TreeView>(f, "tvw1");
        }

        static TreeNode Toolbox(MDIParent1 f)
        {
            return Tree(f).Nodes["外置工具箱"];
        }

        static void Select(MDIParent1 f, TreeNode node)
        {
            Tree(f).SelectedNode = node;
            // The AfterSelect handler is also called directly with the node, so the menu items'
            // enabled states are updated before the test reads them.
            Dialogs.Call(f, "tvw1_AfterSelect", null, new TreeViewEventArgs(node));
        }

        static bool Enabled(MDIParent1 f, string item)
        {
            return Dialogs.Get<ToolStripMenuItem>(f, item).Enabled;
        }

        /// <summary>An executable that writes the folder it runs in to cwd.txt.</summary>
        string Tool(string name)
        {
            string dir = Path.Combine(temp, "tools");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // A shell script, so these tests need a Unix-like system with /bin/sh.
            File.WriteAllText(path, "#!/bin/sh\npwd > cwd.txt\n");
            // The script is marked executable and the chmod is waited for, so it can be run as
            // soon as its path is returned.
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        [Fact]
        public void StartListsEachCategoryWithItsModulesThenTheOutsideToolbox()
        {
            // Makes a category folder beside the program, holding a module folder with a copy of
            // this test assembly and a resources folder; the finally block removes it so that
            // other tests' trees do not show it.
            string category = Path.Combine(Application.StartupPath, "测试分类");
            Directory.CreateDirectory(Path.Combine(category, "Tests"));
            Directory.CreateDirectory(Path.Combine(category, "resources"));
            File.Copy(typeof(HostTests).Assembly.Location, Path.Combine(category, "Tests", "Tests.dll"), true);
            try
            {
                MDIParent1 f = new MDIParent1();
                // The window is already maximized before it is shown, while the title is checked
                // only after Show.
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                f.Show();
                Assert.Equal("PELVORIA Games Editor V2", f.Text);
                TreeNodeCollection nodes = Tree(f).Nodes;
                Assert.Equal("外置工具箱", nodes[nodes.Count - 1].Text);
                TreeNode module = nodes["测试分类"].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Tests", module.Name);
                // The module node is keyed by its folder name, Tests, but shows the text 测试程序集.
                Assert.Equal("测试程序集", module.Text);
                f.Close();
            }
            finally
            {
                Directory.Delete(category, true);
            }
        }

        [Fact]
        public void OutsideToolboxEditsSurviveACloseAndANewStart()
        {
            string tool = Tool("tool.sh");
            MDIParent1 f = Start();
            Select(f, Toolbox(f));
            // Makes two new folders under the root; both are named 新建文件夹, and only the second's
            // text is changed to 目标.
            Dialogs.Call(f, "tsm新建文件夹_Click", null, EventArgs.Empty);
            Dialogs.Call(f, "tsm新建文件夹_Click", null, EventArgs.Empty);
            TreeNode first = Toolbox(f).Nodes[0], second = Toolbox(f).Nodes[1];
            second.Text = "目标";
            Select(f, first);
            // Adding a file opens a file dialog, answered with the script's path; the new node
            // shows the file name and keeps the full path in Tag.
            Dialogs.Answer(() => Dialogs.Call(f, "tsm添加文件_Click", null, EventArgs.Empty), tool);
            TreeNode file = first.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("tool.sh", file.Text);
            Assert.Equal(tool, file.Tag);

            Select(f, file);
            Dialogs.Call(f, "tsm剪切_Click", null, EventArgs.Empty);
            Select(f, second);
            // After the cut, paste is enabled on the other folder.
            Assert.True(Enabled(f, "tsm粘贴"));
            Dialogs.Call(f, "tsm粘贴_Click", null, EventArgs.Empty);
            Assert.Empty(first.Nodes);
            f.Close();

            f = Start();
            // After a restart the renamed folder is found by the key 目标, so nodes read back from
            // the file are keyed by their text, and the folders keep their order.
            TreeNode target = Toolbox(f).Nodes["目标"];
            Assert.Equal("新建文件夹", Toolbox(f).Nodes[0].Text);
            Assert.Equal(tool, target.Nodes["tool.sh"].Tag);
            f.Close();

            // With the script deleted, the next start drops its node but keeps both folders.
            File.Delete(tool);
            f = Start();
            Assert.Empty(Toolbox(f).Nodes["目标"].Nodes);
            Assert.Equal(2, Toolbox(f).Nodes.Count);
            f.Close();
        }

        [Fact]
        public void HidingTheTreeSavesTheToolboxAndShowingItReadsItBack()
        {
            MDIParent1 f = Start();
            Select(f, Toolbox(f));
            Dialogs.Call(f, "tsm新建文件夹_Click", null, EventArgs.Empty);
            ToolStripMenuItem item = Dialogs.Get<ToolStripMenuItem>(f, "子修改器ToolStripMenuItem");
            // The 子修改器 item toggles the tree; hiding it writes the toolbox to the XML file.
            item.PerformClick();
            Assert.False(Tree(f).Visible);
            Assert.Contains("新建文件夹", File.ReadAllText(Xml));
            // In the file's format, an OutsideToolsBox root holds directory elements with a name
            // and file elements with a name and a tag path.
            File.WriteAllText(Xml, "<OutsideToolsBox><directory name=\"外来\" /></OutsideToolsBox>");
            // Showing the tree again replaces the toolbox with what the file now holds, a single
            // 外来 folder.
            item.PerformClick();
            Assert.True(Tree(f).Visible);
            Assert.Equal("外来", Toolbox(f).Nodes.Cast<TreeNode>().Single().Text);
            f.Close();
        }

        [Fact]
        public void OpeningAToolRunsItInItsOwnFolderAndAMissingOneIsReported()
        {
            string tool = Tool("run.sh");
            File.WriteAllText(Xml, "<OutsideToolsBox><file name=\"run.sh\" tag=\"" + tool + "\" /></OutsideToolsBox>");
            MDIParent1 f = Start();
            TreeNode node = Toolbox(f).Nodes["run.sh"];
            Select(f, node);
            // Pressing Return on a file node runs it, with the tool's own folder as the working
            // directory.
            Dialogs.Call(f, "treeView1_KeyDown", null, new KeyEventArgs(Keys.Return));
            string cwd = Path.Combine(Path.GetDirectoryName(tool), "cwd.txt");
            // The script runs in its own process, so the test polls until it has written cwd.txt;
            // Trim drops the trailing newline from pwd.
            Assert.True(Dialogs.WaitFor(() => File.Exists(cwd) && File.ReadAllText(cwd).Length > 0));
            Assert.Equal(Path.GetDirectoryName(tool), File.ReadAllText(cwd).Trim());

            File.Delete(tool);
            // Opening a file that no longer exists shows a message naming its path, answered with
            // OK.
            var messages = Dialogs.Answer(() => Dialogs.Call(f, "tsm打开文件_Click", null, EventArgs.Empty), DialogResult.OK);
            Assert.Equal(new[] { tool + " 不存在！" }, messages);
            f.Close();
        }

        [Fact]
        public void ADocumentOpensAssociatedADeleteSelectsTheParentAndOpeningAModuleSavesTheToolbox()
        {
            string notes = Path.Combine(temp, "notes.txt");
            File.WriteAllText(notes, "");
            MDIParent1 f = Start();
            Select(f, Toolbox(f));
            Dialogs.Answer(() => Dialogs.Call(f, "tsm添加文件_Click", null, EventArgs.Empty), notes);
            Select(f, Toolbox(f).Nodes["notes.txt"]);
            // A document is handed to the desktop opener, recorded by FakeXdgOpen, with its full
            // path.
            Assert.Equal(notes, FakeXdgOpen.Opened(() => Dialogs.Call(f, "tsm打开文件_Click", null, EventArgs.Empty)));

            Select(f, Toolbox(f));
            Dialogs.Call(f, "tsm新建文件夹_Click", null, EventArgs.Empty);
            Select(f, Toolbox(f).Nodes["新建文件夹"]);
            // Deleting a folder selects its parent, the toolbox root, where delete is disabled.
            Dialogs.Call(f, "tsm删除_Click", null, EventArgs.Empty);
            Assert.Same(Toolbox(f), Tree(f).SelectedNode);
            Assert.False(Enabled(f, "tsm删除"));
            Dialogs.Call(f, "tsm新建文件夹_Click", null, EventArgs.Empty);

            // The module's question for its save is cancelled; the new folder is saved all the same.
            Saves.Settings(Path.Combine(Application.StartupPath, "KONAMI", "PES2011", "res"), "", "0", "", "0", "0", "0");
            Tree(f).SelectedNode = Tree(f).Nodes["KONAMI"].Nodes["PES2011"];
            // The OK answers the module's message about the missing save, and the null cancels its
            // file dialog.
            Dialogs.Answer(() => Dialogs.Call(f, "treeView1_NodeMouseDoubleClick", null, null), DialogResult.OK, null);
            Assert.Contains("新建文件夹", File.ReadAllText(Xml));
            f.Close();
        }

        [Fact]
        public void MenuItemsAreEnabledOnlyWhereTheSelectionAllowsThem()
        {
            string tool = Tool("menu.sh");
            File.WriteAllText(Xml, "<OutsideToolsBox><directory name=\"夹\" /><file name=\"menu.sh\" tag=\"" + tool + "\" /></OutsideToolsBox>");
            MDIParent1 f = Start();
            // The state string has one digit per item in this order: open, add file, new folder,
            // rename, delete, cut, paste.
            string[] items = { "tsm打开文件", "tsm添加文件", "tsm新建文件夹", "tsm编辑名称", "tsm删除", "tsm剪切", "tsm粘贴" };
            Func<string> state = () => string.Concat(items.Select(i => Enabled(f, i) ? "1" : "0"));

            Select(f, Toolbox(f));
            // On the toolbox root only adding a file and making a folder are allowed, and its
            // label cannot be edited.
            Assert.Equal("0110000", state());
            Assert.False(Tree(f).LabelEdit);
            Select(f, Toolbox(f).Nodes["夹"]);
            // A folder also allows rename, delete and cut; a file allows open, rename, delete and
            // cut, but no adding.
            Assert.Equal("0111110", state());
            Select(f, Toolbox(f).Nodes["menu.sh"]);
            Assert.Equal("1001110", state());
            Assert.True(Tree(f).LabelEdit);

            Dialogs.Call(f, "tsm剪切_Click", null, EventArgs.Empty);
            // Cutting moves the selection back to the toolbox root.
            Assert.Same(Toolbox(f), Tree(f).SelectedNode);
            Select(f, Toolbox(f).Nodes["夹"]);
            // With a node cut, a folder also allows paste.
            Assert.Equal("0111111", state());
            Dialogs.Call(f, "tsm删除_Click", null, EventArgs.Empty);
            Assert.Null(Toolbox(f).Nodes["夹"]);

            // For nodes outside the toolbox, here a category with image 0 holding a module with
            // image 1, the module allows only open and the category allows nothing.
            TreeNode builtIn = new TreeNode("内置", 0, 0);
            TreeNode module = new TreeNode("模块", 1, 1);
            builtIn.Nodes.Add(module);
            Tree(f).Nodes.Insert(0, builtIn);
            Select(f, module);
            Assert.Equal("1000000", state());
            Select(f, builtIn);
            Assert.Equal("0000000", state());
            f.Close();
        }

        [Fact]
        public void WindowMenuArrangesAndClosesTheChildWindows()
        {
            MDIParent1 f = Start();
            Form a = new Form { MdiParent = f }, b = new Form { MdiParent = f };
            a.Show();
            b.Show();
            // Cascade offsets the two children; vertical tiling puts them side by side at one Top,
            // and horizontal tiling stacks them at one Left.
            Dialogs.Call(f, "CascadeToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.NotEqual(a.Location, b.Location);
            Dialogs.Call(f, "TileVerticalToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(a.Top, b.Top);
            Dialogs.Call(f, "TileHorizontalToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(a.Left, b.Left);
            Dialogs.Call(f, "ArrangeIconsToolStripMenuItem_Click", null, EventArgs.Empty);
            Dialogs.Call(f, "CloseAllToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Empty(f.MdiChildren);
            f.Close();
        }

        [Fact]
        public void HelpMenuOpensTheHistoryTheReadmeAndTheUpdateAddress()
        {
            MDIParent1 f = Start();
            // Each help item passes its target to the desktop opener: history.txt and readme.txt
            // beside the program, then the update page.
            Assert.Equal(Path.Combine(Application.StartupPath, "history.txt"), FakeXdgOpen.Opened(() => Dialogs.Call(f, "更新历史ToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal(Path.Combine(Application.StartupPath, "readme.txt"), FakeXdgOpen.Opened(() => Dialogs.Call(f, "使用说明ToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal("http://updates.example/latest.html", FakeXdgOpen.Opened(() => Dialogs.Call(f, "最新版本ToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "history.txt")));
            f.Close();
        }
    }
}
