/*
 * Main window of an editor for EDIT and BL save files, with list views for players and teams and
 * modal dialogs for changes. Load creates the PES, EDIT and BL helpers around this form, loads
 * settings and nationality data, and opens the last EDIT file. Each menu or toolbar action sets
 * the static PES.modifyType, fills lvwLeft or lvwRight through a helper's Refresh methods, and may
 * open FrmMod after a GoToMod call. Copy, paste, export and import work on the static EDIT.player
 * and EDIT.Teams arrays, using the row indexes in PES.useRow. Save writes EDIT.EDITByte or
 * BL.BLByte to the path held in ofdEDIT or ofdBL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Common_WinAPI;
using System.Diagnostics;
using Common_Calculate;

namespace PES2010
{
    public partial class FrmPES2010 : Form
    {
        /// <summary>
        /// Only builds the controls; pes, edit and bl stay null until the Load handler creates
        /// them.
        /// </summary>
        public FrmPES2010()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper for list filling, row selection and settings; created in Load and set to
        /// null again while the form closes.
        /// </summary>
        public PES pes;
        public EDIT edit;
        public BL bl;
        /// <summary>
        /// Edit dialog for the current action, replaced by a new instance on every modify action
        /// before being shown modally.
        /// </summary>
        public FrmMod fmod;

        /// <summary>
        /// One sort state shared by both list views, so a click on either list flips it, whatever
        /// the column.
        /// </summary>
        public SortOrder listviewSortOrder = SortOrder.None;
        /// <summary>
        /// Besides choosing files, the open dialogs keep the current path: each save handler writes
        /// to ofdEDIT.FileName or ofdBL.FileName.
        /// </summary>
        public OpenFileDialog ofdEDIT = new OpenFileDialog();
        public OpenFileDialog ofdBL = new OpenFileDialog();
        public OpenFileDialog ofdML = new OpenFileDialog();
        /// <summary>
        /// The save dialogs only pick a new path, which is copied back into the matching open
        /// dialog before saving.
        /// </summary>
        public SaveFileDialog sfdEDIT = new SaveFileDialog();
        public SaveFileDialog sfdBL = new SaveFileDialog();
        public SaveFileDialog sfdML = new SaveFileDialog();

        //窗体载入
        private void FrmPES2010_Load(object sender, EventArgs e)
        {
            // Any exception during startup shows its message and then enables tmr1, whose tick
            // closes the window about a second later.
            try
            {
                // Each helper receives this form; the list views, timer and search item are public
                // and the progress bar is internal.
                pes = new PES(this);
                edit = new EDIT(this);
                bl = new BL(this);

                // Settings load before the dialogs are set up because PES.mySetting supplies the
                // last-used paths given to the open dialogs below.
                pes.GetDebugParth();
                pes.LoadMySetting();
                pes.LoadNationality();
                pes.RefreshNationalityHt_ID_Index();

                // Each filter string holds four description and pattern pairs, so every dialog
                // offers two fixed names, any .bin file and any file.
                ofdEDIT.FileName = PES.mySetting.parthOfOpenEDIT; ofdEDIT.Title = "打开EDIT存档";
                ofdEDIT.Filter = "PES2010_EDIT.bin|PES2010_EDIT.bin|WEYX_V5_EDIT.bin|WEYX_V5_EDIT.bin|*.bin|*.bin|*.*|*.*";
                sfdEDIT.Title = "保存EDIT存档";
                sfdEDIT.Filter = "PES2010_EDIT.bin|PES2010_EDIT.bin|WEYX_V5_EDIT.bin|WEYX_V5_EDIT.bin|*.bin|*.bin|*.*|*.*";
                ofdBL.FileName = PES.mySetting.parthOfOpenBL; ofdBL.Title = "打开BL存档";
                ofdBL.Filter = "PES2010_BL*.bin|PES2010_BL*.bin|WEYX_V5_BL*.bin|WEYX_V5_BL*.bin|*.bin|*.bin|*.*|*.*";
                sfdBL.Title = "保存BL存档";
                sfdBL.Filter = "PES2010_BL*.bin|PES2010_BL*.bin|WEYX_V5_BL*.bin|WEYX_V5_BL*.bin|*.bin|*.bin|*.*|*.*";
                ofdML.FileName = PES.mySetting.parthOfOpenML; ofdML.Title = "打开ML存档";
                ofdML.Filter = "PES2010_ML*.bin|PES2010_ML*.bin|WEYX_V5_ML*.bin|WEYX_V5_ML*.bin|*.bin|*.bin|*.*|*.*";
                sfdML.Title = "保存ML存档";
                sfdML.Filter = "PES2010_ML*.bin|PES2010_ML*.bin|WEYX_V5_ML*.bin|WEYX_V5_ML*.bin|*.bin|*.bin|*.*|*.*";

                // A remembered path that exists is loaded at once; otherwise the user is asked to
                // find the file.
                if (File.Exists(ofdEDIT.FileName))
                {
                    edit.LoadEDIT();
                }
                else
                {
                    // Only a path picked here is stored in the settings and saved; opening a file
                    // later from the menu does not update them.
                    MessageBox.Show("没有找到文件 " + ofdEDIT.FileName + "，请手动搜索！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ofdEDIT.ShowDialog() == DialogResult.OK)
                    {
                        PES.mySetting.parthOfOpenEDIT = ofdEDIT.FileName;
                        pes.SaveMySetting();
                        edit.LoadEDIT();
                        // Brings the main window back to the front after the file dialog closes.
                        this.Activate();
                    }
                    else
                    {
                        // Cancelling the search leaves no EDIT data, so the form closes on the
                        // next timer tick instead of inside Load.
                        tmr1.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The timer is enabled only once the message box returns OK.
                if (MessageBox.Show(ex.Message, "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    tmr1.Enabled = true;
                }
            }
        }
        //窗体关闭
        private void FrmPES2010_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only pes and edit are cleared here; bl and fmod keep their references.
            pes = null;
            edit = null;
        }

        #region EDIT

        //打开EDIT存档
        private void tsm打开EDIT存档_Click(object sender, EventArgs e)
        {
            // LoadEDIT runs only after the dialog holds the newly chosen path.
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
                // SaveEDIT runs before the bytes are written, so whatever it updates in
                // EDIT.EDITByte reaches the file.
                edit.SaveEDIT();
                // WriteAllBytes fails on a read-only file, so the flag is cleared first; for a new
                // file the FileInfo is built but left unchanged.
                FileInfo fi = new FileInfo(ofdEDIT.FileName);   //去只读性
                if (File.Exists(ofdEDIT.FileName)) { fi.IsReadOnly = false; }

                // Any failure in these steps, including the write, is caught and shown in a
                // message box, and the file may be left unwritten.
                File.WriteAllBytes(ofdEDIT.FileName, EDIT.EDITByte);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //另存为EDIT存档
        private void tsm另存为EDIT存档_Click(object sender, EventArgs e)
        {
            // The save dialog starts at the current path; on OK the new path replaces it, so later
            // plain saves go to the new file too.
            sfdEDIT.FileName = ofdEDIT.FileName;
            if (sfdEDIT.ShowDialog() == DialogResult.OK)
            {
                ofdEDIT.FileName = sfdEDIT.FileName;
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
                // Loading a BL file enables the save entries and the host and settings buttons,
                // which start disabled in the designer.
                bl.LoadBL();
                tsm保存BL存档.Enabled = true; tsm另存为BL存档.Enabled = true;
                tsb保存BL存档.Enabled = true; tsbBL主角.Enabled = true; tsbBL设置.Enabled = true;
            }
        }

        //保存BL存档
        private void tsm保存BL存档_Click(object sender, EventArgs e)
        {
            try
            {
                // Same order as the EDIT save: update the byte buffer, clear read-only, then write
                // BL.BLByte over the file.
                bl.SaveBL();
                FileInfo fi = new FileInfo(ofdBL.FileName);   //去只读性
                if (File.Exists(ofdBL.FileName)) { fi.IsReadOnly = false; }
                File.WriteAllBytes(ofdBL.FileName, BL.BLByte);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //另存为BL存档
        private void tsm另存为BL存档_Click(object sender, EventArgs e)
        {
            // Unlike the EDIT version, the dialog is not preset to the current file name.
            if (sfdBL.ShowDialog() == DialogResult.OK)
            {
                ofdBL.FileName = sfdBL.FileName;
                tsm保存BL存档_Click(null, null);
            }
        }

        #endregion

        #region 编辑

        //退出
        private void tsm退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //复制
        private void tsm复制_Click(object sender, EventArgs e)
        {
            // Copy works only on a right-list selection while one of the five EDIT player modes is
            // active; BL modes and the translation view are rejected.
            if (lvwRight.SelectedItems.Count > 0 &&
                (PES.modifyType == "editallplayers" || PES.modifyType == "editallplayersadd" ||
                PES.modifyType == "editteam" || PES.modifyType == "editteamplayer" || PES.modifyType == "editteamplayeradd"))
            {
                for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                {
                    // Column 1 holds the player ID; a single selected row with ID 0 cancels the
                    // whole copy.
                    if (Convert.ToInt32(lvwRight.SelectedItems[i].SubItems[1].Text) == 0)
                    {
                        MessageBox.Show("不能选择ID为0的球员！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // useRowLeft is cut to its first element, the team whose players are shown, only
                // while RefreshUseRowRight and RefreshUseRow run, then restored from the clone, so
                // the left list's row set survives the copy. When it was null it becomes an empty
                // array and stays that way.
                if (PES.useRowLeft != null)
                {
                    int[] temp = (int[])PES.useRowLeft.Clone();

                    Array.Resize(ref PES.useRowLeft, 1);
                    // These two calls, in this order, fill PES.useRow from the current selection;
                    // useRow[0, i] is then read as the EDIT.player index of the i-th selected row.
                    pes.RefreshUseRowRight();
                    pes.RefreshUseRow();

                    PES.useRowLeft = (int[])temp.Clone();
                }
                else
                {
                    PES.useRowLeft = new int[0];
                    pes.RefreshUseRowRight();
                    pes.RefreshUseRow();
                }

                // The clipboard is replaced on each copy, sized to the selection: copying 3 rows
                // gives player_Copy 3 entries.
                EDIT.player_Copy = new EDIT.Player[lvwRight.SelectedItems.Count];
                for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                {
                    // CopyDataBetweenStructEDITPlayer takes the source first and the target
                    // second, so here the player data flows into player_Copy.
                    edit.CopyDataBetweenStructEDITPlayer(ref EDIT.player[PES.useRow[0, i]], ref EDIT.player_Copy[i]);
                }
            }
            else
            {
                MessageBox.Show("请选择EDIT存档球员！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //粘贴
        private void tsm粘贴_Click(object sender, EventArgs e)
        {
            // Paste uses the same mode and ID-0 checks as copy, against the rows now selected.
            if (lvwRight.SelectedItems.Count > 0 &&
                (PES.modifyType == "editallplayers" || PES.modifyType == "editallplayersadd" ||
                PES.modifyType == "editteam" || PES.modifyType == "editteamplayer" || PES.modifyType == "editteamplayeradd"))
            {
                for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                {
                    if (Convert.ToInt32(lvwRight.SelectedItems[i].SubItems[1].Text) == 0)
                    {
                        MessageBox.Show("不能选择ID为0的球员！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // EDIT.player_B is rebuilt with every listed field set to 1 on each paste, before
                // the count check, so even a rejected paste resets it.
                EDIT.player_B = new EDIT.Player();
                EDIT.player_B.name = "1";//球员名
                EDIT.player_B.commentaryName = 1;//球员发音
                EDIT.player_B.nameOnShirt = "1";//球衣名
                EDIT.player_B.charSpacing = 1;//字母间距
                EDIT.player_B.nationalityId = 1;//国籍
                EDIT.player_B.age = 1;//年龄
                EDIT.player_B.strongerFootId = 1;//强逆足
                EDIT.player_B.injuryId = 1;//受伤耐性id
                EDIT.player_B.grow = 1;//成长
                EDIT.player_B.attackDirection = 1;//进攻方向
                EDIT.player_B.startedPosition = 1;//首选位置
                EDIT.player_B.gk = 1;//GK
                EDIT.player_B.cwp = 1;//CWP
                EDIT.player_B.cb = 1;//CB
                EDIT.player_B.sb = 1;//SB
                EDIT.player_B.dmf = 1;//DM
                EDIT.player_B.wb = 1;//WB
                EDIT.player_B.cmf = 1;//CM
                EDIT.player_B.smf = 1;//SM
                EDIT.player_B.amf = 1;//AM
                EDIT.player_B.wf = 1;//WF
                EDIT.player_B.ss = 1;//SS
                EDIT.player_B.cf = 1;//CF
                EDIT.player_B.favouredSideId = 1;//习惯边路
                EDIT.player_B.attack = 1;//攻击
                EDIT.player_B.defence = 1;//防守
                EDIT.player_B.balance = 1;//平衡
                EDIT.player_B.stamina = 1;//体力
                EDIT.player_B.topSpeed = 1;//极限速度
                EDIT.player_B.acceleration = 1;//启动速度
                EDIT.player_B.response = 1;//反应
                EDIT.player_B.agility = 1;//敏捷
                EDIT.player_B.dribbleAccuracy = 1;//带球精度
                EDIT.player_B.dribbleSpeed = 1;//带球速度
                EDIT.player_B.shortPassAccuracy = 1;//短传精度
                EDIT.player_B.shortPassSpeed = 1;//短传速度
                EDIT.player_B.longPassAccuracy = 1;//长传精度
                EDIT.player_B.longPassSpeed = 1;//长传速度
                EDIT.player_B.shotAccuracy = 1;//射门精度
                EDIT.player_B.shotPower = 1;//射门力量
                EDIT.player_B.shotTechnique = 1;//射门技巧
                EDIT.player_B.freeKickAccuracy = 1;//任意球精度
                EDIT.player_B.curling = 1;//弧度球
                EDIT.player_B.header = 1;//头球
                EDIT.player_B.jump = 1;//弹跳
                EDIT.player_B.teamworkAbility = 1;//配合
                EDIT.player_B.technique = 1;//技术
                EDIT.player_B.aggression = 1;//侵略性
                EDIT.player_B.tenacity = 1;//坚韧性
                EDIT.player_B.goalkeepingSkill = 1;//门将技能
                EDIT.player_B.form = 1;//身体状况
                EDIT.player_B.wfa = 1;//逆足精度
                EDIT.player_B.wff = 1;//逆足频率
                EDIT.player_B.pIndex = new int[21];//P0～P20
                for (int i = 0; i < 21; i++)
                {
                    EDIT.player_B.pIndex[i] = 1;
                }
                EDIT.player_B.sIndex = new int[21];//S0～S20
                for (int i = 0; i < 21; i++)
                {
                    EDIT.player_B.sIndex[i] = 1;
                }
                EDIT.player_B.hideAbility = new int[11];//H0～H10
                for (int i = 0; i < 11; i++)
                {
                    EDIT.player_B.hideAbility[i] = 1;
                }
                EDIT.player_B.headMode = 1;//头部模型
                EDIT.player_B.faceLink = 1;//face.Link
                EDIT.player_B.hairLink = 1;//hair.Link
                EDIT.player_B.height = 1;//身高
                EDIT.player_B.weight = 1;//体重

                if (PES.useRowLeft != null)
                {
                    int[] temp = (int[])PES.useRowLeft.Clone();

                    Array.Resize(ref PES.useRowLeft, 1);
                    pes.RefreshUseRowRight();
                    pes.RefreshUseRow();

                    PES.useRowLeft = (int[])temp.Clone();
                }
                else
                {
                    PES.useRowLeft = new int[0];
                    pes.RefreshUseRowRight();
                    pes.RefreshUseRow();
                }

                // Each target's id and first four lp entries are saved before the copy and written
                // back after it, so a paste replaces a player's data but not these values: pasting
                // a player with id 100 onto one with id 200 leaves id 200.
                int[] id_temp = new int[lvwRight.SelectedItems.Count];
                int[,] lp_temp = new int[lvwRight.SelectedItems.Count, 4];
                for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                {
                    id_temp[i] = EDIT.player[PES.useRow[0, i]].id;
                    for (int j = 0; j < 4; j++)
                    {
                        lp_temp[i, j] = EDIT.player[PES.useRow[0, i]].lp[j];
                    }
                }

                // One copied player is pasted onto every selected row; with equal counts, the i-th
                // copied player goes to the i-th row of useRow.
                if (EDIT.player_Copy.Length == 1) //复制一组球员
                {
                    for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                    {
                        edit.CopyDataBetweenStructEDITPlayer(ref EDIT.player_Copy[0], ref EDIT.player[PES.useRow[0, i]]);
                    }
                }
                else if (EDIT.player_Copy.Length == lvwRight.SelectedItems.Count) //复制多组球员
                {
                    // Pairs by position, so the order of the selection at paste time decides which
                    // copied player lands where.
                    for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                    {
                        edit.CopyDataBetweenStructEDITPlayer(ref EDIT.player_Copy[i], ref EDIT.player[PES.useRow[0, i]]);
                    }
                }
                else
                {
                    // Any other count is refused before anything is written: copying 2 and
                    // selecting 3 shows the message and changes nothing.
                    MessageBox.Show("你复制了" + EDIT.player_Copy.Length + "个球员，但粘贴的球员却是" + lvwRight.SelectedItems.Count + "个！",
                        "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Restores the saved id and lp entries over whatever the copy wrote into them.
                for (int i = 0; i < lvwRight.SelectedItems.Count; i++)
                {
                    EDIT.player[PES.useRow[0, i]].id = id_temp[i];
                    for (int j = 0; j < 4; j++)
                    {
                        EDIT.player[PES.useRow[0, i]].lp[j] = lp_temp[i, j];
                    }
                }

                // Redraws the selected rows of the right list from the changed player data.
                edit.RefreshSelectedOfListview(lvwRight);
            }
            else
            {
                MessageBox.Show("请选择EDIT存档球员！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //全选
        private void tsm全选_Click(object sender, EventArgs e)
        {
            // Select all acts only on the focused list and only if it already has a selection;
            // otherwise nothing happens.
            if (lvwLeft.Focused && lvwLeft.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwLeft.Items.Count; i++)
                {
                    lvwLeft.Items[i].Selected = true;
                }
            }
            else if (lvwRight.Focused && lvwRight.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lvwRight.Items.Count; i++)
                {
                    lvwRight.Items[i].Selected = true;
                }
            }
        }

        //搜索
        private void tsm搜索_Click(object sender, EventArgs e)
        {
            // FrmSearch is told which list to search through PES.listviewSearched; the list must
            // be focused and have a selection.
            if (lvwLeft.Focused && lvwLeft.SelectedItems.Count > 0)
            {
                PES.listviewSearched = "left";
            }
            else if (lvwRight.Focused && lvwRight.SelectedItems.Count > 0)
            {
                PES.listviewSearched = "right";
            }
            else
            {
                MessageBox.Show("没有选择要搜索的列表！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FrmSearch frm = new FrmSearch(this);
            // The search item is public and is disabled before the search dialog opens.
            tsm搜索.Enabled = false;
            frm.ShowDialog();
        }

        #endregion

        #region 视图

        //状态栏
        private void tsm状态栏_Click(object sender, EventArgs e)
        {
            // With CheckOnClick the item's Checked state has already flipped when Click runs, so
            // visibility follows the new state; the toolbar handlers below work the same way.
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

        //ML工具栏
        private void tsmML工具栏_Click(object sender, EventArgs e)
        {
            this.tlsML.Visible = tsmML工具栏.Checked;
        }

        #endregion

        #region 工具

        //选项
        private void tsm选项_Click(object sender, EventArgs e)
        {
            // Options open modally with this form passed in.
            FrmOptions frm = new FrmOptions(this);
            frm.ShowDialog();
        }

        #endregion

        #region 帮助

        //使用说明
        private void tsm使用说明_Click(object sender, EventArgs e)
        {
            // Opens the file with its associated program. Mono's shell execute does not hand a
            // document on to xdg-open, so under Unix xdg-open is started directly, on the path
            // with its separators put right.
            string readme = (PES.debugParth + @"\readme.txt").Replace('\\', Path.DirectorySeparatorChar);
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + readme + "\"");
            else
                Process.Start(readme);
        }

        #endregion

        //BL右键菜单
        #region cmsBLTeam

        private void tsmBL球队成员_Click(object sender, EventArgs e)
        {
            // A BL team must be selected on the left; the mode is set before the selected team
            // rows are recorded.
            if (lvwLeft.SelectedItems.Count > 0)
            {
                PES.modifyType = "blteamplayer";
                // RefreshUseRowLeft records the selected team before the right list is rebuilt for
                // it.
                pes.RefreshUseRowLeft();
                pes.ClearListView(lvwRight);
                // BeginUpdate and EndUpdate stop repainting while the list is cleared and filled.
                lvwRight.BeginUpdate();
                bl.RefreshFixedOfListview(lvwRight);
                // 32 is passed as the row count, the same value used for an EDIT team's players.
                bl.RefreshUnFixedOfListview(lvwRight, 32);
                lvwRight.EndUpdate();
                lvwRight.ContextMenuStrip = cmsBLPlayer;
            }
        }

        #endregion

        #region cmsBLPlayer

        private void tsmBL球队球员修改_Click(object sender, EventArgs e)
        {
            // The dialog is created and stored in fmod before the helper's GoToMod call and shown
            // only after it, the order every modify action here uses.
            if (lvwRight.SelectedItems.Count > 0)
            {
                PES.modifyType = "blteamplayer";
                pes.RefreshUseRowRight();
                // A fresh FrmMod is built for every edit, so nothing from the previous dialog is
                // reused.
                fmod = new FrmMod(this);
                bl.GoToMod_BLTeamPlayer();
                fmod.ShowDialog();
            }
        }

        #endregion

        //EDIT工具栏，全体球员
        #region tsbEDIT全体球员

        private void tsbEDIT全体球员_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press opens the split button's view menu; the release then lists all players
            // whatever button was used.
            if (e.Button == MouseButtons.Left)
            {
                this.tsbEDIT全体球员0.ShowDropDown();
            }
        }

        /// <summary>
        /// Also called with null arguments by the view entries; it never reads sender or e.
        /// </summary>
        private void tsbEDIT全体球员_MouseUp(object sender, MouseEventArgs e)
        {
            PES.modifyType = "editallplayers";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwRight.BeginUpdate();
            edit.RefreshFixedOfListview(lvwRight);
            // The right list gets one row per element of EDIT.player, while the left list stays
            // empty.
            edit.RefreshUnFixedOfListview(lvwRight, EDIT.player.Length);
            lvwRight.EndUpdate();
            lvwRight.ContextMenuStrip = cmsEDITPlayer;
        }

        /// <summary>
        /// Each view entry only changes the all-players button's Text and then runs the same
        /// refresh as releasing the button.
        /// </summary>
        private void tsmEDIT全体球员基本属性_Click(object sender, EventArgs e)
        {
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
                // The mode stays editallplayers only if it already was; any other value becomes
                // editteamplayer before the rows are recorded.
                PES.modifyType = PES.modifyType == "editallplayers" ? "editallplayers" : "editteamplayer";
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
                // Both all-players modes map to editallplayersadd; any other mode, for example
                // editteamplayer, becomes editteamplayeradd.
                PES.modifyType = PES.modifyType == "editallplayers" || PES.modifyType == "editallplayersadd" ?
                    "editallplayersadd" : "editteamplayeradd";
                pes.RefreshUseRowRight();
                pes.RefreshUseRow();
                fmod = new FrmMod(this);
                edit.GoToModPlayerAdd();
                fmod.ShowDialog();
            }
        }

        private void tsmEDIT导出_Click(object sender, EventArgs e)
        {
            // A selection is needed to start the export, but every row of the right list is
            // written.
            if (lvwRight.SelectedItems.Count < 1) return;

            // Header and rows are tab-separated and end in CR LF; the first column is the row's
            // position in the list, not the player ID.
            StringBuilder sb = new StringBuilder("序号\tID\t球员\t发音\t球衣名\t球衣字符间距\t");
            sb.Append("国籍\t年龄\t惯用脚\t受伤耐性\t成长\t");
            sb.Append("注册位置\tGK\tCWP\tCB\tSB\tWB\tDMF\tCMF\tSMF\tAMF\tWF\tSS\tCF\t习惯边路\t");
            sb.Append("攻击\t防守\t平衡\t体力\t极限速度\t启动速度\t反应\t敏捷\t带球精度\t带球速度\t短传精度\t短传速度\t长传精度\t长传速度\t射门精度\t射门力量\t射门技巧\t任意球精度\t弧度\t头球\t弹跳\t配合\t技术\t侵略\t坚韧\t门将\t适应\t逆足精度\t逆足频率\t");
            sb.Append("P01 套边跑位\tP02 纵深掩护\tP03 传统10号\tP04 工兵\tP05 盘带魔术师\tP06 快马\tP07 过人如麻\tP08 精准长传\tP09 猎鹰之眼\tP10 满场飞奔\tP11 内切回作\tP12 直捣黄龙\tP13 重炮手\tP14 中场绞肉机\tP15 门前杀手\tP16 虚跑扯空\tP17 前场自由人\tP18 中后卫前插\tP19 积极回防\tP20 进攻发动机\tP21 禁区之狐\t");
            sb.Append("S01 前插\tS02 致命传球\tS03 擅长单刀\tS04 点球专家\tS05 一脚触球\tS06 外脚背\tS07 贴身紧逼\tS08 铲断\tS09 补位\tS10 后防统帅\tS11 擅扑点球\tS12 擅扑单刀\tS13 大力界外球\tS14 快速转身\tS15 马赛回旋\tS16 单足回旋\tS17 牛尾巴\tS18 交叉步\tS19 快速单车\tS20 挑球过人\tS21 超级替补\t");
            sb.Append("H01 盘带突破\tH02 控球大师\tH03 抢点\tH04 助攻王\tH05 得分王\tH06 柱式中锋\tH07 反越位\tH08 远射\tH09 喜好边路\tH10 喜好中路\tH11 弧线射门\t");
            sb.Append("身高\t体重\r\n");
            // Rows follow the list as shown, sorted or a team's: each row's Tag is the index of the
            // player it shows. The selection only gates the export.
            for (int row = 0; row < lvwRight.Items.Count; row++)
            {
                // Tag must hold an int player index, or the cast fails.
                int i = (int)lvwRight.Items[row].Tag;
                sb.Append(row);
                sb.Append("\t");
                sb.Append(EDIT.player[i].id);
                sb.Append("\t");
                sb.Append(EDIT.player[i].name);
                sb.Append("\t");
                sb.Append(EDIT.player[i].commentaryName);
                sb.Append("\t");
                sb.Append(EDIT.player[i].nameOnShirt);
                sb.Append("\t");
                sb.Append(EDIT.player[i].charSpacing);
                sb.Append("\t");
                // Keeps the text after the first tab; with no tab, IndexOf gives -1, the start
                // becomes 0 and the whole string is written.
                sb.Append(EDIT.player[i].nationalityStr.Substring(EDIT.player[i].nationalityStr.IndexOf("\t") + 1));
                sb.Append("\t");
                sb.Append(EDIT.player[i].age);
                sb.Append("\t");
                // An enum cast prints the member name when the value is defined and the plain
                // number otherwise.
                sb.Append((EDIT.enum_StrongerFoot)EDIT.player[i].strongerFootId);
                sb.Append("\t");
                sb.Append(EDIT.player[i].injuryId);
                sb.Append("\t");
                sb.Append(EDIT.player[i].grow);
                sb.Append("\t");
                sb.Append((EDIT.enum_StartedPosition)EDIT.player[i].startedPosition);
                sb.Append("\t");
                // Positions are written in the header's order, with WB before DMF.
                sb.Append(EDIT.player[i].gk);
                sb.Append("\t");
                sb.Append(EDIT.player[i].cwp);
                sb.Append("\t");
                sb.Append(EDIT.player[i].cb);
                sb.Append("\t");
                sb.Append(EDIT.player[i].sb);
                sb.Append("\t");
                sb.Append(EDIT.player[i].wb);
                sb.Append("\t");
                sb.Append(EDIT.player[i].dmf);
                sb.Append("\t");
                sb.Append(EDIT.player[i].cmf);
                sb.Append("\t");
                sb.Append(EDIT.player[i].smf);
                sb.Append("\t");
                sb.Append(EDIT.player[i].amf);
                sb.Append("\t");
                sb.Append(EDIT.player[i].wf);
                sb.Append("\t");
                sb.Append(EDIT.player[i].ss);
                sb.Append("\t");
                sb.Append(EDIT.player[i].cf);
                sb.Append("\t");
                sb.Append((EDIT.enum_FavouredSide)EDIT.player[i].favouredSideId);
                sb.Append("\t");
                sb.Append(EDIT.player[i].attack);
                sb.Append("\t");
                sb.Append(EDIT.player[i].defence);
                sb.Append("\t");
                sb.Append(EDIT.player[i].balance);
                sb.Append("\t");
                sb.Append(EDIT.player[i].stamina);
                sb.Append("\t");
                sb.Append(EDIT.player[i].topSpeed);
                sb.Append("\t");
                sb.Append(EDIT.player[i].acceleration);
                sb.Append("\t");
                sb.Append(EDIT.player[i].response);
                sb.Append("\t");
                sb.Append(EDIT.player[i].agility);
                sb.Append("\t");
                sb.Append(EDIT.player[i].dribbleAccuracy);
                sb.Append("\t");
                sb.Append(EDIT.player[i].dribbleSpeed);
                sb.Append("\t");
                sb.Append(EDIT.player[i].shortPassAccuracy);
                sb.Append("\t");
                sb.Append(EDIT.player[i].shortPassSpeed);
                sb.Append("\t");
                sb.Append(EDIT.player[i].longPassAccuracy);
                sb.Append("\t");
                sb.Append(EDIT.player[i].longPassSpeed);
                sb.Append("\t");
                sb.Append(EDIT.player[i].shotAccuracy);
                sb.Append("\t");
                sb.Append(EDIT.player[i].shotPower);
                sb.Append("\t");
                sb.Append(EDIT.player[i].shotTechnique);
                sb.Append("\t");
                sb.Append(EDIT.player[i].freeKickAccuracy);
                sb.Append("\t");
                sb.Append(EDIT.player[i].curling);
                sb.Append("\t");
                sb.Append(EDIT.player[i].header);
                sb.Append("\t");
                sb.Append(EDIT.player[i].jump);
                sb.Append("\t");
                sb.Append(EDIT.player[i].teamworkAbility);
                sb.Append("\t");
                sb.Append(EDIT.player[i].technique);
                sb.Append("\t");
                sb.Append(EDIT.player[i].aggression);
                sb.Append("\t");
                sb.Append(EDIT.player[i].tenacity);
                sb.Append("\t");
                sb.Append(EDIT.player[i].goalkeepingSkill);
                sb.Append("\t");
                sb.Append(EDIT.player[i].form);
                sb.Append("\t");
                sb.Append(EDIT.player[i].wfa);
                sb.Append("\t");
                sb.Append(EDIT.player[i].wff);
                sb.Append("\t");
                // The P, S and hidden loops take their lengths from EDIT.dummy; the header names
                // 21, 21 and 11 columns, so a different dummy length would shift every later
                // column.
                for (int j = 0; j < EDIT.dummy.pIndex.Length; j++)
                {
                    sb.Append(EDIT.player[i].pIndex[j]);
                    sb.Append("\t");
                }
                for (int j = 0; j < EDIT.dummy.sIndex.Length; j++)
                {
                    sb.Append(EDIT.player[i].sIndex[j]);
                    sb.Append("\t");
                }
                for (int j = 0; j < EDIT.dummy.hideAbility.Length; j++)
                {
                    sb.Append(EDIT.player[i].hideAbility[j]);
                    sb.Append("\t");
                }
                sb.Append(EDIT.player[i].height);
                sb.Append("\t");
                sb.Append(EDIT.player[i].weight);
                sb.Append("\r\n");
            }

            // The text is built before the dialog opens; cancelling discards it.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*.txt|*.txt|*.*|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark.
                File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.Unicode);
            }
        }

        #endregion

        //EDIT右键菜单，球队
        #region cmsEDITTeam

        private void tsbEDIT球队_Click(object sender, EventArgs e)
        {
            // Lists one row per EDIT team on the left and empties the right list until a team's
            // players are requested.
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
                // Records the selected team before the right list is rebuilt with 32 player rows
                // for it.
                pes.RefreshUseRowLeft();
                PES.modifyType = "editteamplayer";
                pes.ClearListView(lvwRight);
                lvwRight.BeginUpdate();
                edit.RefreshFixedOfListview(lvwRight);
                // Same 32-row count as the BL team members view.
                edit.RefreshUnFixedOfListview(lvwRight, 32);
                lvwRight.EndUpdate();
                lvwRight.ContextMenuStrip = this.cmsEDITPlayer;
            }
        }

        private void tsmEDIT修改队名_Click(object sender, EventArgs e)
        {
            if (lvwLeft.SelectedItems.Count > 0)
            {
                // The mode is set back to editteam before the rename dialog, so copy and paste
                // keep working afterwards.
                PES.modifyType = "editteam";
                pes.RefreshUseRowLeft();
                fmod = new FrmMod(this);
                edit.GoToModTeamName();
                fmod.ShowDialog();
            }
        }

        #endregion

        //EDIT右键菜单，球队名球员名翻译
        #region cmsTranslationTeamPlayer：CTrans -> Compare Translation

        private void tsbEDIT球员名翻译_Click(object sender, EventArgs e)
        {
            // LoadEDITs returning false stops here with both lists and the mode unchanged.
            if (!edit.LoadEDITs()) //加载EDIT名字翻译用的比较存档
            {
                return;
            }

            PES.modifyType = "edittranslation";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwLeft.BeginUpdate();
            lvwRight.BeginUpdate();
            // Called with null rather than a list; the right list is then filled with a count of
            // 0.
            edit.RefreshFixedOfListview(null);
            edit.RefreshUnFixedOfListview(lvwRight, 0);
            lvwLeft.EndUpdate();
            lvwRight.EndUpdate();
            lvwLeft.ContextMenuStrip = cmsTranslationTeam;
            lvwRight.ContextMenuStrip = cmsTranslationPlayer;

            // ePlayer and cPlayer are cleared only after both lists have been filled.
            EDIT.ePlayer = null;
            EDIT.cPlayer = null;
        }

        private void tsm导出翻译的球员名_Click(object sender, EventArgs e)
        {
            // Unlike the player export, only the selected rows are written.
            if (lvwRight.SelectedItems.Count < 1) return;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*.txt|*.txt|*.*|*.*";
            sfd.Title = "导出球员名对比文件";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder("");
                foreach (ListViewItem lvi in lvwRight.SelectedItems)
                {
                    //球员五位数字编号 + 球员ID + 球员名字(小写，无前后空格) + 英文名;
                    sb.Append(lvi.SubItems[0].Text); sb.Append("\t");
                    sb.Append(lvi.SubItems[1].Text); sb.Append("\t");
                    // Lowercasing here matters because import compares against save names that are
                    // trimmed and lowercased, while the keys it reads are used as they stand.
                    sb.Append(lvi.SubItems[2].Text.Trim().ToLower()); sb.Append("\t");
                    sb.Append(lvi.SubItems[3].Text); sb.Append("\r\n");
                }
                File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.Unicode);
            }
        }

        private void tsm导出翻译的球队名_Click(object sender, EventArgs e)
        {
            // Team names are exported the same way, from the selected rows of the left list.
            if (lvwLeft.SelectedItems.Count < 1) return;

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*.txt|*.txt|*.*|*.*";
            sfd.Title = "导出球队名对比文件";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder("");
                foreach (ListViewItem lvi in lvwLeft.SelectedItems)
                {
                    //球队五位数字编号 + 球队ID + 球队名字(小写，无前后空格) + 2字符球队名字;
                    sb.Append(lvi.SubItems[0].Text); sb.Append("\t");
                    sb.Append(lvi.SubItems[1].Text); sb.Append("\t");
                    sb.Append(lvi.SubItems[2].Text.Trim().ToLower()); sb.Append("\t");
                    sb.Append(lvi.SubItems[3].Text); sb.Append("\r\n");
                }
                File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.Unicode);
            }
        }

        private void tsbEDIT导入翻译_Click(object sender, EventArgs e)
        {
            // Two dialogs open in turn, players then teams; cancelling one skips only that part.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.txt|*.txt|*.*|*.*";
            Dictionary<string, string> di = new Dictionary<string, string>();
            #region 导入球员名

            ofd.Title = "导入球员名对比文件";
            // Player names are replaced in EDIT.player and in each player's lp bytes; nothing is
            // written to disk until a save.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string[] lines = File.ReadAllLines(ofd.FileName);
                //读取文件为字典对比
                for (int i = 0; i < lines.Length; i++)
                {
                    // The last tab-separated field is the new name and the field before it the
                    // key, so each line needs at least one tab; with one tab the key is the text
                    // before it.
                    string nameChi = lines[i].Substring(lines[i].LastIndexOf("\t") + 1);
                    string nameEngTemp = lines[i].Remove(lines[i].LastIndexOf("\t"));
                    string nameEng = nameEngTemp.Substring(nameEngTemp.LastIndexOf("\t") + 1);
                    // With duplicate keys the first line wins and later ones are ignored.
                    if (!di.ContainsKey(nameEng))//如果字典中不存在，就加进去
                    {
                        di.Add(nameEng, nameChi);
                    }
                }
                //对比字典，更改存档
                for (int i = 0; i < EDIT.player.Length; i++)
                {
                    // Save names are trimmed and lowercased before the lookup, so keys must
                    // already be in lowercase to match.
                    string engName = EDIT.player[i].name.Trim().ToLower();
                    if (di.ContainsKey(engName))//如果存档中有对应
                    {
                        EDIT.player[i].name = di[engName];
                        // The new name is stored as UTF-8 bytes in nameByte.
                        EDIT.player[i].nameByte = Encoding.UTF8.GetBytes(EDIT.player[i].name);
                        // Copies as many bytes as EDIT.dummy.nameByte holds into lp, starting at
                        // index 50.
                        for (int j = 0; j < EDIT.dummy.nameByte.Length; j++)
                        {
                            EDIT.player[i].lp[50 + j] = EDIT.player[i].nameByte[j];
                        }
                    }
                }
            }

            #endregion

            #region 导入球队名

            di = new Dictionary<string, string>();
            ofd.Title = "导入球队名对比文件";
            // The team pass uses its own fresh dictionary, built the same way as the player one.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string[] lines = File.ReadAllLines(ofd.FileName);
                //读取文件为字典对比
                for (int i = 0; i < lines.Length; i++)
                {
                    string nameChi = lines[i].Substring(lines[i].LastIndexOf("\t") + 1);
                    string nameEngTemp = lines[i].Remove(lines[i].LastIndexOf("\t"));
                    string nameEng = nameEngTemp.Substring(nameEngTemp.LastIndexOf("\t") + 1);
                    if (!di.ContainsKey(nameEng))//如果字典中不存在，就加进去
                    {
                        di.Add(nameEng, nameChi);
                    }
                }
                //对比字典，更改存档
                for (int i = 0; i < EDIT.Teams.Length; i++)//遍历球队
                {
                    // Convert.ToInt32 of the ShowTeamName setting picks which of a team's names is
                    // matched against the keys.
                    int nameIndex = Convert.ToInt32(PES.mySetting.ShowTeamName);
                    string engName = EDIT.Teams[i].Names[nameIndex].Name.Trim().ToLower();
                    if (di.ContainsKey(engName))//如果存档中有对应
                    {
                        // On a match every name of the team gets the same translation, not only
                        // the matched one.
                        for (int j = 0; j < EDIT.Teams[0].Names.Length; j++)//遍历球队的名字们
                        {
                            EDIT.Teams[i].Names[j].Name = di[engName];
                            EDIT.Teams[i].Names[j].NameByte = Encoding.UTF8.GetBytes(EDIT.Teams[i].Names[j].Name);
                            for (int k = 0; k < EDIT.Teams[0].Names[0].NameByte.Length; k++)
                            {//0x2A5720 + 1140*i + j*69 + k (i从0开始，j从0开始，k从0开始)
                                // Team names go straight into EDIT.EDITByte: team 2, name 1, byte
                                // 0 lands at 2774816 + 2280 + 69 = 2777165.
                                EDIT.EDITByte[2774816 + 1140 * i + 69 * j + k] = EDIT.Teams[i].Names[j].NameByte[k];
                            }
                        }
                    }
                }
            }

            // After import the mode is empty and both lists are cleared, so no list shows the old
            // names and copy or paste stays refused until a view is chosen again.
            PES.modifyType = "";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            #endregion

        }

        #endregion

        //BL/SP菜单
        #region tlsBSPMenu

        private void tsbBL主角_Click(object sender, EventArgs e)
        {
            // The previous mode is kept as a suffix, so "editteam" becomes "blhosteditteam", until
            // FrmMod strips the prefix again. None of these values pass the copy and paste checks.
            PES.modifyType = "blhost" + PES.modifyType;
            // The dialog is built, filled by GoToMod_BLHost and then shown modally.
            fmod = new FrmMod(this);
            bl.GoToMod_BLHost();
            fmod.ShowDialog();
        }

        private void tsbBL球队_Click(object sender, EventArgs e)
        {
            // Lists one row per element of BL.team on the left and clears the right list.
            PES.modifyType = "blteam";
            pes.ClearListView(lvwLeft);
            pes.ClearListView(lvwRight);
            lvwLeft.BeginUpdate();
            bl.RefreshFixedOfListview(lvwLeft);
            // The row count comes from the length of BL.team.
            bl.RefreshUnFixedOfListview(lvwLeft, BL.team.Length);
            lvwLeft.EndUpdate();
            lvwLeft.ContextMenuStrip = cmsBLTeam;
        }

        private void tsbBL设置_Click(object sender, EventArgs e)
        {
            // Same prefixing as the host button: a mode of "editteam" becomes "blsettingeditteam".
            PES.modifyType = "blsetting" + PES.modifyType;
            fmod = new FrmMod(this);
            bl.GoToMod_BLSetting();
            fmod.ShowDialog();
        }

        #endregion

        //定时器
        private void tmr1_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms once enabled and closes the window only after its handle exists.
            if (this.Created)
            {
                this.Close();
            }
        }

        //列表排序
        #region 列表排序

        private void lvwLeft_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Alternates between two sorters: a first click, with the state still None, sorts
            // ascending, and the next click on either list sorts descending.
            if (listviewSortOrder == SortOrder.Ascending)//数值型的递减
            {
                this.lvwLeft.ListViewItemSorter = new ListViewColumnSorter1();
                ListViewHelper.ListView_ColumnClick(sender, e, listviewSortOrder);
                listviewSortOrder = SortOrder.Descending;
            }
            else//数值型的递增
            {
                this.lvwLeft.ListViewItemSorter = new ListViewColumnSorter();
                ListViewHelper.ListView_ColumnClick(sender, e, listviewSortOrder);
                listviewSortOrder = SortOrder.Ascending;
            }
            // Assigning ListViewItemSorter makes a WinForms ListView sort at once; setting it back
            // to null keeps that order and stops later inserts from being sorted.
            lvwLeft.ListViewItemSorter = null;
        }

        private void lvwRight_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Uses the same shared sort state as the left list, so clicks on the two lists
            // alternate with each other.
            if (listviewSortOrder == SortOrder.Ascending)//数值型的递减
            {
                this.lvwRight.ListViewItemSorter = new ListViewColumnSorter1();
                ListViewHelper.ListView_ColumnClick(sender, e, listviewSortOrder);
                listviewSortOrder = SortOrder.Descending;
            }
            else//数值型的递增
            {
                this.lvwRight.ListViewItemSorter = new ListViewColumnSorter();
                ListViewHelper.ListView_ColumnClick(sender, e, listviewSortOrder);
                listviewSortOrder = SortOrder.Ascending;
            }
            lvwRight.ListViewItemSorter = null;
        }

        #endregion

    }


}
