/*
 * Exposes one player record, reached through EDIT.player_Mod, as a flat set of properties that a
 * System.ComponentModel-aware editor such as a property grid can list, group and edit.
 * PgdEDITPlayer keeps no fields of its own: each getter reads the record member at the moment it
 * is called and each setter writes straight back into it, so EDIT.player_Mod must already refer to
 * the intended record before the editor reads or writes, and every instance of this class sees the
 * same record. Category groups the rows into sections, DisplayName gives each row its label and
 * Description its help text, including the value ranges, while the setters store whatever value
 * arrives. Integer members that encode a choice are surfaced as enums by casting, and the per-slot
 * card and hidden-skill flags are separate properties over fixed array indexes.
 */
namespace PES2011
{
    using System.ComponentModel;

    /// <summary>
    ///     CPlayer信息
    /// </summary>
    public class PgdEDITPlayer
    {
        #region 球员姓名【Player Name】

        /// <summary>
        /// EDIT存档：如果不是从“全体球员”模式进入此修改界面，建议不修改此项内容。
        /// BL存档：对主角的ID修改无效
        /// </summary>
        [Category("球员姓名【Player Name】"), DisplayName("00 ID"),
         Description(
             "EDIT存档：如果不是从“全体球员”模式进入此修改界面，建议不修改此项内容。\nBL存档：对主角的ID修改无效")
        ]
        public int PlayerId
        {
            // Nothing is cached here, so if EDIT.player_Mod is pointed at another player, the next
            // read shows that player's id without rebuilding this object.
            get { return EDIT.player_Mod.id; }
            // The value goes into the record as typed; no code here compares it with the ids held
            // by other players or rejects zero or negative numbers.
            set { EDIT.player_Mod.id = value; }
        }


        /// <summary>
        /// The length limit in the description is help text only; this setter hands the string to
        /// the record without measuring or cutting it.
        /// </summary>
        [Category("球员姓名【Player Name】"), DisplayName("01 球员【Player Name】"), Description("46bits，15汉字以内")]
        public string PlayerName
        {
            get { return EDIT.player_Mod.name; }
            set { EDIT.player_Mod.name = value; }
        }

        /// <summary>
        /// BL档：？？？
        /// </summary>
        [Category("球员姓名【Player Name】"), DisplayName("02 姓名发音【Commentary Name】"), Description("BL档：？？？")]
        public int commentaryname
        {
            // Unlike the two name rows around it, this one is a number rather than text, taken
            // straight from commentaryName.
            get { return EDIT.player_Mod.commentaryName; }
            set { EDIT.player_Mod.commentaryName = value; }
        }

        /// <summary>
        /// No code here converts the shirt name to capitals or shortens it, so the upper-case rule
        /// and the 15-letter limit in the description are not applied on assignment.
        /// </summary>
        [Category("球员姓名【Player Name】"), DisplayName("03 球衣名字【Name On Shirt】"),
         Description("15bits。15大写字母以内")]
        public string nameonshirt
        {
            get { return EDIT.player_Mod.nameOnShirt; }
            set { EDIT.player_Mod.nameOnShirt = value; }
        }

        /// <summary>
        /// The grid prompts 1-8, but the setter stores any int, so typing 0 or 9 puts 0 or 9 into
        /// charSpacing unchanged.
        /// </summary>
        [Category("球员姓名【Player Name】"), DisplayName("04 球衣字符间距【Adjust Character Spacing】"), Description("1-8")]
        public int charspacing
        {
            get { return EDIT.player_Mod.charSpacing; }
            set { EDIT.player_Mod.charSpacing = value; }
        }
        #endregion

        #region 基本设置【Basic Setting】

        /// <summary>
        /// The TypeConverter attribute hands conversion between the grid's shown value and this
        /// string to NationalityList; the property itself only carries the string to and from the
        /// record.
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("00 国籍【Nationality】"), Description("")]
        [TypeConverterAttribute(typeof (NationalityList))]
        public string nationalityStr
        {
            // The string comes back exactly as the record holds it, with no lookup against the
            // nationality list, so a value absent from that list is still returned.
            get { return EDIT.player_Mod.nationalityStr; }
            set { EDIT.player_Mod.nationalityStr = value; }
        }

