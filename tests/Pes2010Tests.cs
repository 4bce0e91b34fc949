/*
 * Integration tests for the PES2010 module form, FrmPES2010, started on EDIT and BL save files
 * that the tests build byte by byte in a temporary folder. Each start first writes the module's
 * mysetting.txt in its res folder. The tests then drive the form's handlers, answer its dialogs
 * and grids, and check the static EDIT, BL and PES data, the list views, the settings file and the
 * bytes written back. Saved files are compared byte for byte, so that only the edited fields and
 * the checksums may change.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PES2010;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 2010 module, driven through FrmPES2010's own handlers on saves the tests build.
    /// </summary>
    public class Pes2010Tests : ModuleTests
    {
        /// <summary>
        /// The module's res folder, where mysetting.txt and readme.txt are kept.
        /// </summary>
        static readonly string Res = Path.Combine(Application.StartupPath, "KONAMI", "PES2010", "res");
        /// <summary>
        /// Byte lengths of the EDIT and BL files that the tests build.
        /// </summary>
        const int EditSize = 3163556, BLSize = 1851540;

        /// <summary>
        /// Players 0..4 have ids 1001..1005 and names; team 0 (id 7, TMA) holds them, team 1 (id 8,
        /// MVD) holds 1004 and 1005.
        /// </summary>
        string Edit(string name = "EDIT.bin", string prefix = "Player")
        {
            byte[] b = new byte[EditSize];
            // Player j's record starts at 416 + 220 * j: a 4-byte id, the name at +50, and at +118
            // the top bit set plus 60 + j, read as attack, so player 2 has 128 + 62.
            for (int j = 0; j < 5; j++)
            {
                Saves.PutInt(b, 416 + 220 * j, 1001 + j, 4);
                Saves.Put(b, 416 + 220 * j + 50, prefix + j);
                b[416 + 220 * j + 118] = (byte)(128 + 60 + j);
                // Team 0's five player ids follow its 2-byte team id.
                Saves.PutInt(b, 1795620 + 4 * j, 1001 + j, 4);
            }
            Saves.PutInt(b, 1795616, 7, 2);
            Saves.Put(b, 2774816, prefix + " Team");
            Saves.Put(b, 2775936, "TMA");
            // Team 1's record starts 164 bytes later and lists only 1004 and 1005.
            Saves.PutInt(b, 1795616 + 164, 8, 2);
            Saves.PutInt(b, 1795620 + 164, 1004, 4);
            Saves.PutInt(b, 1795624 + 164, 1005, 4);
            Saves.Put(b, 2775936 + 1140, "MVD");
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, b);
            return path;
        }

        /// <summary>The host (id 2001) is named 主角; BL team 0 (id 7) holds players 1001, 1002 and the host.</summary>
        string BLSave()
        {
            byte[] b = new byte[BLSize];
            // The host record starts at 0x3008: attack 40 at +118, with the top bits of +122 and
            // +151 set.
            Saves.PutInt(b, 0x3008, 2001, 4);
            b[0x3008 + 118] = 40;
            b[0x3008 + 122] = 128;
            b[0x3008 + 151] = 128;
            // The host name 主角 is stored as UTF-16, two characters in four bytes.
            Array.Copy(Encoding.Unicode.GetBytes("主角"), 0, b, 0x166698, 4);
            Saves.Put(b, 0x1666b8, "HOST");
            // Six training values, 0 to 5; the settings test later changes the last one to 6.
            for (int k = 0; k < 6; k++) b[0xfbb3c + k] = (byte)k;
            // BL team 0 uses the same layout as in EDIT and includes the host's id 2001.
            Saves.PutInt(b, 1795616, 7, 2);
            Saves.PutInt(b, 1795620, 1001, 4);
            Saves.PutInt(b, 1795624, 1002, 4);
            Saves.PutInt(b, 1795628, 2001, 4);
            string path = Path.Combine(dir, "BL.bin");
            File.WriteAllBytes(path, b);
            return path;
        }

        static FrmPES2010 Start(string edit, string backup = "0")
        {
            // mysetting.txt is written before the form is built, so the form starts on this save
            // and backup mode.
            Saves.Settings(Res, edit, backup, "", backup, "0", "0");
            FrmPES2010 f = new FrmPES2010();
            f.Show();
            return f;
        }

        static string Name(int i)
        {
            // Names are NUL-padded in the record, so trailing zeros are trimmed before comparing.
            return EDIT.player[i].name.TrimEnd('\0');
        }

        [Fact]
        public void HostListsTheModuleAndOpensItOnTheLastSave()
        {
            Saves.Settings(Res, Edit(), "0", "", "0", "0", "0");
            bellera.MDIParent1 host = new bellera.MDIParent1();
            host.Show();
            TreeView tree = Dialogs.Get<TreeView>(host, "tvw1");
            // The host keys the module node PES2010 under the KONAMI category and gives it a
            // descriptive text.
            TreeNode node = tree.Nodes["KONAMI"].Nodes["PES2010"];
            Assert.Equal("PES2010 存档修改器", node.Text);
            Assert.NotNull(tree.Nodes["KONAMI"].Nodes["PES2011"]);
            tree.SelectedNode = node;
            Dialogs.Call(host, "treeView1_NodeMouseDoubleClick", null, null);
            Form module = host.MdiChildren.Single();
            Assert.Equal("PES2010.FrmPES2010", module.GetType().FullName);
            // The player array is read through the opened form's own assembly, so the array
            // checked is the copy that the host loaded.
            Array players = (Array)module.GetType().Assembly.GetType("PES2010.EDIT").GetField("player").GetValue(null);
            Assert.Equal(8159, players.Length);
            host.Close();
        }

        [Fact]
        public void FirstStartAsksForTheSaveAndRemembersItAndClosesWithoutOne()
        {
            string edit = Edit();
            FrmPES2010 f = null;
            var messages = Dialogs.Answer(() => f = Start(""), DialogResult.OK, edit);
            Assert.Equal(new[] { "没有找到文件 ，请手动搜索！" }, messages);
            Assert.Equal(edit, File.ReadAllLines(Path.Combine(Res, "mysetting.txt"), Encoding.Unicode)[1]);
            Assert.Equal("Player1", Name(1));
            f.Close();

            // A path that does not exist, followed by a cancelled dialog, makes the form close
            // itself, which the test polls for.
            Dialogs.Answer(() => f = Start(Path.Combine(dir, "gone.bin")), DialogResult.OK, null);
            Assert.True(Dialogs.WaitFor(() => f.IsDisposed));
        }

        [Fact]
        public void SavingAnEditedPlayerChangesOnlyItsBytesAndBothChecksums()
        {
            string edit = Edit();
            byte[] before = File.ReadAllBytes(edit);
            FrmPES2010 f = Start(edit, "1");
            // Backup mode 1 copies the save to EDIT.bin.bak before any change.
            Assert.Equal(before, File.ReadAllBytes(edit + ".bak"));
            View(f, "能力");
            Select(f.lvwRight, 2);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员修改_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "00 攻击【Attack】", 88);
                Grid.Ok(m);
            }));
            // Column 3 of the 能力 view is attack; player 2's row now shows 88.
            Assert.Equal("88", f.lvwRight.Items[2].SubItems[3].Text);
            Click(f, "tsm保存EDIT存档_Click");

            byte[] after = File.ReadAllBytes(edit);
            int[] changed = Enumerable.Range(0, after.Length).Where(i => after[i] != before[i]).ToArray();
            // Only the two checksum fields, 264..267 and 392..395, and player 2's byte 118 change;
            // that byte keeps its top bit, giving 128 + 88.
            Assert.Equal(new[] { 264, 265, 266, 267, 392, 393, 394, 395, 416 + 220 * 2 + 118 }, changed);
            Assert.Equal(128 + 88, after[416 + 220 * 2 + 118]);
            byte[] zeroed = (byte[])after.Clone();
            for (int i = 264; i < 268; i++) zeroed[i] = 0;
            for (int i = 392; i < 396; i++) zeroed[i] = 0;
            // The checksum at 392 matches Saves.Crc(zeroed, 384), taken over the file with both
            // checksum fields zeroed.
            Assert.Equal(Saves.Crc(zeroed, 384), (uint)Saves.GetInt(after, 392, 4));
            // The first checksum is taken while the second is still zero.
            Assert.Equal(Saves.Crc(zeroed, 256), (uint)Saves.GetInt(after, 264, 4));

            string copy = Path.Combine(dir, "copy.bin");
            Dialogs.Answer(() => Click(f, "tsm另存为EDIT存档_Click"), copy);
            // Save as writes the same bytes to the new file.
            Assert.Equal(after, File.ReadAllBytes(copy));
            f.Close();
        }

        [Fact]
        public void BackupModesKeepNoneOneOrOnePerOpen()
        {
            string edit = Edit();
            // Mode 0 makes no backup, mode 2 makes one file named EDIT.bin(...).bak, and mode 1
            // adds the plain EDIT.bin.bak beside it, for two in all.
            Start(edit, "0").Close();
            Assert.Empty(Directory.GetFiles(dir, "*.bak"));
            Start(edit, "2").Close();
            Assert.Single(Directory.GetFiles(dir, "EDIT.bin(*).bak"));
            Start(edit, "1").Close();
            Assert.Equal(2, Directory.GetFiles(dir, "*.bak").Length);
        }

        [Fact]
        public void ListsShowAllPlayersTheTeamsAndATeamsPlayersAndSortByAColumn()
        {
            FrmPES2010 f = Start(Edit());
            // Each view name is paired with its column count; every view lists all 8159 players,
            // with the id in column 1.
            var views = new[] { Tuple.Create("基本属性", 13), Tuple.Create("能力", 32), Tuple.Create("位置", 17), Tuple.Create("P卡", 24), Tuple.Create("S卡", 24), Tuple.Create("隐藏属性", 14) };
            foreach (var v in views)
            {
                View(f, v.Item1);
                Assert.Equal(8159, f.lvwRight.Items.Count);
                Assert.Equal(v.Item2, f.lvwRight.Columns.Count);
                Assert.Equal("1003", f.lvwRight.Items[2].SubItems[1].Text);
            }

            Click(f, "tsbEDIT球队_Click");
            // 341 teams are listed, and team 0 carries the name the save was given.
            Assert.Equal(341, f.lvwLeft.Items.Count);
            Assert.StartsWith("Player Team", f.lvwLeft.Items[0].SubItems[2].Text);
            Select(f.lvwLeft, 0);
            Click(f, "tsm球队球员_Click");
            // A team's list has 32 rows, with Player4 in row 4.
            Assert.Equal(32, f.lvwRight.Items.Count);
            Assert.StartsWith("Player4", f.lvwRight.Items[4].SubItems[2].Text);

            // The first click on the id column sorts ascending, putting an empty id 0 first; the
            // second click reverses it so that 1005 comes first.
            Dialogs.Call(f, "lvwRight_ColumnClick", f.lvwRight, new ColumnClickEventArgs(1));
            Assert.Equal("0", f.lvwRight.Items[0].SubItems[1].Text);
            Dialogs.Call(f, "lvwRight_ColumnClick", f.lvwRight, new ColumnClickEventArgs(1));
            Assert.Equal("1005", f.lvwRight.Items[0].SubItems[1].Text);
            f.Close();
        }

        [Fact]
        public void EditingSeveralPlayersWritesOnlyTheChangedFieldsToEach()
        {
            string edit = Edit();
            FrmPES2010 f = Start(edit);
            Click(f, "tsbEDIT球队_Click");
            Select(f.lvwLeft, 0);
            Click(f, "tsm球队球员_Click");
            // Rows 1 and 3 of team 0's list are players 1 and 3; player 2, between them, is left
            // untouched.
            Select(f.lvwRight, 1, 3);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员修改_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "01 GK", 0);
                Grid.Set(m, "00 攻击【Attack】", 120);
                Grid.Set(m, "05 DMF", 1);
                Grid.Ok(m);
            }));
            // Byte 118 of players 1 and 3 goes from 128 + 61 and 128 + 63 to 99: GK 0 clears the
            // top bit and 120 is held to 99, while player 2 keeps 190.
            Assert.Equal(new[] { 99, 190, 99 }, new[] { 1, 2, 3 }.Select(i => EDIT.player[i].lp[118]).ToArray());
            // Fields not set in the grid, such as the name and the id, are left as they were.
            Assert.Equal("Player3", Name(3));
            Assert.Equal(1004, EDIT.player[3].id);

            // A name-only rename of two teams keeps each one's abbreviation; a new one goes to both.
            Func<string> abbreviations = () => Encoding.UTF8.GetString(EDIT.EDITByte, 2775936, 3) + Encoding.UTF8.GetString(EDIT.EDITByte, 2775936 + 1140, 3);
            RenameTeams0And1(f, "01 队名", "新队");
            Assert.Equal("新队", Encoding.UTF8.GetString(EDIT.EDITByte, 2774816 + 1140 + 69 * 15, 6));
            Assert.Equal("TMAMVD", abbreviations());
            RenameTeams0And1(f, "02 缩写", "NEW");
            Assert.Equal("NEWNEW", abbreviations());
            // The team list shows the new name at once.
            Assert.StartsWith("新队", f.lvwLeft.Items[0].SubItems[2].Text);

            // The DMF flag is read back as DMF, not WB.
            Click(f, "tsm保存EDIT存档_Click");
            f.Close();
            f = Start(edit);
            Assert.Equal(new[] { 1, 0 }, new[] { EDIT.player[3].dmf, EDIT.player[3].wb });
            f.Close();
        }

        [Fact]
        public void BulkAddAddsToEachSelectedPlayerWithinTheBounds()
        {
            FrmPES2010 f = Start(Edit());
            View(f, "能力");
            // Rows 0 and 4 are selected; row 1 is not.
            Select(f.lvwRight, 0, 4);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员加数_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "02 攻击", 37);
                Grid.Set(m, "31 身高", 70);
                Grid.Set(m, "32 体重", 110);
                Grid.Ok(m);
            }));
            // Player 0's attack becomes 60 + 37 = 97, while player 4's 64 + 37 stops at 99 with
            // the top bit kept, giving 128 + 99.
            Assert.Equal(97, EDIT.player[0].attack);
            Assert.Equal(99, EDIT.player[4].attack);
            Assert.Equal(128 + 99, EDIT.player[4].lp[118]);
            // Height stops at 211 (148 + 63) and weight at 127, within their bits.
            Assert.Equal(new[] { 63, 127 }, new[] { EDIT.player[4].lp[160], EDIT.player[4].lp[161] });
            // Player 1 was not selected and keeps 61; the form is now in the all-players editing
            // mode.
            Assert.Equal(61, EDIT.player[1].attack);
            Assert.Equal("editallplayers", PES.modifyType);
            f.Close();
        }

        [Fact]
        public void CopyAndPasteOneOntoManyOrNOntoNAndRefuseTheRest()
        {
            FrmPES2010 f = Start(Edit());
            View(f, "能力");
            Select(f.lvwRight, 1);
            // One player is copied onto two: each takes player 1's name and abilities but keeps
            // its own id.
            Click(f, "tsm复制_Click");
            Select(f.lvwRight, 2, 3);
            Click(f, "tsm粘贴_Click");
            Assert.Equal(new[] { "Player1", "Player1" }, new[] { Name(2), Name(3) });
            Assert.Equal(new[] { 1003, 1004 }, new[] { EDIT.player[2].id, EDIT.player[3].id });
            // Row 3's attack column shows player 1's 61.
            Assert.Equal("61", f.lvwRight.Items[3].SubItems[3].Text);

            Select(f.lvwRight, 0, 1);
            Click(f, "tsm复制_Click");
            Select(f.lvwRight, 3, 4);
            // Two players copied onto two are pasted in order, player 0 onto 3 and player 1 onto
            // 4.
            Click(f, "tsm粘贴_Click");
            Assert.Equal(new[] { "Player0", "Player1" }, new[] { Name(3), Name(4) });

            Select(f.lvwRight, 2, 3, 4);
            // Pasting two players onto three is refused with a message and changes nothing.
            var messages = Dialogs.Answer(() => Click(f, "tsm粘贴_Click"), DialogResult.OK);
            Assert.Equal(new[] { "你复制了2个球员，但粘贴的球员却是3个！" }, messages);
            Assert.Equal("Player1", Name(2));

            Select(f.lvwRight, 1, 9);
            // Row 9 has id 0, so the copy is refused and the two earlier copies stay in the
            // buffer.
            messages = Dialogs.Answer(() => Click(f, "tsm复制_Click"), DialogResult.OK);
            Assert.Equal(new[] { "不能选择ID为0的球员！" }, messages);
            Assert.Equal(2, EDIT.player_Copy.Length);
            f.Close();
        }

        [Fact]
        public void CopyAndPasteInATeamsPlayerListActOnThatTeam()
        {
            FrmPES2010 f = Start(Edit());
            Click(f, "tsbEDIT球队_Click");
            Select(f.lvwLeft, 1);
            Click(f, "tsm球队球员_Click");
            // Team 1's rows are players 1004 and 1005, so player 3 is copied onto player 4, whose
            // id stays 1005.
            Select(f.lvwRight, 0);
            Click(f, "tsm复制_Click");
            Select(f.lvwRight, 1);
            Click(f, "tsm粘贴_Click");
            Assert.Equal(new[] { "Player1", "Player3", "Player3" }, new[] { Name(1), Name(3), Name(4) });
            Assert.Equal(1005, EDIT.player[4].id);
            f.Close();
        }

        [Fact]
        public void SelectAllSearchOptionsBarsAndReadmeWork()
        {
            FrmPES2010 f = Start(Edit());
            View(f, "基本属性");
            Select(f.lvwRight, 0);
            f.lvwRight.Focus();
            // With the list focused, select all selects every player.
            Click(f, "tsm全选_Click");
            Assert.Equal(8159, f.lvwRight.SelectedItems.Count);
            // Editing them all rebuilds the list once, with the new value.
            Dialogs.Answer(() => Click(f, "tsmEDIT球员修改_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "04 成长曲线【Grow】", 7);
                Grid.Ok(m);
            }));
            // All 8159 rows are rebuilt, and the last row's column 7, the growth curve, shows 7.
            Assert.Equal(8159, f.lvwRight.Items.Count);
            Assert.Equal("7", f.lvwRight.Items[8158].SubItems[7].Text);

            Select(f.lvwRight, 0);
            f.lvwRight.Focus();
            ToolStripMenuItem search = Dialogs.Get<ToolStripMenuItem>(f, "tsm搜索");
            string[] notFound = null;
            Dialogs.Answer(() => Click(f, "tsm搜索_Click"), (Action<Form>)(s =>
            {
                // The search menu item is disabled while the search window is open and is enabled
                // again after it closes.
                Assert.False(search.Enabled);
                Dialogs.Get<TextBox>(s, "txtText").Text = "player3";
                Button find = Dialogs.Get<Button>(s, "btnFind");
                // The search ignores case and selects row 3; a second find past the last match
                // reports that nothing was found.
                find.PerformClick();
                Assert.Equal(new[] { 3 }, f.lvwRight.SelectedIndices.Cast<int>().ToArray());
                notFound = Dialogs.Answer(() => find.PerformClick(), DialogResult.OK).ToArray();
                s.Close();
            }));
            Assert.Equal(new[] { "没有找到“player3”！" }, notFound);
            Assert.True(search.Enabled);

            Dialogs.Answer(() => Click(f, "tsm选项_Click"), (Action<Form>)(o =>
            {
                Dialogs.Get<ComboBox>(o, "cboEDIT").SelectedIndex = 2;
                Dialogs.Get<CheckBox>(o, "chkAutoWidth").Checked = true;
                Dialogs.Get<NumericUpDown>(o, "nudTeamName").Value = 3;
                ((Button)o.AcceptButton).PerformClick();
            }));
            string[] settings = File.ReadAllLines(Path.Combine(Res, "mysetting.txt"), Encoding.Unicode);
            Assert.Equal(new[] { "2", "0", "1", "3" }, new[] { settings[2], settings[4], settings[7], settings[8] });

            foreach (var pair in new[] { Tuple.Create("tsm状态栏", "sts"), Tuple.Create("tsmEDIT工具栏", "tlsEDIT"), Tuple.Create("tsmBL工具栏", "tlsBL"), Tuple.Create("tsmML工具栏", "tlsML") })
            {
                // Each menu item hides its bar.
                Dialogs.Get<ToolStripMenuItem>(f, pair.Item1).PerformClick();
                Assert.False(Dialogs.Get<Control>(f, pair.Item2).Visible);
            }
            // The readme opened is the one in the module's res folder.
            Assert.Equal(Path.Combine(Res, "readme.txt"), FakeXdgOpen.Opened(() => Click(f, "tsm使用说明_Click")));
            f.Close();
        }

        [Fact]
        public void ExportWritesThePlayerTableAsUtf16()
        {
            FrmPES2010 f = Start(Edit());
            View(f, "基本属性");
            Select(f.lvwRight, 0);
            string table = Path.Combine(dir, "table.txt");
            Dialogs.Answer(() => Click(f, "tsmEDIT导出_Click"), table);
            string[] lines = File.ReadAllLines(table, Encoding.Unicode);
            // The export is a header line plus one tab-separated line per player, and row 3 has as
            // many fields as the header.
            Assert.Equal(8160, lines.Length);
            Assert.StartsWith("序号\tID\t球员\t发音", lines[0]);
            Assert.StartsWith("2\t1003\tPlayer2", lines[3]);
            Assert.Equal(lines[0].Split('\t').Length, lines[3].Split('\t').Length);

            // A team's list exports the players it shows.
            Click(f, "tsbEDIT球队_Click");
            Select(f.lvwLeft, 1);
            Click(f, "tsm球队球员_Click");
            Select(f.lvwRight, 0);
            table = Path.Combine(dir, "team.txt");
            Dialogs.Answer(() => Click(f, "tsmEDIT导出_Click"), table);
            lines = File.ReadAllLines(table, Encoding.Unicode);
            // A team export has the header and the team's 32 rows; team 1's second row is player
            // 4.
            Assert.Equal(33, lines.Length);
            Assert.StartsWith("1\t1005\tPlayer4", lines[2]);
            f.Close();
        }

        [Fact]
        public void TranslatedNamesAreComparedExportedAndImportedIntoTheSave()
        {
            FrmPES2010 f = Start(Edit());
            PES.mySetting.isListviewColumnAutoWidth = "1";
            string foreign = Edit("E.bin"), chinese = Edit("C.bin", "中文");
            // The compare reads two saves, the foreign-name one first, and shows the Chinese names
            // in column 3 of the full list.
            Dialogs.Answer(() => Click(f, "tsbEDIT球员名翻译_Click"), foreign, chinese);
            Assert.Equal(8159, f.lvwRight.Items.Count);
            Assert.StartsWith("中文3", f.lvwRight.Items[3].SubItems[3].Text);

            string players = Path.Combine(dir, "players.txt"), teams = Path.Combine(dir, "teams.txt");
            Select(f.lvwRight, 1, 3);
            Dialogs.Answer(() => Click(f, "tsm导出翻译的球员名_Click"), players);
            Select(f.lvwLeft, 0);
            Dialogs.Answer(() => Click(f, "tsm导出翻译的球队名_Click"), teams);
            // Only the two selected players are exported, one line each.
            Assert.Equal(2, File.ReadAllLines(players).Length);

            Dialogs.Answer(() => Click(f, "tsbEDIT导入翻译_Click"), players, teams);
            // Importing renames only players 1 and 3 and writes their names as UTF-8 bytes at +50
            // of each record.
            Assert.Equal(new[] { "Player0", "中文1", "Player2", "中文3" }, Enumerable.Range(0, 4).Select(Name).ToArray());
            Assert.Equal(Encoding.UTF8.GetBytes("中文1"), EDIT.player[1].lp.Skip(50).Take(7).Select(x => (byte)x).ToArray());
            Assert.Equal("中文 Team", Encoding.UTF8.GetString(EDIT.EDITByte, 2774816 + 69 * 4, 11));
            // The import leaves the list mode cleared.
            Assert.Equal("", PES.modifyType);
            f.Close();
        }

        [Fact]
        public void BLHostTeamsAndTrainingAreShownEditedAndSavedWithTheChecksum()
        {
            FrmPES2010 f = Start(Edit());
            string bl = BLSave();
            Dialogs.Answer(() => Click(f, "tsm打开BL存档_Click"), bl);
            // The host's name, attack and flags are read from the BL save, with DMF read as set
            // and WB as clear.
            Assert.StartsWith("主角", BL.BLHost.name);
            Assert.Equal(40, BL.BLHost.attack);
            Assert.Equal(new[] { 1, 0 }, new[] { BL.BLHost.dmf, BL.BLHost.wb });

            Dialogs.Answer(() => Click(f, "tsbBL主角_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "01 姓名【Name】", "新主角");
                Grid.Set(m, "00 攻击【Attack】", 77);
                Grid.Ok(m);
            }));
            Click(f, "tsbBL球队_Click");
            Assert.Equal(341, f.lvwLeft.Items.Count);
            Assert.StartsWith("Player Team", f.lvwLeft.Items[0].SubItems[2].Text);
            Select(f.lvwLeft, 0);
            Click(f, "tsmBL球队成员_Click");
            // A cancelled settings dialog leaves the list mode as it was.
            Dialogs.Answer(() => Click(f, "tsbBL设置_Click"), (Action<Form>)(m => ((Button)m.CancelButton).PerformClick()));
            Assert.Equal("blteamplayer", PES.modifyType);
            Assert.Equal(32, f.lvwRight.Items.Count);
            // Team 0 of the BL save lists players 1001 and 1002 from EDIT, and the host under its
            // new name.
            Assert.Equal(new[] { "Player0", "Player1", "新主角" }, Enumerable.Range(0, 3).Select(i => f.lvwRight.Items[i].SubItems[2].Text.TrimEnd('\0')).ToArray());
            Select(f.lvwRight, 1);
            string title = null;
            Dialogs.Answer(() => Click(f, "tsmBL球队球员修改_Click"), (Action<Form>)(m =>
            {
                title = m.Text;
                Grid.Set(m, "00 攻击【Attack】", 10);
                Grid.Ok(m);
            }));
            // Editing a team member opens a grid titled with its name, and the change stays out of
            // the EDIT player, whose attack is still 61.
            Assert.StartsWith("BL档球队成员  Player1", title);
            Assert.Equal(61, EDIT.player[1].attack);

            Dialogs.Answer(() => Click(f, "tsbBL设置_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "05 力量", 6);
                Grid.Ok(m);
            }));
            string copy = Path.Combine(dir, "BL2.bin");
            Dialogs.Answer(() => Click(f, "tsm另存为BL存档_Click"), copy);

            byte[] b = File.ReadAllBytes(copy);
            Assert.Equal("新主角", Encoding.Unicode.GetString(b, 0x166698, 6));
            // Byte 118's low seven bits hold the new attack, 77, and byte 122's top bit is kept.
            Assert.Equal(77, b[0x3008 + 118] % 128);
            Assert.Equal(128, b[0x3008 + 122] & 128);
            // The host's S18 flag in the top bit of byte 151 outlives the write of H11 below it.
            Assert.Equal(128, b[0x3008 + 151]);
            // The training setting changed only its last value.
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 6 }, b.Skip(0xfbb3c).Take(6).ToArray());
            byte[] zeroed = (byte[])b.Clone();
            for (int i = 0x188; i < 0x18C; i++) zeroed[i] = 0;
            // The BL checksum at 0x188 matches Saves.Crc(zeroed, 0x180), taken with its own field
            // zeroed.
            Assert.Equal(Saves.Crc(zeroed, 0x180), (uint)Saves.GetInt(b, 0x188, 4));

            // Reopening the copy reads back the name, the attack and the training value.
            Dialogs.Answer(() => Click(f, "tsm打开BL存档_Click"), copy);
            Assert.StartsWith("新主角", BL.BLHost.name);
            Assert.Equal(77, BL.BLHost.attack);
            Assert.Equal(6, BL.setting.BlTraining[5]);
            f.Close();
        }
    }
}
