/*
 * Runs a property-grid dialog whose mode is the shared string PES.modifyType, and on confirmation
 * writes edited values from a staging record back into the loaded data. While the grid is edited,
 * each changed label sets a marker in EDIT.player_B or EDIT.Team_B. Pressing Yes dispatches on the
 * same mode string to a ComeFrom_ method, which copies the marked fields from EDIT.player_Mod or
 * EDIT.Team_Mod into every player or team chosen through PES.useRow, PES.useRowLeft and
 * PES.useRowRight. Each copy updates both the typed field and the packed bytes in rawData,
 * EDITByte or BlockFileEditor.BLByte, using division and modulo masks so neighbouring bit fields
 * survive. The growth mode adds deltas instead, and the blhost and blsetting modes write whole
 * records to fixed block-file offsets. Closing the dialog by any route strips the add suffix and
 * the blhost or blsetting prefix, so the mode string returns to its base value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Common_WinAPI;
using Common_Calculate;

namespace PES2011
{
    /// <summary>
    /// 修改对话框
    /// </summary>
    public class FrmMod : Form
    {
        //EDIT传回数据时用，可打开EDIT文件窗口引用
        private FrmPES2011 f;

        /// <summary>
        /// Cancel button. The designer gives it DialogResult.Cancel and also makes it the form's
        /// CancelButton, so pressing Escape triggers it as well. Its click handler only closes the
        /// dialog, and nothing is written back.
        /// </summary>
        private Button btnNo;
        /// <summary>
        /// Confirm button. The designer makes it the form's AcceptButton, so pressing Enter in the
        /// dialog triggers it too. It has no DialogResult, so btnYes_Click writes the data back
        /// first and then calls Close itself.
        /// </summary>
        private Button btnYes;
        /// <summary>
        /// Public, so code outside the dialog can reach the grid. Its PropertyValueChanged event is
        /// wired to propertyGrid_PropertyValueChanged, which only records which labels were edited;
        /// the values themselves are read later from the staging records.
        /// </summary>
        public PropertyGrid propertyGrid;
        /// <summary>
        /// Designer container, released in Dispose when it is non-null. InitializeComponent as
        /// shown never assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 点击按钮转向对应的子对话框
        /// </summary>
        public FrmMod(FrmPES2011 fp)
        {
            // The owner form is kept so the ComeFrom_ methods can reach its edit helper and its
            // lvwLeft and lvwRight list views for refreshing after a write-back. It must be set
            // before any of those methods runs, which the constructor does ahead of building the
            // controls.
            f = fp;

            // Builds the two buttons and the grid, and wires the Click, PropertyValueChanged and
            // FormClosed handlers.
            InitializeComponent();
        }

        //关闭时
        private void FrmMod_FormClosed(object sender, FormClosedEventArgs e)
        {
            //有此字符串时，移除末尾的add
            if (PES.modifyType.Contains("add"))
            {
                // FormClosed runs for both buttons and for closing by the window frame. Remove
                // with one argument cuts from the first add to the end, so editteamplayeradd
                // becomes editteamplayer. After a Yes click the suffix is already gone, so this
                // strip only takes effect when the dialog is dismissed some other way.
                PES.modifyType = PES.modifyType.Remove(PES.modifyType.IndexOf("add"));
            }

            //有此字符串时，移除开头的blhost
            if (PES.modifyType.Contains("blhost"))
            {
                // Drops the first six characters, which is the length of blhost. Contains does not
                // check where the text sits, so the prefix is expected at the very start of the
                // string.
                PES.modifyType = PES.modifyType.Remove(0, 6);
            }

            //有此字符串时，移除开头的blsetting
            if (PES.modifyType.Contains("blsetting"))
            {
                // Same for blsetting, which is nine characters long.
                PES.modifyType = PES.modifyType.Remove(0, 9);
            }
            
        }

        //单击【确定】
        private void btnYes_Click(Object sender, EventArgs e)
        {
            //子对话框传回数据
            switch (PES.modifyType)
            {
                //球员信息
                case "editallplayers":
                // Both player-list modes share one write-back, which copies only the fields
                // flagged in EDIT.player_B to every selected player.
                case "editteamplayer":
                    ComeFrom_EDITPlayer();

                    break;

                //球员信息（成长）
                case "editallplayersadd":
                case "editteamplayeradd":
                    // Growth mode: adds the deltas from EDIT.player_Mod to each selected player
                    // instead of replacing values.
                    ComeFrom_EDITPlayerAdd();
                    // Strips the trailing three-character add, so the mode string reads
                    // editallplayers or editteamplayer again. FormClosed then finds no add and
                    // leaves it alone.
                    PES.modifyType = PES.modifyType.Remove(PES.modifyType.LastIndexOf("add"), 3);

                    break;

                //球队名称
                case "editteam":
                    // Writes the team name and abbreviation back for the teams selected on the
                    // left.
                    ComeFrom_EDITTeamName();

                    break;

                //球队球员
                case "blteamplayer":

                    // This mode has no write-back, so Yes just closes the dialog.
                    break;

                default:
                    //球员
                    if (PES.modifyType.Contains("blhost"))
                    {
                        // Any mode string containing blhost lands here, because the default branch
                        // matches by Contains rather than by an exact case label.
                        ComeFrom_BLHost();
                        // Removed right after the write, so the blsetting test below sees the
                        // shortened string. If ComeFrom_BLHost returned early because a name was
                        // too long, the prefix is still removed and the dialog still closes.
                        PES.modifyType = PES.modifyType.Remove(0, 6);
                    }

                    //设置
                    if (PES.modifyType.Contains("blsetting"))
                    {
                        // Writes the training and money settings into the block-file bytes.
                        ComeFrom_BLSetting();
                        // Drops the nine-character blsetting prefix.
                        PES.modifyType = PES.modifyType.Remove(0, 9);
                    }

                    break;
            }

            // Closing raises FormClosed; its stripping is by now a no-op for the strings handled
            // above.
            Close();
        }

        //单击【取消】
        private void btnNo_Click(Object sender, EventArgs e)
        {
            // Nothing is written back. FormClosed still restores the mode string.
            Close();
        }


        //属性表内容修改事件
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            //子对话框传回数据
            switch (PES.modifyType)
            {
                //球员信息
                case "editallplayers":
                case "editteamplayer":
                    // A grid edit only records that a field changed. The actual values are read
                    // from EDIT.player_Mod when Yes is pressed.
                    PgdValueChange_EDITPlayer(e);

                    break;


                //球员信息（成长）
                case "editallplayersadd":
                case "editteamplayeradd":
                    // The growth labels set the same EDIT.player_B flags as the plain player edit.
                    PgdValueChange_EDITPlayerAdd(e);

                    break;

                //球队名称
                case "editteam":
                    // Flags the team name or the abbreviation in EDIT.Team_B.
                    PgdValueChange_EDITTeamName(e);

                    break;

                //球队球员
                case "blteamplayer":

                    // blteamplayer, and any blhost or blsetting mode, record no flags here. The
                    // blhost write-back writes every field regardless.
                    break;
            }
        }


        //属性表内容修改的具体操作：球员信息
        public void PgdValueChange_EDITPlayer(PropertyValueChangedEventArgs e)
        {
            // The switch keys on the grid's display label. Each case string must match the label
            // text exactly, including the number prefix and the bracketed English name. A renamed
            // label falls through, since there is no default, and its field is never flagged, so
            // Yes skips it. Numeric flags become 1 and are tested with != 0, and string flags
            // become the empty string and are tested with != null.
            switch (e.ChangedItem.Label) //值修改时更改结构，防止传值时漏检
            {
                //00 球员信息
                case "00 ID":
                    // The 1 is only a marker. ComeFrom_EDITPlayer reads the new ID from
                    // EDIT.player_Mod.
                    EDIT.player_B.id = 1;
                    break;

                case "01 球员【Player Name】":
                    // The empty string is non-null, and non-null is all the name test checks.
                    EDIT.player_B.name = "";
                    break;

                case "02 姓名发音【Commentary Name】":
                    EDIT.player_B.commentaryName = 1;
                    break;

                case "03 球衣名字【Name On Shirt】":
                    EDIT.player_B.nameOnShirt = "";
                    break;

                case "04 球衣字符间距【Adjust Character Spacing】":
                    EDIT.player_B.charSpacing = 1;
                    break;

                // Labels restart at 00 in each grid category, so 00 ID and 00 国籍 are told apart by
                // their text, not by their number.
                case "00 国籍【Nationality】":
                    EDIT.player_B.nationalityId = 1;
                    break;

                case "01 年龄【Age】":
                    EDIT.player_B.age = 1;
                    break;

                case "02 惯用脚【Stronger Foot】":
                    EDIT.player_B.strongerFootId = 1;
                    break;

                case "03 受伤耐性【Injury】":
                    EDIT.player_B.injuryId = 1;
                    break;

                case "04 成长【Grow】":
                    EDIT.player_B.grow = 1;
                    break;

                case "05 进攻倾向【】":
                    EDIT.player_B.attackDirection = 1;
                    break;

                //02 擅长位置
                case "00 注册位置【RegistedPosition】":
                    // The registered-position label flags the startedPosition field.
                    EDIT.player_B.startedPosition = 1;
                    break;

                case "01 GK":
                    EDIT.player_B.gk = 1;
                    break;

                case "02 SW":
                    // The SW label flags the cwp field.
                    EDIT.player_B.cwp = 1;
                    break;

                case "03 CB":
                    EDIT.player_B.cb = 1;
                    break;

                case "04 SB":
                    EDIT.player_B.sb = 1;
                    break;

                case "05 DMF":
                    EDIT.player_B.dmf = 1;
                    break;

                case "06 WB":
                    EDIT.player_B.wb = 1;
                    break;

                case "07 CMF":
                    EDIT.player_B.cmf = 1;
                    break;

                case "08 SMF":
                    EDIT.player_B.smf = 1;
                    break;

                case "09 AMF":
                    EDIT.player_B.amf = 1;
                    break;

                case "10 WF":
                    EDIT.player_B.wf = 1;
                    break;

                case "11 SS":
                    EDIT.player_B.ss = 1;
                    break;

                case "12 CF":
                    EDIT.player_B.cf = 1;
                    break;

                case "13 习惯边路【FavouredSide】":
                    EDIT.player_B.favouredSideId = 1;
                    break;

                //03 能力值
                case "00 攻击【Attack】":
                    EDIT.player_B.attack = 1;
                    break;

                case "01 防守【Defence】":
                    EDIT.player_B.defence = 1;
                    break;

                case "02 平衡【Balance】":
                    EDIT.player_B.balance = 1;
                    break;

                case "03 体力【Stamina】":
                    EDIT.player_B.stamina = 1;
                    break;

                case "04 极限速度【Top Speed】":
                    EDIT.player_B.topSpeed = 1;
                    break;

                case "05 启动速度【Acceleration】":
                    EDIT.player_B.acceleration = 1;
                    break;

                case "06 反应【Response】":
                    EDIT.player_B.response = 1;
                    break;

                case "07 敏捷【Agility】":
                    EDIT.player_B.agility = 1;
                    break;

                case "08 带球精度【Dribble Accuracy】":
                    EDIT.player_B.dribbleAccuracy = 1;
                    break;

                case "09 带球速度【Dribble Speed】":
                    EDIT.player_B.dribbleSpeed = 1;
                    break;

                case "10 短传精度【Short Pass Accuracy】":
                    EDIT.player_B.shortPassAccuracy = 1;
                    break;

                case "11 短传速度【Short Pass Speed】":
                    EDIT.player_B.shortPassSpeed = 1;
                    break;

                case "12 长传精度【Long Pass Accuracy】":
                    EDIT.player_B.longPassAccuracy = 1;
                    break;

                case "13 长传速度【Long Pass Speed】":
                    EDIT.player_B.longPassSpeed = 1;
                    break;

                case "14 射门精度【Shot Accuracy】":
                    EDIT.player_B.shotAccuracy = 1;
                    break;

                case "15 射门力量【Shot Power】":
                    EDIT.player_B.shotPower = 1;
                    break;

                case "16 射门技巧【Shot Technique】":
                    EDIT.player_B.shotTechnique = 1;
                    break;

                case "17 任意球精度【Free Kick Accuracy】":
                    EDIT.player_B.freeKickAccuracy = 1;
                    break;

                case "18 弧度【Curling】":
                    EDIT.player_B.curling = 1;
                    break;

                case "19 头球【Header】":
                    EDIT.player_B.header = 1;
                    break;

                case "20 弹跳【Jump】":
                    EDIT.player_B.jump = 1;
                    break;

                case "21 配合【Teamwork Ability】":
                    EDIT.player_B.teamworkAbility = 1;
                    break;

                case "22 技术【Technique】":
                    EDIT.player_B.technique = 1;
                    break;

                case "23 侵略【Aggression】":
                    EDIT.player_B.aggression = 1;
                    break;

                case "24 坚韧【Tenacity】":
                    EDIT.player_B.tenacity = 1;
                    break;

                case "25 门将【Goalkeeping Skill】":
                    EDIT.player_B.goalkeepingSkill = 1;
                    break;

                //04 个性值
                case "26 适应【Form】":
                    // Numbering continues from the ability list, so Form is 26 even though it sits
                    // under the 04 heading.
                    EDIT.player_B.form = 1;
                    break;

                case "27 逆足精度【Weakfoot Accuracy】":
                    EDIT.player_B.wfa = 1;
                    break;

                case "28 逆足频率【Weakfoot Frequency】":
                    EDIT.player_B.wff = 1;
                    break;

                //05 特殊能力
                case "P01 经典10号【】":
                    // pIndex, sIndex and hideAbility are indexed flags. The P, S or H number in
                    // the label minus one gives the index, so P01 flags pIndex[0] and P19 flags
                    // pIndex[18].
                    EDIT.player_B.pIndex[0] = 1;
                    break;

                case "P02 屏障【】":
                    EDIT.player_B.pIndex[1] = 1;
                    break;

                case "P03 盘带魔术师【】":
                    EDIT.player_B.pIndex[2] = 1;
                    break;

                case "P04 积极前插【】":
                    EDIT.player_B.pIndex[3] = 1;
                    break;

                case "P05 快速突破【】":
                    EDIT.player_B.pIndex[4] = 1;
                    break;

                case "P06 精准传球【】":
                    EDIT.player_B.pIndex[5] = 1;
                    break;

                case "P07 45度传中【】":
                    EDIT.player_B.pIndex[6] = 1;
                    break;

                case "P08 满场飞奔【】":
                    EDIT.player_B.pIndex[7] = 1;
                    break;

                case "P09 下底传中【】":
                    EDIT.player_B.pIndex[8] = 1;
                    break;

                case "P10 内切突破【】":
                    EDIT.player_B.pIndex[9] = 1;
                    break;

                case "P11 重炮手【】":
                    EDIT.player_B.pIndex[10] = 1;
                    break;

                case "P12 铁人【】":
                    EDIT.player_B.pIndex[11] = 1;
                    break;

                case "P13 盗猎者【】":
                    EDIT.player_B.pIndex[12] = 1;
                    break;

                case "P14 虚假跑位【】":
                    EDIT.player_B.pIndex[13] = 1;
                    break;

                case "P15 中前场自由人【】":
                    EDIT.player_B.pIndex[14] = 1;
                    break;

                case "P16 助攻中卫【】":
                    EDIT.player_B.pIndex[15] = 1;
                    break;

                case "P17 回防【】":
                    EDIT.player_B.pIndex[16] = 1;
                    break;

                case "P18 中场指挥官【】":
                    EDIT.player_B.pIndex[17] = 1;
                    break;

                case "P19 禁区之狐【】":
                    EDIT.player_B.pIndex[18] = 1;
                    break;

                //06 特殊技巧
                case "S01 前插【Reaction】":
                    // Same scheme for skills: S01 flags sIndex[0] and S23 flags sIndex[22].
                    EDIT.player_B.sIndex[0] = 1;
                    break;

                case "S02 致命传球【Passer】":
                    EDIT.player_B.sIndex[1] = 1;
                    break;

                case "S03 擅长单刀【1 On 1 Finish】":
                    EDIT.player_B.sIndex[2] = 1;
                    break;

                case "S04 点球专家【PK Taker】":
                    EDIT.player_B.sIndex[3] = 1;
                    break;

                case "S05 一脚触球【1 touch play】":
                    EDIT.player_B.sIndex[4] = 1;
                    break;

                case "S06 外脚背【Outside Curve】":
                    EDIT.player_B.sIndex[5] = 1;
                    break;

                case "S07 贴身紧逼【Man Marking】":
                    EDIT.player_B.sIndex[6] = 1;
                    break;

                case "S08 铲断【Slide Tackle】":
                    EDIT.player_B.sIndex[7] = 1;
                    break;

                case "S09 补位【Covering】":
                    EDIT.player_B.sIndex[8] = 1;
                    break;

                case "S10 后防统帅【DF Leader】":
                    EDIT.player_B.sIndex[9] = 1;
                    break;

                case "S11 擅扑点球【Penalty Saver】":
                    EDIT.player_B.sIndex[10] = 1;
                    break;

                case "S12 擅扑单刀【1 on 1 Keeper】":
                    EDIT.player_B.sIndex[11] = 1;
                    break;

                case "S13 大力投掷【Long Throw】":
                    EDIT.player_B.sIndex[12] = 1;
                    break;

                case "S14 动作敏捷【】":
                    EDIT.player_B.sIndex[13] = 1;
                    break;

                case "S15 上身假动作【】":
                    EDIT.player_B.sIndex[14] = 1;
                    break;

                case "S16 单足回旋【One footed Roulette】":
                    EDIT.player_B.sIndex[15] = 1;
                    break;

                case "S17 牛尾巴【Elastico】":
                    EDIT.player_B.sIndex[16] = 1;
                    break;

                case "S18 快速转身【】":
                    EDIT.player_B.sIndex[17] = 1;
                    break;

                case "S19 快速单车【Quick Scissors Dribble】":
                    EDIT.player_B.sIndex[18] = 1;
                    break;

                case "S20 挑球过人【Scooping】":
                    EDIT.player_B.sIndex[19] = 1;
                    break;

                case "S21 踩球【】":
                    EDIT.player_B.sIndex[20] = 1;
                    break;

                case "S22 拉球【】":
                    EDIT.player_B.sIndex[21] = 1;
                    break;

                case "S23 超级替补【Super Sub】":
                    EDIT.player_B.sIndex[22] = 1;
                    break;

                //07 潜在能力
                case "H01 盘带突破【Dribbling】":
                    // Hidden abilities H01 to H11 flag hideAbility[0] to hideAbility[10].
                    EDIT.player_B.hideAbility[0] = 1;
                    break;

                case "H02 控球大师【Tactical Dribble】":
                    EDIT.player_B.hideAbility[1] = 1;
                    break;

                case "H03 抢点【Positioning】":
                    EDIT.player_B.hideAbility[2] = 1;
                    break;

                case "H04 助攻王【PlayMarking】":
                    EDIT.player_B.hideAbility[3] = 1;
                    break;

                case "H05 得分王【Scoring】":
                    EDIT.player_B.hideAbility[4] = 1;
                    break;

                case "H06 柱式中锋【Post Player】":
                    EDIT.player_B.hideAbility[5] = 1;
                    break;

                case "H07 反越位【Lines】":
                    EDIT.player_B.hideAbility[6] = 1;
                    break;

                case "H08 远射【Middle Shooting】":
                    EDIT.player_B.hideAbility[7] = 1;
                    break;

                case "H09 喜好边路【Side】":
                    EDIT.player_B.hideAbility[8] = 1;
                    break;

                case "H10 喜好中路【Center】":
                    EDIT.player_B.hideAbility[9] = 1;
                    break;

                case "H11 弧线射门【Curing Shot】":
                    EDIT.player_B.hideAbility[10] = 1;
                    break;

                //08 头部模型
                case "00 头部模式【Head Mode】":
                    // Head mode, face link and hair link are flagged separately, and each is
                    // written back on its own.
                    EDIT.player_B.headMode = 1;
                    break;

                case "01 脸型指向【Face Link】":
                    EDIT.player_B.faceLink = 1;
                    break;

                case "02 发型指向【Hair Link】":
                    EDIT.player_B.hairLink = 1;
                    break;

                //09 身高体重
                case "00 身高【Height】":
                    // Height and weight are flagged separately, and each is packed into its own
                    // bytes.
                    EDIT.player_B.height = 1;
                    break;

                case "01 体重【Weight】":
                    EDIT.player_B.weight = 1;
                    break;
            }

        }

        //属性表内容修改的具体操作：球员信息（成长）
        public void PgdValueChange_EDITPlayerAdd(PropertyValueChangedEventArgs e)
        {
            // This switch is reached only in the add modes, so its labels must match the growth
            // grid, whose names carry no English part and run 00 to 32 in one sequence.
            switch (e.ChangedItem.Label) //值修改时更改结构，防止传值时漏检
            {
                //00 成长数值
                case "00 年龄":
                    // Sets the same age flag as the plain player edit.
                    EDIT.player_B.age = 1;
                    break;

                case "01 受伤耐性":
                    EDIT.player_B.injuryId = 1;
                    break;

                case "02 攻击":
                    EDIT.player_B.attack = 1;
                    break;

                case "03 防守":
                    EDIT.player_B.defence = 1;
                    break;

                case "04 平衡":
                    EDIT.player_B.balance = 1;
                    break;

                case "05 体力":
                    EDIT.player_B.stamina = 1;
                    break;

                case "06 极限速度":
                    EDIT.player_B.topSpeed = 1;
                    break;

                case "07 启动速度":
                    EDIT.player_B.acceleration = 1;
                    break;

                case "08 反应":
                    EDIT.player_B.response = 1;
                    break;

                case "09 敏捷":
                    EDIT.player_B.agility = 1;
                    break;

                case "10 带球精度":
                    EDIT.player_B.dribbleAccuracy = 1;
                    break;

                case "11 带球速度":
                    EDIT.player_B.dribbleSpeed = 1;
                    break;

                case "12 短传精度":
                    EDIT.player_B.shortPassAccuracy = 1;
                    break;

                case "13 短传速度":
                    EDIT.player_B.shortPassSpeed = 1;
                    break;

                case "14 长传精度":
                    EDIT.player_B.longPassAccuracy = 1;
                    break;

                case "15 长传速度":
                    EDIT.player_B.longPassSpeed = 1;
                    break;

                case "16 射门精度":
                    EDIT.player_B.shotAccuracy = 1;
                    break;

                case "17 射门力量":
                    EDIT.player_B.shotPower = 1;
                    break;

                case "18 射门技巧":
                    EDIT.player_B.shotTechnique = 1;
                    break;

                case "19 任意球精度":
                    EDIT.player_B.freeKickAccuracy = 1;
                    break;

                case "20 弧度":
                    EDIT.player_B.curling = 1;
                    break;

                case "21 头球":
                    EDIT.player_B.header = 1;
                    break;

                case "22 弹跳":
                    EDIT.player_B.jump = 1;
                    break;

                case "23 配合":
                    EDIT.player_B.teamworkAbility = 1;
                    break;

                case "24 技术":
                    EDIT.player_B.technique = 1;
                    break;

                case "25 侵略":
                    EDIT.player_B.aggression = 1;
                    break;

                case "26 坚韧":
                    EDIT.player_B.tenacity = 1;
                    break;

                case "27 门将":
                    EDIT.player_B.goalkeepingSkill = 1;
                    break;

                case "28 适应":
                    EDIT.player_B.form = 1;
                    break;

                case "29 逆足精度":
                    EDIT.player_B.wfa = 1;
                    break;

                case "30 逆足频率":
                    EDIT.player_B.wff = 1;
                    break;

                //01 身体数据
                case "31 身高":
                    // Height and weight close the growth list under the 01 身体数据 group.
                    EDIT.player_B.height = 1;
                    break;

                case "32 体重":
                    EDIT.player_B.weight = 1;
                    break;
            }

        }

        //属性表内容修改的具体操作：球队名称
        public void PgdValueChange_EDITTeamName(PropertyValueChangedEventArgs e)
        {
            // Team flags are strings set to 1 and tested with != null by ComeFrom_EDITTeamName.
            switch (e.ChangedItem.Label) //值修改时更改结构，防止传值时漏检
            {
                //00 球队名称
                case "01 队名":
                    // Only Names[0] serves as the name flag, even though the write-back copies the
                    // name into every name slot.
                    EDIT.Team_B.Names[0].Name = "1";
                    break;

                case "02 缩写":
                    // Flags the three-byte abbreviation.
                    EDIT.Team_B.Abbreviate = "1";
                    break;
            }
        }


        //子对话框返回的操作：球员信息
        public void ComeFrom_EDITPlayer()
        {
            //00 球员信息
            if (EDIT.player_B.id != 0)
            {
                // The ID is split little-endian into rawData[0..3] of the staging record first,
                // then copied to each selected player. Example: 70000 gives 112, 17, 1, 0, since 1
                // * 65536 + 17 * 256 + 112 = 70000.
                EDIT.player_Mod.rawData[0] = EDIT.player_Mod.id % 256;
                EDIT.player_Mod.rawData[1] = (EDIT.player_Mod.id % 65536) / 256;
                EDIT.player_Mod.rawData[2] = (EDIT.player_Mod.id / 65536) % 256;
                EDIT.player_Mod.rawData[3] = EDIT.player_Mod.id / 16777216;

                // Every write-back in this method loops the same way: i runs over the right-hand
                // selection, j over the left-hand selection, and PES.useRow[j, i] gives the index
                // into EDIT.player. A player index that appears twice is simply written twice with
                // the same value.
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        // Both the typed field and the raw bytes are updated, so the list view and
                        // the bytes to be saved agree.
                        EDIT.player[PES.useRow[j, i]].id = EDIT.player_Mod.id;

                        for (int k = 0; k < 4; k++)
                        {
                            EDIT.player[PES.useRow[j, i]].rawData[k] = EDIT.player_Mod.rawData[k];
                        }
                    }
                }
            }

            if (EDIT.player_B.name != null)
            {
                // UTF-8 encoding is used, so each Chinese character takes three bytes. Field sizes
                // are counted in bytes, not characters.
                EDIT.player_Mod.nameByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.name);

                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].name = EDIT.player_Mod.name;

                        // The number of bytes copied is the length of EDIT.dummy.nameByte, not of
                        // the encoded name. The bytes land from rawData[50] onward.
                        for (int k = 0; k < EDIT.dummy.nameByte.Length; k++)
                        {
                            EDIT.player[PES.useRow[j, i]].rawData[50 + k] = EDIT.player_Mod.nameByte[k];
                        }
                    }
                }
            }

            if (EDIT.player_B.commentaryName != 0)
            {
                // Two bytes, low then high: 300 gives 44 and 1.
                EDIT.player_Mod.rawData[112] = EDIT.player_Mod.commentaryName % 256;
                EDIT.player_Mod.rawData[113] = EDIT.player_Mod.commentaryName / 256;

                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].commentaryName = EDIT.player_Mod.commentaryName;
                        EDIT.player[PES.useRow[j, i]].rawData[112] = EDIT.player_Mod.rawData[112];
                        EDIT.player[PES.useRow[j, i]].rawData[113] = EDIT.player_Mod.rawData[113];
                    }
                }
            }

            if (EDIT.player_B.nameOnShirt != null)
            {
                EDIT.player_Mod.nameOnShirtByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.nameOnShirt);

                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].nameOnShirt = EDIT.player_Mod.nameOnShirt;

                        // Shirt-name bytes start at rawData[96]. As with the name, the count comes
                        // from the dummy record's field.
                        for (int k = 0; k < EDIT.dummy.nameOnShirtByte.Length; k++)
                        {
                            EDIT.player[PES.useRow[j, i]].rawData[96 + k] = EDIT.player_Mod.nameOnShirtByte[k];
                        }
                    }
                }
            }

            if (EDIT.player_B.charSpacing != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].charSpacing = EDIT.player_Mod.charSpacing;
                        // / 8 * 8 clears the low three bits and keeps the upper five, then
                        // charSpacing minus one goes into those low bits, so spacing 1..8 maps to
                        // 0..7. Example: byte 91 with spacing 3 gives 88 + 2 = 90.
                        EDIT.player[PES.useRow[j, i]].rawData[116] = EDIT.player[PES.useRow[j, i]].rawData[116] / 8 * 8 + EDIT.player_Mod.charSpacing - 1;
                    }
                }
            }

            //01 球员属性、身体数据
            if (EDIT.player_B.nationalityId != 0)
            {
                //国籍字符串内的数字
                EDIT.player_Mod.nationalityId = Convert.ToInt32(EDIT.player_Mod.nationalityStr.Substring(0, EDIT.player_Mod.nationalityStr.IndexOf("\t")));

                // The ID parsed just above is the number before the first tab in nationalityStr,
                // so a string starting with 45 and a tab gives 45. A string with no tab makes
                // IndexOf return -1, and Substring then throws.
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].nationalityId = EDIT.player_Mod.nationalityId;
                        EDIT.player[PES.useRow[j, i]].nationalityStr = EDIT.player_Mod.nationalityStr;
                        EDIT.player[PES.useRow[j, i]].rawData[216] = EDIT.player_Mod.nationalityId % 256;
                        // The low byte goes to 216. The remaining high part goes into the low five
                        // bits of 217, while / 32 * 32 keeps that byte's top three bits. Example:
                        // ID 300 puts 44 in 216 and adds 1 to 217.
                        EDIT.player[PES.useRow[j, i]].rawData[217] = (EDIT.player_Mod.nationalityId - EDIT.player_Mod.nationalityId % 256) / 256 + EDIT.player[PES.useRow[j, i]].rawData[217] / 32 * 32;
                    }
                }
            }

            if (EDIT.player_B.age != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].age = EDIT.player_Mod.age;
                        // Age is stored as age minus 15 in the low five bits of byte 218, so ages
                        // 15 to 46 fit; age 24 stores 9. The top three bits, which the head-mode
                        // branch below also writes, are kept.
                        EDIT.player[PES.useRow[j, i]].rawData[218] = EDIT.player[PES.useRow[j, i]].rawData[218] / 32 * 32 + EDIT.player_Mod.age - 15;
                    }
                }
            }

            if (EDIT.player_B.strongerFootId != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].strongerFootId = EDIT.player_Mod.strongerFootId;
                        // Bit 0 of byte 120. / 2 * 2 clears that bit before adding, so
                        // strongerFootId is expected to be 0 or 1.
                        EDIT.player[PES.useRow[j, i]].rawData[120] = EDIT.player[PES.useRow[j, i]].rawData[120] / 2 * 2 + EDIT.player_Mod.strongerFootId;
                    }
                }
            }

            if (EDIT.player_B.injuryId != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].injuryId = EDIT.player_Mod.injuryId;
                        // Top two bits of byte 148, with % 64 keeping the low six, so injuryId
                        // ranges 0..3. The weak-foot frequency written later also uses this byte.
                        EDIT.player[PES.useRow[j, i]].rawData[148] = EDIT.player[PES.useRow[j, i]].rawData[148] % 64 + EDIT.player_Mod.injuryId * 64;
                    }
                }
            }

            if (EDIT.player_B.grow != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].grow = EDIT.player_Mod.grow;
                        // Growth takes the whole of byte 154, so no mask is needed.
                        EDIT.player[PES.useRow[j, i]].rawData[154] = EDIT.player_Mod.grow;
                    }
                }
            }

            if (EDIT.player_B.attackDirection != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].attackDirection = EDIT.player_Mod.attackDirection;
                        // The value and the current byte go to ByteGame.byteGame1 with the
                        // power-of-two pair 16 and 2. Byte 162 is written again further down with
                        // the pairs 2 and 1 and 32 and 16. Each call passes the byte as it stands,
                        // so earlier writes feed into later ones.
                        EDIT.player[PES.useRow[j, i]].rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.attackDirection, EDIT.player[PES.useRow[j, i]].rawData[162], 16, 2);
                    }
                }
            }

            //02 擅长位置
            if (EDIT.player_B.startedPosition != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].startedPosition = EDIT.player_Mod.startedPosition;
                        // The top four bits of byte 121 hold the registered position; % 16 keeps
                        // the low four.
                        EDIT.player[PES.useRow[j, i]].rawData[121] = EDIT.player[PES.useRow[j, i]].rawData[121] % 16 + EDIT.player_Mod.startedPosition * 16;
                    }
                }
            }

            if (EDIT.player_B.gk != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].gk = EDIT.player_Mod.gk;
                        // Bytes 122 to 133 are shared. Bit 7 holds a position flag: gk, cwp, cb,
                        // sb, dmf, wb, cmf, smf, amf, wf, ss and cf, in byte order. The low seven
                        // bits hold an ability, attack through shortPassSpeed. The flag write
                        // keeps % 128 and the ability write keeps / 128 * 128, so either can run
                        // first without losing the other.
                        EDIT.player[PES.useRow[j, i]].rawData[122] = EDIT.player[PES.useRow[j, i]].rawData[122] % 128 + EDIT.player_Mod.gk * 128;
                    }
                }
            }

            if (EDIT.player_B.cwp != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].cwp = EDIT.player_Mod.cwp;
                        // A flag value of 1 adds 128, and 0 clears the bit. Only 0 and 1 keep the
                        // result within one byte.
                        EDIT.player[PES.useRow[j, i]].rawData[123] = EDIT.player[PES.useRow[j, i]].rawData[123] % 128 + EDIT.player_Mod.cwp * 128;
                    }
                }
            }

            if (EDIT.player_B.cb != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].cb = EDIT.player_Mod.cb;
                        // Centre-back flag in bit 7 of byte 124, above the balance value.
                        EDIT.player[PES.useRow[j, i]].rawData[124] = EDIT.player[PES.useRow[j, i]].rawData[124] % 128 + EDIT.player_Mod.cb * 128;
                    }
                }
            }

            if (EDIT.player_B.sb != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sb = EDIT.player_Mod.sb;
                        EDIT.player[PES.useRow[j, i]].rawData[125] = EDIT.player[PES.useRow[j, i]].rawData[125] % 128 + EDIT.player_Mod.sb * 128;
                    }
                }
            }

            if (EDIT.player_B.dmf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].dmf = EDIT.player_Mod.dmf;
                        // Flag in bit 7 of byte 126, above top speed.
                        EDIT.player[PES.useRow[j, i]].rawData[126] = EDIT.player[PES.useRow[j, i]].rawData[126] % 128 + EDIT.player_Mod.dmf * 128;
                    }
                }
            }

            if (EDIT.player_B.wb != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].wb = EDIT.player_Mod.wb;
                        EDIT.player[PES.useRow[j, i]].rawData[127] = EDIT.player[PES.useRow[j, i]].rawData[127] % 128 + EDIT.player_Mod.wb * 128;
                    }
                }
            }

            if (EDIT.player_B.cmf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].cmf = EDIT.player_Mod.cmf;
                        // Flag in bit 7 of byte 128, above response.
                        EDIT.player[PES.useRow[j, i]].rawData[128] = EDIT.player[PES.useRow[j, i]].rawData[128] % 128 + EDIT.player_Mod.cmf * 128;
                    }
                }
            }

            if (EDIT.player_B.smf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].smf = EDIT.player_Mod.smf;
                        EDIT.player[PES.useRow[j, i]].rawData[129] = EDIT.player[PES.useRow[j, i]].rawData[129] % 128 + EDIT.player_Mod.smf * 128;
                    }
                }
            }

            if (EDIT.player_B.amf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].amf = EDIT.player_Mod.amf;
                        // Flag in bit 7 of byte 130, above dribble accuracy.
                        EDIT.player[PES.useRow[j, i]].rawData[130] = EDIT.player[PES.useRow[j, i]].rawData[130] % 128 + EDIT.player_Mod.amf * 128;
                    }
                }
            }

            if (EDIT.player_B.wf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].wf = EDIT.player_Mod.wf;
                        EDIT.player[PES.useRow[j, i]].rawData[131] = EDIT.player[PES.useRow[j, i]].rawData[131] % 128 + EDIT.player_Mod.wf * 128;
                    }
                }
            }

            if (EDIT.player_B.ss != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].ss = EDIT.player_Mod.ss;
                        EDIT.player[PES.useRow[j, i]].rawData[132] = EDIT.player[PES.useRow[j, i]].rawData[132] % 128 + EDIT.player_Mod.ss * 128;
                    }
                }
            }

            if (EDIT.player_B.cf != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].cf = EDIT.player_Mod.cf;
                        // The last position flag, in bit 7 of byte 133, above short-pass speed.
                        EDIT.player[PES.useRow[j, i]].rawData[133] = EDIT.player[PES.useRow[j, i]].rawData[133] % 128 + EDIT.player_Mod.cf * 128;
                    }
                }
            }

            if (EDIT.player_B.favouredSideId != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].favouredSideId = EDIT.player_Mod.favouredSideId;
                        // Top two bits of byte 149. The low bits hold form and weak-foot accuracy,
                        // which are written later.
                        EDIT.player[PES.useRow[j, i]].rawData[149] = EDIT.player[PES.useRow[j, i]].rawData[149] % 64 + EDIT.player_Mod.favouredSideId * 64;
                    }
                }
            }

            //03 能力值
            if (EDIT.player_B.attack != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].attack = EDIT.player_Mod.attack;
                        // Abilities use the low seven bits, so they range 0..127, and / 128 * 128
                        // keeps the gk flag set above. Example: byte 178 (128 + 50) with attack 80
                        // becomes 128 + 80 = 208.
                        EDIT.player[PES.useRow[j, i]].rawData[122] = EDIT.player[PES.useRow[j, i]].rawData[122] / 128 * 128 + EDIT.player_Mod.attack;
                    }
                }
            }

            if (EDIT.player_B.defence != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].defence = EDIT.player_Mod.defence;
                        EDIT.player[PES.useRow[j, i]].rawData[123] = EDIT.player[PES.useRow[j, i]].rawData[123] / 128 * 128 + EDIT.player_Mod.defence;
                    }
                }
            }

            if (EDIT.player_B.balance != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].balance = EDIT.player_Mod.balance;
                        EDIT.player[PES.useRow[j, i]].rawData[124] = EDIT.player[PES.useRow[j, i]].rawData[124] / 128 * 128 + EDIT.player_Mod.balance;
                    }
                }
            }

            if (EDIT.player_B.stamina != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].stamina = EDIT.player_Mod.stamina;
                        EDIT.player[PES.useRow[j, i]].rawData[125] = EDIT.player[PES.useRow[j, i]].rawData[125] / 128 * 128 + EDIT.player_Mod.stamina;
                    }
                }
            }

            if (EDIT.player_B.topSpeed != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].topSpeed = EDIT.player_Mod.topSpeed;
                        EDIT.player[PES.useRow[j, i]].rawData[126] = EDIT.player[PES.useRow[j, i]].rawData[126] / 128 * 128 + EDIT.player_Mod.topSpeed;
                    }
                }
            }

            if (EDIT.player_B.acceleration != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].acceleration = EDIT.player_Mod.acceleration;
                        EDIT.player[PES.useRow[j, i]].rawData[127] = EDIT.player[PES.useRow[j, i]].rawData[127] / 128 * 128 + EDIT.player_Mod.acceleration;
                    }
                }
            }

            if (EDIT.player_B.response != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].response = EDIT.player_Mod.response;
                        EDIT.player[PES.useRow[j, i]].rawData[128] = EDIT.player[PES.useRow[j, i]].rawData[128] / 128 * 128 + EDIT.player_Mod.response;
                    }
                }
            }

            if (EDIT.player_B.agility != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].agility = EDIT.player_Mod.agility;
                        EDIT.player[PES.useRow[j, i]].rawData[129] = EDIT.player[PES.useRow[j, i]].rawData[129] / 128 * 128 + EDIT.player_Mod.agility;
                    }
                }
            }

            if (EDIT.player_B.dribbleAccuracy != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].dribbleAccuracy = EDIT.player_Mod.dribbleAccuracy;
                        EDIT.player[PES.useRow[j, i]].rawData[130] = EDIT.player[PES.useRow[j, i]].rawData[130] / 128 * 128 + EDIT.player_Mod.dribbleAccuracy;
                    }
                }
            }

            if (EDIT.player_B.dribbleSpeed != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].dribbleSpeed = EDIT.player_Mod.dribbleSpeed;
                        EDIT.player[PES.useRow[j, i]].rawData[131] = EDIT.player[PES.useRow[j, i]].rawData[131] / 128 * 128 + EDIT.player_Mod.dribbleSpeed;
                    }
                }
            }

            if (EDIT.player_B.shortPassAccuracy != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].shortPassAccuracy = EDIT.player_Mod.shortPassAccuracy;
                        EDIT.player[PES.useRow[j, i]].rawData[132] = EDIT.player[PES.useRow[j, i]].rawData[132] / 128 * 128 + EDIT.player_Mod.shortPassAccuracy;
                    }
                }
            }

            if (EDIT.player_B.shortPassSpeed != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].shortPassSpeed = EDIT.player_Mod.shortPassSpeed;
                        EDIT.player[PES.useRow[j, i]].rawData[133] = EDIT.player[PES.useRow[j, i]].rawData[133] / 128 * 128 + EDIT.player_Mod.shortPassSpeed;
                    }
                }
            }

            if (EDIT.player_B.longPassAccuracy != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].longPassAccuracy = EDIT.player_Mod.longPassAccuracy;
                        EDIT.player[PES.useRow[j, i]].rawData[134] = EDIT.player[PES.useRow[j, i]].rawData[134] / 128 * 128 + EDIT.player_Mod.longPassAccuracy;
                    }
                }
            }

            if (EDIT.player_B.longPassSpeed != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].longPassSpeed = EDIT.player_Mod.longPassSpeed;
                        // Bytes 134 to 147 keep bit 7 for skill and hidden-ability flags written
                        // later in this method, such as sIndex[3] in 134 and hideAbility[9] in
                        // 135, so these ability writes leave that bit in place.
                        EDIT.player[PES.useRow[j, i]].rawData[135] = EDIT.player[PES.useRow[j, i]].rawData[135] / 128 * 128 + EDIT.player_Mod.longPassSpeed;
                    }
                }
            }

            if (EDIT.player_B.shotAccuracy != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].shotAccuracy = EDIT.player_Mod.shotAccuracy;
                        EDIT.player[PES.useRow[j, i]].rawData[136] = EDIT.player[PES.useRow[j, i]].rawData[136] / 128 * 128 + EDIT.player_Mod.shotAccuracy;
                    }
                }
            }

            if (EDIT.player_B.shotPower != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].shotPower = EDIT.player_Mod.shotPower;
                        EDIT.player[PES.useRow[j, i]].rawData[137] = EDIT.player[PES.useRow[j, i]].rawData[137] / 128 * 128 + EDIT.player_Mod.shotPower;
                    }
                }
            }

            if (EDIT.player_B.shotTechnique != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].shotTechnique = EDIT.player_Mod.shotTechnique;
                        EDIT.player[PES.useRow[j, i]].rawData[138] = EDIT.player[PES.useRow[j, i]].rawData[138] / 128 * 128 + EDIT.player_Mod.shotTechnique;
                    }
                }
            }

            if (EDIT.player_B.freeKickAccuracy != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].freeKickAccuracy = EDIT.player_Mod.freeKickAccuracy;
                        EDIT.player[PES.useRow[j, i]].rawData[139] = EDIT.player[PES.useRow[j, i]].rawData[139] / 128 * 128 + EDIT.player_Mod.freeKickAccuracy;
                    }
                }
            }

            if (EDIT.player_B.curling != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].curling = EDIT.player_Mod.curling;
                        EDIT.player[PES.useRow[j, i]].rawData[140] = EDIT.player[PES.useRow[j, i]].rawData[140] / 128 * 128 + EDIT.player_Mod.curling;
                    }
                }
            }

            if (EDIT.player_B.header != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].header = EDIT.player_Mod.header;
                        EDIT.player[PES.useRow[j, i]].rawData[141] = EDIT.player[PES.useRow[j, i]].rawData[141] / 128 * 128 + EDIT.player_Mod.header;
                    }
                }
            }

            if (EDIT.player_B.jump != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].jump = EDIT.player_Mod.jump;
                        EDIT.player[PES.useRow[j, i]].rawData[142] = EDIT.player[PES.useRow[j, i]].rawData[142] / 128 * 128 + EDIT.player_Mod.jump;
                    }
                }
            }

            if (EDIT.player_B.teamworkAbility != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].teamworkAbility = EDIT.player_Mod.teamworkAbility;
                        EDIT.player[PES.useRow[j, i]].rawData[143] = EDIT.player[PES.useRow[j, i]].rawData[143] / 128 * 128 + EDIT.player_Mod.teamworkAbility;
                    }
                }
            }

            if (EDIT.player_B.technique != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].technique = EDIT.player_Mod.technique;
                        EDIT.player[PES.useRow[j, i]].rawData[144] = EDIT.player[PES.useRow[j, i]].rawData[144] / 128 * 128 + EDIT.player_Mod.technique;
                    }
                }
            }

            if (EDIT.player_B.aggression != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].aggression = EDIT.player_Mod.aggression;
                        EDIT.player[PES.useRow[j, i]].rawData[145] = EDIT.player[PES.useRow[j, i]].rawData[145] / 128 * 128 + EDIT.player_Mod.aggression;
                    }
                }
            }

            if (EDIT.player_B.tenacity != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].tenacity = EDIT.player_Mod.tenacity;
                        EDIT.player[PES.useRow[j, i]].rawData[146] = EDIT.player[PES.useRow[j, i]].rawData[146] / 128 * 128 + EDIT.player_Mod.tenacity;
                    }
                }
            }

            if (EDIT.player_B.goalkeepingSkill != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].goalkeepingSkill = EDIT.player_Mod.goalkeepingSkill;
                        // Goalkeeping closes the run of abilities at byte 147, whose bit 7 carries
                        // hideAbility[8].
                        EDIT.player[PES.useRow[j, i]].rawData[147] = EDIT.player[PES.useRow[j, i]].rawData[147] / 128 * 128 + EDIT.player_Mod.goalkeepingSkill;
                    }
                }
            }

            //04 个性值
            if (EDIT.player_B.form != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].form = EDIT.player_Mod.form;
                        // Form minus one goes into the low three bits of byte 149, so form 1..8
                        // maps to 0..7.
                        EDIT.player[PES.useRow[j, i]].rawData[149] = EDIT.player[PES.useRow[j, i]].rawData[149] / 8 * 8 + EDIT.player_Mod.form - 1;
                    }
                }
            }

            if (EDIT.player_B.wfa != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].wfa = EDIT.player_Mod.wfa;
                        // Weak-foot accuracy minus one goes to ByteGame.byteGame1 with the pair 64
                        // and 8. That pair lies between form's bits below 8 and the favoured side
                        // from 64 upward, so three fields share byte 149.
                        EDIT.player[PES.useRow[j, i]].rawData[149] = ByteGame.byteGame1(EDIT.player_Mod.wfa - 1, EDIT.player[PES.useRow[j, i]].rawData[149], 64, 8);
                    }
                }
            }

            if (EDIT.player_B.wff != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].wff = EDIT.player_Mod.wff;
                        // Weak-foot frequency uses the same 64 and 8 pair in byte 148, under the
                        // injury bits at 64 and above.
                        EDIT.player[PES.useRow[j, i]].rawData[148] = ByteGame.byteGame1(EDIT.player_Mod.wff - 1, EDIT.player[PES.useRow[j, i]].rawData[148], 64, 8);
                    }
                }
            }

            //05 特殊能力
            if (EDIT.player_B.pIndex[0] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].pIndex[0] = EDIT.player_Mod.pIndex[0];
                        // The first special ability uses the pair 256 and 128, the pair used
                        // throughout for bit 7. It goes in byte 157, which also carries sIndex[14]
                        // and sIndex[20].
                        EDIT.player[PES.useRow[j, i]].rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[0], EDIT.player[PES.useRow[j, i]].rawData[157], 256, 128);
                    }
                }
            }


            for (int k = 1; k < 9; k += 1)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (int i = 0; i < PES.useRowRight.Length; i++)
                    {
                        for (int j = 0; j < PES.useRowLeft.Length; j++)
                        {
                            EDIT.player[PES.useRow[j, i]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            // pIndex 1 to 8 fill byte 158 with the pairs 2^k and 2^(k-1), one pair
                            // per power of two. k = 1 gives 2 and 1, and k = 8 gives 256 and 128.
                            EDIT.player[PES.useRow[j, i]].rawData[158] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[j, i]].rawData[158], (int)Math.Pow(2, k), (int)Math.Pow(2, k - 1));
                        }
                    }
                }
            }
            for (int k = 9; k < 17; k += 1)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (int i = 0; i < PES.useRowRight.Length; i++)
                    {
                        for (int j = 0; j < PES.useRowLeft.Length; j++)
                        {
                            EDIT.player[PES.useRow[j, i]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            // pIndex 9 to 16 fill byte 159 the same way after k is shifted down by
                            // 8, so k = 9 gives 2 and 1 and k = 16 gives 256 and 128.
                            EDIT.player[PES.useRow[j, i]].rawData[159] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[j, i]].rawData[159], (int)Math.Pow(2, k - 8), (int)Math.Pow(2, k - 9));
                        }
                    }
                }
            }
            for (int k = 17; k < 19; k += 1)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (int i = 0; i < PES.useRowRight.Length; i++)
                    {
                        for (int j = 0; j < PES.useRowLeft.Length; j++)
                        {
                            EDIT.player[PES.useRow[j, i]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            // pIndex 17 and 18 go to byte 161 with the pairs 2 and 1 and 4 and 2.
                            // Byte 160 is not touched.
                            EDIT.player[PES.useRow[j, i]].rawData[161] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[j, i]].rawData[161], (int)Math.Pow(2, k - 16), (int)Math.Pow(2, k - 17));
                        }
                    }
                }
            }

            //06 特殊技巧
            if (EDIT.player_B.sIndex[0] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[0] = EDIT.player_Mod.sIndex[0];
                        // The first four skills take bit 7 of ability bytes: sIndex[0] in 139 next
                        // to free-kick accuracy, then 141, 143 and 134. The pair 256 and 128
                        // matches the bit that the / 128 * 128 in the ability writes preserves.
                        EDIT.player[PES.useRow[j, i]].rawData[139] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[0], EDIT.player[PES.useRow[j, i]].rawData[139], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.sIndex[1] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[1] = EDIT.player_Mod.sIndex[1];
                        EDIT.player[PES.useRow[j, i]].rawData[141] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[1], EDIT.player[PES.useRow[j, i]].rawData[141], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.sIndex[2] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[2] = EDIT.player_Mod.sIndex[2];
                        EDIT.player[PES.useRow[j, i]].rawData[143] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[2], EDIT.player[PES.useRow[j, i]].rawData[143], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.sIndex[3] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[3] = EDIT.player_Mod.sIndex[3];
                        EDIT.player[PES.useRow[j, i]].rawData[134] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[3], EDIT.player[PES.useRow[j, i]].rawData[134], 256, 128);
                    }
                }
            }

            for (int k = 4; k < 12; k += 1)
            {
                if (EDIT.player_B.sIndex[k] != 0)
                {
                    for (int i = 0; i < PES.useRowRight.Length; i++)
                    {
                        for (int j = 0; j < PES.useRowLeft.Length; j++)
                        {
                            EDIT.player[PES.useRow[j, i]].sIndex[k] = EDIT.player_Mod.sIndex[k];
                            // sIndex 4 to 11 fill byte 150 with the pairs 2^(k-3) and 2^(k-4). k =
                            // 4 gives 2 and 1, and k = 11 gives 256 and 128.
                            EDIT.player[PES.useRow[j, i]].rawData[150] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[k], EDIT.player[PES.useRow[j, i]].rawData[150], (int)Math.Pow(2, k - 3), (int)Math.Pow(2, k - 4));
                        }
                    }
                }
            }

            if (EDIT.player_B.sIndex[12] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[12] = EDIT.player_Mod.sIndex[12];
                        // sIndex[12] takes bit 7 of byte 152.
                        EDIT.player[PES.useRow[j, i]].rawData[152] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[12], EDIT.player[PES.useRow[j, i]].rawData[152], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.sIndex[13] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[13] = EDIT.player_Mod.sIndex[13];
                        // sIndex[13] uses the lowest pair, 2 and 1, in byte 162 alongside
                        // attackDirection.
                        EDIT.player[PES.useRow[j, i]].rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[13], EDIT.player[PES.useRow[j, i]].rawData[162], 2, 1);
                    }
                }
            }

            if (EDIT.player_B.sIndex[14] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[14] = EDIT.player_Mod.sIndex[14];
                        // sIndex[14] shares byte 157 with pIndex[0], using the pair 16 and 8.
                        EDIT.player[PES.useRow[j, i]].rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[14], EDIT.player[PES.useRow[j, i]].rawData[157], 16, 8);
                    }
                }
            }

            if (EDIT.player_B.sIndex[15] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[15] = EDIT.player_Mod.sIndex[15];
                        // Byte 155 carries three fields: hideAbility[10] at 4 and 2, sIndex[15] at
                        // 8 and 4, and sIndex[17] at 256 and 128.
                        EDIT.player[PES.useRow[j, i]].rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[15], EDIT.player[PES.useRow[j, i]].rawData[155], 8, 4);
                    }
                }
            }

            if (EDIT.player_B.sIndex[16] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[16] = EDIT.player_Mod.sIndex[16];
                        // sIndex[16] takes bit 7 of byte 153.
                        EDIT.player[PES.useRow[j, i]].rawData[153] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[16], EDIT.player[PES.useRow[j, i]].rawData[153], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.sIndex[17] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[17] = EDIT.player_Mod.sIndex[17];
                        EDIT.player[PES.useRow[j, i]].rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[17], EDIT.player[PES.useRow[j, i]].rawData[155], 256, 128);
                    }
                }
            }

            for (int k = 18; k < 20; k += 1)
            {
                if (EDIT.player_B.sIndex[k] != 0)
                {
                    for (int i = 0; i < PES.useRowRight.Length; i++)
                    {
                        for (int j = 0; j < PES.useRowLeft.Length; j++)
                        {
                            EDIT.player[PES.useRow[j, i]].sIndex[k] = EDIT.player_Mod.sIndex[k];
                            // sIndex 18 and 19 use byte 156 with the pairs 2 and 1 and 4 and 2.
                            EDIT.player[PES.useRow[j, i]].rawData[156] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[k], EDIT.player[PES.useRow[j, i]].rawData[156], (int)Math.Pow(2, k - 17), (int)Math.Pow(2, k - 18));
                        }
                    }
                }
            }

            if (EDIT.player_B.sIndex[20] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[20] = EDIT.player_Mod.sIndex[20];
                        // sIndex[20] is the third field in byte 157, at 32 and 16.
                        EDIT.player[PES.useRow[j, i]].rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[20], EDIT.player[PES.useRow[j, i]].rawData[157], 32, 16);
                    }
                }
            }

            if (EDIT.player_B.sIndex[21] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[21] = EDIT.player_Mod.sIndex[21];
                        // sIndex[21] shares byte 162 at 32 and 16.
                        EDIT.player[PES.useRow[j, i]].rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[21], EDIT.player[PES.useRow[j, i]].rawData[162], 32, 16);
                    }
                }
            }

            if (EDIT.player_B.sIndex[22] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].sIndex[22] = EDIT.player_Mod.sIndex[22];
                        // sIndex[22] takes bit 7 of byte 151.
                        EDIT.player[PES.useRow[j, i]].rawData[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[22], EDIT.player[PES.useRow[j, i]].rawData[151], 256, 128);
                    }
                }
            }

            //07 潜在能力
            if (EDIT.player_B.hideAbility[0] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[0] = EDIT.player_Mod.hideAbility[0];
                        // Hidden abilities take bit 7 of ability bytes 136, 137, 138, 140, 142,
                        // 144, 145, 146, 147 and 135, in index order. hideAbility[10] is the
                        // exception and goes in byte 155.
                        EDIT.player[PES.useRow[j, i]].rawData[136] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[0], EDIT.player[PES.useRow[j, i]].rawData[136], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[1] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[1] = EDIT.player_Mod.hideAbility[1];
                        EDIT.player[PES.useRow[j, i]].rawData[137] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[1], EDIT.player[PES.useRow[j, i]].rawData[137], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[2] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[2] = EDIT.player_Mod.hideAbility[2];
                        EDIT.player[PES.useRow[j, i]].rawData[138] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[2], EDIT.player[PES.useRow[j, i]].rawData[138], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[3] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[3] = EDIT.player_Mod.hideAbility[3];
                        EDIT.player[PES.useRow[j, i]].rawData[140] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[3], EDIT.player[PES.useRow[j, i]].rawData[140], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[4] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[4] = EDIT.player_Mod.hideAbility[4];
                        EDIT.player[PES.useRow[j, i]].rawData[142] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[4], EDIT.player[PES.useRow[j, i]].rawData[142], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[5] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[5] = EDIT.player_Mod.hideAbility[5];
                        EDIT.player[PES.useRow[j, i]].rawData[144] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[5], EDIT.player[PES.useRow[j, i]].rawData[144], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[6] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[6] = EDIT.player_Mod.hideAbility[6];
                        EDIT.player[PES.useRow[j, i]].rawData[145] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[6], EDIT.player[PES.useRow[j, i]].rawData[145], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[7] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[7] = EDIT.player_Mod.hideAbility[7];
                        EDIT.player[PES.useRow[j, i]].rawData[146] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[7], EDIT.player[PES.useRow[j, i]].rawData[146], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[8] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[8] = EDIT.player_Mod.hideAbility[8];
                        EDIT.player[PES.useRow[j, i]].rawData[147] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[8], EDIT.player[PES.useRow[j, i]].rawData[147], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[9] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[9] = EDIT.player_Mod.hideAbility[9];
                        EDIT.player[PES.useRow[j, i]].rawData[135] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[9], EDIT.player[PES.useRow[j, i]].rawData[135], 256, 128);
                    }
                }
            }

            if (EDIT.player_B.hideAbility[10] != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hideAbility[10] = EDIT.player_Mod.hideAbility[10];
                        EDIT.player[PES.useRow[j, i]].rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[10], EDIT.player[PES.useRow[j, i]].rawData[155], 4, 2);
                    }
                }
            }

            //08 头部模型
            if (EDIT.player_B.headMode != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].headMode = EDIT.player_Mod.headMode;
                        // Head mode fills byte 167 whole.
                        EDIT.player[PES.useRow[j, i]].rawData[167] = EDIT.player_Mod.headMode;
                        if (EDIT.player_Mod.headMode == 72)
                        {
                            // For head mode 72 only, byte 218 keeps its low five bits, the stored
                            // age, and its top three bits become 32. That means bit 5 is set and
                            // bits 6 and 7 are cleared.
                            EDIT.player[PES.useRow[j, i]].rawData[218] = EDIT.player[PES.useRow[j, i]].rawData[218] % 32 + 32;
                        }
                    }
                }
            }

            if (EDIT.player_B.hairLink != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].hairLink = EDIT.player_Mod.hairLink;
                        // The hair link is stored minus 3704: the low byte goes in 168 and the
                        // rest in the low three bits of 169. Example: 4000 stores 296, giving 40
                        // in 168 and adding 1 to 169.
                        EDIT.player[PES.useRow[j, i]].rawData[168] = (EDIT.player_Mod.hairLink - 3704) % 256;
                        // / 8 * 8 keeps bits 3 to 7 of byte 169. Its top bit holds the face link's
                        // lowest bit, written next.
                        EDIT.player[PES.useRow[j, i]].rawData[169] = (EDIT.player_Mod.hairLink - 3704) / 256 + EDIT.player[PES.useRow[j, i]].rawData[169] / 8 * 8;
                    }
                }
            }

            if (EDIT.player_B.faceLink != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].faceLink = EDIT.player_Mod.faceLink;
                        // The face link minus 130 is spread over three bytes: its lowest bit goes
                        // into bit 7 of 169, the next eight bits into 170, and the rest into the
                        // low two bits of 171. Example: 1000 gives 870, so 169's top bit is 0, 170
                        // is 435 % 256 = 179, and 171 gets 1, since 512 + 179 * 2 + 0 = 870.
                        EDIT.player[PES.useRow[j, i]].rawData[169] = (EDIT.player_Mod.faceLink - 130) % 2 * 128 + EDIT.player[PES.useRow[j, i]].rawData[169] % 128;
                        EDIT.player[PES.useRow[j, i]].rawData[170] = (EDIT.player_Mod.faceLink - 130) / 2 % 256;
                        EDIT.player[PES.useRow[j, i]].rawData[171] = (EDIT.player_Mod.faceLink - 130) / 512 + EDIT.player[PES.useRow[j, i]].rawData[171] / 4 * 4;
                    }
                }
            }

            //09 身高体重
            if (EDIT.player_B.height != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].height = EDIT.player_Mod.height;
                        // Height minus 148 goes in the low seven bits of byte 224, so heights 148
                        // to 275 fit. Example: 180 stores 32.
                        EDIT.player[PES.useRow[j, i]].rawData[224] = EDIT.player[PES.useRow[j, i]].rawData[224] / 128 * 128 + EDIT.player_Mod.height - 148;
                    }
                }
            }

            if (EDIT.player_B.weight != 0)
            {
                for (int i = 0; i < PES.useRowRight.Length; i++)
                {
                    for (int j = 0; j < PES.useRowLeft.Length; j++)
                    {
                        EDIT.player[PES.useRow[j, i]].weight = EDIT.player_Mod.weight;
                        // Weight is split across two bytes: its lowest bit in bit 7 of 164, and
                        // weight / 2 in the low seven bits of 165. Example: 75 puts 1 in 164's top
                        // bit and 37 in 165.
                        EDIT.player[PES.useRow[j, i]].rawData[164] = EDIT.player_Mod.weight % 2 * 128 + EDIT.player[PES.useRow[j, i]].rawData[164] % 128;
                        EDIT.player[PES.useRow[j, i]].rawData[165] = EDIT.player_Mod.weight / 2 + EDIT.player[PES.useRow[j, i]].rawData[165] / 128 * 128;
                    }
                }

            }


            //刷新没有被固定的行
            f.edit.RefreshSelectedOfListview(f.lvwRight);
        }

        //子对话框返回的操作：球员信息（成长）
        public void ComeFrom_EDITPlayerAdd()
        {
            // Unlike the plain edit, no flags are checked. Every field of every selected player
            // gets its delta from EDIT.player_Mod, and a zero delta rewrites the same value.
            // Because += is used, a player index listed twice in PES.useRow receives the delta
            // twice.
            for (int i = 0; i < PES.useRowRight.Length; i++)
            {
                for (int j = 0; j < PES.useRowLeft.Length; j++)
                {
                    EDIT.player[PES.useRow[j, i]].age += EDIT.player_Mod.age_Add;
                    // Each sum is repacked with the same mask as in ComeFrom_EDITPlayer, but from
                    // the player's updated field rather than from EDIT.player_Mod. Example: age 24
                    // with age_Add 2 becomes 26 and stores 11 in the low five bits of byte 218.
                    EDIT.player[PES.useRow[j, i]].rawData[218] = EDIT.player[PES.useRow[j, i]].rawData[218] / 32 * 32 + EDIT.player[PES.useRow[j, i]].age - 15;

                    EDIT.player[PES.useRow[j, i]].injuryId += EDIT.player_Mod.injury_Add;
                    // The injury sum is multiplied by 64 into the top two bits of byte 148, so the
                    // sum is expected to stay within 0..3.
                    EDIT.player[PES.useRow[j, i]].rawData[148] = EDIT.player[PES.useRow[j, i]].rawData[148] % 64 + EDIT.player[PES.useRow[j, i]].injuryId * 64;

                    EDIT.player[PES.useRow[j, i]].attack += EDIT.player_Mod.attack_Add;
                    // No range check is applied. The mask assumes the sum stays within 0..127,
                    // because a larger sum carries into bit 7, where the gk flag lives.
                    EDIT.player[PES.useRow[j, i]].rawData[122] = EDIT.player[PES.useRow[j, i]].rawData[122] / 128 * 128 + EDIT.player[PES.useRow[j, i]].attack;

                    EDIT.player[PES.useRow[j, i]].defence += EDIT.player_Mod.defence_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[123] = EDIT.player[PES.useRow[j, i]].rawData[123] / 128 * 128 + EDIT.player[PES.useRow[j, i]].defence;

                    EDIT.player[PES.useRow[j, i]].balance += EDIT.player_Mod.balance_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[124] = EDIT.player[PES.useRow[j, i]].rawData[124] / 128 * 128 + EDIT.player[PES.useRow[j, i]].balance;

                    EDIT.player[PES.useRow[j, i]].stamina += EDIT.player_Mod.stamina_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[125] = EDIT.player[PES.useRow[j, i]].rawData[125] / 128 * 128 + EDIT.player[PES.useRow[j, i]].stamina;

                    EDIT.player[PES.useRow[j, i]].topSpeed += EDIT.player_Mod.topSpeed_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[126] = EDIT.player[PES.useRow[j, i]].rawData[126] / 128 * 128 + EDIT.player[PES.useRow[j, i]].topSpeed;

                    EDIT.player[PES.useRow[j, i]].acceleration += EDIT.player_Mod.acceleration_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[127] = EDIT.player[PES.useRow[j, i]].rawData[127] / 128 * 128 + EDIT.player[PES.useRow[j, i]].acceleration;

                    EDIT.player[PES.useRow[j, i]].response += EDIT.player_Mod.response_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[128] = EDIT.player[PES.useRow[j, i]].rawData[128] / 128 * 128 + EDIT.player[PES.useRow[j, i]].response;

                    EDIT.player[PES.useRow[j, i]].agility += EDIT.player_Mod.agility_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[129] = EDIT.player[PES.useRow[j, i]].rawData[129] / 128 * 128 + EDIT.player[PES.useRow[j, i]].agility;

                    EDIT.player[PES.useRow[j, i]].dribbleAccuracy += EDIT.player_Mod.dribbleAccuracy_Add;
                    // Same add-then-repack pattern for every ability byte from 122 to 147; each
                    // one keeps bit 7 through / 128 * 128.
                    EDIT.player[PES.useRow[j, i]].rawData[130] = EDIT.player[PES.useRow[j, i]].rawData[130] / 128 * 128 + EDIT.player[PES.useRow[j, i]].dribbleAccuracy;

                    EDIT.player[PES.useRow[j, i]].dribbleSpeed += EDIT.player_Mod.dribbleSpeed_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[131] = EDIT.player[PES.useRow[j, i]].rawData[131] / 128 * 128 + EDIT.player[PES.useRow[j, i]].dribbleSpeed;

                    EDIT.player[PES.useRow[j, i]].shortPassAccuracy += EDIT.player_Mod.shortPassAccuracy_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[132] = EDIT.player[PES.useRow[j, i]].rawData[132] / 128 * 128 + EDIT.player[PES.useRow[j, i]].shortPassAccuracy;

                    EDIT.player[PES.useRow[j, i]].shortPassSpeed += EDIT.player_Mod.shortPassSpeed_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[133] = EDIT.player[PES.useRow[j, i]].rawData[133] / 128 * 128 + EDIT.player[PES.useRow[j, i]].shortPassSpeed;

                    EDIT.player[PES.useRow[j, i]].longPassAccuracy += EDIT.player_Mod.longPassAccuracy_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[134] = EDIT.player[PES.useRow[j, i]].rawData[134] / 128 * 128 + EDIT.player[PES.useRow[j, i]].longPassAccuracy;

                    EDIT.player[PES.useRow[j, i]].longPassSpeed += EDIT.player_Mod.longPassSpeed_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[135] = EDIT.player[PES.useRow[j, i]].rawData[135] / 128 * 128 + EDIT.player[PES.useRow[j, i]].longPassSpeed;

                    EDIT.player[PES.useRow[j, i]].shotAccuracy += EDIT.player_Mod.shotAccuracy_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[136] = EDIT.player[PES.useRow[j, i]].rawData[136] / 128 * 128 + EDIT.player[PES.useRow[j, i]].shotAccuracy;

                    EDIT.player[PES.useRow[j, i]].shotPower += EDIT.player_Mod.shotPower_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[137] = EDIT.player[PES.useRow[j, i]].rawData[137] / 128 * 128 + EDIT.player[PES.useRow[j, i]].shotPower;

                    EDIT.player[PES.useRow[j, i]].shotTechnique += EDIT.player_Mod.shotTechnique_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[138] = EDIT.player[PES.useRow[j, i]].rawData[138] / 128 * 128 + EDIT.player[PES.useRow[j, i]].shotTechnique;

                    EDIT.player[PES.useRow[j, i]].freeKickAccuracy += EDIT.player_Mod.freeKickAccuracy_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[139] = EDIT.player[PES.useRow[j, i]].rawData[139] / 128 * 128 + EDIT.player[PES.useRow[j, i]].freeKickAccuracy;

                    EDIT.player[PES.useRow[j, i]].curling += EDIT.player_Mod.curling_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[140] = EDIT.player[PES.useRow[j, i]].rawData[140] / 128 * 128 + EDIT.player[PES.useRow[j, i]].curling;

                    EDIT.player[PES.useRow[j, i]].header += EDIT.player_Mod.header_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[141] = EDIT.player[PES.useRow[j, i]].rawData[141] / 128 * 128 + EDIT.player[PES.useRow[j, i]].header;

                    EDIT.player[PES.useRow[j, i]].jump += EDIT.player_Mod.jump_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[142] = EDIT.player[PES.useRow[j, i]].rawData[142] / 128 * 128 + EDIT.player[PES.useRow[j, i]].jump;

                    EDIT.player[PES.useRow[j, i]].teamworkAbility += EDIT.player_Mod.teamworkAbility_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[143] = EDIT.player[PES.useRow[j, i]].rawData[143] / 128 * 128 + EDIT.player[PES.useRow[j, i]].teamworkAbility;

                    EDIT.player[PES.useRow[j, i]].technique += EDIT.player_Mod.technique_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[144] = EDIT.player[PES.useRow[j, i]].rawData[144] / 128 * 128 + EDIT.player[PES.useRow[j, i]].technique;

                    EDIT.player[PES.useRow[j, i]].aggression += EDIT.player_Mod.aggression_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[145] = EDIT.player[PES.useRow[j, i]].rawData[145] / 128 * 128 + EDIT.player[PES.useRow[j, i]].aggression;

                    EDIT.player[PES.useRow[j, i]].tenacity += EDIT.player_Mod.tenacity_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[146] = EDIT.player[PES.useRow[j, i]].rawData[146] / 128 * 128 + EDIT.player[PES.useRow[j, i]].tenacity;

                    EDIT.player[PES.useRow[j, i]].goalkeepingSkill += EDIT.player_Mod.goalkeepingSkill_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[147] = EDIT.player[PES.useRow[j, i]].rawData[147] / 128 * 128 + EDIT.player[PES.useRow[j, i]].goalkeepingSkill;

                    EDIT.player[PES.useRow[j, i]].form += EDIT.player_Mod.form_Add;
                    // Form, weak-foot accuracy and favoured side share byte 149. Form is written
                    // first here, and the wfa call below reads the byte that already holds it.
                    EDIT.player[PES.useRow[j, i]].rawData[149] = EDIT.player[PES.useRow[j, i]].rawData[149] / 8 * 8 + EDIT.player[PES.useRow[j, i]].form - 1;

                    EDIT.player[PES.useRow[j, i]].wfa += EDIT.player_Mod.wfa_Add;
                    EDIT.player[PES.useRow[j, i]].rawData[149] = ByteGame.byteGame1(EDIT.player[PES.useRow[j, i]].wfa - 1, EDIT.player[PES.useRow[j, i]].rawData[149], 64, 8);

                    EDIT.player[PES.useRow[j, i]].wff += EDIT.player_Mod.wff_Add;
                    // The frequency sum minus one goes back into byte 148 with the same 64 and 8
                    // pair. Byte 148's injury bits were rewritten a few lines above.
                    EDIT.player[PES.useRow[j, i]].rawData[148] = ByteGame.byteGame1(EDIT.player[PES.useRow[j, i]].wff - 1, EDIT.player[PES.useRow[j, i]].rawData[148], 64, 8);

                    EDIT.player[PES.useRow[j, i]].height += EDIT.player_Mod.height_Add;
                    // Height sum minus 148, in the low seven bits of byte 224.
                    EDIT.player[PES.useRow[j, i]].rawData[224] = EDIT.player[PES.useRow[j, i]].rawData[224] / 128 * 128 + EDIT.player[PES.useRow[j, i]].height - 148;

                    EDIT.player[PES.useRow[j, i]].weight += EDIT.player_Mod.weight_Add;
                    // The weight sum is split as in the plain edit: its lowest bit goes to bit 7
                    // of 164, and half of it to the low seven bits of 165.
                    EDIT.player[PES.useRow[j, i]].rawData[164] = EDIT.player[PES.useRow[j, i]].weight % 2 * 128 + EDIT.player[PES.useRow[j, i]].rawData[164] % 128;
                    EDIT.player[PES.useRow[j, i]].rawData[165] = EDIT.player[PES.useRow[j, i]].weight / 2 + EDIT.player[PES.useRow[j, i]].rawData[165] / 128 * 128;
                }
            }

            //刷新没有被固定的行
            f.edit.RefreshSelectedOfListview(f.lvwRight);

        }

        //子对话框返回的操作：球队名
        public void ComeFrom_EDITTeamName()
        {
            // Names[0] of EDIT.Team_B serves as the name flag, whichever name slot is on show.
            if (EDIT.Team_B.Names[0].Name != null)
            {
                // Convert.ToInt32(PES.mySetting.ShowTeamName) picks which name slot of
                // EDIT.Team_Mod holds the edited text. Only that slot is encoded to UTF-8.
                EDIT.Team_Mod.Names[Convert.ToInt32( PES.mySetting.ShowTeamName)].NameByte = Encoding.UTF8.GetBytes(EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name);

                for (int i = 0; i < PES.useRowLeft.Length; i++)
                {
                    // Every name slot of each selected team receives the same text. The slot count
                    // is taken from EDIT.Teams[0].
                    for (int j = 0; j < EDIT.Teams[0].Names.Length; j++)
                    {
                        EDIT.Teams[PES.useRowLeft[i]].Names[j].Name = EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name;
                        // Clone gives each slot its own byte array. Later changes to one slot's
                        // bytes then show neither in the other slots nor in EDIT.Team_Mod.
                        EDIT.Teams[PES.useRowLeft[i]].Names[j].NameByte = (byte[])EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].NameByte.Clone();

                        for (int k = 0; k < EDIT.Teams[0].Names[0].NameByte.Length; k++)
                        {
                            // EDITByte team records are 2488 bytes apart and name slots 72 bytes
                            // apart, starting at 2608898. Example: team 2, slot 1, byte 0 lands at
                            // 2608898 + 4976 + 72 = 2613946. The byte count comes from
                            // EDIT.Teams[0].Names[0].NameByte.
                            EDIT.EDITByte[2608898 + 2488 * PES.useRowLeft[i] + 72 * j + k] = EDIT.Teams[PES.useRowLeft[i]].Names[j].NameByte[k];
                        }
                    }
                }
            }

            if (EDIT.Team_B.Abbreviate != null)
            {
                // The abbreviation is encoded once and shared out as clones to each selected team.
                EDIT.Team_Mod.AbbreviateByte = Encoding.UTF8.GetBytes(EDIT.Team_Mod.Abbreviate);

                for (int i = 0; i < PES.useRowLeft.Length; i++)
                {
                    EDIT.Teams[PES.useRowLeft[i]].Abbreviate = EDIT.Team_Mod.Abbreviate;
                    // Each team gets its own copy of the bytes, as with the names.
                    EDIT.Teams[PES.useRowLeft[i]].AbbreviateByte = (byte[])EDIT.Team_Mod.AbbreviateByte.Clone();

                    for (int k = 0; k < 3; k++)
                    {
                        // The abbreviation is three bytes at 2610266 in each team record, 1368
                        // bytes after the first name slot. Encoded bytes beyond the third are not
                        // written.
                        EDIT.EDITByte[2610266 + 2488 * PES.useRowLeft[i] + k] = EDIT.Teams[PES.useRowLeft[i]].AbbreviateByte[k];
                    }
                }
            }

            //清空EDIT_lvwLeft中的所有行(为刷新做准备)
            f.lvwLeft.Clear();

            //刷新被固定的行
            f.edit.RefreshFixedOfListview(f.lvwLeft);

            //刷新没有被固定的行
            f.edit.RefreshUnFixedOfListview(f.lvwLeft, EDIT.Teams.Length);
        }

        //子对话框返回的操作：blhost球员信息
        public void ComeFrom_BLHost()
        {
            //名字、昵称
            EDIT.player_Mod.nameByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.name);
            // The block-file name field starts at 1804046 and is as long as EDIT.dummy.nameByte.
            // An encoding of one byte up to that length is copied and the rest of the field
            // zeroed. An empty name zeroes the whole field, and a longer one shows an error and
            // returns.
            if (EDIT.player_Mod.nameByte.Length > 0 && EDIT.player_Mod.nameByte.Length <= EDIT.dummy.nameByte.Length)
            {
                for (int i = 0; i < EDIT.player_Mod.nameByte.Length; i++)
                {
                    BlockFileEditor.BLByte[1804046 + i] = EDIT.player_Mod.nameByte[i];
                }
                // The zero padding clears any tail left behind by a longer earlier name.
                for (int i = EDIT.player_Mod.nameByte.Length; i < EDIT.dummy.nameByte.Length; i++)
                {
                    BlockFileEditor.BLByte[1804046 + i] = 0;
                }
            }
            else if (EDIT.player_Mod.nameByte.Length == 0)
            {
                for (int i = 0; i < EDIT.dummy.nameByte.Length; i++)
                {
                    BlockFileEditor.BLByte[1804046 + i] = 0;
                }
            }
            else
            {
                // Nothing below runs after this return, including CopyDataBetweenStructEDITPlayer.
                // btnYes_Click still strips the prefix and closes the dialog.
                MessageBox.Show("球员名字符串超长", "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The commentary name is stored little-endian in two bytes at 1804108.
            BlockFileEditor.BLByte[1804108] = (byte)(EDIT.player_Mod.commentaryName % 256);
            BlockFileEditor.BLByte[1804109] = (byte)(EDIT.player_Mod.commentaryName / 256);


            EDIT.player_Mod.nameOnShirtByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.nameOnShirt);
            // Same scheme for the shirt name at 1804092, sized by EDIT.dummy.nameOnShirtByte.
            if (EDIT.player_Mod.nameOnShirtByte.Length > 0 && EDIT.player_Mod.nameOnShirtByte.Length <= EDIT.dummy.nameOnShirtByte.Length)
            {
                for (int i = 0; i < EDIT.player_Mod.nameOnShirtByte.Length; i++)
                {
                    BlockFileEditor.BLByte[1804092 + i] = EDIT.player_Mod.nameOnShirtByte[i];
                }
                for (int i = EDIT.player_Mod.nameOnShirtByte.Length; i < EDIT.dummy.nameOnShirtByte.Length; i++)
                {
                    BlockFileEditor.BLByte[1804092 + i] = 0;
                }
            }
            else if (EDIT.player_Mod.nameOnShirtByte.Length == 0)
            {
                // The empty case clears a fixed 16 bytes rather than the dummy field's length.
                for (int i = 0; i < 16; i++)
                {
                    BlockFileEditor.BLByte[1804092 + i] = 0;
                }
            }
            else
            {
                // By this point the player name and commentary name are already in BLByte. Only
                // the fields after the shirt name are skipped.
                MessageBox.Show("球衣名字符串超长", "PES2011", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The casts narrow the int arithmetic to BLByte's elements. This is the same
            // low-three-bit spacing scheme as rawData[116].
            BlockFileEditor.BLByte[1804112] = (byte)(BlockFileEditor.BLByte[1804112] / 8 * 8 + EDIT.player_Mod.charSpacing - 1);

            //国籍字符串内的数字
            EDIT.player_Mod.nationalityId = Convert.ToInt32(EDIT.player_Mod.nationalityStr.Substring(0, EDIT.player_Mod.nationalityStr.IndexOf("\t")));
            // Here the parsed nationality goes into player_Mod.rawData 88 and 89, with the same
            // split used for bytes 216 and 217 in ComeFrom_EDITPlayer, rather than straight into
            // BLByte.
            EDIT.player_Mod.rawData[88] = EDIT.player_Mod.nationalityId % 256;
            EDIT.player_Mod.rawData[89] = (EDIT.player_Mod.nationalityId - EDIT.player_Mod.nationalityId % 256) / 256 + EDIT.player_Mod.rawData[89] / 32 * 32;

            // Age goes straight into the block file at 1804170, the same byte that the head-mode
            // 72 branch below rewrites.
            BlockFileEditor.BLByte[1804170] = (byte)(BlockFileEditor.BLByte[1804170] / 32 * 32 + EDIT.player_Mod.age - 15);
            // From here the fields are packed into EDIT.player_Mod.rawData unconditionally, with
            // the same offsets and masks as ComeFrom_EDITPlayer, since this mode sets no flags.
            // The packed record is handed on at the end.
            EDIT.player_Mod.rawData[120] = EDIT.player_Mod.rawData[120] / 2 * 2 + EDIT.player_Mod.strongerFootId;
            EDIT.player_Mod.rawData[148] = EDIT.player_Mod.rawData[148] % 64 + EDIT.player_Mod.injuryId * 64;
            EDIT.player_Mod.rawData[154] = EDIT.player_Mod.grow;
            EDIT.player_Mod.rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.attackDirection, EDIT.player_Mod.rawData[162], 16, 2);

            EDIT.player_Mod.rawData[121] = EDIT.player_Mod.rawData[121] % 16 + EDIT.player_Mod.startedPosition * 16;
            // Position flags are written before the abilities in the same bytes. Each mask keeps
            // the other's bits, so the order could be swapped.
            EDIT.player_Mod.rawData[122] = EDIT.player_Mod.rawData[122] % 128 + EDIT.player_Mod.gk * 128;
            EDIT.player_Mod.rawData[123] = EDIT.player_Mod.rawData[123] % 128 + EDIT.player_Mod.cwp * 128;
            EDIT.player_Mod.rawData[124] = EDIT.player_Mod.rawData[124] % 128 + EDIT.player_Mod.cb * 128;
            EDIT.player_Mod.rawData[125] = EDIT.player_Mod.rawData[125] % 128 + EDIT.player_Mod.sb * 128;
            EDIT.player_Mod.rawData[126] = EDIT.player_Mod.rawData[126] % 128 + EDIT.player_Mod.dmf * 128;
            EDIT.player_Mod.rawData[127] = EDIT.player_Mod.rawData[127] % 128 + EDIT.player_Mod.wb * 128;
            EDIT.player_Mod.rawData[128] = EDIT.player_Mod.rawData[128] % 128 + EDIT.player_Mod.cmf * 128;
            EDIT.player_Mod.rawData[129] = EDIT.player_Mod.rawData[129] % 128 + EDIT.player_Mod.smf * 128;
            EDIT.player_Mod.rawData[130] = EDIT.player_Mod.rawData[130] % 128 + EDIT.player_Mod.amf * 128;
            EDIT.player_Mod.rawData[131] = EDIT.player_Mod.rawData[131] % 128 + EDIT.player_Mod.wf * 128;
            EDIT.player_Mod.rawData[132] = EDIT.player_Mod.rawData[132] % 128 + EDIT.player_Mod.ss * 128;
            EDIT.player_Mod.rawData[133] = EDIT.player_Mod.rawData[133] % 128 + EDIT.player_Mod.cf * 128;
            EDIT.player_Mod.rawData[149] = EDIT.player_Mod.rawData[149] % 64 + EDIT.player_Mod.favouredSideId * 64;

            // Abilities fill the low seven bits of 122 to 147 under the position, skill and
            // hidden-ability bits.
            EDIT.player_Mod.rawData[122] = EDIT.player_Mod.rawData[122] / 128 * 128 + EDIT.player_Mod.attack;
            EDIT.player_Mod.rawData[123] = EDIT.player_Mod.rawData[123] / 128 * 128 + EDIT.player_Mod.defence;
            EDIT.player_Mod.rawData[124] = EDIT.player_Mod.rawData[124] / 128 * 128 + EDIT.player_Mod.balance;
            EDIT.player_Mod.rawData[125] = EDIT.player_Mod.rawData[125] / 128 * 128 + EDIT.player_Mod.stamina;
            EDIT.player_Mod.rawData[126] = EDIT.player_Mod.rawData[126] / 128 * 128 + EDIT.player_Mod.topSpeed;
            EDIT.player_Mod.rawData[127] = EDIT.player_Mod.rawData[127] / 128 * 128 + EDIT.player_Mod.acceleration;
            EDIT.player_Mod.rawData[128] = EDIT.player_Mod.rawData[128] / 128 * 128 + EDIT.player_Mod.response;
            EDIT.player_Mod.rawData[129] = EDIT.player_Mod.rawData[129] / 128 * 128 + EDIT.player_Mod.agility;
            EDIT.player_Mod.rawData[130] = EDIT.player_Mod.rawData[130] / 128 * 128 + EDIT.player_Mod.dribbleAccuracy;
            EDIT.player_Mod.rawData[131] = EDIT.player_Mod.rawData[131] / 128 * 128 + EDIT.player_Mod.dribbleSpeed;
            EDIT.player_Mod.rawData[132] = EDIT.player_Mod.rawData[132] / 128 * 128 + EDIT.player_Mod.shortPassAccuracy;
            EDIT.player_Mod.rawData[133] = EDIT.player_Mod.rawData[133] / 128 * 128 + EDIT.player_Mod.shortPassSpeed;
            EDIT.player_Mod.rawData[134] = EDIT.player_Mod.rawData[134] / 128 * 128 + EDIT.player_Mod.longPassAccuracy;
            EDIT.player_Mod.rawData[135] = EDIT.player_Mod.rawData[135] / 128 * 128 + EDIT.player_Mod.longPassSpeed;
            EDIT.player_Mod.rawData[136] = EDIT.player_Mod.rawData[136] / 128 * 128 + EDIT.player_Mod.shotAccuracy;
            EDIT.player_Mod.rawData[137] = EDIT.player_Mod.rawData[137] / 128 * 128 + EDIT.player_Mod.shotPower;
            EDIT.player_Mod.rawData[138] = EDIT.player_Mod.rawData[138] / 128 * 128 + EDIT.player_Mod.shotTechnique;
            EDIT.player_Mod.rawData[139] = EDIT.player_Mod.rawData[139] / 128 * 128 + EDIT.player_Mod.freeKickAccuracy;
            EDIT.player_Mod.rawData[140] = EDIT.player_Mod.rawData[140] / 128 * 128 + EDIT.player_Mod.curling;
            EDIT.player_Mod.rawData[141] = EDIT.player_Mod.rawData[141] / 128 * 128 + EDIT.player_Mod.header;
            EDIT.player_Mod.rawData[142] = EDIT.player_Mod.rawData[142] / 128 * 128 + EDIT.player_Mod.jump;
            EDIT.player_Mod.rawData[143] = EDIT.player_Mod.rawData[143] / 128 * 128 + EDIT.player_Mod.teamworkAbility;
            EDIT.player_Mod.rawData[144] = EDIT.player_Mod.rawData[144] / 128 * 128 + EDIT.player_Mod.technique;
            EDIT.player_Mod.rawData[145] = EDIT.player_Mod.rawData[145] / 128 * 128 + EDIT.player_Mod.aggression;
            EDIT.player_Mod.rawData[146] = EDIT.player_Mod.rawData[146] / 128 * 128 + EDIT.player_Mod.tenacity;
            EDIT.player_Mod.rawData[147] = EDIT.player_Mod.rawData[147] / 128 * 128 + EDIT.player_Mod.goalkeepingSkill;

            // Form, weak-foot accuracy and favoured side all land in byte 149, each preserving the
            // others.
            EDIT.player_Mod.rawData[149] = EDIT.player_Mod.rawData[149] / 8 * 8 + EDIT.player_Mod.form - 1;
            EDIT.player_Mod.rawData[149] = ByteGame.byteGame1(EDIT.player_Mod.wfa - 1, EDIT.player_Mod.rawData[149], 64, 8);
            EDIT.player_Mod.rawData[148] = ByteGame.byteGame1(EDIT.player_Mod.wff - 1, EDIT.player_Mod.rawData[148], 64, 8);

            // Special abilities use the same bytes and power-of-two pairs as in
            // ComeFrom_EDITPlayer.
            EDIT.player_Mod.rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[0], EDIT.player_Mod.rawData[157], 256, 128);
            for (int i = 1; i < 9; i += 1)
            {
                // Each iteration reads rawData[158] as the previous one left it, so the eight
                // flags build up in one byte.
                EDIT.player_Mod.rawData[158] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[i], EDIT.player_Mod.rawData[158], (int)Math.Pow(2, i), (int)Math.Pow(2, i - 1));
            }
            for (int i = 9; i < 17; i += 1)
            {
                EDIT.player_Mod.rawData[159] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[i], EDIT.player_Mod.rawData[159], (int)Math.Pow(2, i - 8), (int)Math.Pow(2, i - 9));
            }
            for (int i = 17; i < 19; i += 1)
            {
                EDIT.player_Mod.rawData[161] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[i], EDIT.player_Mod.rawData[161], (int)Math.Pow(2, i - 16), (int)Math.Pow(2, i - 17));
            }

            // Skills take the same slots as in the flagged write-back, sharing bytes with the
            // abilities written above.
            EDIT.player_Mod.rawData[139] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[0], EDIT.player_Mod.rawData[139], 256, 128);
            EDIT.player_Mod.rawData[141] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[1], EDIT.player_Mod.rawData[141], 256, 128);
            EDIT.player_Mod.rawData[143] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[2], EDIT.player_Mod.rawData[143], 256, 128);
            EDIT.player_Mod.rawData[134] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[3], EDIT.player_Mod.rawData[134], 256, 128);
            for (int i = 4; i < 12; i += 1)
            {
                EDIT.player_Mod.rawData[150] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[i], EDIT.player_Mod.rawData[150], (int)Math.Pow(2, i - 3), (int)Math.Pow(2, i - 4));
            }
            EDIT.player_Mod.rawData[152] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[12], EDIT.player_Mod.rawData[152], 256, 128);
            EDIT.player_Mod.rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[13], EDIT.player_Mod.rawData[162], 2, 1);
            EDIT.player_Mod.rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[14], EDIT.player_Mod.rawData[157], 16, 8);
            EDIT.player_Mod.rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[15], EDIT.player_Mod.rawData[155], 8, 4);
            EDIT.player_Mod.rawData[153] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[16], EDIT.player_Mod.rawData[153], 256, 128);
            EDIT.player_Mod.rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[17], EDIT.player_Mod.rawData[155], 256, 128);
            for (int i = 18; i < 20; i += 1)
            {
                EDIT.player_Mod.rawData[156] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[i], EDIT.player_Mod.rawData[156], (int)Math.Pow(2, i - 17), (int)Math.Pow(2, i - 18));
            }
            EDIT.player_Mod.rawData[157] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[20], EDIT.player_Mod.rawData[157], 32, 16);
            EDIT.player_Mod.rawData[162] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[21], EDIT.player_Mod.rawData[162], 32, 16);
            EDIT.player_Mod.rawData[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[22], EDIT.player_Mod.rawData[151], 256, 128);

            // Hidden abilities go in bit 7 of the ability bytes, except hideAbility[10], which
            // goes in byte 155.
            EDIT.player_Mod.rawData[136] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[0], EDIT.player_Mod.rawData[136], 256, 128);
            EDIT.player_Mod.rawData[137] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[1], EDIT.player_Mod.rawData[137], 256, 128);
            EDIT.player_Mod.rawData[138] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[2], EDIT.player_Mod.rawData[138], 256, 128);
            EDIT.player_Mod.rawData[140] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[3], EDIT.player_Mod.rawData[140], 256, 128);
            EDIT.player_Mod.rawData[142] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[4], EDIT.player_Mod.rawData[142], 256, 128);
            EDIT.player_Mod.rawData[144] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[5], EDIT.player_Mod.rawData[144], 256, 128);
            EDIT.player_Mod.rawData[145] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[6], EDIT.player_Mod.rawData[145], 256, 128);
            EDIT.player_Mod.rawData[146] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[7], EDIT.player_Mod.rawData[146], 256, 128);
            EDIT.player_Mod.rawData[147] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[8], EDIT.player_Mod.rawData[147], 256, 128);
            EDIT.player_Mod.rawData[135] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[9], EDIT.player_Mod.rawData[135], 256, 128);
            EDIT.player_Mod.rawData[155] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[10], EDIT.player_Mod.rawData[155], 4, 2);

            // Head mode and the hair and face links go straight into BLByte at 1804119 to 1804123,
            // using the same arithmetic as bytes 167 to 171.
            BlockFileEditor.BLByte[1804119] = (byte)EDIT.player_Mod.headMode;
            BlockFileEditor.BLByte[1804120] = (byte)((EDIT.player_Mod.hairLink - 3704) % 256);
            BlockFileEditor.BLByte[1804121] = (byte)((EDIT.player_Mod.hairLink - 3704) / 256 + BlockFileEditor.BLByte[1804121] / 8 * 8);
            if (EDIT.player_Mod.headMode == 72)
            {
                // Runs after the age write at 1804170 and keeps its low five bits.
                BlockFileEditor.BLByte[1804170] = (byte)(BlockFileEditor.BLByte[1804170] % 32 + 32);
            }
            // Byte 1804121 is written twice: first with the hair link's high bits, then with the
            // face link's low bit in bit 7. Each write preserves the other's bits.
            BlockFileEditor.BLByte[1804121] = (byte)((EDIT.player_Mod.faceLink - 130) % 2 * 128 + BlockFileEditor.BLByte[1804121] % 128);
            BlockFileEditor.BLByte[1804122] = (byte)((EDIT.player_Mod.faceLink - 130) / 2 % 256);
            BlockFileEditor.BLByte[1804123] = (byte)((EDIT.player_Mod.faceLink - 130) / 512 + BlockFileEditor.BLByte[1804123] / 4 * 4);

            // Height uses the same scheme as byte 224, minus 148 in the low seven bits.
            BlockFileEditor.BLByte[1804176] = (byte)(BlockFileEditor.BLByte[1804176] / 128 * 128 + EDIT.player_Mod.height - 148);
            // Weight is packed into rawData 164 and 165, as in the other write-backs.
            EDIT.player_Mod.rawData[164] = EDIT.player_Mod.weight % 2 * 128 + EDIT.player_Mod.rawData[164] % 128;
            EDIT.player_Mod.rawData[165] = EDIT.player_Mod.weight / 2 + EDIT.player_Mod.rawData[165] / 128 * 128;

            // Called last, so the helper receives player_Mod with every rawData byte above already
            // packed. Both arguments are passed by ref.
            f.edit.CopyDataBetweenStructEDITPlayer(ref EDIT.player_Mod, ref BlockFileEditor.BLHost);
        }


        //子对话框返回的操作：blsetting设置
        public void ComeFrom_BLSetting()
        {
            // Reset before summing, because += would otherwise build on the previous total.
            BlockFileEditor.Setting.BLTraining = 0;
            for (int i = 0; i < BlockFileEditor.Setting.BLTrainings.Length; i++)
            {
                // Packs the array as base-8 digits, three bits each: element i is multiplied by
                // 8^i. Example: {1, 2, 3} gives 1 + 16 + 192 = 209. Values of 8 or more carry into
                // the next element's bits.
                BlockFileEditor.Setting.BLTraining += (int)(BlockFileEditor.Setting.BLTrainings[i] * (long)Math.Pow(0x08, i));
            }
            // Stored little-endian in four bytes at 2731236, so 209 gives 209, 0, 0, 0.
            BlockFileEditor.BLByte[2731236] = (byte)(BlockFileEditor.Setting.BLTraining % 256);
            BlockFileEditor.BLByte[2731237] = (byte)((BlockFileEditor.Setting.BLTraining % 65536) / 256);
            BlockFileEditor.BLByte[2731238] = (byte)((BlockFileEditor.Setting.BLTraining / 65536) % 256);
            BlockFileEditor.BLByte[2731239] = (byte)(BlockFileEditor.Setting.BLTraining / 16777216);


            // MoneyType 0 takes Money as the whole amount.
            if (BlockFileEditor.Setting.MoneyType == 0)
            {
                BlockFileEditor.Setting.money = BlockFileEditor.Setting.Money;
            }
            else
            {
                // Otherwise the last four decimal digits of the stored money are kept and Money
                // times 100 is added. Example: money 1234567 and Money 500 give 4567 + 50000 =
                // 54567.
                BlockFileEditor.Setting.money = BlockFileEditor.Setting.money % 10000 + BlockFileEditor.Setting.Money * 100;
            }
            // Stored little-endian at 2068728, so 54567 gives 39, 213, 0, 0.
            BlockFileEditor.BLByte[2068728] = (byte)(BlockFileEditor.Setting.money % 256);
            BlockFileEditor.BLByte[2068729] = (byte)((BlockFileEditor.Setting.money % 65536) / 256);
            BlockFileEditor.BLByte[2068730] = (byte)((BlockFileEditor.Setting.money / 65536) % 256);
            BlockFileEditor.BLByte[2068731] = (byte)(BlockFileEditor.Setting.money / 16777216);
        }




        //对话框的初始化设计
        //form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called through Dispose, not from the
            // finalizer, then lets Form release the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by Windows Form Designer
        //It can be modified using Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.btnNo = new Button();
            this.btnYes = new Button();
            this.propertyGrid = new PropertyGrid();
            this.SuspendLayout();
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.Location = new System.Drawing.Point(473, 550);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(97, 27);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "取消(&N)";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnYes.Location = new System.Drawing.Point(360, 550);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(97, 27);
            this.btnYes.TabIndex = 4;
            this.btnYes.Text = "确定(&Y)";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.propertyGrid.Location = new System.Drawing.Point(12, 12);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(556, 521);
            this.propertyGrid.TabIndex = 2;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // FrmMod
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(580, 589);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.propertyGrid);
            this.Name = "FrmMod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmMod";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMod_FormClosed);
            this.ResumeLayout(false);
        }


    }
}
