/*
 * Exposes one player record to a property grid by mapping each public property onto a field of the
 * static EDIT.player_Mod object, with the System.ComponentModel attributes supplying the group,
 * label and help text. Reads and writes go straight through, so the grid always shows and edits
 * that shared object rather than a copy held here. Plain numbers pass unchanged, enum-typed
 * properties cast the stored int in both directions, and the yes/no properties map 0 and 1 onto
 * OnOff. The three flag groups index into the arrays pIndex, sIndex and hideAbility by fixed
 * positions. No setter checks a range, a card count or a combination; the Description texts only
 * inform the user.
 */
using System.ComponentModel;

namespace PES2010
{
    /// <summary>
    /// The class has no fields and no constructor logic, so any number of instances all read the
    /// same EDIT.player_Mod. If that static member is pointed at a different player object, every
    /// property read after that returns the new player's values. The two-digit prefixes in each
    /// DisplayName make a grid that sorts alphabetically within a category list the rows in that
    /// numeric order.
    /// </summary>
    public class PgdEDITPlayer
    {
        //====================基本属性：名字========================================

        [Category("球员姓名【Player Name】"), DisplayName("00 ID"), Description("EDIT存档：建议不修改此项内容。\nBL存档：对主角的ID修改无效")]
        public int ID
        {
            // Returns the stored id as a raw int with no conversion or lookup.
            get { return EDIT.player_Mod.id; }
            // Any int is written, negative numbers included, because this setter does not check
            // the value.
            set { EDIT.player_Mod.id = value; }
        }
        [Category("球员姓名【Player Name】"), DisplayName("01 姓名【Name】"), Description("EDIT存档：45bits，15汉字以内\nBL存档：30bits，15汉字以内")]
        public string name
        {
            // Returns the name string exactly as player_Mod holds it; a null stored there is
            // handed to the grid as null.
            get { return EDIT.player_Mod.name; }
            // The 15-character limit in the Description is not checked here. A 20-character string
            // reaches player_Mod.name unchanged, so any trimming or rejection happens wherever
            // that field is written out.
            set { EDIT.player_Mod.name = value; }
        }
        [Category("球员姓名【Player Name】"), DisplayName("02 姓名发音【Nommentary Name】"), Description("")]
        public int commentaryname
        {
            // Shown as a bare number. Unlike nationalityStr, this property has no TypeConverter,
            // so the grid gives no list to pick from.
            get { return EDIT.player_Mod.commentaryName; }
            set { EDIT.player_Mod.commentaryName = value; }
        }
        [Category("球员姓名【Player Name】"), DisplayName("03 球衣名字【Name On Shirt】"), Description("15bits。15大写字母以内")]
        public string nameonshirt
        {
            // Returns the shirt text as stored, with no change of case applied on the way out.
            get { return EDIT.player_Mod.nameOnShirt; }
            // The text is not upper-cased. Typing "smith" stores "smith", although the Description
            // asks for capital letters.
            set { EDIT.player_Mod.nameOnShirt = value; }
        }
        [Category("球员姓名【Player Name】"), DisplayName("04 球衣字符间距【Adjust Character Spacing】"), Description("1-8")]
        public int charspacing
        {
            // Returns the stored spacing value unchanged.
            get { return EDIT.player_Mod.charSpacing; }
            // The 1-8 range is display text only. A 0 or a 9 is written to charSpacing just like a
            // 5.
            set { EDIT.player_Mod.charSpacing = value; }
        }

        //====================基本属性：基本设置========================================

        [Category("基本设置【Basic Setting】"), DisplayName("00 国籍【Nationality】"), TypeConverter(typeof(NationalityList)), Description("")]
        public string nationalityStr
        {
            get { return EDIT.player_Mod.nationalityStr; }
            // Whatever string the converter or the user produces is stored without any further
            // check in this setter.
            set { EDIT.player_Mod.nationalityStr = value; }
        }

        [Category("基本设置【Basic Setting】"), DisplayName("01 年龄【Age】"), Description("15-46")]
        public int age
        {
            // Returns the stored age, which need not lie in the 15-46 range given in the
            // Description.
            get { return EDIT.player_Mod.age; }
            // Writes the age unchecked, so 14 or 50 is accepted and stored.
            set { EDIT.player_Mod.age = value; }
        }

