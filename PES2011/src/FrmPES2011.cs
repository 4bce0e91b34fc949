/*
 * Windows Forms main window of a save editor for two binary save files, the EDIT save and the BL
 * save. On load it builds the PES, EDIT and BlockFileEditor helpers around this form, reads the
 * stored settings, and loads the EDIT file from the remembered path, or asks for one, or closes
 * the window. The menu and toolbar handlers set the static PES.modifyType, rebuild lvwLeft and
 * lvwRight through the EDIT object, attach the matching context menu, and open FrmMod as a modal
 * dialog. Saving writes the static buffers EDIT.EDITByte and BlockFileEditor.BLByte to the file
 * name held by the matching open dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PES2011
{
    public partial class FrmPES2011 : Form
    {
        /// <summary>
        /// Main window. lvwLeft shows teams, lvwRight shows players, and PES.modifyType records
        /// which view is open.
        /// </summary>
        public FrmPES2011()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Helpers shared by every handler, created in FrmPES2011_Load; each gets this form in its
        /// constructor.
        /// </summary>
        public PES pes;
        public EDIT edit;
        public BlockFileEditor bl;
        public FrmMod fmod;

        /// <summary>
        /// The FileName of each open dialog is the current path of its save: Save writes there, and
        /// Save As replaces it.
        /// </summary>
        public OpenFileDialog ofdEDIT = new OpenFileDialog();
        public OpenFileDialog ofdBL = new OpenFileDialog();
        public SaveFileDialog sfdEDIT = new SaveFileDialog();
        public SaveFileDialog sfdBL = new SaveFileDialog();

        //窗体载入
        private void FrmPES2011_Load(object sender, EventArgs e)
        {
            try
            {
                // The helpers must exist before the settings are read, since every later step
                // calls them.
                pes = new PES(this);
                edit = new EDIT(this);
                bl = new BlockFileEditor(this);

                pes.GetDebugParth();
                pes.LoadMySetting();
                pes.LoadNationality();
                pes.RefreshNationalityHt_ID_Index();

                // Settings are read before this point because the starting file names come from
                // PES.mySetting.
                ofdEDIT.FileName = PES.mySetting.parthOfOpenEDIT; ofdEDIT.Title = "打开EDIT存档";
                ofdEDIT.Filter = "*.bin|*.bin|*.*|*.*";
                sfdEDIT.Title = "保存EDIT存档";
                sfdEDIT.Filter = "*.bin|*.bin|*.*|*.*";
                ofdBL.FileName = PES.mySetting.parthOfOpenBL; ofdBL.Title = "打开BL存档";
                ofdBL.Filter = "*.bin|*.bin|*.*|*.*";
                sfdBL.Title = "保存BL存档";
                sfdBL.Filter = "*.bin|*.bin|*.*|*.*";

                if (File.Exists(ofdEDIT.FileName))
                {
                    edit.LoadEDIT();
                }
                else
                {
                    MessageBox.Show("没有找到文件 " + ofdEDIT.FileName + "，请手动搜索！", "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ofdEDIT.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen path is kept, so the next start opens it without asking.
                        PES.mySetting.parthOfOpenEDIT = ofdEDIT.FileName;
                        pes.SaveMySetting();
                        edit.LoadEDIT();
                        this.Activate();
                    }
                    else
                    {
                        // Without a loaded save the form closes from tmr1's first tick.
                        tmr1.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during startup ends in the message box and then a deferred close
                // through tmr1.
                if (MessageBox.Show(ex.Message, "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    tmr1.Enabled = true;
                }
            }
        }
        //窗体关闭
        private void FrmPES2011_FormClosing(object sender, FormClosingEventArgs e)
        {
            // pes and edit are released here; bl and fmod are left as they are.
            pes = null;
            edit = null;
        }

        #region EDIT

        //打开EDIT存档
        private void tsm打开EDIT存档_Click(object sender, EventArgs e)
        {
            // Reopening changes ofdEDIT.FileName only, so the stored setting still names the
            // start-up file.
            if (ofdEDIT.ShowDialog() == DialogResult.OK)
            {
                edit.LoadEDIT();
            }
        }

        //保存EDIT存档
        private void tsm保存EDIT存档_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveEDIT runs before the write, so anything it does to the EDIT state comes
                // before the bytes are written.
                edit.SaveEDIT();
                // File.WriteAllBytes fails on a read-only file, so the attribute is cleared first.
                // Setting IsReadOnly on a missing file would throw, hence the File.Exists check,
                // and a new file is simply created.
                FileInfo fi = new FileInfo(ofdEDIT.FileName);   //去只读性
                if (File.Exists(ofdEDIT.FileName)) { fi.IsReadOnly = false; }
                File.WriteAllBytes(ofdEDIT.FileName, EDIT.EDITByte);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //另存为EDIT存档
        private void tsm另存为EDIT存档_Click(object sender, EventArgs e)
        {
            sfdEDIT.FileName = ofdEDIT.FileName;
            if (sfdEDIT.ShowDialog() == DialogResult.OK)
            {
                // Later plain saves go to the new file too.
                ofdEDIT.FileName = sfdEDIT.FileName;
                // Passing nulls is harmless because the save handler reads neither argument; its
                // own try/catch reports any write error.
                tsm保存EDIT存档_Click(null, null);
            }
        }

        #endregion

        #region BL

        //打开BL存档
        private void tsm打开BL存档_Click(object sender, EventArgs e)
        {
            if (ofdBL.ShowDialog() == DialogResult.OK)
            {
                bl.LoadBL();
                // These commands are switched on once a BL file has been loaded, and nothing in
                // this form switches them off again.
                tsm保存BL存档.Enabled = true; tsm另存为BL存档.Enabled = true;
                tsb保存BL存档.Enabled = true; tsbBL主角.Enabled = true; tsbBL设置.Enabled = true;
            }
        }

        //保存BL存档
        private void tsm保存BL存档_Click(object sender, EventArgs e)
        {
            try
            {
                bl.SaveBL();
                FileInfo fi = new FileInfo(ofdBL.FileName);   //去只读性
                if (File.Exists(ofdBL.FileName)) { fi.IsReadOnly = false; }
                File.WriteAllBytes(ofdBL.FileName, BlockFileEditor.BLByte);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //另存为BL存档
        private void tsm另存为BL存档_Click(object sender, EventArgs e)
        {
            if (sfdBL.ShowDialog() == DialogResult.OK)
            {
                ofdBL.FileName = sfdBL.FileName;
                // Unlike the EDIT Save As, sfdBL opens without the current file name filled in.
                tsm保存BL存档_Click(null, null);
            }
        }

        //退出
        private void tsm退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 视图

        //状态栏
        private void tsm状态栏_Click(object sender, EventArgs e)
        {
            // Each bar's visibility follows the check state of its menu item.
            this.sts.Visible = tsm状态栏.Checked;
        }
        //EDIT工具栏
        private void tsmEDIT工具栏_Click(object sender, EventArgs e)
        {
            this.tlsEDIT.Visible = tsmEDIT工具栏.Checked;
        }

        //BL工具栏
        private void tsmBL工具栏_Click(object sender, EventArgs e)
        {
            this.tlsBL.Visible = tsmBL工具栏.Checked;
        }

        #endregion

        #region 帮助

        //使用说明
        private void tsm使用说明_Click(object sender, EventArgs e)
        {
            // Mono's shell execute does not hand a document on to xdg-open, so under Unix
            // xdg-open is started directly, on the path with its separators put right.
            string readme = (PES.debugParth + @"\readme.txt").Replace('\\', Path.DirectorySeparatorChar);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + readme + "\"");
            else
                Process.Start(readme);
        }

        #endregion

        //EDIT工具栏，全体球员
        #region tsbEDIT全体球员

        private void tsbEDIT全体球员_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left click opens the sub-view menu, but the list is rebuilt on MouseUp
                // for any button.
                this.tsbEDIT全体球员0.ShowDropDown();
            }
        }

        private void tsbEDIT全体球员_MouseUp(object sender, MouseEventArgs e)
        {
            // Both lists are cleared, and only the right list gets one row per entry in
            // EDIT.player.
            PES.modifyType = "editallplayers";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwRight.BeginUpdate();
            edit.RefreshFixedOfListview(lvwRight);
            edit.RefreshUnFixedOfListview(lvwRight, EDIT.player.Length);
            lvwRight.EndUpdate();
            lvwRight.ContextMenuStrip = cmsEDITPlayer;
        }

        private void tsmEDIT全体球员基本属性_Click(object sender, EventArgs e)
        {
            // Each sub-view item sets the button caption and then rebuilds through the MouseUp
            // handler, which uses neither argument, so nulls are passed.
            tsbEDIT全体球员.Text = "全体球员-基本属性";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        private void tsmEDIT全体球员能力_Click(object sender, EventArgs e)
        {
            tsbEDIT全体球员.Text = "全体球员-能力";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        private void tsmEDIT全体球员位置_Click(object sender, EventArgs e)
        {
            tsbEDIT全体球员.Text = "全体球员-位置";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        private void tsmEDIT全体球员P卡_Click(object sender, EventArgs e)
        {
            tsbEDIT全体球员.Text = "全体球员-P卡";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        private void tsmEDIT全体球员S卡_Click(object sender, EventArgs e)
        {
            tsbEDIT全体球员.Text = "全体球员-S卡";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        private void tsmEDIT全体球员隐藏属性_Click(object sender, EventArgs e)
        {
            tsbEDIT全体球员.Text = "全体球员-隐藏属性";
            tsbEDIT全体球员_MouseUp(null, null);
        }

        #endregion

        //EDIT右键菜单，球员
        #region cmsEDITPlayer

        private void tsmEDIT球员修改_Click(object sender, EventArgs e)
        {
            if (lvwRight.SelectedItems.Count > 0)
            {
                // Keeps "editallplayers" when the full player list is open; any other mode, even
                // "editallplayersadd", becomes "editteamplayer".
                PES.modifyType = PES.modifyType == "editallplayers" ? "editallplayers" : "editteamplayer";
                // The selected rows are recorded before FrmMod is built, and fmod is assigned
                // before GoToModPlayer, because the EDIT object can reach it through this form.
                pes.RefreshUseRowRight();
                pes.RefreshUseRow();
                fmod = new FrmMod(this);
                edit.GoToModPlayer();
                fmod.ShowDialog();
            }
        }

        private void tsmEDIT球员加数_Click(object sender, EventArgs e)
        {
            if (lvwRight.SelectedItems.Count > 0)
            {
                // Example: "editallplayers" or "editallplayersadd" gives "editallplayersadd";
                // "editteamplayer" gives "editteamplayeradd".
                PES.modifyType = PES.modifyType == "editallplayers" || PES.modifyType == "editallplayersadd" ?
                    "editallplayersadd" : "editteamplayeradd";
                pes.RefreshUseRowRight();
                pes.RefreshUseRow();
                fmod = new FrmMod(this);
                edit.GoToModPlayerAdd();
                fmod.ShowDialog();
            }
        }

        #endregion

        //EDIT右键菜单，球队
        #region cmsEDITTeam

        private void tsbEDIT球队_Click(object sender, EventArgs e)
        {
            // The team list goes on the left with one row per entry in EDIT.Teams, and the right
            // list is emptied until a team is chosen.
            PES.modifyType = "editteam";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwLeft.BeginUpdate();
            edit.RefreshFixedOfListview(lvwLeft);
            edit.RefreshUnFixedOfListview(lvwLeft, EDIT.Teams.Length);
            lvwLeft.EndUpdate();
            lvwLeft.ContextMenuStrip = cmsEDITTeam;
        }

        private void tsm球队球员_Click(object sender, EventArgs e)
        {
            if (lvwLeft.SelectedItems.Count > 0)
            {
                // The selected team row is captured before the right list is rebuilt for it.
                pes.RefreshUseRowLeft();
                PES.modifyType = "editteamplayer";
                pes.ClearListView(lvwRight);
                lvwRight.BeginUpdate();
                edit.RefreshFixedOfListview(lvwRight);
                // Team member lists have 32 rows.
                edit.RefreshUnFixedOfListview(lvwRight, 32);
                lvwRight.EndUpdate();
                lvwRight.ContextMenuStrip = this.cmsEDITPlayer;
            }
        }

        private void tsmEDIT修改队名_Click(object sender, EventArgs e)
        {
            if (lvwLeft.SelectedItems.Count > 0)
            {
                // The mode is reset to "editteam" even when another mode was active, so FrmMod
                // treats the selection as a team.
                PES.modifyType = "editteam";
                pes.RefreshUseRowLeft();
                fmod = new FrmMod(this);
                edit.GoToModTeamName();
                fmod.ShowDialog();
            }
        }

        #endregion

        //EDIT，球队名球员名翻译
        #region 球员名翻译

        private void tsbEDIT球员名翻译_Click(object sender, EventArgs e)
        {
            // If loading the comparison save fails, the method returns at once, leaving the lists
            // and the mode unchanged.
            if (!edit.LoadEDITs()) //加载EDIT名字翻译用的比较存档
            {
                return;
            }

            PES.modifyType = "edittranslation";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwLeft.BeginUpdate();
            lvwRight.BeginUpdate();
            // Here the fixed part is built with a null list and the variable part for the right
            // list with a count of zero, unlike the other views.
            edit.RefreshFixedOfListview(null);
            edit.RefreshUnFixedOfListview(lvwRight, 0);
            lvwLeft.EndUpdate();
            lvwRight.EndUpdate();
        }

        #endregion

        //BL菜单
        #region tlsBL

        private void tsbBL主角_Click(object sender, EventArgs e)
        {
            // The previous mode stays as a suffix; FrmMod strips the prefix again.
            PES.modifyType = "blhost" + PES.modifyType;
            // fmod is created before GoToMod_BLHost, so the BL editor can use the new dialog
            // through this form.
            fmod = new FrmMod(this);
            bl.GoToMod_BLHost();
            fmod.ShowDialog();
        }

        private void tsbBL设置_Click(object sender, EventArgs e)
        {
            // Same prefixing as for the host dialog, for example "editallplayers" becomes
            // "blsettingeditallplayers".
            PES.modifyType = "blsetting" + PES.modifyType;
            fmod = new FrmMod(this);
            bl.GoToMod_BLSetting();
            fmod.ShowDialog();
        }

        #endregion

        //定时器
        private void tmr1_Tick(object sender, EventArgs e)
        {
            // The close waits until the window is created, so ticks that come earlier do nothing
            // and the timer keeps firing.
            if (this.Created)
            {
                this.Close();
            }
        }
    }
}
