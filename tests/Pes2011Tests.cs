/*
 * These tests build zero-filled EDIT and BL saves with a few players, teams and settings at fixed
 * offsets. Start points the settings file at those saves and opens FrmPES2011. Each test then
 * calls the form's private handlers by name, and Dialogs.Answer answers, in order, the modal
 * windows each handler opens. The checks cover the list views, the static EDIT and BlockFileEditor
 * state, and the exact bytes written back, including the CRC-32 at 392 (EDIT, over data from 384)
 * or 0x188 (BL, over data from 0x180), taken with its own four bytes zeroed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PES2011;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 2011 module, driven through FrmPES2011's own handlers on saves the tests build.
    /// </summary>
    public class Pes2011Tests : ModuleTests
    {
        /// <summary>
        /// Settings writes mysetting.txt into this folder, so each test's Start and the module read
        /// the same settings file.
        /// </summary>
        static readonly string Res = Path.Combine(Application.StartupPath, "KONAMI", "PES2011", "res");
        /// <summary>
        /// These are the lengths of the EDIT and BL files the helpers below build.
        /// </summary>
        const int EditSize = 3658832, BLSize = 0x29B000;

        /// <summary>Players 0..4 have ids 1001..1005 and names; team 0 (id 7, TMA) holds them; team 1 is MVD.</summary>
        string Edit(string name = "EDIT.bin", string prefix = "Player")
        {
            // Player j's 228-byte record starts at 416 + 228j. It holds the 4-byte id, the name at
            // +50 and, at +122, 128 plus a value the tests read as attack (player 2: 128 + 62 =
            // 190).
            byte[] b = new byte[EditSize];
            for (int j = 0; j < 5; j++)
            {
                Saves.PutInt(b, 416 + 228 * j, 1001 + j, 4);
                Saves.Put(b, 416 + 228 * j + 50, prefix + j);
                b[416 + 228 * j + 122] = (byte)(128 + 60 + j);
                // These four-byte ids fill team 0's member slots, which is why team 0's player
                // list shows players 0..4 in its first rows.
                Saves.PutInt(b, 2316900 + 4 * j, 1001 + j, 4);
            }
            Saves.PutInt(b, 2608896, 7, 2);
            Saves.Put(b, 2608898, prefix + " Team");
            Saves.Put(b, 2610266, "TMA");
            // Team abbreviations sit 2488 bytes apart, so this one belongs to team 1.
            Saves.Put(b, 2610266 + 2488, "MVD");
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, b);
            return path;
        }

        string BLSave()
        {
            byte[] b = new byte[BLSize];
            Saves.Put(b, 0x1B870E, "Hero");
            // This byte is the host's attack, which the later test reads back modulo 128.
            b[0x3008 + 0x7A] = 50;
            // The trainings are packed as 3-bit fields, so this value reads back as trainings 1, 2
            // and 3, with the rest 0.
            Saves.PutInt(b, 0x29ACE4, 1 + 2 * 8 + 3 * 64, 4);
            // The money value is 123456. The money-type test reads it as 120000 / 100 = 1200 and
            // keeps 3456.
            Saves.PutInt(b, 0x1F90F8, 123456, 4);
            string path = Path.Combine(dir, "BL.bin");
            File.WriteAllBytes(path, b);
            return path;
        }

        static FrmPES2011 Start(string edit, string backup = "0")
        {
            // The empty BL path and the 0 flags keep the BL save unopened and auto width off. The
            // backup argument picks the EDIT backup mode.
            Saves.Settings(Res, edit, backup, "", "0", "0", "0");
            FrmPES2011 f = new FrmPES2011();
            f.Show();
            return f;
        }

        [Fact]
        public void HostListsTheModuleAndOpensItOnTheLastSave()
        {
            // This test writes the settings itself because it opens the module through the MDI
            // host rather than through Start.
            Saves.Settings(Res, Edit(), "0", "", "0", "0", "0");
            bellera.MDIParent1 host = new bellera.MDIParent1();
            host.Show();
            TreeView tree = Dialogs.Get<TreeView>(host, "tvw1");
            TreeNode node = tree.Nodes["KONAMI"].Nodes["PES2011"];
            Assert.Equal("PES2011 存档修改器", node.Text);
            tree.SelectedNode = node;
            // The handler is called with null arguments; it works from tree.SelectedNode set just
            // above.
            Dialogs.Call(host, "treeView1_NodeMouseDoubleClick", null, null);
            Form module = host.MdiChildren.Single();
            Assert.Equal("PES2011.FrmPES2011", module.GetType().FullName);
            Assert.StartsWith("PES2011修改器 - ", module.Text);
            // The player table always has 10158 entries, even though only five records carry data.
            Array players = (Array)module.GetType().Assembly.GetType("PES2011.EDIT").GetField("player").GetValue(null);
            Assert.Equal(10158, players.Length);
            Assert.False(tree.Visible);
            host.Close();
        }

        [Fact]
        public void FirstStartAsksForTheSaveAndRemembersItAndClosesWithoutOne()
        {
            string edit = Edit();
            FrmPES2011 f = null;
            var messages = Dialogs.Answer(() => f = Start(""), DialogResult.OK, edit);
            Assert.Equal(new[] { "没有找到文件 ，请手动搜索！" }, messages);
            Assert.Equal(edit, File.ReadAllLines(Path.Combine(Res, "mysetting.txt"), System.Text.Encoding.Unicode)[1]);
            Assert.Equal("Player1\0", EDIT.player[1].name.Substring(0, 8));
            f.Close();

            // With the file missing and the dialog cancelled, the form closes itself. WaitFor
            // pumps messages until it is disposed.
            Dialogs.Answer(() => f = Start(Path.Combine(dir, "gone.bin")), DialogResult.OK, null);
            Assert.True(Dialogs.WaitFor(() => f.IsDisposed));
        }

        [Fact]
        public void SavingAnEditedPlayerChangesOnlyItsBytesAndTheChecksum()
        {
            string edit = Edit();
            byte[] before = File.ReadAllBytes(edit);
            FrmPES2011 f = Start(edit, "1");
            // Backup mode 1 copies the untouched save to the same name plus .bak before any edit.
            Assert.Equal(before, File.ReadAllBytes(edit + ".bak"));
            View(f, "能力");
            Select(f.lvwRight, 2);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员修改_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "00 攻击【Attack】", 88);
                Grid.Set(m, "01 年龄【Age】", 60);
                Grid.Ok(m);
            }));
            Assert.Equal("88", f.lvwRight.Items[2].SubItems[3].Text);
            Click(f, "tsm保存EDIT存档_Click");

            byte[] after = File.ReadAllBytes(edit);
            int record = 416 + 228 * 2;
            int[] changed = Enumerable.Range(0, after.Length).Where(i => after[i] != before[i]).ToArray();
            // Only the CRC bytes 392..395 and the two bytes the attack and age rows write may
            // differ.
            Assert.Equal(new[] { 392, 393, 394, 395, record + 122, record + 218 }, changed);
            Assert.Equal(128 + 88, after[record + 122]);
            // The test checks only the low five bits of the byte the age row writes.
            Assert.Equal(31, after[record + 218] % 32);
            byte[] zeroed = (byte[])after.Clone();
            for (int i = 392; i < 396; i++) zeroed[i] = 0;
            Assert.Equal(Saves.Crc(zeroed, 384), (uint)Saves.GetInt(after, 392, 4));
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "EDIT")));

            string copy = Path.Combine(dir, "copy.bin");
            // Save As answers the file dialog with copy. The written bytes match the in-place
            // save, and ofdEDIT takes the new name.
            Dialogs.Answer(() => Click(f, "tsm另存为EDIT存档_Click"), copy);
            Assert.Equal(after, File.ReadAllBytes(copy));
            Assert.Equal(copy, f.ofdEDIT.FileName);
            f.Close();
        }

        [Fact]
        public void EachOpenKeepsItsOwnBackupUnderSettingTwo()
        {
            string edit = Edit();
            // Mode 2 writes an extra backup named with a bracketed part on each open. Mode 0 adds
            // none, so one .bak remains.
            Start(edit, "2").Close();
            Assert.Single(Directory.GetFiles(dir, "EDIT.bin(*).bak"));
            Start(edit, "0").Close();
            Assert.Single(Directory.GetFiles(dir, "*.bak"));
        }

        [Fact]
        public void ListsShowAllPlayersInSixViewsTheTeamsAndATeamsPlayers()
        {
            FrmPES2011 f = Start(Edit());
            // Each pair gives a view's name and the column count it must show.
            var views = new[] { Tuple.Create("基本属性", 14), Tuple.Create("能力", 32), Tuple.Create("位置", 17), Tuple.Create("P卡", 22), Tuple.Create("S卡", 26), Tuple.Create("隐藏属性", 14) };
            foreach (var v in views)
            {
                View(f, v.Item1);
                Assert.Equal(10158, f.lvwRight.Items.Count);
                Assert.Equal(v.Item2, f.lvwRight.Columns.Count);
                Assert.Equal("1003", f.lvwRight.Items[2].SubItems[1].Text);
            }

            Click(f, "tsbEDIT球队_Click");
            // All 422 teams are listed even though only two have data. Each team's player list has
            // 32 slots.
            Assert.Equal(422, f.lvwLeft.Items.Count);
            Assert.StartsWith("Player Team", f.lvwLeft.Items[0].SubItems[2].Text);
            Select(f.lvwLeft, 0);
            Click(f, "tsm球队球员_Click");
            Assert.Equal(32, f.lvwRight.Items.Count);
            Assert.StartsWith("Player4", f.lvwRight.Items[4].SubItems[2].Text);
            // The Tag holds the row's index into EDIT.player, here player 4.
            Assert.Equal(4, f.lvwRight.Items[4].Tag);
            f.Close();
        }

        [Fact]
        public void EditingSeveralTeamPlayersAndTheTeamNameWritesEachOfThem()
        {
            FrmPES2011 f = Start(Edit());
            Click(f, "tsbEDIT球队_Click");
            Select(f.lvwLeft, 0);
            Click(f, "tsm球队球员_Click");
            Select(f.lvwRight, 1, 3);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员修改_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "01 GK", 0);
                Grid.Set(m, "00 攻击【Attack】", 120);
                Grid.Ok(m);
            }));
            // Players 1 and 3 get attack 120 capped at 99 and the GK row set to 0. Their byte
            // drops its top bit and becomes 99, while player 2 keeps 190.
            Assert.Equal(new[] { 99, 190, 99 }, new[] { 1, 2, 3 }.Select(i => EDIT.player[i].rawData[122]).ToArray());

            // A name-only rename of two teams keeps each one's abbreviation; a new one goes to both.
            Func<string> abbreviations = () => System.Text.Encoding.UTF8.GetString(EDIT.EDITByte, 2610266, 3) + System.Text.Encoding.UTF8.GetString(EDIT.EDITByte, 2610266 + 2488, 3);
            RenameTeams0And1(f, "01 队名", "新队");
            // The new name is read from this spot rather than from 2608898.
            Assert.Equal("新队", System.Text.Encoding.UTF8.GetString(EDIT.EDITByte, 2608898 + 72 * 5, 6));
            Assert.StartsWith("新队", f.lvwLeft.Items[0].SubItems[2].Text);
            Assert.Equal("TMAMVD", abbreviations());
            RenameTeams0And1(f, "02 缩写", "NEW");
            Assert.Equal("NEWNEW", abbreviations());
            f.Close();
        }

        [Fact]
        public void BulkAddRaisesEachSelectedPlayerUpToTheCap()
        {
            FrmPES2011 f = Start(Edit());
            View(f, "能力");
            // The bulk add adds to current values. Player 0 goes 60 + 37 = 97, and player 4 goes
            // 64 + 37 = 101, capped at 99. Player 1, not selected, stays at 61.
            Select(f.lvwRight, 0, 4);
            Dialogs.Answer(() => Click(f, "tsmEDIT球员加数_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "02 攻击", 37);
                Grid.Ok(m);
            }));
            Assert.Equal(97, EDIT.player[0].attack);
            Assert.Equal(99, EDIT.player[4].attack);
            Assert.Equal(128 + 97, EDIT.player[0].rawData[122]);
            Assert.Equal(61, EDIT.player[1].attack);
            Assert.Equal("editallplayers", PES.modifyType);
            f.Close();
        }

        [Fact]
        public void TranslationViewPairsTheForeignAndTheChineseNames()
        {
            FrmPES2011 f = Start(Edit());
            // Auto width is turned on after Start, so only the translation lists are built with
            // it.
            PES.mySetting.isListviewColumnAutoWidth = "1";
            string foreign = Edit("E.bin", "Eng"), chinese = Edit("C.bin", "中文");
            // The two file dialogs are answered in order: the foreign-name save, then the Chinese
            // one.
            Dialogs.Answer(() => Click(f, "tsbEDIT球员名翻译_Click"), foreign, chinese);
            Assert.Equal("edittranslation", PES.modifyType);
            Assert.Equal(422, f.lvwLeft.Items.Count);
            Assert.Equal(10158, f.lvwRight.Items.Count);
            Assert.StartsWith("Eng3", f.lvwRight.Items[3].SubItems[2].Text);
            Assert.StartsWith("中文3", f.lvwRight.Items[3].SubItems[3].Text);
            Assert.StartsWith("中文 Team", f.lvwLeft.Items[0].SubItems[3].Text);
            f.Close();
        }

        [Fact]
        public void BLHostAndSettingsAreWrittenBackWithTheChecksum()
        {
            FrmPES2011 f = Start(Edit());
            string bl = BLSave();
            Dialogs.Answer(() => Click(f, "tsm打开BL存档_Click"), bl);
            Assert.StartsWith("Hero", BlockFileEditor.BLHost.name);
            // The packed value 1 + 2·8 + 3·64 unpacks into the first training fields.
            Assert.Equal(new[] { 1, 2, 3, 0 }, BlockFileEditor.Setting.BLTrainings.Take(4).ToArray());
            // A cancelled host or settings dialog leaves the list mode as it was.
            Dialogs.Answer(() => Click(f, "tsbBL主角_Click"), (Action<Form>)(m => ((Button)m.CancelButton).PerformClick()));
            Dialogs.Answer(() => Click(f, "tsbBL设置_Click"), (Action<Form>)(m => ((Button)m.CancelButton).PerformClick()));
            Assert.Equal("", PES.modifyType);
            Dialogs.Answer(() => Click(f, "tsbBL主角_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "01 球员【Player Name】", "主角");
                Grid.Set(m, "00 攻击【Attack】", 77);
                Grid.Ok(m);
            }));
            Dialogs.Answer(() => Click(f, "tsbBL设置_Click"), (Action<Form>)(m =>
            {
                // The first training goes from 1 to 6. "08 位置" writes field 9 at bit 27, giving
                // 5·2^27 in the packed word.
                Grid.Set(m, "00 射门", 6);
                Grid.Set(m, "08 位置", 5);
                Grid.Set(m, "00 金钱", 5000);
                Grid.Ok(m);
            }));
            Assert.Equal("", PES.modifyType);
            string copy = Path.Combine(dir, "BL2.bin");
            Dialogs.Answer(() => Click(f, "tsm另存为BL存档_Click"), copy);

            byte[] b = File.ReadAllBytes(copy);
            Assert.Equal("主角", System.Text.Encoding.UTF8.GetString(b, 0x1B870E, 6));
            // The modulo 128 ignores the top bit, so only the 7-bit attack is checked.
            Assert.Equal(77, b[0x3008 + 0x7A] % 128);
            Assert.Equal(6 + 2 * 8 + 3 * 64 + 5 * (1 << 27), Saves.GetInt(b, 0x29ACE4, 4));
            Assert.Equal(5000, Saves.GetInt(b, 0x1F90F8, 4));
            byte[] zeroed = (byte[])b.Clone();
            for (int i = 0x188; i < 0x18C; i++) zeroed[i] = 0;
            Assert.Equal(Saves.Crc(zeroed, 0x180), (uint)Saves.GetInt(b, 0x188, 4));

            Dialogs.Answer(() => Click(f, "tsm打开BL存档_Click"), copy);
            // Reopening the copy proves the trainings, money and host attack round-trip through
            // the file.
            Assert.Equal(new[] { 6, 2, 3, 0, 0, 0, 0, 0, 0, 5 }, BlockFileEditor.Setting.BLTrainings);
            Assert.Equal(5000, BlockFileEditor.Setting.Money);
            Assert.Equal(77, BlockFileEditor.BLHost.attack);
            f.Close();
        }

        [Fact]
        public void MoneyOfAnotherTypeKeepsItsLastFourDigits()
        {
            FrmPES2011 f = Start(Edit());
            string bl = BLSave();
            byte[] b = File.ReadAllBytes(bl);
            // A 1 at 0x1898 switches the money type. Money then reads as (value − value % 10000) /
            // 100.
            b[0x1898] = 1;
            File.WriteAllBytes(bl, b);
            Dialogs.Answer(() => Click(f, "tsm打开BL存档_Click"), bl);
            Assert.Equal(1200, BlockFileEditor.Setting.Money);
            Dialogs.Answer(() => Click(f, "tsbBL设置_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, "00 金钱", 99);
                Grid.Ok(m);
            }));
            // Setting 99 stores 99·100 plus the kept last four digits: 9900 + 3456 = 13356.
            Assert.Equal(9900 + 3456, Saves.GetInt(BlockFileEditor.BLByte, 0x1F90F8, 4));
            f.Close();
        }

        [Fact]
        public void ReadmeAndTheBarTogglesWork()
        {
            FrmPES2011 f = Start(Edit());
            // The readme is handed to xdg-open, and the fake one on PATH logs the path it
            // receives.
            Assert.Equal(Path.Combine(Res, "readme.txt"), FakeXdgOpen.Opened(() => Click(f, "tsm使用说明_Click")));
            foreach (var pair in new[] { Tuple.Create("tsm状态栏", "sts"), Tuple.Create("tsmEDIT工具栏", "tlsEDIT"), Tuple.Create("tsmBL工具栏", "tlsBL") })
            {
                // Each menu item hides its bar. The items start checked, so one click turns each
                // bar off.
                Dialogs.Get<ToolStripMenuItem>(f, pair.Item1).PerformClick();
                Assert.False(Dialogs.Get<Control>(f, pair.Item2).Visible);
            }
            f.Close();
        }
    }
}