        [Category("基本设置【Basic Setting】"), DisplayName("02 惯用脚【Stronger Foot】"), Description("")]
        public EDIT.enum_StrongerFoot strongerfoot
        {
            // Casting an int to an enum in C# never fails. A stored value that matches no member
            // of enum_StrongerFoot still comes back as that number, and the grid shows it as a
            // bare number.
            get { return (EDIT.enum_StrongerFoot)EDIT.player_Mod.strongerFootId; }
            // Stores the enum's underlying int, so picking a member and reading it back
            // round-trips exactly. For example, a member with value 1 is written as 1 and read
            // back as the same member.
            set { EDIT.player_Mod.strongerFootId = (int)value; }
        }

        [Category("基本设置【Basic Setting】"), DisplayName("03 受伤耐性【Injury】"), Description("0-C，1-B，2-A，3-B")]
        public int injury
        {
            // Kept as a plain int rather than an enum, so the grid shows digits. The letter grade
            // comes only from the Description: 2 means A, and both 1 and 3 are listed as B.
            get { return EDIT.player_Mod.injuryId; }
            set { EDIT.player_Mod.injuryId = value; }
        }

        [Category("基本设置【Basic Setting】"), DisplayName("04 成长曲线【Grow】"), Description("0-255。0-绝对平坦，255-老而弥坚")]
        public int grow
        {
            // Returns the growth value. The Description gives 0-255, but the property type is int,
            // so nothing here keeps the value within a byte.
            get { return EDIT.player_Mod.grow; }
            // Writes the value as given; 300 or -1 is stored unchanged.
            set { EDIT.player_Mod.grow = value; }
        }

        //====================基本属性：位置========================================

