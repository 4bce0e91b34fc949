/*
 * Shows thirty-three add values held in EDIT.player_Mod as int properties in a PropertyGrid, all
 * under one category. Each property passes straight through: its getter reads the matching *_Add
 * member and its setter writes it. The class keeps no state of its own, so the grid always shows
 * what player_Mod holds at the moment it reads. The //NN markers and the DisplayName prefixes
 * number the entries 00 to 32 in the order they appear in the grid.
 */
using System.ComponentModel;

namespace PES2010
{
    /// <summary>
    /// The class has no fields, so every instance reads and writes the same static EDIT.player_Mod.
    /// Selecting any instance into a grid edits that shared state.
    /// </summary>
    public class PgdEDITPlayerAdd
    {
        //00
        [Category("集体加数")]
        [DisplayName("00 年龄")]
        [Description("")]
        public int age_add
        {
            // The grid calls this getter whenever it paints or refreshes. A change that other code
            // makes to player_Mod appears only after the grid refreshes.
            get { return EDIT.player_Mod.age_Add; }
            // The grid's Int32 converter parses the typed text before this setter runs, so only
            // valid ints arrive here. No range check follows, and an entry of -2 is stored as -2.
            set { EDIT.player_Mod.age_Add = value; }
        }
        //01
        [Category("集体加数")]
        [DisplayName("01 受伤耐性")]
        [Description("")]
        public int injury_add
        {
            get { return EDIT.player_Mod.injury_Add; }
            set { EDIT.player_Mod.injury_Add = value; }
        }
        //02
        [Category("集体加数")]
        [DisplayName("02 攻击")]
        [Description("")]
        public int attack_add
        {
            // An empty Description leaves the grid's help pane showing only the display name.
            get { return EDIT.player_Mod.attack_Add; }
            set { EDIT.player_Mod.attack_Add = value; }
        }
        //03
        [Category("集体加数")]
        [DisplayName("03 防守")]
        [Description("")]
        public int defence_add
        {
            get { return EDIT.player_Mod.defence_Add; }
            set { EDIT.player_Mod.defence_Add = value; }
        }
        //04
        [Category("集体加数")]
        [DisplayName("04 平衡")]
        [Description("")]
        public int balance_add
        {
            // After the setter runs, the grid reads this getter again. Entering 4 therefore shows
            // whatever balance_Add holds after the write, which here is 4.
            get { return EDIT.player_Mod.balance_Add; }
            set { EDIT.player_Mod.balance_Add = value; }
        }
        //05
        [Category("集体加数")]
        [DisplayName("05 体力")]
        [Description("")]
        public int stamina_add
        {
            get { return EDIT.player_Mod.stamina_Add; }
            set { EDIT.player_Mod.stamina_Add = value; }
        }
        //06
        [Category("集体加数")]
        [DisplayName("06 极限速度")]
        [Description("")]
        public int topspeed_add
        {
            // Property names are all lower case while the backing members use camel case, as with
            // topspeed_add and topSpeed_Add. The grid shows DisplayName, so the property name is
            // seen only by code or reflection that uses it.
            get { return EDIT.player_Mod.topSpeed_Add; }
            set { EDIT.player_Mod.topSpeed_Add = value; }
        }
        //07
        [Category("集体加数")]
        [DisplayName("07 启动速度")]
        [Description("")]
        public int acceleration_add
        {
            get { return EDIT.player_Mod.acceleration_Add; }
            set { EDIT.player_Mod.acceleration_Add = value; }
        }
        //08
        [Category("集体加数")]
        [DisplayName("08 反应")]
        [Description("")]
        public int response_add
        {
            get { return EDIT.player_Mod.response_Add; }
            set { EDIT.player_Mod.response_Add = value; }
        }
        //09
        [Category("集体加数")]
        [DisplayName("09 敏捷")]
        [Description("")]
        public int agility_add
        {
            get { return EDIT.player_Mod.agility_Add; }
            set { EDIT.player_Mod.agility_Add = value; }
        }
        //10
        [Category("集体加数")]
        [DisplayName("10 带球精度")]
        [Description("")]
        public int dribbleaccuracy_add
        {
            // From here on the zero padding matters. The grid sorts names as text, so "10 ..."
            // follows "09 ..." only because the single digits are padded. A label written as "9
            // ..." would sort after every label from "10" to "32".
            get { return EDIT.player_Mod.dribbleAccuracy_Add; }
            set { EDIT.player_Mod.dribbleAccuracy_Add = value; }
        }
        //11
        [Category("集体加数")]
        [DisplayName("11 带球速度")]
        [Description("")]
        public int dribblespeed_add
        {
            get { return EDIT.player_Mod.dribbleSpeed_Add; }
            set { EDIT.player_Mod.dribbleSpeed_Add = value; }
        }
        //12
        [Category("集体加数")]
        [DisplayName("12 短传精度")]
        [Description("")]
        public int shortpassaccuracy_add
        {
            get { return EDIT.player_Mod.shortPassAccuracy_Add; }
            // Accuracy and speed are separate members. Setting shortPassSpeed_Add leaves
            // shortPassAccuracy_Add as it was.
            set { EDIT.player_Mod.shortPassAccuracy_Add = value; }
        }
        //13
        [Category("集体加数")]
        [DisplayName("13 短传速度")]
        [Description("")]
        public int shortpassspeed_add
        {
            get { return EDIT.player_Mod.shortPassSpeed_Add; }
            set { EDIT.player_Mod.shortPassSpeed_Add = value; }
        }
        //14
        [Category("集体加数")]
        [DisplayName("14 长传精度")]
        [Description("")]
        public int longpassaccuracy_add
        {
            get { return EDIT.player_Mod.longPassAccuracy_Add; }
            set { EDIT.player_Mod.longPassAccuracy_Add = value; }
        }
        //15
        [Category("集体加数")]
        [DisplayName("15 长传速度")]
        [Description("")]
        public int longpassspeed_add
        {
            get { return EDIT.player_Mod.longPassSpeed_Add; }
            set { EDIT.player_Mod.longPassSpeed_Add = value; }
        }
        //16
        [Category("集体加数")]
        [DisplayName("16 射门精度")]
        [Description("")]
        public int shotaccuracy_add
        {
            get { return EDIT.player_Mod.shotAccuracy_Add; }
            // Entering 5 stores 5 in shotAccuracy_Add and touches no other member of player_Mod.
            set { EDIT.player_Mod.shotAccuracy_Add = value; }
        }
        //17
        [Category("集体加数")]
        [DisplayName("17 射门力量")]
        [Description("")]
        public int shotpower_add
        {
            get { return EDIT.player_Mod.shotPower_Add; }
            set { EDIT.player_Mod.shotPower_Add = value; }
        }
        //18
        [Category("集体加数")]
        [DisplayName("18 射门技巧")]
        [Description("")]
        public int shottechnique_add
        {
            get { return EDIT.player_Mod.shotTechnique_Add; }
            set { EDIT.player_Mod.shotTechnique_Add = value; }
        }
        //19
        [Category("集体加数")]
        [DisplayName("19 任意球精度")]
        [Description("")]
        public int freekickaccuracy_add
        {
            get { return EDIT.player_Mod.freeKickAccuracy_Add; }
            set { EDIT.player_Mod.freeKickAccuracy_Add = value; }
        }
        //20
        [Category("集体加数")]
        [DisplayName("20 弧度")]
        [Description("")]
        public int curling_add
        {
            get { return EDIT.player_Mod.curling_Add; }
            set { EDIT.player_Mod.curling_Add = value; }
        }
        //21
        [Category("集体加数")]
        [DisplayName("21 头球")]
        [Description("")]
        public int header_add
        {
            get { return EDIT.player_Mod.header_Add; }
            set { EDIT.player_Mod.header_Add = value; }
        }
        //22
        [Category("集体加数")]
        [DisplayName("22 弹跳")]
        [Description("")]
        public int jump_add
        {
            get { return EDIT.player_Mod.jump_Add; }
            set { EDIT.player_Mod.jump_Add = value; }
        }
        //23
        [Category("集体加数")]
        [DisplayName("23 配合")]
        [Description("")]
        public int teamworkability_add
        {
            get { return EDIT.player_Mod.teamworkAbility_Add; }
            set { EDIT.player_Mod.teamworkAbility_Add = value; }
        }
        //24
        [Category("集体加数")]
        [DisplayName("24 技术")]
        [Description("")]
        public int technique_add
        {
            get { return EDIT.player_Mod.technique_Add; }
            set { EDIT.player_Mod.technique_Add = value; }
        }
        //25
        [Category("集体加数")]
        [DisplayName("25 侵略")]
        [Description("")]
        public int aggression_add
        {
            get { return EDIT.player_Mod.aggression_Add; }
            // Each setter writes exactly one member, so changing one entry in the grid never
            // alters the value shown for another.
            set { EDIT.player_Mod.aggression_Add = value; }
        }
        //26
        [Category("集体加数")]
        [DisplayName("26 坚韧")]
        [Description("")]
        public int tenacity_add
        {
            get { return EDIT.player_Mod.tenacity_Add; }
            set { EDIT.player_Mod.tenacity_Add = value; }
        }
        //27
        [Category("集体加数")]
        [DisplayName("27 门将")]
        [Description("")]
        public int goalkeepingskill_add
        {
            // Each new entry needs the next free number, 33, both in its //NN marker and in its
            // DisplayName prefix, so that it sorts after the existing entries.
            get { return EDIT.player_Mod.goalkeepingSkill_Add; }
            set { EDIT.player_Mod.goalkeepingSkill_Add = value; }
        }
        //28
        [Category("集体加数")]
        [DisplayName("28 适应")]
        [Description("")]
        public int form_add
        {
            get { return EDIT.player_Mod.form_Add; }
            set { EDIT.player_Mod.form_Add = value; }
        }
        //29
        [Category("集体加数")]
        [DisplayName("29 逆足精度")]
        [Description("")]
        public int wfa_add
        {
            get { return EDIT.player_Mod.wfa_Add; }
            // wfa_add and wff_add map one to one onto wfa_Add and wff_Add; the names are used as
            // they stand.
            set { EDIT.player_Mod.wfa_Add = value; }
        }
        //30
        [Category("集体加数")]
        [DisplayName("30 逆足频率")]
        [Description("")]
        public int wff_add
        {
            get { return EDIT.player_Mod.wff_Add; }
            set { EDIT.player_Mod.wff_Add = value; }
        }
        //31
        [Category("集体加数")]
        [DisplayName("31 身高")]
        [Description("")]
        public int height_add
        {
            get { return EDIT.player_Mod.height_Add; }
            set { EDIT.player_Mod.height_Add = value; }
        }
        //32
        [Category("集体加数")]
        [DisplayName("32 体重")]
        [Description("")]
        public int weight_add
        {
            get { return EDIT.player_Mod.weight_Add; }
            // This is the last entry, index 32. Like every setter here, it writes straight through
            // and raises no event, so no other code is notified of the edit.
            set { EDIT.player_Mod.weight_Add = value; }
        }

    }
}
