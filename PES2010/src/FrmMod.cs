using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

using Common_Calculate;

namespace PES2010
{
    public class FrmMod : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器支持的代码

        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        public System.Windows.Forms.PropertyGrid pgd1;

        //父窗体
        private FrmPES2010 f;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal; the base
            // class handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pgd1 = new System.Windows.Forms.PropertyGrid();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pgd1
            // 
            this.pgd1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pgd1.Location = new System.Drawing.Point(12, 12);
            this.pgd1.Name = "pgd1";
            this.pgd1.Size = new System.Drawing.Size(512, 522);
            this.pgd1.TabIndex = 0;
            this.pgd1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgd1_PropertyValueChanged);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Location = new System.Drawing.Point(314, 542);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(97, 27);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "确定(&Y)";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.Location = new System.Drawing.Point(427, 542);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(97, 27);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "取消(&N)";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // FrmMod
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(536, 579);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.pgd1);
            this.Name = "FrmMod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmMod";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMod_FormClosed);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 声明Mod窗体.
        /// </summary>
        public FrmMod(FrmPES2010 fp)
        {
            // The parent form must be stored before any handler runs, because the ComeFrom_*
            // methods refresh its list views through f.
            f = fp;
            InitializeComponent();
        }

        /// <summary>
        /// 关闭Mod窗体的事件.
        /// </summary>
        private void FrmMod_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Remove(IndexOf("add")) drops "add" and everything after it. For example,
            // "editallplayersadd" becomes "editallplayers", so the next time the form opens it
            // edits values instead of adding to them.
            if (PES.modifyType.Contains("add"))
                PES.modifyType = PES.modifyType.Remove(PES.modifyType.IndexOf("add"));
            // A "blhost" or "blsetting" prefix still there (the dialog was cancelled) is stripped,
            // 6 or 9 characters.
            if (PES.modifyType.Contains("blhost"))
                PES.modifyType = PES.modifyType.Remove(0, 6);
            if (PES.modifyType.Contains("blsetting"))
                PES.modifyType = PES.modifyType.Remove(0, 9);
        }

        /// <summary>
        /// 点击"取消"按钮的事件.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 点击"确定"按钮的事件.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            // Dispatch goes by the exact mode text. The player and team edits are matched by name;
            // the "blhost" and "blsetting" modes carry a prefix and are handled in the default
            // branch.
            switch (PES.modifyType)
            {
                case "editallplayers":
                case "editteamplayer":
                    ComeFrom_EDITPlayer();
                    break;
                case "editallplayersadd":
                case "editteamplayeradd":
                    ComeFrom_EDITPlayerAdd();
                    break;
                case "editteam":
                    ComeFrom_EDITTeamName();
                    break;
                case "blteamplayer":
                    break;
                default:
                    // The "blhost" prefix is exactly 6 characters, so Remove(0, 6) strips it after
                    // the host player is written. The test is case-sensitive, so this only matches
                    // the lower-case form.
                    if (PES.modifyType.Contains("blhost"))
                    {
                        ComeFrom_BLHost();
                        PES.modifyType = PES.modifyType.Remove(0, 6);
                    }
                    // The "blsetting" prefix is exactly 9 characters, so Remove(0, 9) leaves
                    // whatever mode text follows it. Because both tests run in sequence, a mode
                    // carrying both prefixes in this order would be handled twice.
                    if (PES.modifyType.Contains("blsetting"))
                    {
                        ComeFrom_BLSetting();
                        PES.modifyType = PES.modifyType.Remove(0, 9);
                    }
                    break;
            }
            // The form closes after every mode, including "blteamplayer", which writes nothing.
            // FrmMod_FormClosed then runs its own suffix cleanup on the mode text.
            Close();
        }

        /// <summary>
        /// PropertyGrid中一属性值改变的事件.
        /// </summary>
        private void pgd1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Each PropertyGrid change only marks which property was touched. The values
            // themselves live in EDIT.player_Mod or EDIT.Team_Mod, and they are applied only when
            // the "确定" button is pressed.
            switch (PES.modifyType)
            {
                case "editallplayers":
                case "editteamplayer":
                    PgdValueChange_EDITPlayer(e);
                    break;
                case "editallplayersadd":
                case "editteamplayeradd":
                    PgdValueChange_EDITPlayerAdd(e);
                    break;
                case "editteam":
                    PgdValueChange_EDITTeamName(e);
                    break;
                case "blteamplayer":
                    break;
            }
        }

        /// <summary>
        /// PropertyGrid中一属性值改变时属性赋值.
        /// </summary>
        public void PgdValueChange_EDITPlayer(PropertyValueChangedEventArgs e)
        {
            // Each case sets a flag in EDIT.player_B to a non-zero value or a non-null string.
            // ComeFrom_EDITPlayer then writes only the fields whose flag is set, so untouched
            // properties keep each selected player's own value. The labels must match the grid's
            // display names character for character, or the change is silently ignored.
            switch (e.ChangedItem.Label)
            {
            #region 00、基本项目
                #region 基本属性
                case "00 ID":
                    EDIT.player_B.id = 1;
                    break;
                case "01 姓名【Name】":
                    // An empty string is enough here, because ComeFrom_EDITPlayer tests the name
                    // flag only against null.
                    EDIT.player_B.name = "";
                    break;
                case "02 姓名发音【Nommentary Name】":
                    EDIT.player_B.commentaryName = 1;
                    break;
                case "03 球衣名字【Name On Shirt】":
                    // As with the name, any non-null string marks the shirt name as changed.
                    EDIT.player_B.nameOnShirt = "";
                    break;
                case "04 球衣字符间距【Adjust Character Spacing】":
                    EDIT.player_B.charSpacing = 1;
                    break;
                #endregion

                #region 其它基本属性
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
                case "04 成长曲线【Grow】":
                    EDIT.player_B.grow = 1;
                    break;
                #endregion

                #region 注册位置【StartedPosition】
                case "00 注册位置【StartedPosition】":
                    EDIT.player_B.startedPosition = 1;
                    break;
                case "01 GK":
                    EDIT.player_B.gk = 1;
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
                #endregion
            #endregion

            #region 01、能力项目
                #region 能力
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
                case "26 适应【Form】":
                    EDIT.player_B.form = 1;
                    break;
                case "27 逆足精度【Weakfoot Accuracy】":
                    EDIT.player_B.wfa = 1;
                    break;
                case "28 逆足频率【Weakfoot Frequency】":
                    EDIT.player_B.wff = 1;
                    break;
                #endregion

                #region 特殊能力
                #region 可视性球员特殊能力
                case "P01 套边跑位【Overlapping Run】":
                    EDIT.player_B.pIndex[0] = 1;
                    break;
                case "P02 纵深掩护【Deep Cover】":
                    EDIT.player_B.pIndex[1] = 1;
                    break;
                case "P03 传统10号【Classic No.10】":
                    EDIT.player_B.pIndex[2] = 1;
                    break;
                case "P04 工兵【Anchor Man】":
                    EDIT.player_B.pIndex[3] = 1;
                    break;
                case "P05 盘带魔术师【Trisker】":
                    EDIT.player_B.pIndex[4] = 1;
                    break;
                case "P06 快马【Speed Merchant】":
                    EDIT.player_B.pIndex[5] = 1;
                    break;
                case "P07 过人如麻【Mazing Run】":
                    EDIT.player_B.pIndex[6] = 1;
                    break;
                case "P08 精准长传【Pinpoint Pass】":
                    EDIT.player_B.pIndex[7] = 1;
                    break;
                case "P09 猎鹰之眼【Eary Cross】":
                    EDIT.player_B.pIndex[8] = 1;
                    break;
                case "P10 满场飞奔【Box to Box】":
                    EDIT.player_B.pIndex[9] = 1;
                    break;
                case "P11 内切回作【Cut Back Pass】":
                    EDIT.player_B.pIndex[10] = 1;
                    break;
                case "P12 直捣黄龙【Incisive Run】":
                    EDIT.player_B.pIndex[11] = 1;
                    break;
                case "P13 重炮手【Long Ranger】":
                    EDIT.player_B.pIndex[12] = 1;
                    break;
                case "P14 中场绞肉机【Enforcer】":
                    EDIT.player_B.pIndex[13] = 1;
                    break;
                case "P15 门前杀手【Goal Poacher】":
                    EDIT.player_B.pIndex[14] = 1;
                    break;
                case "P16 虚跑扯空【Dummy Runner】":
                    EDIT.player_B.pIndex[15] = 1;
                    break;
                case "P17 前场自由人【Free Roaming】":
                    EDIT.player_B.pIndex[16] = 1;
                    break;
                case "P18 中后卫前插【Extra Attacker】":
                    EDIT.player_B.pIndex[17] = 1;
                    break;
                case "P19 积极回防【Chasing Back】":
                    EDIT.player_B.pIndex[18] = 1;
                    break;
                case "P20 进攻发动机【Talisman】":
                    EDIT.player_B.pIndex[19] = 1;
                    break;
                case "P21 禁区之狐【Fox in the Box】":
                    EDIT.player_B.pIndex[20] = 1;
                    break;
                #endregion
                #region 技能【Skills】
                case "S01 前插【Reaction】":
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
                case "S13 大力界外球【Long Throw】":
                    EDIT.player_B.sIndex[12] = 1;
                    break;
                case "S14 快速转身【Quick Turn】":
                    EDIT.player_B.sIndex[13] = 1;
                    break;
                case "S15 马赛回旋【Marseille Roulette】":
                    EDIT.player_B.sIndex[14] = 1;
                    break;
                case "S16 单足回旋【One footed Roulette】":
                    EDIT.player_B.sIndex[15] = 1;
                    break;
                case "S17 牛尾巴【Elastico】":
                    EDIT.player_B.sIndex[16] = 1;
                    break;
                case "S18 交叉步【Cross Over Turn】":
                    EDIT.player_B.sIndex[17] = 1;
                    break;
                case "S19 快速单车【Quick Scissors Dribble】":
                    EDIT.player_B.sIndex[18] = 1;
                    break;
                case "S20 挑球过人【Scooping】":
                    EDIT.player_B.sIndex[19] = 1;
                    break;
                case "S21 超级替补【Super Sub】":
                    EDIT.player_B.sIndex[20] = 1;
                    break;
                #endregion
                #region 隐藏能力
                case "H01 盘带突破【Dribbling】":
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
                #endregion
                #endregion
            #endregion

            #region 02、外貌项目
                case "00 头部模式【Head Mode】":
                    EDIT.player_B.headMode = 1;
                    break;
                case "01 脸型指向【Face Link】":
                    EDIT.player_B.faceLink = 1;
                    break;
                case "02 发型指向【Hair Link】":
                    EDIT.player_B.hairLink = 1;
                    break;
                // The height and weight labels reuse the numbers "00" and "01" from other groups.
                // Only the full label text, including the bracketed English part, keeps them apart
                // from "00 头部模式" and the age entries.
                case "00 身高【height】":
                    EDIT.player_B.height = 1;
                    break;
                case "01 体重【weight】":
                    EDIT.player_B.weight = 1;
                    break;
            #endregion
            }
        }

        /// <summary>
        /// PropertyGrid中一属性值改变时属性赋值.
        /// </summary>
        public void PgdValueChange_EDITPlayerAdd(PropertyValueChangedEventArgs e)
        {
            // Add mode uses a separate, plain-Chinese label set. The flags set here are not read
            // by ComeFrom_EDITPlayerAdd, which applies every *_Add value regardless.
            switch (e.ChangedItem.Label)
            {
            #region 基本项目
                case "00 年龄":
                    EDIT.player_B.age = 1;
                    break;
                case "01 受伤耐性":
                    EDIT.player_B.injuryId = 1;
                    break;
            #endregion

            #region 能力项目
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
            #endregion

            #region 外表项目
                case "31 身高":
                    EDIT.player_B.height = 1;
                    break;
                case "32 体重":
                    EDIT.player_B.weight = 1;
                    break;
            #endregion
            }
        }

        /// <summary>
        /// PropertyGrid中一属性值改变时属性赋值.
        /// </summary>
        public void PgdValueChange_EDITTeamName(PropertyValueChangedEventArgs e)
        {
            // The team flag goes into Names[0] whichever name slot is shown. ComeFrom_EDITTeamName
            // tests only Names[0].Name for null.
            switch (e.ChangedItem.Label)
            {
                case "01 队名":
                    EDIT.Team_B.Names[0].Name = "1";
                    break;
                case "02 缩写":
                    EDIT.Team_B.Abbreviate = "1";
                    break;
            }
        }

        /// <summary>
        /// 根据球员属性值Flag修改球员属性.
        /// </summary>
        public void ComeFrom_EDITPlayer()
        {
            // k walks bytes or bit flags; rl and rr index the two dimensions of PES.useRow, which
            // maps each selected cell to a player index.
            int k, rl, rr;

            #region 基本属性
            //ID
            if (EDIT.player_B.id != 0)
            {
                // The 32-bit ID is stored little-endian in lp[0..3]. For example, id 0x012345
                // gives lp[0]=0x45, lp[1]=0x23, lp[2]=0x01 and lp[3]=0x00.
                EDIT.player_Mod.lp[0] = EDIT.player_Mod.id % 0x100;
                EDIT.player_Mod.lp[1] = EDIT.player_Mod.id % 0x10000 / 0x100;
                EDIT.player_Mod.lp[2] = EDIT.player_Mod.id / 0x10000 % 0x100;
                EDIT.player_Mod.lp[3] = EDIT.player_Mod.id / 0x1000000;
                // Every change below is applied to all pairs of right and left selections. This
                // means the same value lands on every selected player, and a player reached
                // through two pairs is simply written twice with the same value.
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].id = EDIT.player_Mod.id;
                        for (k = 0; k < 4; k++)
                            EDIT.player[PES.useRow[rr, rl]].lp[k] = EDIT.player_Mod.lp[k];
                    }
                }
            }

            //姓名
            if (EDIT.player_B.name != null)
            {
                // The name is encoded as UTF-8 into nameByte before the loop. The copy below
                // indexes nameByte, so it must hold at least EDIT.dummy.nameByte.Length bytes.
                EDIT.player_Mod.nameByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.name);
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].name = EDIT.player_Mod.name;
                        // The name field starts at lp[50], and its length is taken from
                        // EDIT.dummy's name buffer, not from the new name.
                        for (k = 0; k < EDIT.dummy.nameByte.Length; k++)
                            EDIT.player[PES.useRow[rr, rl]].lp[50 + k] = EDIT.player_Mod.nameByte[k];
                    }
                }
            }

            //姓名发音
            if (EDIT.player_B.commentaryName != 0)
            {
                // The commentary name is a 16-bit little-endian value in lp[112..113]. For
                // example, 600 gives lp[112]=88 and lp[113]=2.
                EDIT.player_Mod.lp[112] = EDIT.player_Mod.commentaryName % 256;
                EDIT.player_Mod.lp[113] = EDIT.player_Mod.commentaryName / 256;
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].commentaryName = EDIT.player_Mod.commentaryName;
                        EDIT.player[PES.useRow[rr, rl]].lp[112] = EDIT.player_Mod.lp[112];
                        EDIT.player[PES.useRow[rr, rl]].lp[113] = EDIT.player_Mod.lp[113];
                    }
                }
            }

            //球衣名字
            if (EDIT.player_B.nameOnShirt != null)
            {
                // The shirt name field is a fixed 16 bytes at lp[96..111]. The copy reads 16 bytes
                // from the encoded name, so the encoding must yield at least 16 bytes.
                EDIT.player_Mod.nameOnShirtByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.nameOnShirt);
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].nameOnShirt = EDIT.player_Mod.nameOnShirt;
                        for (k = 0; k < 16; k++)
                            EDIT.player[PES.useRow[rr, rl]].lp[96 + k] = EDIT.player_Mod.nameOnShirtByte[k];
                    }
                }
            }

            //球衣名字间距
            if (EDIT.player_B.charSpacing != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].charSpacing = EDIT.player_Mod.charSpacing;
                        // The spacing is kept in the low 3 bits as value minus 1, and the upper
                        // bits of lp[114] are preserved. For example, byte 0xA5 with spacing 3
                        // becomes 0xA0 + 2 = 0xA2.
                        EDIT.player[PES.useRow[rr, rl]].lp[114] = EDIT.player[PES.useRow[rr, rl]].lp[114] / 8 * 8 + EDIT.player_Mod.charSpacing - 1;
                    }
                }
            }
            #endregion

            #region 其它基本项目
            //国籍
            if (EDIT.player_B.nationalityId != 0)
            {
                // nationalityStr starts with the numeric ID followed by a tab. The ID is the text
                // before the first tab, so a string with no tab makes Substring throw.
                EDIT.player_Mod.nationalityId = Convert.ToInt32(EDIT.player_Mod.nationalityStr.Substring(0, EDIT.player_Mod.nationalityStr.IndexOf("\t")));
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].nationalityId = EDIT.player_Mod.nationalityId;
                        EDIT.player[PES.useRow[rr, rl]].nationalityStr = EDIT.player_Mod.nationalityStr;
                        EDIT.player[PES.useRow[rr, rl]].lp[216] = EDIT.player_Mod.nationalityId % 256;
                        // The nationality ID is split into a low byte in lp[216] and high bits
                        // added into the low 5 bits of lp[217], keeping lp[217]'s top 3 bits. For
                        // example, ID 300 gives lp[216]=44 and adds 1 to lp[217] above its top
                        // bits.
                        EDIT.player[PES.useRow[rr, rl]].lp[217] = (EDIT.player_Mod.nationalityId - EDIT.player_Mod.nationalityId % 256) / 256 + (EDIT.player[PES.useRow[rr, rl]].lp[217] / 32 * 32);
                    }
                }
            }

            //年龄
            if (EDIT.player_B.age != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].age = EDIT.player_Mod.age;
                        // The age sits in the low 5 bits of lp[218] as age minus 15, so ages 15 to
                        // 46 fit. For example, age 27 stores 12 under the kept upper bits.
                        EDIT.player[PES.useRow[rr, rl]].lp[218] = EDIT.player[PES.useRow[rr, rl]].lp[218] / 32 * 32 + EDIT.player_Mod.age - 15;
                    }
                }
            }

            //惯用脚
            if (EDIT.player_B.strongerFootId != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].strongerFootId = EDIT.player_Mod.strongerFootId;
                        // The stronger foot is the lowest bit of lp[116], so strongerFootId must
                        // be 0 or 1 to leave the other bits intact.
                        EDIT.player[PES.useRow[rr, rl]].lp[116] = EDIT.player[PES.useRow[rr, rl]].lp[116] / 2 * 2 + EDIT.player_Mod.strongerFootId;
                    }
                }
            }

            //受伤耐性
            if (EDIT.player_B.injuryId != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].injuryId = EDIT.player_Mod.injuryId;
                        // The injury value occupies the top 2 bits of lp[144] (value × 64), and
                        // the low 6 bits are preserved. lp[144] also holds the weak-foot
                        // frequency, which is written later through ByteGame.byteGame1.
                        EDIT.player[PES.useRow[rr, rl]].lp[144] = EDIT.player[PES.useRow[rr, rl]].lp[144] % 64 + EDIT.player_Mod.injuryId * 64;
                    }
                }
            }

            //成长曲线【Grow】
            if (EDIT.player_B.grow != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].grow = EDIT.player_Mod.grow;
                        // The growth curve takes the whole of lp[150], with no other bits
                        // preserved.
                        EDIT.player[PES.useRow[rr, rl]].lp[150] = EDIT.player_Mod.grow;
                    }
                }
            }

            //注册位置【Started Position】
            if (EDIT.player_B.startedPosition != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].startedPosition = EDIT.player_Mod.startedPosition;
                        // The started position is the high nibble of lp[117] (value × 16), keeping
                        // the low nibble. For example, position 5 over byte 0x03 gives 0x53.
                        EDIT.player[PES.useRow[rr, rl]].lp[117] = EDIT.player[PES.useRow[rr, rl]].lp[117] % 16 + EDIT.player_Mod.startedPosition * 16;
                    }
                }
            }
            if (EDIT.player_B.gk != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].gk = EDIT.player_Mod.gk;
                        // Each position flag is the top bit of one byte in lp[118..129], while the
                        // matching ability uses the low 7 bits of that same byte. Each write keeps
                        // the other part, so position and ability edits can be applied in either
                        // order.
                        EDIT.player[PES.useRow[rr, rl]].lp[118] = EDIT.player[PES.useRow[rr, rl]].lp[118] % 128 + EDIT.player_Mod.gk * 128;
                    }
                }
            }
            if (EDIT.player_B.cwp != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].cwp = EDIT.player_Mod.cwp;
                        EDIT.player[PES.useRow[rr, rl]].lp[119] = EDIT.player[PES.useRow[rr, rl]].lp[119] % 128 + EDIT.player_Mod.cwp * 128;
                    }
                }
            }
            if (EDIT.player_B.cb != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].cb = EDIT.player_Mod.cb;
                        EDIT.player[PES.useRow[rr, rl]].lp[120] = EDIT.player[PES.useRow[rr, rl]].lp[120] % 128 + EDIT.player_Mod.cb * 128;
                    }
                }
            }
            if (EDIT.player_B.sb != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sb = EDIT.player_Mod.sb;
                        EDIT.player[PES.useRow[rr, rl]].lp[121] = EDIT.player[PES.useRow[rr, rl]].lp[121] % 128 + EDIT.player_Mod.sb * 128;
                    }
                }
            }
            if (EDIT.player_B.dmf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].dmf = EDIT.player_Mod.dmf;
                        EDIT.player[PES.useRow[rr, rl]].lp[122] = EDIT.player[PES.useRow[rr, rl]].lp[122] % 128 + EDIT.player_Mod.dmf * 128;
                    }
                }
            }
            if (EDIT.player_B.wb != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].wb = EDIT.player_Mod.wb;
                        EDIT.player[PES.useRow[rr, rl]].lp[123] = EDIT.player[PES.useRow[rr, rl]].lp[123] % 128 + EDIT.player_Mod.wb * 128;
                    }
                }
            }
            if (EDIT.player_B.cmf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].cmf = EDIT.player_Mod.cmf;
                        EDIT.player[PES.useRow[rr, rl]].lp[124] = EDIT.player[PES.useRow[rr, rl]].lp[124] % 128 + EDIT.player_Mod.cmf * 128;
                    }
                }
            }
            if (EDIT.player_B.smf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].smf = EDIT.player_Mod.smf;
                        EDIT.player[PES.useRow[rr, rl]].lp[125] = EDIT.player[PES.useRow[rr, rl]].lp[125] % 128 + EDIT.player_Mod.smf * 128;
                    }
                }
            }
            if (EDIT.player_B.amf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].amf = EDIT.player_Mod.amf;
                        EDIT.player[PES.useRow[rr, rl]].lp[126] = EDIT.player[PES.useRow[rr, rl]].lp[126] % 128 + EDIT.player_Mod.amf * 128;
                    }
                }
            }
            if (EDIT.player_B.wf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].wf = EDIT.player_Mod.wf;
                        EDIT.player[PES.useRow[rr, rl]].lp[127] = EDIT.player[PES.useRow[rr, rl]].lp[127] % 128 + EDIT.player_Mod.wf * 128;
                    }
                }
            }
            if (EDIT.player_B.ss != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].ss = EDIT.player_Mod.ss;
                        EDIT.player[PES.useRow[rr, rl]].lp[128] = EDIT.player[PES.useRow[rr, rl]].lp[128] % 128 + EDIT.player_Mod.ss * 128;
                    }
                }
            }
            if (EDIT.player_B.cf != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].cf = EDIT.player_Mod.cf;
                        EDIT.player[PES.useRow[rr, rl]].lp[129] = EDIT.player[PES.useRow[rr, rl]].lp[129] % 128 + EDIT.player_Mod.cf * 128;
                    }
                }
            }
            //习惯边路
            if (EDIT.player_B.favouredSideId != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].favouredSideId = EDIT.player_Mod.favouredSideId;
                        // The favoured side is the top 2 bits of lp[145]. The same byte also
                        // carries the form value in the low 3 bits and the weak-foot accuracy, so
                        // each of these three writes preserves the rest of the byte.
                        EDIT.player[PES.useRow[rr, rl]].lp[145] = EDIT.player[PES.useRow[rr, rl]].lp[145] % 64 + EDIT.player_Mod.favouredSideId * 64;
                    }
                }
            }
            #endregion

            #region 能力项目
            if (EDIT.player_B.attack != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].attack = EDIT.player_Mod.attack;
                        // Abilities fill the low 7 bits (0 to 127) of lp[118..143], and the top
                        // bit is kept. That top bit carries a position flag for bytes 118 to 129,
                        // or a skill or hidden-ability flag for bytes 130 to 143. A value above
                        // 127 would spill into that bit.
                        EDIT.player[PES.useRow[rr, rl]].lp[118] = EDIT.player[PES.useRow[rr, rl]].lp[118] / 128 * 128 + EDIT.player_Mod.attack;
                    }
                }
            }
            if (EDIT.player_B.defence != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].defence = EDIT.player_Mod.defence;
                        EDIT.player[PES.useRow[rr, rl]].lp[119] = EDIT.player[PES.useRow[rr, rl]].lp[119] / 128 * 128 + EDIT.player_Mod.defence;
                    }
                }
            }
            if (EDIT.player_B.balance != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].balance = EDIT.player_Mod.balance;
                        EDIT.player[PES.useRow[rr, rl]].lp[120] = EDIT.player[PES.useRow[rr, rl]].lp[120] / 128 * 128 + EDIT.player_Mod.balance;
                    }
                }
            }
            if (EDIT.player_B.stamina != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].stamina = EDIT.player_Mod.stamina;
                        EDIT.player[PES.useRow[rr, rl]].lp[121] = EDIT.player[PES.useRow[rr, rl]].lp[121] / 128 * 128 + EDIT.player_Mod.stamina;
                    }
                }
            }
            if (EDIT.player_B.topSpeed != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].topSpeed = EDIT.player_Mod.topSpeed;
                        EDIT.player[PES.useRow[rr, rl]].lp[122] = EDIT.player[PES.useRow[rr, rl]].lp[122] / 128 * 128 + EDIT.player_Mod.topSpeed;
                    }
                }
            }
            if (EDIT.player_B.acceleration != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].acceleration = EDIT.player_Mod.acceleration;
                        EDIT.player[PES.useRow[rr, rl]].lp[123] = EDIT.player[PES.useRow[rr, rl]].lp[123] / 128 * 128 + EDIT.player_Mod.acceleration;
                    }
                }
            }
            if (EDIT.player_B.response != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].response = EDIT.player_Mod.response;
                        EDIT.player[PES.useRow[rr, rl]].lp[124] = EDIT.player[PES.useRow[rr, rl]].lp[124] / 128 * 128 + EDIT.player_Mod.response;
                    }
                }
            }
            if (EDIT.player_B.agility != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].agility = EDIT.player_Mod.agility;
                        EDIT.player[PES.useRow[rr, rl]].lp[125] = EDIT.player[PES.useRow[rr, rl]].lp[125] / 128 * 128 + EDIT.player_Mod.agility;
                    }
                }
            }
            if (EDIT.player_B.dribbleAccuracy != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].dribbleAccuracy = EDIT.player_Mod.dribbleAccuracy;
                        EDIT.player[PES.useRow[rr, rl]].lp[126] = EDIT.player[PES.useRow[rr, rl]].lp[126] / 128 * 128 + EDIT.player_Mod.dribbleAccuracy;
                    }
                }
            }
            if (EDIT.player_B.dribbleSpeed != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].dribbleSpeed = EDIT.player_Mod.dribbleSpeed;
                        EDIT.player[PES.useRow[rr, rl]].lp[127] = EDIT.player[PES.useRow[rr, rl]].lp[127] / 128 * 128 + EDIT.player_Mod.dribbleSpeed;
                    }
                }
            }
            if (EDIT.player_B.shortPassAccuracy != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].shortPassAccuracy = EDIT.player_Mod.shortPassAccuracy;
                        EDIT.player[PES.useRow[rr, rl]].lp[128] = EDIT.player[PES.useRow[rr, rl]].lp[128] / 128 * 128 + EDIT.player_Mod.shortPassAccuracy;
                    }
                }
            }
            if (EDIT.player_B.shortPassSpeed != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].shortPassSpeed = EDIT.player_Mod.shortPassSpeed;
                        EDIT.player[PES.useRow[rr, rl]].lp[129] = EDIT.player[PES.useRow[rr, rl]].lp[129] / 128 * 128 + EDIT.player_Mod.shortPassSpeed;
                    }
                }
            }
            if (EDIT.player_B.longPassAccuracy != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].longPassAccuracy = EDIT.player_Mod.longPassAccuracy;
                        EDIT.player[PES.useRow[rr, rl]].lp[130] = EDIT.player[PES.useRow[rr, rl]].lp[130] / 128 * 128 + EDIT.player_Mod.longPassAccuracy;
                    }
                }
            }
            if (EDIT.player_B.longPassSpeed != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].longPassSpeed = EDIT.player_Mod.longPassSpeed;
                        EDIT.player[PES.useRow[rr, rl]].lp[131] = EDIT.player[PES.useRow[rr, rl]].lp[131] / 128 * 128 + EDIT.player_Mod.longPassSpeed;
                    }
                }
            }
            if (EDIT.player_B.shotAccuracy != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].shotAccuracy = EDIT.player_Mod.shotAccuracy;
                        EDIT.player[PES.useRow[rr, rl]].lp[132] = EDIT.player[PES.useRow[rr, rl]].lp[132] / 128 * 128 + EDIT.player_Mod.shotAccuracy;
                    }
                }
            }
            if (EDIT.player_B.shotPower != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].shotPower = EDIT.player_Mod.shotPower;
                        EDIT.player[PES.useRow[rr, rl]].lp[133] = EDIT.player[PES.useRow[rr, rl]].lp[133] / 128 * 128 + EDIT.player_Mod.shotPower;
                    }
                }
            }
            if (EDIT.player_B.shotTechnique != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].shotTechnique = EDIT.player_Mod.shotTechnique;
                        EDIT.player[PES.useRow[rr, rl]].lp[134] = EDIT.player[PES.useRow[rr, rl]].lp[134] / 128 * 128 + EDIT.player_Mod.shotTechnique;
                    }
                }
            }
            if (EDIT.player_B.freeKickAccuracy != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].freeKickAccuracy = EDIT.player_Mod.freeKickAccuracy;
                        EDIT.player[PES.useRow[rr, rl]].lp[135] = EDIT.player[PES.useRow[rr, rl]].lp[135] / 128 * 128 + EDIT.player_Mod.freeKickAccuracy;
                    }
                }
            }
            if (EDIT.player_B.curling != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].curling = EDIT.player_Mod.curling;
                        EDIT.player[PES.useRow[rr, rl]].lp[136] = EDIT.player[PES.useRow[rr, rl]].lp[136] / 128 * 128 + EDIT.player_Mod.curling;
                    }
                }
            }
            if (EDIT.player_B.header != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].header = EDIT.player_Mod.header;
                        EDIT.player[PES.useRow[rr, rl]].lp[137] = EDIT.player[PES.useRow[rr, rl]].lp[137] / 128 * 128 + EDIT.player_Mod.header;
                    }
                }
            }
            if (EDIT.player_B.jump != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].jump = EDIT.player_Mod.jump;
                        EDIT.player[PES.useRow[rr, rl]].lp[138] = EDIT.player[PES.useRow[rr, rl]].lp[138] / 128 * 128 + EDIT.player_Mod.jump;
                    }
                }
            }
            if (EDIT.player_B.teamworkAbility != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].teamworkAbility = EDIT.player_Mod.teamworkAbility;
                        EDIT.player[PES.useRow[rr, rl]].lp[139] = EDIT.player[PES.useRow[rr, rl]].lp[139] / 128 * 128 + EDIT.player_Mod.teamworkAbility;
                    }
                }
            }
            if (EDIT.player_B.technique != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].technique = EDIT.player_Mod.technique;
                        EDIT.player[PES.useRow[rr, rl]].lp[140] = EDIT.player[PES.useRow[rr, rl]].lp[140] / 128 * 128 + EDIT.player_Mod.technique;
                    }
                }
            }
            if (EDIT.player_B.aggression != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].aggression = EDIT.player_Mod.aggression;
                        EDIT.player[PES.useRow[rr, rl]].lp[141] = EDIT.player[PES.useRow[rr, rl]].lp[141] / 128 * 128 + EDIT.player_Mod.aggression;
                    }
                }
            }
            if (EDIT.player_B.tenacity != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].tenacity = EDIT.player_Mod.tenacity;
                        EDIT.player[PES.useRow[rr, rl]].lp[142] = EDIT.player[PES.useRow[rr, rl]].lp[142] / 128 * 128 + EDIT.player_Mod.tenacity;
                    }
                }
            }
            if (EDIT.player_B.goalkeepingSkill != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].goalkeepingSkill = EDIT.player_Mod.goalkeepingSkill;
                        EDIT.player[PES.useRow[rr, rl]].lp[143] = EDIT.player[PES.useRow[rr, rl]].lp[143] / 128 * 128 + EDIT.player_Mod.goalkeepingSkill;
                    }
                }
            }
            if (EDIT.player_B.form != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].form = EDIT.player_Mod.form;
                        // The form value is kept as value minus 1 in the low 3 bits of lp[145], so
                        // values 1 to 8 fit. For example, form 5 stores 4.
                        EDIT.player[PES.useRow[rr, rl]].lp[145] = EDIT.player[PES.useRow[rr, rl]].lp[145] / 8 * 8 + EDIT.player_Mod.form - 1;
                    }
                }
            }
            if (EDIT.player_B.wfa != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].wfa = EDIT.player_Mod.wfa;
                        // Weak-foot accuracy is stored minus 1 through ByteGame.byteGame1 into a
                        // span of lp[145] bounded by 64 and 8. That span lies between the form
                        // bits below it and the favoured-side bits above it.
                        EDIT.player[PES.useRow[rr, rl]].lp[145] = ByteGame.byteGame1(EDIT.player_Mod.wfa - 1, EDIT.player[PES.useRow[rr, rl]].lp[145], 64, 8);
                    }
                }
            }
            if (EDIT.player_B.wff != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].wff = EDIT.player_Mod.wff;
                        // Weak-foot frequency is stored the same way in lp[144], under the injury
                        // bits kept in the top 2 bits.
                        EDIT.player[PES.useRow[rr, rl]].lp[144] = ByteGame.byteGame1(EDIT.player_Mod.wff - 1, EDIT.player[PES.useRow[rr, rl]].lp[144], 64, 8);
                    }
                }
            }
            #endregion

            #region 特殊能力
            #region 可视性球员特殊能力
            // Special abilities 0 to 2 are single flags in lp[153], with bounds 2^(k+6) and
            // 2^(k+5). For example, k=0 gives 64 and 32, and k=2 gives 256 and 128, the top bit.
            for (k = 0; k < 3; k++)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (rl = 0; rl < PES.useRowRight.Length; rl++)
                    {
                        for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                        {
                            EDIT.player[PES.useRow[rr, rl]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            EDIT.player[PES.useRow[rr, rl]].lp[153] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[rr, rl]].lp[153], (int)Math.Pow(2, k + 6), (int)Math.Pow(2, k + 5));
                        }
                    }
                }
            }
            // Abilities 3 to 10 fill all 8 bits of lp[154]. For example, k=3 gives bounds 2 and 1
            // for the lowest bit, and k=10 gives 256 and 128 for the top bit.
            for (k = 3; k < 11; k++)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (rl = 0; rl < PES.useRowRight.Length; rl++)
                    {
                        for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                        {
                            EDIT.player[PES.useRow[rr, rl]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            EDIT.player[PES.useRow[rr, rl]].lp[154] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[rr, rl]].lp[154], (int)Math.Pow(2, k - 2), (int)Math.Pow(2, k - 3));
                        }
                    }
                }
            }
            // Abilities 11 to 18 fill lp[155] the same way, shifted by 8. For example, k=11 gives
            // 2 and 1.
            for (k = 11; k < 19; k++)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (rl = 0; rl < PES.useRowRight.Length; rl++)
                    {
                        for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                        {
                            EDIT.player[PES.useRow[rr, rl]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            EDIT.player[PES.useRow[rr, rl]].lp[155] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[rr, rl]].lp[155], (int)Math.Pow(2, k - 10), (int)Math.Pow(2, k - 11));
                        }
                    }
                }
            }
            // Abilities 19 and 20 take the two lowest bits of lp[157]. Their bounds are 2 and 1
            // for k=19, and 4 and 2 for k=20.
            for (k = 19; k < 21; k++)
            {
                if (EDIT.player_B.pIndex[k] != 0)
                {
                    for (rl = 0; rl < PES.useRowRight.Length; rl++)
                    {
                        for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                        {
                            EDIT.player[PES.useRow[rr, rl]].pIndex[k] = EDIT.player_Mod.pIndex[k];
                            EDIT.player[PES.useRow[rr, rl]].lp[157] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player[PES.useRow[rr, rl]].lp[157], (int)Math.Pow(2, k - 18), (int)Math.Pow(2, k - 19));
                        }
                    }
                }
            }
            #endregion

            #region 技能【Skills】
            // Several skills and all hidden abilities share the top bit (256, 128) of the ability
            // bytes 130 to 143. Each one therefore keeps the ability's low 7 bits, and each one
            // must map to a different byte.
            if (EDIT.player_B.sIndex[0] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[0] = EDIT.player_Mod.sIndex[0];
                        EDIT.player[PES.useRow[rr, rl]].lp[135] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[0], EDIT.player[PES.useRow[rr, rl]].lp[135], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[1] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[1] = EDIT.player_Mod.sIndex[1];
                        EDIT.player[PES.useRow[rr, rl]].lp[137] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[1], EDIT.player[PES.useRow[rr, rl]].lp[137], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[2] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[2] = EDIT.player_Mod.sIndex[2];
                        EDIT.player[PES.useRow[rr, rl]].lp[139] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[2], EDIT.player[PES.useRow[rr, rl]].lp[139], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[3] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[3] = EDIT.player_Mod.sIndex[3];
                        EDIT.player[PES.useRow[rr, rl]].lp[130] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[3], EDIT.player[PES.useRow[rr, rl]].lp[130], 256, 128);
                    }
                }
            }
            // Skills 4 to 11 fill all 8 bits of lp[146], from bounds 2 and 1 for k=4 up to 256 and
            // 128 for k=11.
            for (k = 4; k < 12; k++)
            {
                if (EDIT.player_B.sIndex[k] != 0)
                {
                    for (rl = 0; rl < PES.useRowRight.Length; rl++)
                    {
                        for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                        {
                            EDIT.player[PES.useRow[rr, rl]].sIndex[k] = EDIT.player_Mod.sIndex[k];
                            EDIT.player[PES.useRow[rr, rl]].lp[146] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[k], EDIT.player[PES.useRow[rr, rl]].lp[146], (int)Math.Pow(2, k - 3), (int)Math.Pow(2, k - 4));
                        }
                    }
                }
            }
            if (EDIT.player_B.sIndex[12] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[12] = EDIT.player_Mod.sIndex[12];
                        EDIT.player[PES.useRow[rr, rl]].lp[148] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[12], EDIT.player[PES.useRow[rr, rl]].lp[148], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[13] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[13] = EDIT.player_Mod.sIndex[13];
                        // lp[149] holds this skill at bounds 64 and 32 and the skill at index 16
                        // in its top bit. lp[151] likewise packs several flags at different
                        // bounds, so each write must keep the others.
                        EDIT.player[PES.useRow[rr, rl]].lp[149] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[13], EDIT.player[PES.useRow[rr, rl]].lp[149], 64, 32);
                    }
                }
            }
            if (EDIT.player_B.sIndex[14] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[14] = EDIT.player_Mod.sIndex[14];
                        EDIT.player[PES.useRow[rr, rl]].lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[14], EDIT.player[PES.useRow[rr, rl]].lp[151], 8, 4);
                    }
                }
            }
            if (EDIT.player_B.sIndex[15] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[15] = EDIT.player_Mod.sIndex[15];
                        EDIT.player[PES.useRow[rr, rl]].lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[15], EDIT.player[PES.useRow[rr, rl]].lp[151], 16, 8);
                    }
                }
            }
            if (EDIT.player_B.sIndex[16] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[16] = EDIT.player_Mod.sIndex[16];
                        EDIT.player[PES.useRow[rr, rl]].lp[149] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[16], EDIT.player[PES.useRow[rr, rl]].lp[149], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[17] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[17] = EDIT.player_Mod.sIndex[17];
                        EDIT.player[PES.useRow[rr, rl]].lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[17], EDIT.player[PES.useRow[rr, rl]].lp[151], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.sIndex[18] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[18] = EDIT.player_Mod.sIndex[18];
                        EDIT.player[PES.useRow[rr, rl]].lp[152] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[18], EDIT.player[PES.useRow[rr, rl]].lp[152], 2, 1);
                    }
                }
            }
            if (EDIT.player_B.sIndex[19] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[19] = EDIT.player_Mod.sIndex[19];
                        EDIT.player[PES.useRow[rr, rl]].lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[19], EDIT.player[PES.useRow[rr, rl]].lp[151], 4, 2);
                    }
                }
            }
            if (EDIT.player_B.sIndex[20] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].sIndex[20] = EDIT.player_Mod.sIndex[20];
                        EDIT.player[PES.useRow[rr, rl]].lp[147] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[20], EDIT.player[PES.useRow[rr, rl]].lp[147], 256, 128);
                    }
                }
            }
            #endregion

            #region 隐藏能力
            if (EDIT.player_B.hideAbility[0] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[0] = EDIT.player_Mod.hideAbility[0];
                        EDIT.player[PES.useRow[rr, rl]].lp[132] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[0], EDIT.player[PES.useRow[rr, rl]].lp[132], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[1] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[1] = EDIT.player_Mod.hideAbility[1];
                        EDIT.player[PES.useRow[rr, rl]].lp[133] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[1], EDIT.player[PES.useRow[rr, rl]].lp[133], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[2] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[2] = EDIT.player_Mod.hideAbility[2];
                        EDIT.player[PES.useRow[rr, rl]].lp[134] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[2], EDIT.player[PES.useRow[rr, rl]].lp[134], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[3] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[3] = EDIT.player_Mod.hideAbility[3];
                        EDIT.player[PES.useRow[rr, rl]].lp[136] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[3], EDIT.player[PES.useRow[rr, rl]].lp[136], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[4] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[4] = EDIT.player_Mod.hideAbility[4];
                        EDIT.player[PES.useRow[rr, rl]].lp[138] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[4], EDIT.player[PES.useRow[rr, rl]].lp[138], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[5] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[5] = EDIT.player_Mod.hideAbility[5];
                        EDIT.player[PES.useRow[rr, rl]].lp[140] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[5], EDIT.player[PES.useRow[rr, rl]].lp[140], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[6] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[6] = EDIT.player_Mod.hideAbility[6];
                        EDIT.player[PES.useRow[rr, rl]].lp[141] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[6], EDIT.player[PES.useRow[rr, rl]].lp[141], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[7] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[7] = EDIT.player_Mod.hideAbility[7];
                        EDIT.player[PES.useRow[rr, rl]].lp[142] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[7], EDIT.player[PES.useRow[rr, rl]].lp[142], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[8] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[8] = EDIT.player_Mod.hideAbility[8];
                        EDIT.player[PES.useRow[rr, rl]].lp[143] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[8], EDIT.player[PES.useRow[rr, rl]].lp[143], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[9] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[9] = EDIT.player_Mod.hideAbility[9];
                        EDIT.player[PES.useRow[rr, rl]].lp[131] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[9], EDIT.player[PES.useRow[rr, rl]].lp[131], 256, 128);
                    }
                }
            }
            if (EDIT.player_B.hideAbility[10] != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hideAbility[10] = EDIT.player_Mod.hideAbility[10];
                        EDIT.player[PES.useRow[rr, rl]].lp[151] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[10], EDIT.player[PES.useRow[rr, rl]].lp[151], 4, 2);
                    }
                }
            }
            #endregion
            #endregion

            #region 外观项目
            //头部模式【Head Mode】
            if (EDIT.player_B.headMode != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].headMode = EDIT.player_Mod.headMode;
                        // The head mode is written into lp[163] between bounds 128 and 16, keeping
                        // the bits outside that span.
                        EDIT.player[PES.useRow[rr, rl]].lp[163] = ByteGame.byteGame1(EDIT.player_Mod.headMode, EDIT.player[PES.useRow[rr, rl]].lp[163], 128, 16);
                    }
                }
            }
            if (EDIT.player_B.faceLink != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].faceLink = EDIT.player_Mod.faceLink;
                        // The face link is stored as a 16-bit little-endian value after
                        // subtracting 258. For example, 1000 gives 742, so lp[166]=230 and
                        // lp[167]=2. Values below 258 make both bytes negative.
                        EDIT.player[PES.useRow[rr, rl]].lp[166] = (EDIT.player_Mod.faceLink - 258) % 256;
                        EDIT.player[PES.useRow[rr, rl]].lp[167] = (EDIT.player_Mod.faceLink - 258) / 256;
                    }
                }
            }
            if (EDIT.player_B.hairLink != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].hairLink = EDIT.player_Mod.hairLink;
                        // The hair link is stored the same way after subtracting 3832. For
                        // example, 4000 gives 168, so lp[164]=168 and lp[165]=0.
                        EDIT.player[PES.useRow[rr, rl]].lp[164] = (EDIT.player_Mod.hairLink - 3832) % 256;
                        EDIT.player[PES.useRow[rr, rl]].lp[165] = (EDIT.player_Mod.hairLink - 3832) / 256;
                    }
                }
            }

            //身高
            if (EDIT.player_B.height != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].height = EDIT.player_Mod.height;
                        // Height is kept as height minus 148 in the low 6 bits of lp[160], so 148
                        // to 211 fit. For example, 180 stores 32.
                        EDIT.player[PES.useRow[rr, rl]].lp[160] = EDIT.player[PES.useRow[rr, rl]].lp[160] / 64 * 64 + EDIT.player_Mod.height - 148;
                    }
                }
            }

            //体重
            if (EDIT.player_B.weight != 0)
            {
                for (rl = 0; rl < PES.useRowRight.Length; rl++)
                {
                    for (rr = 0; rr < PES.useRowLeft.Length; rr++)
                    {
                        EDIT.player[PES.useRow[rr, rl]].weight = EDIT.player_Mod.weight;
                        // Weight takes the low 7 bits of lp[161], keeping the top bit.
                        EDIT.player[PES.useRow[rr, rl]].lp[161] = EDIT.player[PES.useRow[rr, rl]].lp[161] / 128 * 128 + EDIT.player_Mod.weight;
                    }
                }
            }
            #endregion

            // The right list view is refreshed from EDIT.player so that it shows the new values.
            f.edit.RefreshSelectedOfListview(f.lvwRight);
        }

        /// <summary>
        /// 根据添加的补正属性值Flag修改球员属性.
        /// </summary>
        public void ComeFrom_EDITPlayerAdd()
        {
            #region 基本项目
            // Add mode adds each *_Add amount to the player's current value for every selected
            // cell, with no flag check. A zero amount rewrites the same value, and there is no
            // clamping, so a sum outside a field's bit range corrupts neighbouring bits.
            for (int rl = 0; rl < PES.useRowRight.Length; rl++)
            {
                for (int rr = 0; rr < PES.useRowLeft.Length; rr++)
                {
                    EDIT.player[PES.useRow[rr, rl]].age += EDIT.player_Mod.age_Add;
                    // The byte is rebuilt from the summed value with the same packing used in
                    // ComeFrom_EDITPlayer. For example, age 30 plus 2 stores 17 in the low 5 bits.
                    EDIT.player[PES.useRow[rr, rl]].lp[218] = EDIT.player[PES.useRow[rr, rl]].lp[218] / 32 * 32 + EDIT.player[PES.useRow[rr, rl]].age - 15;

                    EDIT.player[PES.useRow[rr, rl]].injuryId += EDIT.player_Mod.injury_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[144] = EDIT.player[PES.useRow[rr, rl]].lp[144] % 64 + EDIT.player[PES.useRow[rr, rl]].injuryId * 64;
                }
            }
            #endregion

            #region 能力项目
            for (int rl = 0; rl < PES.useRowRight.Length; rl++)
            {
                for (int rr = 0; rr < PES.useRowLeft.Length; rr++)
                {
                    EDIT.player[PES.useRow[rr, rl]].attack += EDIT.player_Mod.attack_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[118] = EDIT.player[PES.useRow[rr, rl]].lp[118] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].attack;

                    EDIT.player[PES.useRow[rr, rl]].defence += EDIT.player_Mod.defence_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[119] = EDIT.player[PES.useRow[rr, rl]].lp[119] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].defence;

                    EDIT.player[PES.useRow[rr, rl]].balance += EDIT.player_Mod.balance_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[120] = EDIT.player[PES.useRow[rr, rl]].lp[120] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].balance;

                    EDIT.player[PES.useRow[rr, rl]].stamina += EDIT.player_Mod.stamina_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[121] = EDIT.player[PES.useRow[rr, rl]].lp[121] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].stamina;

                    EDIT.player[PES.useRow[rr, rl]].topSpeed += EDIT.player_Mod.topSpeed_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[122] = EDIT.player[PES.useRow[rr, rl]].lp[122] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].topSpeed;

                    EDIT.player[PES.useRow[rr, rl]].acceleration += EDIT.player_Mod.acceleration_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[123] = EDIT.player[PES.useRow[rr, rl]].lp[123] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].acceleration;

                    EDIT.player[PES.useRow[rr, rl]].response += EDIT.player_Mod.response_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[124] = EDIT.player[PES.useRow[rr, rl]].lp[124] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].response;

                    EDIT.player[PES.useRow[rr, rl]].agility += EDIT.player_Mod.agility_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[125] = EDIT.player[PES.useRow[rr, rl]].lp[125] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].agility;

                    EDIT.player[PES.useRow[rr, rl]].dribbleAccuracy += EDIT.player_Mod.dribbleAccuracy_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[126] = EDIT.player[PES.useRow[rr, rl]].lp[126] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].dribbleAccuracy;

                    EDIT.player[PES.useRow[rr, rl]].dribbleSpeed += EDIT.player_Mod.dribbleSpeed_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[127] = EDIT.player[PES.useRow[rr, rl]].lp[127] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].dribbleSpeed;

                    EDIT.player[PES.useRow[rr, rl]].shortPassAccuracy += EDIT.player_Mod.shortPassAccuracy_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[128] = EDIT.player[PES.useRow[rr, rl]].lp[128] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].shortPassAccuracy;

                    EDIT.player[PES.useRow[rr, rl]].shortPassSpeed += EDIT.player_Mod.shortPassSpeed_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[129] = EDIT.player[PES.useRow[rr, rl]].lp[129] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].shortPassSpeed;

                    EDIT.player[PES.useRow[rr, rl]].longPassAccuracy += EDIT.player_Mod.longPassAccuracy_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[130] = EDIT.player[PES.useRow[rr, rl]].lp[130] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].longPassAccuracy;

                    EDIT.player[PES.useRow[rr, rl]].longPassSpeed += EDIT.player_Mod.longPassSpeed_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[131] = EDIT.player[PES.useRow[rr, rl]].lp[131] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].longPassSpeed;

                    EDIT.player[PES.useRow[rr, rl]].shotAccuracy += EDIT.player_Mod.shotAccuracy_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[132] = EDIT.player[PES.useRow[rr, rl]].lp[132] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].shotAccuracy;

                    EDIT.player[PES.useRow[rr, rl]].shotPower += EDIT.player_Mod.shotPower_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[133] = EDIT.player[PES.useRow[rr, rl]].lp[133] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].shotPower;

                    EDIT.player[PES.useRow[rr, rl]].shotTechnique += EDIT.player_Mod.shotTechnique_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[134] = EDIT.player[PES.useRow[rr, rl]].lp[134] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].shotTechnique;

                    EDIT.player[PES.useRow[rr, rl]].freeKickAccuracy += EDIT.player_Mod.freeKickAccuracy_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[135] = EDIT.player[PES.useRow[rr, rl]].lp[135] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].freeKickAccuracy;

                    EDIT.player[PES.useRow[rr, rl]].curling += EDIT.player_Mod.curling_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[136] = EDIT.player[PES.useRow[rr, rl]].lp[136] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].curling;

                    EDIT.player[PES.useRow[rr, rl]].header += EDIT.player_Mod.header_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[137] = EDIT.player[PES.useRow[rr, rl]].lp[137] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].header;

                    EDIT.player[PES.useRow[rr, rl]].jump += EDIT.player_Mod.jump_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[138] = EDIT.player[PES.useRow[rr, rl]].lp[138] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].jump;

                    EDIT.player[PES.useRow[rr, rl]].teamworkAbility += EDIT.player_Mod.teamworkAbility_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[139] = EDIT.player[PES.useRow[rr, rl]].lp[139] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].teamworkAbility;

                    EDIT.player[PES.useRow[rr, rl]].technique += EDIT.player_Mod.technique_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[140] = EDIT.player[PES.useRow[rr, rl]].lp[140] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].technique;

                    EDIT.player[PES.useRow[rr, rl]].aggression += EDIT.player_Mod.aggression_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[141] = EDIT.player[PES.useRow[rr, rl]].lp[141] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].aggression;

                    EDIT.player[PES.useRow[rr, rl]].tenacity += EDIT.player_Mod.tenacity_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[142] = EDIT.player[PES.useRow[rr, rl]].lp[142] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].tenacity;

                    EDIT.player[PES.useRow[rr, rl]].goalkeepingSkill += EDIT.player_Mod.goalkeepingSkill_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[143] = EDIT.player[PES.useRow[rr, rl]].lp[143] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].goalkeepingSkill;

                    EDIT.player[PES.useRow[rr, rl]].form += EDIT.player_Mod.form_Add;
                    // lp[145] is rewritten three times in a row: form first, then weak-foot
                    // accuracy, with favoured side kept throughout. Each step reads the byte the
                    // previous step produced.
                    EDIT.player[PES.useRow[rr, rl]].lp[145] = EDIT.player[PES.useRow[rr, rl]].lp[145] / 8 * 8 + EDIT.player[PES.useRow[rr, rl]].form - 1;

                    EDIT.player[PES.useRow[rr, rl]].wfa += EDIT.player_Mod.wfa_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[145] = ByteGame.byteGame1(EDIT.player[PES.useRow[rr, rl]].wfa - 1, EDIT.player[PES.useRow[rr, rl]].lp[145], 64, 8);

                    EDIT.player[PES.useRow[rr, rl]].wff += EDIT.player_Mod.wff_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[144] = ByteGame.byteGame1(EDIT.player[PES.useRow[rr, rl]].wff - 1, EDIT.player[PES.useRow[rr, rl]].lp[144], 64, 8);

                    EDIT.player[PES.useRow[rr, rl]].height += EDIT.player_Mod.height_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[160] = EDIT.player[PES.useRow[rr, rl]].lp[160] / 64 * 64 + EDIT.player[PES.useRow[rr, rl]].height - 148;

                    EDIT.player[PES.useRow[rr, rl]].weight += EDIT.player_Mod.weight_Add;
                    EDIT.player[PES.useRow[rr, rl]].lp[161] = EDIT.player[PES.useRow[rr, rl]].lp[161] / 128 * 128 + EDIT.player[PES.useRow[rr, rl]].weight;
                }
            }
            #endregion

            f.edit.RefreshSelectedOfListview(f.lvwRight);
        }

        /// <summary>
        /// 根据球队属性值Flag修改球队属性.
        /// </summary>
        public void ComeFrom_EDITTeamName()
        {
            // Team edits iterate only the left selection, because each useRowLeft entry is a team
            // index.
            int k, rli;

            //球队名
            if (EDIT.Team_B.Names[0].Name != null)
            {
                // ShowTeamName is converted to 0 or 1 to choose which name slot the grid edited.
                // That slot's text is then copied into every name slot of each selected team.
                EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].NameByte = Encoding.UTF8.GetBytes(EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name);
                for (rli = 0; rli < PES.useRowLeft.Length; rli++)
                {
                    for (k = 0; k < EDIT.Teams[0].Names.Length; k++)
                    {
                        EDIT.Teams[PES.useRowLeft[rli]].Names[k].Name = EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name;
                        EDIT.Teams[PES.useRowLeft[rli]].Names[k].NameByte = (byte[])EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].NameByte.Clone();
                        // Team records are 1140 bytes apart, starting at offset 2774816 in
                        // EDITByte, and each name slot is 69 bytes. For example, team 2, slot 1
                        // starts at 2774816 + 2280 + 69. The byte count comes from
                        // Teams[0].Names[0], so the new NameByte must be at least that long.
                        for (int i = 0; i < EDIT.Teams[0].Names[0].NameByte.Length; i++)
                            EDIT.EDITByte[2774816 + 1140 * PES.useRowLeft[rli] + 69 * k + i] = EDIT.Teams[PES.useRowLeft[rli]].Names[k].NameByte[i];
                    }
                }
            }

            //球队缩写
            if (EDIT.Team_B.Abbreviate != null)
            {
                // The abbreviation is 3 bytes at offset 2775936 + 1140 × team, which is 1120 bytes
                // into the same team record. The encoded abbreviation must provide at least 3
                // bytes.
                EDIT.Team_Mod.AbbreviateByte = Encoding.UTF8.GetBytes(EDIT.Team_Mod.Abbreviate);
                for (rli = 0; rli < PES.useRowLeft.Length; rli++)
                {
                    EDIT.Teams[PES.useRowLeft[rli]].Abbreviate = EDIT.Team_Mod.Abbreviate;
                    EDIT.Teams[PES.useRowLeft[rli]].AbbreviateByte = (byte[])EDIT.Team_Mod.AbbreviateByte.Clone();
                    for (k = 0; k < 3; k++)
                        EDIT.EDITByte[2775936 + 1140 * PES.useRowLeft[rli] + k] = EDIT.Teams[PES.useRowLeft[rli]].AbbreviateByte[k];
                }
            }

            // The left list is cleared and rebuilt in full, fixed columns first, so that the new
            // team names appear.
            f.lvwLeft.Clear();
            f.edit.RefreshFixedOfListview(f.lvwLeft);
            f.edit.RefreshUnFixedOfListview(f.lvwLeft, EDIT.Teams.Length);
        }

        /// <summary>
        /// 根据PropertyGrid中球员属性值修改BLHost中球员属性.
        /// </summary>
        public void ComeFrom_BLHost()
        {
            #region 根据PropertyGrid中球员属性值修改球员属性.
            #region 基本属性
            //ID
            EDIT.player_Mod.lp[0] = EDIT.player_Mod.id % 0x100;
            // This method repacks every field of player_Mod unconditionally, because the host
            // player is written as a whole. The BLByte writes for name and shirt go straight into
            // BL's buffer; everything else goes through lp and the final copy into BL.BLHost.
            EDIT.player_Mod.lp[1] = EDIT.player_Mod.id % 0x10000 / 0x100;
            EDIT.player_Mod.lp[2] = EDIT.player_Mod.id / 0x10000 % 0x100;
            EDIT.player_Mod.lp[3] = EDIT.player_Mod.id / 0x1000000;

            //姓名
            EDIT.player_Mod.nameByte = Encoding.Unicode.GetBytes(EDIT.player_Mod.name);
            // The name is UTF-16 here (Encoding.Unicode), so 45 bytes is 22 characters with one
            // byte left over. Shorter names are zero-padded up to 45 bytes.
            if (0 < EDIT.player_Mod.nameByte.Length && EDIT.player_Mod.nameByte.Length <= 45)
            {
                for (int i = 0; i < EDIT.player_Mod.nameByte.Length; i++)
                    BL.BLByte[0x166698 + i] = EDIT.player_Mod.nameByte[i];
                for (int i = EDIT.player_Mod.nameByte.Length; i < 45; i++)
                    BL.BLByte[0x166698 + i] = 0x00;
            }
            else if (EDIT.player_Mod.nameByte.Length == 0)
            {
                for (int i = 0; i < 45; i++)
                    BL.BLByte[0x166698 + i] = 0x00;
            }
            else
            {
                // On an oversized name, the method returns before the shirt name and the final
                // copy to BLHost. Only the ID bytes in player_Mod.lp have been changed by then.
                MessageBox.Show("球员名字符串超长", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //姓名发音
            BL.BLByte[0x166694] = (byte)(EDIT.player_Mod.commentaryName % 0x100);
            // The commentary name goes to BLByte at 0x166694 as 16-bit little-endian, just ahead
            // of the spacing byte at 0x166696.
            BL.BLByte[0x166695] = (byte)(EDIT.player_Mod.commentaryName / 0x100);

            //球衣名字
            EDIT.player_Mod.nameOnShirtByte = Encoding.UTF8.GetBytes(EDIT.player_Mod.nameOnShirt);
            // The shirt name is UTF-8 and limited to 16 bytes, zero-padded. The earlier name bytes
            // are already in BLByte if this check fails.
            if (0 < EDIT.player_Mod.nameOnShirtByte.Length && EDIT.player_Mod.nameOnShirtByte.Length <= 16)
            {
                for (int i = 0; i < EDIT.player_Mod.nameOnShirtByte.Length; i++)
                    BL.BLByte[0x1666b8 + i] = EDIT.player_Mod.nameOnShirtByte[i];
                for (int i = EDIT.player_Mod.nameOnShirtByte.Length; i < 16; i++)
                    BL.BLByte[0x1666b8 + i] = 0x00;
            }
            else if (EDIT.player_Mod.nameOnShirtByte.Length == 0)
            {
                for (int i = 0; i < 16; i++)
                    BL.BLByte[0x1666b8 + i] = 0x00;
            }
            else
            {
                // Returning here skips all the lp repacking and the BLHost copy, but the name
                // written above stays in BLByte.
                MessageBox.Show("球衣名字符串超长", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //球衣球员间距
            BL.BLByte[0x166696] = (byte)(EDIT.player_Mod.lp[114] / 8 * 8 + EDIT.player_Mod.charSpacing - 1);
            #endregion

            #region 其它基本项目
            //国籍
            EDIT.player_Mod.nationalityId = Convert.ToInt32(EDIT.player_Mod.nationalityStr.Substring(0, EDIT.player_Mod.nationalityStr.IndexOf("\t")));
            EDIT.player_Mod.lp[216] = EDIT.player_Mod.nationalityId % 256;
            EDIT.player_Mod.lp[217] = (EDIT.player_Mod.nationalityId - EDIT.player_Mod.nationalityId % 256) / 256 + (EDIT.player_Mod.lp[217] / 32 * 32);

            //年龄
            EDIT.player_Mod.lp[218] = EDIT.player_Mod.lp[218] / 32 * 32 + EDIT.player_Mod.age - 15;

            //惯用脚
            EDIT.player_Mod.lp[116] = EDIT.player_Mod.lp[116] / 2 * 2 + EDIT.player_Mod.strongerFootId;

            //受伤耐性
            EDIT.player_Mod.lp[144] = EDIT.player_Mod.lp[144] % 64 + EDIT.player_Mod.injuryId * 64;

            //成长曲线【Grow】
            EDIT.player_Mod.lp[150] = EDIT.player_Mod.grow;

            //注册位置
            EDIT.player_Mod.lp[117] = EDIT.player_Mod.lp[117] % 16 + EDIT.player_Mod.startedPosition * 16;
            // Position flags are set here in the top bits before the abilities fill the low 7 bits
            // of the same bytes below. Both writes preserve the other part, so the order is not
            // significant.
            EDIT.player_Mod.lp[118] = EDIT.player_Mod.lp[118] % 128 + EDIT.player_Mod.gk * 128;
            EDIT.player_Mod.lp[119] = EDIT.player_Mod.lp[119] % 128 + EDIT.player_Mod.cwp * 128;
            EDIT.player_Mod.lp[120] = EDIT.player_Mod.lp[120] % 128 + EDIT.player_Mod.cb * 128;
            EDIT.player_Mod.lp[121] = EDIT.player_Mod.lp[121] % 128 + EDIT.player_Mod.sb * 128;
            EDIT.player_Mod.lp[122] = EDIT.player_Mod.lp[122] % 128 + EDIT.player_Mod.dmf * 128;
            EDIT.player_Mod.lp[123] = EDIT.player_Mod.lp[123] % 128 + EDIT.player_Mod.wb * 128;
            EDIT.player_Mod.lp[124] = EDIT.player_Mod.lp[124] % 128 + EDIT.player_Mod.cmf * 128;
            EDIT.player_Mod.lp[125] = EDIT.player_Mod.lp[125] % 128 + EDIT.player_Mod.smf * 128;
            EDIT.player_Mod.lp[126] = EDIT.player_Mod.lp[126] % 128 + EDIT.player_Mod.amf * 128;
            EDIT.player_Mod.lp[127] = EDIT.player_Mod.lp[127] % 128 + EDIT.player_Mod.wf * 128;
            EDIT.player_Mod.lp[128] = EDIT.player_Mod.lp[128] % 128 + EDIT.player_Mod.ss * 128;
            EDIT.player_Mod.lp[129] = EDIT.player_Mod.lp[129] % 128 + EDIT.player_Mod.cf * 128;

            //习惯边路
            EDIT.player_Mod.lp[145] = EDIT.player_Mod.lp[145] % 64 + EDIT.player_Mod.favouredSideId * 64;
            #endregion

            #region 能力项目
            EDIT.player_Mod.lp[118] = EDIT.player_Mod.lp[118] / 128 * 128 + EDIT.player_Mod.attack;
            EDIT.player_Mod.lp[119] = EDIT.player_Mod.lp[119] / 128 * 128 + EDIT.player_Mod.defence;
            EDIT.player_Mod.lp[120] = EDIT.player_Mod.lp[120] / 128 * 128 + EDIT.player_Mod.balance;
            EDIT.player_Mod.lp[121] = EDIT.player_Mod.lp[121] / 128 * 128 + EDIT.player_Mod.stamina;
            EDIT.player_Mod.lp[122] = EDIT.player_Mod.lp[122] / 128 * 128 + EDIT.player_Mod.topSpeed;
            EDIT.player_Mod.lp[123] = EDIT.player_Mod.lp[123] / 128 * 128 + EDIT.player_Mod.acceleration;
            EDIT.player_Mod.lp[124] = EDIT.player_Mod.lp[124] / 128 * 128 + EDIT.player_Mod.response;
            EDIT.player_Mod.lp[125] = EDIT.player_Mod.lp[125] / 128 * 128 + EDIT.player_Mod.agility;
            EDIT.player_Mod.lp[126] = EDIT.player_Mod.lp[126] / 128 * 128 + EDIT.player_Mod.dribbleAccuracy;
            EDIT.player_Mod.lp[127] = EDIT.player_Mod.lp[127] / 128 * 128 + EDIT.player_Mod.dribbleSpeed;
            EDIT.player_Mod.lp[128] = EDIT.player_Mod.lp[128] / 128 * 128 + EDIT.player_Mod.shortPassAccuracy;
            EDIT.player_Mod.lp[129] = EDIT.player_Mod.lp[129] / 128 * 128 + EDIT.player_Mod.shortPassSpeed;
            EDIT.player_Mod.lp[130] = EDIT.player_Mod.lp[130] / 128 * 128 + EDIT.player_Mod.longPassAccuracy;
            EDIT.player_Mod.lp[131] = EDIT.player_Mod.lp[131] / 128 * 128 + EDIT.player_Mod.longPassSpeed;
            EDIT.player_Mod.lp[132] = EDIT.player_Mod.lp[132] / 128 * 128 + EDIT.player_Mod.shotAccuracy;
            EDIT.player_Mod.lp[133] = EDIT.player_Mod.lp[133] / 128 * 128 + EDIT.player_Mod.shotPower;
            EDIT.player_Mod.lp[134] = EDIT.player_Mod.lp[134] / 128 * 128 + EDIT.player_Mod.shotTechnique;
            EDIT.player_Mod.lp[135] = EDIT.player_Mod.lp[135] / 128 * 128 + EDIT.player_Mod.freeKickAccuracy;
            EDIT.player_Mod.lp[136] = EDIT.player_Mod.lp[136] / 128 * 128 + EDIT.player_Mod.curling;
            EDIT.player_Mod.lp[137] = EDIT.player_Mod.lp[137] / 128 * 128 + EDIT.player_Mod.header;
            EDIT.player_Mod.lp[138] = EDIT.player_Mod.lp[138] / 128 * 128 + EDIT.player_Mod.jump;
            EDIT.player_Mod.lp[139] = EDIT.player_Mod.lp[139] / 128 * 128 + EDIT.player_Mod.teamworkAbility;
            EDIT.player_Mod.lp[140] = EDIT.player_Mod.lp[140] / 128 * 128 + EDIT.player_Mod.technique;
            EDIT.player_Mod.lp[141] = EDIT.player_Mod.lp[141] / 128 * 128 + EDIT.player_Mod.aggression;
            EDIT.player_Mod.lp[142] = EDIT.player_Mod.lp[142] / 128 * 128 + EDIT.player_Mod.tenacity;
            EDIT.player_Mod.lp[143] = EDIT.player_Mod.lp[143] / 128 * 128 + EDIT.player_Mod.goalkeepingSkill;
            // Form, then weak-foot accuracy, are packed into lp[145] in turn, each keeping the
            // bits the other set.
            EDIT.player_Mod.lp[145] = EDIT.player_Mod.lp[145] / 8 * 8 + EDIT.player_Mod.form - 1;
            EDIT.player_Mod.lp[145] = ByteGame.byteGame1(EDIT.player_Mod.wfa - 1, EDIT.player_Mod.lp[145], 64, 8);
            EDIT.player_Mod.lp[144] = ByteGame.byteGame1(EDIT.player_Mod.wff - 1, EDIT.player_Mod.lp[144], 64, 8);
            #endregion

            #region 特殊能力
            #region 可视性球员特殊能力
            // The flag bit layouts match ComeFrom_EDITPlayer exactly. Here they are written for
            // every index, with no per-flag check.
            for (int k = 0; k < 3; k++)
                EDIT.player_Mod.lp[153] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player_Mod.lp[153], (int)Math.Pow(2, k + 6), (int)Math.Pow(2, k + 5));
            for (int k = 3; k < 11; k++)
                EDIT.player_Mod.lp[154] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player_Mod.lp[154], (int)Math.Pow(2, k - 2), (int)Math.Pow(2, k - 3));
            for (int k = 11; k < 19; k++)
                EDIT.player_Mod.lp[155] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player_Mod.lp[155], (int)Math.Pow(2, k - 10), (int)Math.Pow(2, k - 11));
            for (int k = 19; k < 21; k++)
                EDIT.player_Mod.lp[157] = ByteGame.byteGame1(EDIT.player_Mod.pIndex[k], EDIT.player_Mod.lp[157], (int)Math.Pow(2, k - 18), (int)Math.Pow(2, k - 19));
            #endregion

            #region 技能【Skills】
            EDIT.player_Mod.lp[135] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[0], EDIT.player_Mod.lp[135], 256, 128);
            EDIT.player_Mod.lp[137] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[1], EDIT.player_Mod.lp[137], 256, 128);
            EDIT.player_Mod.lp[139] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[2], EDIT.player_Mod.lp[139], 256, 128);
            EDIT.player_Mod.lp[130] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[3], EDIT.player_Mod.lp[130], 256, 128);
            for (int k = 4; k < 12; k++)
                EDIT.player_Mod.lp[146] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[k], EDIT.player_Mod.lp[146], (int)Math.Pow(2, k - 3), (int)Math.Pow(2, k - 4));
            EDIT.player_Mod.lp[148] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[12], EDIT.player_Mod.lp[148], 256, 128);
            EDIT.player_Mod.lp[149] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[13], EDIT.player_Mod.lp[149], 64, 32);
            EDIT.player_Mod.lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[14], EDIT.player_Mod.lp[151], 8, 4);
            EDIT.player_Mod.lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[15], EDIT.player_Mod.lp[151], 16, 8);
            EDIT.player_Mod.lp[149] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[16], EDIT.player_Mod.lp[149], 256, 128);
            EDIT.player_Mod.lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[17], EDIT.player_Mod.lp[151], 256, 128);
            EDIT.player_Mod.lp[152] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[18], EDIT.player_Mod.lp[152], 2, 1);
            EDIT.player_Mod.lp[151] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[19], EDIT.player_Mod.lp[151], 4, 2);
            EDIT.player_Mod.lp[147] = ByteGame.byteGame1(EDIT.player_Mod.sIndex[20], EDIT.player_Mod.lp[147], 256, 128);
            #endregion

            #region 隐藏能力
            EDIT.player_Mod.lp[132] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[0], EDIT.player_Mod.lp[132], 256, 128);
            EDIT.player_Mod.lp[133] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[1], EDIT.player_Mod.lp[133], 256, 128);
            EDIT.player_Mod.lp[134] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[2], EDIT.player_Mod.lp[134], 256, 128);
            EDIT.player_Mod.lp[136] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[3], EDIT.player_Mod.lp[136], 256, 128);
            EDIT.player_Mod.lp[138] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[4], EDIT.player_Mod.lp[138], 256, 128);
            EDIT.player_Mod.lp[140] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[5], EDIT.player_Mod.lp[140], 256, 128);
            EDIT.player_Mod.lp[141] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[6], EDIT.player_Mod.lp[141], 256, 128);
            EDIT.player_Mod.lp[142] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[7], EDIT.player_Mod.lp[142], 256, 128);
            EDIT.player_Mod.lp[143] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[8], EDIT.player_Mod.lp[143], 256, 128);
            EDIT.player_Mod.lp[131] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[9], EDIT.player_Mod.lp[131], 256, 128);
            EDIT.player_Mod.lp[151] = ByteGame.byteGame1(EDIT.player_Mod.hideAbility[10], EDIT.player_Mod.lp[151], 4, 2);
            #endregion
            #endregion

            #region 外表项目
            //头部模式【Head Mode】
            EDIT.player_Mod.lp[163] = ByteGame.byteGame1(EDIT.player_Mod.headMode, EDIT.player_Mod.lp[163], 128, 16);
            EDIT.player_Mod.lp[166] = (EDIT.player_Mod.faceLink - 258) % 256;
            EDIT.player_Mod.lp[167] = (EDIT.player_Mod.faceLink - 258) / 256;
            EDIT.player_Mod.lp[164] = (EDIT.player_Mod.hairLink - 3832) % 256;
            EDIT.player_Mod.lp[165] = (EDIT.player_Mod.hairLink - 3832) / 256;

            //身高
            EDIT.player_Mod.lp[160] = EDIT.player_Mod.lp[160] / 64 * 64 + EDIT.player_Mod.height - 148;

            //体重
            EDIT.player_Mod.lp[161] = EDIT.player_Mod.lp[161] / 128 * 128 + EDIT.player_Mod.weight;
            #endregion
            #endregion

            #region 将修改后球员属性赋值修改至BLHost
            // The fully packed player_Mod, including lp, is copied into BL.BLHost through the
            // parent form's editor.
            f.edit.CopyDataBetweenStructEDITPlayer(ref EDIT.player_Mod, ref BL.BLHost);
            #endregion
        }

        /// <summary>
        /// 根据BLSetting中Tab属性值修改BLSetting中Tab属性.
        /// </summary>
        public void ComeFrom_BLSetting()
        {
            //根据PropertyGrid中Trained Player属性值修改相关属性.
            for (int k = 0; k < 6; k++)
                BL.BLByte[0xfbb3c + k] = (byte)BL.setting.BlTraining[k];
        }
    }
}