        [Category("位置【Position Setting】"), DisplayName("00 注册位置【StartedPosition】"), Description("")]
        public EDIT.enum_StartedPosition startedposition
        {
            // Same cast scheme as strongerfoot: the stored int becomes an enum_StartedPosition
            // member, or an unnamed number when no member has that value.
            get { return (EDIT.enum_StartedPosition)EDIT.player_Mod.startedPosition; }
            // Only this field changes. The separate position flags below are left alone, so a
            // player can be registered at a position whose flag is X.
            set { EDIT.player_Mod.startedPosition = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("01 GK")]
        public OnOff gk
        {
            // Each position flag is shown as OnOff, so a stored 0 displays as X and 1 as VVV.
            // Picking either one writes 0 or 1 back to the field.
            get { return (OnOff)EDIT.player_Mod.gk; }
            // Casting VVV gives 1 and X gives 0. No other value can be picked from the enum list,
            // but a value typed or set in code outside 0-1 would be cast and stored as well.
            set { EDIT.player_Mod.gk = (int)value; }
        }

        /// <summary>
        /// The enum is nested, so code outside this class names it PgdEDITPlayer.OnOff. With no
        /// explicit values, X is 0 and VVV is 1, and a grid shows these member names as the
        /// choices.
        /// </summary>
        public enum OnOff { X, VVV}

        [Category("位置【Position Setting】"), DisplayName("03 CB")]
        public OnOff cb
        {
            // Each position flag reads and writes its own field, and no setter looks at any other
            // flag. Any mix of positions, including none at all, can be stored.
            get { return (OnOff)EDIT.player_Mod.cb; }
            set { EDIT.player_Mod.cb = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("04 SB")]
        public OnOff sb
        {
            // Same 0/1 mapping as gk, on the sb field.
            get { return (OnOff)EDIT.player_Mod.sb; }
            set { EDIT.player_Mod.sb = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("05 DMF")]
        public OnOff dmf
        {
            // Same 0/1 mapping, on the dmf field.
            get { return (OnOff)EDIT.player_Mod.dmf; }
            set { EDIT.player_Mod.dmf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("06 WB")]
        public OnOff wb
        {
            // Same 0/1 mapping, on the wb field.
            get { return (OnOff)EDIT.player_Mod.wb; }
            set { EDIT.player_Mod.wb = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("07 CMF")]
        public OnOff cmf
        {
            // Same 0/1 mapping, on the cmf field.
            get { return (OnOff)EDIT.player_Mod.cmf; }
            set { EDIT.player_Mod.cmf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("08 SMF")]
        public OnOff smf
        {
            // Same 0/1 mapping, on the smf field.
            get { return (OnOff)EDIT.player_Mod.smf; }
            set { EDIT.player_Mod.smf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("09 AMF")]
        public OnOff amf
        {
            // Same 0/1 mapping, on the amf field.
            get { return (OnOff)EDIT.player_Mod.amf; }
            set { EDIT.player_Mod.amf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("10 WF")]
        public OnOff wf
        {
            // Same 0/1 mapping, on the wf field.
            get { return (OnOff)EDIT.player_Mod.wf; }
            set { EDIT.player_Mod.wf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("11 SS")]
        public OnOff ss
        {
            // Same 0/1 mapping, on the ss field.
            get { return (OnOff)EDIT.player_Mod.ss; }
            set { EDIT.player_Mod.ss = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("12 CF")]
        public OnOff cf
        {
            // Same 0/1 mapping, on the cf field, the last of the position flags.
            get { return (OnOff)EDIT.player_Mod.cf; }
            set { EDIT.player_Mod.cf = (int)value; }
        }

        [Category("位置【Position Setting】"), DisplayName("13 习惯边路【FavouredSide】"), Description("0-R,1-L,2-R/L,3-N/A")]
        public EDIT.enum_FavouredSide favouredside
        {
            // The Description gives the numeric meaning: 0 right, 1 left, 2 both sides, 3 not
            // applicable. Reading a stored 2 yields the enum member whose value is 2.
            get { return (EDIT.enum_FavouredSide)EDIT.player_Mod.favouredSideId; }
            // Writes the underlying int of the chosen member, so it stays consistent with the 0-3
            // numbering in the Description.
            set { EDIT.player_Mod.favouredSideId = (int)value; }
        }

        //====================基本属性：能力值========================================

        [Category("能力值【Ability Setting】"), DisplayName("00 攻击【Attack】"), Description("1-99")]
        public int attack
        {
            // Every ability property from here through goalkeepingskill is a direct int
            // pass-through. The 1-99 in each Description is not checked, so 0 or 120 is stored as
            // typed.
            get { return EDIT.player_Mod.attack; }
            set { EDIT.player_Mod.attack = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("01 防守【Defence】"), Description("1-99")]
        public int defence
        {
            // Same pass-through as attack, on the defence field.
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

        [Category("能力值【Ability Setting】"), DisplayName("04 极限速度【Top Speed】"), Description("1-99")]
        public int topspeed
        {
            // Same pass-through as attack, on the topSpeed field.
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
            // Same pass-through, on the dribbleAccuracy field.
            get { return EDIT.player_Mod.dribbleAccuracy; }
            set { EDIT.player_Mod.dribbleAccuracy = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("09 带球速度【Dribble Speed】"), Description("1-99")]
        public int dribblespeed
        {
            get { return EDIT.player_Mod.dribbleSpeed; }
            set { EDIT.player_Mod.dribbleSpeed = value; }
        }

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

        [Category("能力值【Ability Setting】"), DisplayName("14 射门精度【Shot Accuracy】"), Description("1-99")]
        public int shotaccuracy
        {
            // Same pass-through, on the shotAccuracy field.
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

        [Category("能力值【Ability Setting】"), DisplayName("20 弹跳【Jump】"), Description("1-99")]
        public int jump
        {
            get { return EDIT.player_Mod.jump; }
            set { EDIT.player_Mod.jump = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("21 配合【Teamwork Ability】"), Description("1-99")]
        public int teamworkability
        {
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

        [Category("能力值【Ability Setting】"), DisplayName("25 门将【Goalkeeping Skill】"), Description("1-99")]
        public int goalkeepingskill
        {
            // The last of the 1-99 abilities; like the others, it is stored without a range check.
            get { return EDIT.player_Mod.goalkeepingSkill; }
            set { EDIT.player_Mod.goalkeepingSkill = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("26 适应【Form】"), Description("1-8")]
        public int form
        {
            // Unlike the abilities above, the Description range here is 1-8. It is also unchecked,
            // so 9 is stored unchanged.
            get { return EDIT.player_Mod.form; }
            set { EDIT.player_Mod.form = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("27 逆足精度【Weakfoot Accuracy】"), Description("1-8")]
        public int wfa
        {
            // Same 1-8 text-only range as form, on the wfa field.
            get { return EDIT.player_Mod.wfa; }
            set { EDIT.player_Mod.wfa = value; }
        }

        [Category("能力值【Ability Setting】"), DisplayName("28 逆足频率【Weakfoot Frequency】"), Description("1-8")]
        public int wff
        {
            // Same 1-8 text-only range, on the wff field.
            get { return EDIT.player_Mod.wff; }
            set { EDIT.player_Mod.wff = value; }
        }

        //====================球员特质天赋========================================

        [Category("技能卡【Player index】"), DisplayName("P01 套边跑位【Overlapping Run】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB")]
        public OnOff P1
        {
            // Card Pn uses pIndex[n-1]: P1 reads element 0 and P21 reads element 20. The getter
            // maps 0 to X and 1 to VVV in the same way as the position flags.
            get { return (OnOff)EDIT.player_Mod.pIndex[0]; }
            // No count is kept here. The 11-card limit across all P and S cards in the Description
            // is not enforced, so turning on a twelfth card writes 1 just like the first.
            set { EDIT.player_Mod.pIndex[0] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P02 纵深掩护【Deep Cover】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB")]
        public OnOff P2
        {
            // Same P-card mapping, on pIndex[1]. The position list in the Description is not
            // compared with the player's position flags.
            get { return (OnOff)EDIT.player_Mod.pIndex[1]; }
            set { EDIT.player_Mod.pIndex[1] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P03 传统10号【Classic No.10】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：AMF")]
        public OnOff P3
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[2]; }
            set { EDIT.player_Mod.pIndex[2] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P04 工兵【Anchor Man】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：DMF，CMF")]
        public OnOff P4
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[3]; }
            set { EDIT.player_Mod.pIndex[3] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P05 盘带魔术师【Trisker】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，SMF，AMF，WF，SS")]
        public OnOff P5
        {
            // Same P-card mapping, on pIndex[4].
            get { return (OnOff)EDIT.player_Mod.pIndex[4]; }
            set { EDIT.player_Mod.pIndex[4] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P06 快马【Speed Merchant】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，SMF，AMF，WF，SS")]
        public OnOff P6
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[5]; }
            set { EDIT.player_Mod.pIndex[5] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P07 过人如麻【Mazing Run】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，SMF，AMF，WF，SS")]
        public OnOff P7
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[6]; }
            set { EDIT.player_Mod.pIndex[6] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P08 精准长传【Pinpoint Pass】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CB，SB，WB，DMF，CMF")]
        public OnOff P8
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[7]; }
            set { EDIT.player_Mod.pIndex[7] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P09 猎鹰之眼【Eary Cross】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，CMF，SMF，AMF，WF")]
        public OnOff P9
        {
            // Same P-card mapping, on pIndex[8].
            get { return (OnOff)EDIT.player_Mod.pIndex[8]; }
            set { EDIT.player_Mod.pIndex[8] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P10 满场飞奔【Box to Box】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：DMF，CMF，SMF，AMF")]
        public OnOff P10
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[9]; }
            set { EDIT.player_Mod.pIndex[9] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P11 内切回作【Cut Back Pass】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，SMF，AMF，WF，SS")]
        public OnOff P11
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[10]; }
            set { EDIT.player_Mod.pIndex[10] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P12 直捣黄龙【Incisive Run】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SB，WB，SMF，AMF，WF，SS")]
        public OnOff P12
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[11]; }
            set { EDIT.player_Mod.pIndex[11] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P13 重炮手【Long Ranger】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CB，SB，WB，DMF，CMF，SMF，AMF，SS")]
        public OnOff P13
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[12]; }
            set { EDIT.player_Mod.pIndex[12] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P14 中场绞肉机【Enforcer】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：DMF，CMF")]
        public OnOff P14
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[13]; }
            set { EDIT.player_Mod.pIndex[13] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P15 门前杀手【Goal Poacher】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SS，CF")]
        public OnOff P15
        {
            // Same P-card mapping, on pIndex[14].
            get { return (OnOff)EDIT.player_Mod.pIndex[14]; }
            set { EDIT.player_Mod.pIndex[14] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P16 虚跑扯空【Dummy Runner】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SS，CF")]
        public OnOff P16
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[15]; }
            set { EDIT.player_Mod.pIndex[15] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P17 前场自由人【Free Roaming】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CMF，SMF，AMF，SS")]
        public OnOff P17
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[16]; }
            set { EDIT.player_Mod.pIndex[16] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P18 中后卫前插【Extra Attacker】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CB")]
        public OnOff P18
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[17]; }
            set { EDIT.player_Mod.pIndex[17] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P19 积极回防【Chasing Back】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：SS，CF")]
        public OnOff P19
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[18]; }
            set { EDIT.player_Mod.pIndex[18] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P20 进攻发动机【Talisman】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CMF，SMF，AMF")]
        public OnOff P20
        {
            get { return (OnOff)EDIT.player_Mod.pIndex[19]; }
            set { EDIT.player_Mod.pIndex[19] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("P21 禁区之狐【Fox in the Box】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r适用位置：CF")]
        public OnOff P21
        {
            // P21 reads pIndex[20], so pIndex needs at least 21 elements. A shorter array would
            // throw IndexOutOfRangeException when this row is read.
            get { return (OnOff)EDIT.player_Mod.pIndex[20]; }
            set { EDIT.player_Mod.pIndex[20] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S01 前插【Reaction】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S1
        {
            // S cards use a separate array, sIndex, with the same scheme: Sn reads sIndex[n-1], so
            // S1 is element 0.
            get { return (OnOff)EDIT.player_Mod.sIndex[0]; }
            // Writes 0 or 1 into sIndex[0]. S cards count toward the same 11-card limit as P
            // cards, but nothing here adds them up.
            set { EDIT.player_Mod.sIndex[0] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S02 致命传球【Passer】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S2
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[1]; }
            set { EDIT.player_Mod.sIndex[1] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S03 擅长单刀【1 On 1 Finish】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S3
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[2]; }
            set { EDIT.player_Mod.sIndex[2] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S04 点球专家【PK Taker】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S4
        {
            // Same S-card mapping, on sIndex[3].
            get { return (OnOff)EDIT.player_Mod.sIndex[3]; }
            set { EDIT.player_Mod.sIndex[3] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S05 一脚触球【1 touch play】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S5
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[4]; }
            set { EDIT.player_Mod.sIndex[4] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S06 外脚背【Outside Curve】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S6
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[5]; }
            set { EDIT.player_Mod.sIndex[5] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S07 贴身紧逼【Man Marking】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S7
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[6]; }
            set { EDIT.player_Mod.sIndex[6] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S08 铲断【Slide Tackle】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S8
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[7]; }
            set { EDIT.player_Mod.sIndex[7] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S09 补位【Covering】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S9
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[8]; }
            set { EDIT.player_Mod.sIndex[8] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S10 后防统帅【DF Leader】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S10
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[9]; }
            set { EDIT.player_Mod.sIndex[9] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S11 擅扑点球【Penalty Saver】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S11
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[10]; }
            set { EDIT.player_Mod.sIndex[10] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S12 擅扑单刀【1 on 1 Keeper】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S12
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[11]; }
            set { EDIT.player_Mod.sIndex[11] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S13 大力界外球【Long Throw】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S13
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[12]; }
            set { EDIT.player_Mod.sIndex[12] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S14 快速转身【Quick Turn】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S14
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[13]; }
            set { EDIT.player_Mod.sIndex[13] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S15 马赛回旋【Marseille Roulette】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r不能和S16同时拥有")]
        public OnOff S15
        {
            // S15 and S16 are separate array slots. Setting S15 to VVV leaves sIndex[15]
            // untouched, so both can end up stored as 1 despite the Description.
            get { return (OnOff)EDIT.player_Mod.sIndex[14]; }
            set { EDIT.player_Mod.sIndex[14] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S16 单足回旋【One footed Roulette】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张。\r不能和S15同时拥有")]
        public OnOff S16
        {
            // Same as S15 in reverse: this setter writes only sIndex[15] and never clears
            // sIndex[14].
            get { return (OnOff)EDIT.player_Mod.sIndex[15]; }
            set { EDIT.player_Mod.sIndex[15] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S17 牛尾巴【Elastico】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S17
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[16]; }
            set { EDIT.player_Mod.sIndex[16] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S18 交叉步【Cross Over Turn】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S18
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[17]; }
            set { EDIT.player_Mod.sIndex[17] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S19 快速单车【Quick Scissors Dribble】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S19
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[18]; }
            set { EDIT.player_Mod.sIndex[18] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S20 挑球过人【Scooping】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S20
        {
            get { return (OnOff)EDIT.player_Mod.sIndex[19]; }
            set { EDIT.player_Mod.sIndex[19] = (int)value; }
        }

        [Category("技能卡【Player index】"), DisplayName("S21 超级替补【Super Sub】"), Description("全部卡片（不含攻防等级卡）总数不得超过11张")]
        public OnOff S21
        {
            // S21 is the highest index used, so sIndex needs at least 21 elements for every S row
            // to read without an exception.
            get { return (OnOff)EDIT.player_Mod.sIndex[20]; }
            set { EDIT.player_Mod.sIndex[20] = (int)value; }
        }

        //====================隐藏技能========================================

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H01 盘带突破【Dribbling】"), Description("")]
        public OnOff H1
        {
            // Hidden skills use a third array, hideAbility. Hn reads hideAbility[n-1], and the
            // values are cast to OnOff in the same way as the cards.
            get { return (OnOff)EDIT.player_Mod.hideAbility[0]; }
            // These flags are not counted toward the card limit noted on the P and S rows; each
            // setter writes only its own element.
            set { EDIT.player_Mod.hideAbility[0] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H02 控球大师【Tactical Dribble】"), Description("")]
        public OnOff H2
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[1]; }
            set { EDIT.player_Mod.hideAbility[1] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H03 抢点【Positioning】"), Description("")]
        public OnOff H3
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[2]; }
            set { EDIT.player_Mod.hideAbility[2] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H04 助攻王【PlayMarking】"), Description("")]
        public OnOff H4
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[3]; }
            set { EDIT.player_Mod.hideAbility[3] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H05 得分王【Scoring】"), Description("")]
        public OnOff H5
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[4]; }
            set { EDIT.player_Mod.hideAbility[4] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H06 柱式中锋【Post Player】"), Description("")]
        public OnOff H6
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[5]; }
            set { EDIT.player_Mod.hideAbility[5] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H07 反越位【Lines】"), Description("")]
        public OnOff H7
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[6]; }
            set { EDIT.player_Mod.hideAbility[6] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H08 远射【Middle Shooting】"), Description("")]
        public OnOff H8
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[7]; }
            set { EDIT.player_Mod.hideAbility[7] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H09 喜好边路【Side】"), Description("")]
        public OnOff H9
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[8]; }
            set { EDIT.player_Mod.hideAbility[8] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H10 喜好中路【Center】"), Description("")]
        public OnOff H10
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[9]; }
            set { EDIT.player_Mod.hideAbility[9] = (int)value; }
        }

        [Category("隐藏技能【Hidden Skills】"), DisplayName("H11 弧线射门【Curing Shot】"), Description("")]
        public OnOff H11
        {
            get { return (OnOff)EDIT.player_Mod.hideAbility[10]; }
            // H11 uses hideAbility[10], the highest index in this group, so the array needs at
            // least 11 elements.
            set { EDIT.player_Mod.hideAbility[10] = (int)value; }
        }

        //====================头部========================================

        [Category("头部【Head】"), DisplayName("00 头部模式【Head Mode】"), Description("范围0-7。游戏里的明星球员这一项不是1就是5。要单独使得脸型指向起作用，这里必须填1；要脸型指向和发型指向同时起作用，这里必须填5。")]
        public int headmode
        {
            // Returns the raw mode number. The Description explains how values such as 1 or 5
            // decide whether facelink and hairlink take effect, but this class does not act on
            // that.
            get { return EDIT.player_Mod.headMode; }
            // Any int is stored, although the Description gives 0-7. Setting facelink or hairlink
            // does not change this field.
            set { EDIT.player_Mod.headMode = value; }
        }

        [Category("头部【Head】"), DisplayName("01 脸型指向【Face Link】"), Description("")]
        public int facelink
        {
            // Stored as a bare number with no list or lookup attached.
            get { return EDIT.player_Mod.faceLink; }
            set { EDIT.player_Mod.faceLink = value; }
        }

        [Category("头部【Head】"), DisplayName("02 发型指向【Hair Link】"), Description("")]
        public int hairlink
        {
            // Like facelink, this is a plain int whose effect depends on headmode as the
            // Description explains, not on anything this class does.
            get { return EDIT.player_Mod.hairLink; }
            set { EDIT.player_Mod.hairLink = value; }
        }

        //====================体型========================================

        [Category("体型【Physique】"), DisplayName("00 身高【height】"), Description("148-205")]
        public int height
        {
            // Returns the stored height. The 148-205 range in the Description is not enforced on
            // either read or write.
            get { return EDIT.player_Mod.height; }
            set { EDIT.player_Mod.height = value; }
        }

        [Category("体型【Physique】"), DisplayName("01 体重【weight】"), Description("0-127")]
        public int weight
        {
            // Writes the weight unchecked. The Description gives 0-127, but the int type lets 128
            // or a negative value through to the field.
            get { return EDIT.player_Mod.weight; }
            set { EDIT.player_Mod.weight = value; }
        }
    }
}