        /// <summary>
        /// Age is a plain int pass-through; 15-46 is only the prompt, so entering 50 stores 50.
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("01 年龄【Age】"), Description("15-46")]
        public int Age
        {
            get { return EDIT.player_Mod.age; }
            set { EDIT.player_Mod.age = value; }
        }

        /// <summary>
        /// The record keeps the stronger foot as an int id; this property shows it as
        /// EDIT.enum_StrongerFoot so the grid can offer the enum members as choices.
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("02 惯用脚【Stronger Foot】"), Description("")]
        public EDIT.enum_StrongerFoot strongerfoot
        {
            // Casting an int to an enum never throws in C#, so a stored id with no matching member
            // still comes back and appears as its number.
            get { return (EDIT.enum_StrongerFoot) EDIT.player_Mod.strongerFootId; }
            // Casting back stores the member's underlying number, so the numbering inside
            // enum_StrongerFoot is what decides the id written to the record.
            set { EDIT.player_Mod.strongerFootId = (int) value; }
        }

        /// <summary>
        /// Injury stays a raw int rather than an enum; the description pairs each stored value with
        /// a grade letter, for example a stored 2 is listed as A.
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("03 受伤耐性【Injury】"), Description("0-C，1-B，2-A，3-B")]
        public int injury
        {
            // The grid shows injuryId as a number, and the setter writes any int, including values
            // past the four the description lists.
            get { return EDIT.player_Mod.injuryId; }
            set { EDIT.player_Mod.injuryId = value; }
        }

        /// <summary>
        /// BL档：？？？
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("04 成长【Grow】"), Description("0-255。0-绝对平坦，255-老而弥坚\nBL档：？？？")]
        public int GrowthRate
        {
            // The property is called GrowthRate but reads and writes the record member grow; the
            // 0-255 range in the description is not enforced here.
            get { return EDIT.player_Mod.grow; }
            set { EDIT.player_Mod.grow = value; }
        }

        /// <summary>
        /// Same int-to-enum pattern as the stronger foot, over the attackDirection member and
        /// EDIT.enum_AttackDirection.
        /// </summary>
        [Category("基本设置【Basic Setting】"), DisplayName("05 进攻倾向【】"), Description("")]
        public EDIT.enum_AttackDirection attackDirection
        {
            get { return (EDIT.enum_AttackDirection) EDIT.player_Mod.attackDirection; }
            set { EDIT.player_Mod.attackDirection = (int) value; }
        }

        #endregion

        #region 位置【Position Setting】

        /// <summary>
        /// The registered position is its own member, separate from the twelve position flags
        /// below: changing it turns no flag on or off, and turning flags on does not change it.
        /// </summary>
        [Category("位置【Position Setting】"), DisplayName("00 注册位置【RegistedPosition】"), Description("")]
        public EDIT.enum_StartedPosition startedposition
        {
            get { return (EDIT.enum_StartedPosition) EDIT.player_Mod.startedPosition; }
            set { EDIT.player_Mod.startedPosition = (int) value; }
        }

        /// <summary>
        /// The flags' display numbers 01 to 12 follow the registered position's 00 and come before
        /// the favoured side's 13, so the rows keep that order when the grid sorts labels
        /// alphabetically.
        /// </summary>
        [Category("位置【Position Setting】"), DisplayName("01 GK")]
        public OnOff GoalkeeperRole
        {
            // Each position flag is the record int read as OnOff, where 0 is Off and 1 is On. A
            // stored value other than 0 or 1 appears as its number. Picking from the drop-down
            // always writes 0 or 1.
            get { return (OnOff) EDIT.player_Mod.gk; }
            set { EDIT.player_Mod.gk = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("02 SW")]
        public OnOff SweeperRole
        {
            // The SW row is backed by the record member cwp; there is no member named after the
            // sweeper role.
            get { return (OnOff) EDIT.player_Mod.cwp; }
            set { EDIT.player_Mod.cwp = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("03 CB")]
        public OnOff CentreBackRole
        {
            get { return (OnOff) EDIT.player_Mod.cb; }
            set { EDIT.player_Mod.cb = (int) value; }
        }

        /// <summary>
        /// Each flag setter writes only its own member, so a player can hold any mix of the twelve
        /// roles, including none at all.
        /// </summary>
        [Category("位置【Position Setting】"), DisplayName("04 SB")]
        public OnOff SideBackRole
        {
            get { return (OnOff) EDIT.player_Mod.sb; }
            set { EDIT.player_Mod.sb = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("05 DMF")]
        public OnOff DefensiveMidfielderRole
        {
            get { return (OnOff) EDIT.player_Mod.dmf; }
            set { EDIT.player_Mod.dmf = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("06 WB")]
        public OnOff WingBackRole
        {
            get { return (OnOff) EDIT.player_Mod.wb; }
            set { EDIT.player_Mod.wb = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("07 CMF")]
        public OnOff CentralMidfielderRole
        {
            get { return (OnOff) EDIT.player_Mod.cmf; }
            set { EDIT.player_Mod.cmf = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("08 SMF")]
        public OnOff SideMidfielderRole
        {
            get { return (OnOff) EDIT.player_Mod.smf; }
            set { EDIT.player_Mod.smf = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("09 AMF")]
        public OnOff AttackingMidfielderRole
        {
            get { return (OnOff) EDIT.player_Mod.amf; }
            set { EDIT.player_Mod.amf = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("10 WF")]
        public OnOff WingForwardRole
        {
            get { return (OnOff) EDIT.player_Mod.wf; }
            set { EDIT.player_Mod.wf = (int) value; }
        }

        [Category("位置【Position Setting】"), DisplayName("11 SS")]
        public OnOff SecondStrikerRole
        {
            get { return (OnOff) EDIT.player_Mod.ss; }
            set { EDIT.player_Mod.ss = (int) value; }
        }

        /// <summary>
        /// CF is the last of the twelve flags; adding a role means a new property, a new record
        /// member and a display number before favoured side's 13.
        /// </summary>
        [Category("位置【Position Setting】"), DisplayName("12 CF")]
        public OnOff CentreForwardRole
        {
            get { return (OnOff) EDIT.player_Mod.cf; }
            set { EDIT.player_Mod.cf = (int) value; }
        }

        /// <summary>
        /// Favoured side uses the same cast as the other enum rows, over favouredSideId.
        /// </summary>
        [Category("位置【Position Setting】"), DisplayName("13 习惯边路【FavouredSide】"), Description("")]
        public EDIT.enum_FavouredSide favouredside
        {
            get { return (EDIT.enum_FavouredSide) EDIT.player_Mod.favouredSideId; }
            set { EDIT.player_Mod.favouredSideId = (int) value; }
        }

        #endregion

        #region 能力值【Ability Setting】

        /// <summary>
        /// Each ability row passes an int straight through; the 1-99 in the description is a
        /// prompt, so 0 or 150 would reach the record unchanged.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("00 攻击【Attack】"), Description("1-99")]
        public int attack
        {
            get { return EDIT.player_Mod.attack; }
            set { EDIT.player_Mod.attack = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("01 防守【Defence】"), Description("1-99")]
        public int defence
        {
            get { return EDIT.player_Mod.defence; }
            set { EDIT.player_Mod.defence = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("02 平衡【Balance】"), Description("1-99")]
        public int balance
        {
            get { return EDIT.player_Mod.balance; }
            set { EDIT.player_Mod.balance = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("03 体力【Stamina】"), Description("1-99")]
        public int stamina
        {
            get { return EDIT.player_Mod.stamina; }
            set { EDIT.player_Mod.stamina = value; }
        }

        /// <summary>
        /// Top speed and acceleration are separate members; setting one leaves the other as it was.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("04 极限速度【Top Speed】"), Description("1-99")]
        public int topspeed
        {
            get { return EDIT.player_Mod.topSpeed; }
            set { EDIT.player_Mod.topSpeed = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("05 启动速度【Acceleration】"), Description("1-99")]
        public int acceleration
        {
            get { return EDIT.player_Mod.acceleration; }
            set { EDIT.player_Mod.acceleration = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("06 反应【Response】"), Description("1-99")]
        public int response
        {
            get { return EDIT.player_Mod.response; }
            set { EDIT.player_Mod.response = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("07 敏捷【Agility】"), Description("1-99")]
        public int agility
        {
            get { return EDIT.player_Mod.agility; }
            set { EDIT.player_Mod.agility = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("08 带球精度【Dribble Accuracy】"), Description("1-99")]
        public int dribbleaccuracy
        {
            get { return EDIT.player_Mod.dribbleAccuracy; }
            set { EDIT.player_Mod.dribbleAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("09 带球速度【Dribble Speed】"), Description("1-99")]
        public int dribblespeed
        {
            get { return EDIT.player_Mod.dribbleSpeed; }
            set { EDIT.player_Mod.dribbleSpeed = value; }
        }

        /// <summary>
        /// The passing rows come in pairs of accuracy and speed, for short and then long passes,
        /// each pair backed by two distinct record members.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("10 短传精度【Short Pass Accuracy】"), Description("1-99")]
        public int shortpassaccuracy
        {
            get { return EDIT.player_Mod.shortPassAccuracy; }
            set { EDIT.player_Mod.shortPassAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("11 短传速度【Short Pass Speed】"), Description("1-99")]
        public int shortpassspeed
        {
            get { return EDIT.player_Mod.shortPassSpeed; }
            set { EDIT.player_Mod.shortPassSpeed = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("12 长传精度【Long Pass Accuracy】"), Description("1-99")]
        public int longpassaccuracy
        {
            get { return EDIT.player_Mod.longPassAccuracy; }
            set { EDIT.player_Mod.longPassAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("13 长传速度【Long Pass Speed】"), Description("1-99")]
        public int longpassspeed
        {
            get { return EDIT.player_Mod.longPassSpeed; }
            set { EDIT.player_Mod.longPassSpeed = value; }
        }

        /// <summary>
        /// Shot accuracy, power and technique are three independent members; no value here is
        /// derived from another.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("14 射门精度【Shot Accuracy】"), Description("1-99")]
        public int shotaccuracy
        {
            get { return EDIT.player_Mod.shotAccuracy; }
            set { EDIT.player_Mod.shotAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("15 射门力量【Shot Power】"), Description("1-99")]
        public int shotpower
        {
            get { return EDIT.player_Mod.shotPower; }
            set { EDIT.player_Mod.shotPower = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("16 射门技巧【Shot Technique】"), Description("1-99")]
        public int shottechnique
        {
            get { return EDIT.player_Mod.shotTechnique; }
            set { EDIT.player_Mod.shotTechnique = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("17 任意球精度【Free Kick Accuracy】"), Description("1-99")]
        public int freekickaccuracy
        {
            get { return EDIT.player_Mod.freeKickAccuracy; }
            set { EDIT.player_Mod.freeKickAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("18 弧度【Curling】"), Description("1-99")]
        public int curling
        {
            get { return EDIT.player_Mod.curling; }
            set { EDIT.player_Mod.curling = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("19 头球【Header】"), Description("1-99")]
        public int header
        {
            get { return EDIT.player_Mod.header; }
            set { EDIT.player_Mod.header = value; }
        }

        /// <summary>
        /// The property name Jump differs in case from its neighbours; the grid's label comes from
        /// DisplayName, so only code that binds by property name sees it.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("20 弹跳【Jump】"), Description("1-99")]
        public int Jump
        {
            get { return EDIT.player_Mod.jump; }
            set { EDIT.player_Mod.jump = value; }
        }

        /// <summary>
        /// BL档：无效
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("21 配合【Teamwork Ability】"), Description("1-99\nBL档：无效")]
        public int teamworkability
        {
            // This setter does not look at which kind of save is loaded; it writes teamworkAbility
            // the same way for EDIT and BL saves.
            get { return EDIT.player_Mod.teamworkAbility; }
            set { EDIT.player_Mod.teamworkAbility = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("22 技术【Technique】"), Description("1-99")]
        public int technique
        {
            get { return EDIT.player_Mod.technique; }
            set { EDIT.player_Mod.technique = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("23 侵略【Aggression】"), Description("1-99")]
        public int aggression
        {
            get { return EDIT.player_Mod.aggression; }
            set { EDIT.player_Mod.aggression = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("24 坚韧【Tenacity】"), Description("1-99")]
        public int tenacity
        {
            get { return EDIT.player_Mod.tenacity; }
            set { EDIT.player_Mod.tenacity = value; }
        }

        /// <summary>
        /// This is the goalkeeping ability value, separate from the GK position flag; setting one
        /// does not change the other.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("25 门将【Goalkeeping Skill】"), Description("1-99")]
        public int goalkeepingskill
        {
            get { return EDIT.player_Mod.goalkeepingSkill; }
            set { EDIT.player_Mod.goalkeepingSkill = value; }
        }

        /// <summary>
        /// Form and the two weak-foot rows use a 1-8 prompt rather than 1-99; none of the three
        /// setters checks either range.
        /// </summary>
        [Category("能力值【Ability Setting】"), DisplayName("26 适应【Form】"), Description("1-8")]
        public int Form
        {
            get { return EDIT.player_Mod.form; }
            set { EDIT.player_Mod.form = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("27 逆足精度【Weakfoot Accuracy】"), Description("1-8")]
        public int WeakFootAccuracy
        {
            // Weak-foot accuracy is stored in the record member wfa.
            get { return EDIT.player_Mod.wfa; }
            set { EDIT.player_Mod.wfa = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("28 逆足频率【Weakfoot Frequency】"), Description("1-8")]
        public int WeakFootFrequency
        {
            // Weak-foot frequency is stored in the record member wff.
            get { return EDIT.player_Mod.wff; }
            set { EDIT.player_Mod.wff = value; }
        }

        #endregion

        #region 技能卡【Player index】

        /// <summary>
        /// PlayerSlotNN reads entry NN-1 of pIndex, so PlayerSlot01 uses index 0 and PlayerSlot19
        /// uses index 18; a new slot needs both the next index and the next P number in its
        /// DisplayName.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("P01 经典10号【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot01
        {
            // Card flags are cast to OnOff in the same way as the position flags, one array entry
            // per property.
            get { return (OnOff) EDIT.player_Mod.pIndex[0]; }
            set { EDIT.player_Mod.pIndex[0] = (int) value; }
        }

        /// <summary>
        /// No setter here counts how many entries of pIndex and sIndex are On, so the limit of 11
        /// in each description is only shown text.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("P02 屏障【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot02
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[1]; }
            set { EDIT.player_Mod.pIndex[1] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P03 盘带魔术师【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot03
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[2]; }
            set { EDIT.player_Mod.pIndex[2] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P04 积极前插【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot04
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[3]; }
            set { EDIT.player_Mod.pIndex[3] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P05 快速突破【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot05
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[4]; }
            set { EDIT.player_Mod.pIndex[4] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P06 精准传球【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot06
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[5]; }
            set { EDIT.player_Mod.pIndex[5] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P07 45度传中【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot07
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[6]; }
            set { EDIT.player_Mod.pIndex[6] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P08 满场飞奔【】"), Description("全部卡片总数不得超过11张F")]
        public OnOff PlayerSlot08
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[7]; }
            set { EDIT.player_Mod.pIndex[7] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P09 下底传中【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot09
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[8]; }
            set { EDIT.player_Mod.pIndex[8] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P10 内切突破【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot10
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[9]; }
            set { EDIT.player_Mod.pIndex[9] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P11 重炮手【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot11
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[10]; }
            set { EDIT.player_Mod.pIndex[10] = (int) value; }
        }

        /// <summary>
        /// Each card setter writes only its own entry, so switching one card on leaves every other
        /// card as it was.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("P12 铁人【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot12
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[11]; }
            set { EDIT.player_Mod.pIndex[11] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P13 盗猎者【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot13
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[12]; }
            set { EDIT.player_Mod.pIndex[12] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P14 虚假跑位【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot14
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[13]; }
            set { EDIT.player_Mod.pIndex[13] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P15 中前场自由人【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot15
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[14]; }
            set { EDIT.player_Mod.pIndex[14] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P16 助攻中卫【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot16
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[15]; }
            set { EDIT.player_Mod.pIndex[15] = (int) value; }
        }

        /// <summary>
        /// The P slots stop at index 18; no property reads a pIndex entry past it.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("P17 回防【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot17
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[16]; }
            set { EDIT.player_Mod.pIndex[16] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P18 中场指挥官【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot18
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[17]; }
            set { EDIT.player_Mod.pIndex[17] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P19 禁区之狐【】"), Description("全部卡片总数不得超过11张")]
        public OnOff PlayerSlot19
        {
            get { return (OnOff) EDIT.player_Mod.pIndex[18]; }
            set { EDIT.player_Mod.pIndex[18] = (int) value; }
        }

        /// <summary>
        /// Skill cards use a second array, sIndex, with the same numbering rule: SkillSlot01 is
        /// index 0 and SkillSlot23 is index 22.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("S01 前插【Reaction】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot01
        {
            // Reading a skill card is the same cast as a P card, but over sIndex, so the two
            // groups never share an entry.
            get { return (OnOff) EDIT.player_Mod.sIndex[0]; }
            set { EDIT.player_Mod.sIndex[0] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S02 致命传球【Passer】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot02
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[1]; }
            set { EDIT.player_Mod.sIndex[1] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S03 擅长单刀【1 On 1 Finish】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot03
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[2]; }
            set { EDIT.player_Mod.sIndex[2] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S04 点球专家【PK Taker】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot04
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[3]; }
            set { EDIT.player_Mod.sIndex[3] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S05 一脚触球【1 touch play】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot05
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[4]; }
            set { EDIT.player_Mod.sIndex[4] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S06 外脚背【Outside Curve】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot06
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[5]; }
            set { EDIT.player_Mod.sIndex[5] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S07 贴身紧逼【Man Marking】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot07
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[6]; }
            set { EDIT.player_Mod.sIndex[6] = (int) value; }
        }

        /// <summary>
        /// Slide tackle is index 7 of sIndex, which matches the rule that slot SNN uses entry NN-1.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("S08 铲断【Slide Tackle】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot08
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[7]; }
            set { EDIT.player_Mod.sIndex[7] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S09 补位【Covering】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot09
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[8]; }
            set { EDIT.player_Mod.sIndex[8] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S10 后防统帅【DF Leader】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot10
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[9]; }
            set { EDIT.player_Mod.sIndex[9] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S11 擅扑点球【Penalty Saver】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot11
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[10]; }
            set { EDIT.player_Mod.sIndex[10] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S12 擅扑单刀【1 on 1 Keeper】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot12
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[11]; }
            set { EDIT.player_Mod.sIndex[11] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S13 大力投掷【Long Throw】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot13
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[12]; }
            set { EDIT.player_Mod.sIndex[12] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S14 动作敏捷【】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot14
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[13]; }
            set { EDIT.player_Mod.sIndex[13] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S15 上身假动作【】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot15
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[14]; }
            set { EDIT.player_Mod.sIndex[14] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S16 单足回旋【One footed Roulette】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot16
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[15]; }
            set { EDIT.player_Mod.sIndex[15] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S17 牛尾巴【Elastico】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot17
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[16]; }
            set { EDIT.player_Mod.sIndex[16] = (int) value; }
        }

        /// <summary>
        /// Display numbers decide the grid order, so S18 sorts after S17 whatever text follows the
        /// number.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("S18 快速转身【】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot18
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[17]; }
            set { EDIT.player_Mod.sIndex[17] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S19 快速单车【Quick Scissors Dribble】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot19
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[18]; }
            set { EDIT.player_Mod.sIndex[18] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S20 挑球过人【Scooping】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot20
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[19]; }
            set { EDIT.player_Mod.sIndex[19] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S21 踩球【】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot21
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[20]; }
            set { EDIT.player_Mod.sIndex[20] = (int) value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S22 拉球【】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot22
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[21]; }
            set { EDIT.player_Mod.sIndex[21] = (int) value; }
        }

        /// <summary>
        /// SkillSlot23 uses index 22, the last sIndex entry any property here touches.
        /// </summary>
        [Category("技能卡【Player index】"), DisplayName("S23 超级替补【Super Sub】"), Description("全部卡片总数不得超过11张")]
        public OnOff SkillSlot23
        {
            get { return (OnOff) EDIT.player_Mod.sIndex[22]; }
            set { EDIT.player_Mod.sIndex[22] = (int) value; }
        }

        #endregion

        #region 隐藏技能【Hidden Skills】

        /// <summary>
        /// Hidden skills use a third array, hideAbility, with H01 at index 0 through H11 at index
        /// 10; their descriptions carry no card limit and no code here links them to pIndex or
        /// sIndex.
        /// </summary>
        [Category("隐藏技能【Hidden Skills】"), DisplayName("H01 盘带突破【Dribbling】"), Description("")]
        public OnOff HiddenSkill01
        {
            // Same OnOff cast as the cards, so a stored value other than 0 or 1 shows as its
            // number.
            get { return (OnOff) EDIT.player_Mod.hideAbility[0]; }
            set { EDIT.player_Mod.hideAbility[0] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H02 控球大师【Tactical Dribble】"), Description("")]
        public OnOff HiddenSkill02
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[1]; }
            set { EDIT.player_Mod.hideAbility[1] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H03 抢点【Positioning】"), Description("")]
        public OnOff HiddenSkill03
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[2]; }
            set { EDIT.player_Mod.hideAbility[2] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H04 助攻王【PlayMarking】"), Description("")]
        public OnOff HiddenSkill04
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[3]; }
            set { EDIT.player_Mod.hideAbility[3] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H05 得分王【Scoring】"), Description("")]
        public OnOff HiddenSkill05
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[4]; }
            set { EDIT.player_Mod.hideAbility[4] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H06 柱式中锋【Post Player】"), Description("")]
        public OnOff HiddenSkill06
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[5]; }
            set { EDIT.player_Mod.hideAbility[5] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H07 反越位【Lines】"), Description("")]
        public OnOff HiddenSkill07
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[6]; }
            set { EDIT.player_Mod.hideAbility[6] = (int) value; }
        }

        /// <summary>
        /// Long-range shooting is index 7 of hideAbility, which matches the rule that slot HNN uses
        /// entry NN-1.
        /// </summary>
        [Category("隐藏技能【Hidden Skills】"), DisplayName("H08 远射【Middle Shooting】"), Description("")]
        public OnOff HiddenSkill08
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[7]; }
            set { EDIT.player_Mod.hideAbility[7] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H09 喜好边路【Side】"), Description("")]
        public OnOff HiddenSkill09
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[8]; }
            set { EDIT.player_Mod.hideAbility[8] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H10 喜好中路【Center】"), Description("")]
        public OnOff HiddenSkill10
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[9]; }
            set { EDIT.player_Mod.hideAbility[9] = (int) value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H11 弧线射门【Curing Shot】"), Description("")]
        public OnOff HiddenSkill11
        {
            get { return (OnOff) EDIT.player_Mod.hideAbility[10]; }
            // Index 10 is the last hideAbility entry any property here reads or writes.
            set { EDIT.player_Mod.hideAbility[10] = (int) value; }
        }



        #endregion

        #region 头部【Head】

        /// <summary>
        /// 要使得脸型和发型指向有效，改这里的内容为72
        /// </summary>
        [Category("头部【Head】"), DisplayName("00 头部模式【Head Mode】"), Description("要使得脸型和发型指向有效，改这里的内容为72")]
        public int headmode
        {
            // headMode is a plain int with no enum around it, so the value named in the
            // description has to be typed as a number.
            get { return EDIT.player_Mod.headMode; }
            set { EDIT.player_Mod.headMode = value; }
        }

        [Category("头部【Head】"), DisplayName("01 脸型指向【Face Link】"), Description("")]
        public int facelink
        {
            // Writing a face link does not touch headMode; the two are stored separately and must
            // each be set.
            get { return EDIT.player_Mod.faceLink; }
            set { EDIT.player_Mod.faceLink = value; }
        }

        // 发型
        [Category("头部【Head】"), DisplayName("02 发型指向【Hair Link】"), Description("")]
        public int hairlink
        {
            // Like the face link, the hair link is a raw int stored as typed, with no lookup
            // against a list of hair styles.
            get { return EDIT.player_Mod.hairLink; }
            set { EDIT.player_Mod.hairLink = value; }
        }
        #endregion

        #region 体型【Physique】

        [Category("体型【Physique】"), DisplayName("00 身高【Height】"), Description("148-220")]
        public int height
        {
            // Height uses the 148-220 prompt; 147 or 221 would still be written to the record.
            get { return EDIT.player_Mod.height; }
            set { EDIT.player_Mod.height = value; }
        }

        /// <summary>
        /// BL档：？？？
        /// </summary>
        [Category("体型【Physique】"), DisplayName("01 体重【Weight】"), Description("30-219\nBL档：？？？")]
        public int weight
        {
            // Weight is independent of height; the setter does not compare the two or check the
            // 30-219 prompt.
            get { return EDIT.player_Mod.weight; }
            set { EDIT.player_Mod.weight = value; }
        }
        #endregion

        /// <summary>
        /// Nested in PgdEDITPlayer, so code outside refers to it as PgdEDITPlayer.OnOff; every
        /// position, card and hidden-skill flag uses it.
        /// </summary>
        public enum OnOff
        {
            /// <summary>
            /// These numbers are written straight into the record's int members, so changing them
            /// would change what each flag stores.
            /// </summary>
            Off = 0,
            /// <summary>
            /// Choosing On in the grid stores 1 in the record member; choosing Off stores 0.
            /// </summary>
            On = 1
        }
    }
}
