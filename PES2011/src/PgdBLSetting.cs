/*
 * Presents the training levels and money in BlockFileEditor.Setting as attributed properties for a
 * component-model editor such as a property grid; every getter and setter goes straight to that
 * shared setting, with no copy and no checks.
 */
using System.ComponentModel;

namespace PES2011
{
    public class PgdBLSetting
    {
        /// <summary>
        /// The 0-6 range is only descriptive text; a setter stores any int unchanged, so values
        /// outside it reach BLTrainings as typed.
        /// </summary>
        [Category("主角训练")]
        [DisplayName("00 射门")]
        [Description("0-6")]
        public int BLTraining0
        {
            // BLTrainings must be long enough for each index used here, or reading that property
            // throws IndexOutOfRangeException.
            get { return BlockFileEditor.Setting.BLTrainings[0]; }
            set { BlockFileEditor.Setting.BLTrainings[0] = value; }
        }
        [Category("主角训练")]
        [DisplayName("01 传球")]
        [Description("0-6")]
        public int BLTraining1
        {
            get { return BlockFileEditor.Setting.BLTrainings[1]; }
            set { BlockFileEditor.Setting.BLTrainings[1] = value; }
        }
        [Category("主角训练")]
        [DisplayName("02 盘带")]
        [Description("0-6")]
        public int BLTraining2
        {
            get { return BlockFileEditor.Setting.BLTrainings[2]; }
            set { BlockFileEditor.Setting.BLTrainings[2] = value; }
        }
        [Category("主角训练")]
        [DisplayName("03 防守")]
        [Description("0-6")]
        public int BLTraining3
        {
            get { return BlockFileEditor.Setting.BLTrainings[3]; }
            set { BlockFileEditor.Setting.BLTrainings[3] = value; }
        }
        [Category("主角训练")]
        [DisplayName("04 速度")]
        [Description("0-6")]
        public int BLTraining4
        {
            get { return BlockFileEditor.Setting.BLTrainings[4]; }
            set { BlockFileEditor.Setting.BLTrainings[4] = value; }
        }
        [Category("主角训练")]
        [DisplayName("05 力量")]
        [Description("0-6")]
        public int BLTraining5
        {
            get { return BlockFileEditor.Setting.BLTrainings[5]; }
            set { BlockFileEditor.Setting.BLTrainings[5] = value; }
        }
        [Category("主角训练")]
        [DisplayName("06 体能")]
        [Description("0-6")]
        public int BLTraining6
        {
            get { return BlockFileEditor.Setting.BLTrainings[6]; }
            set { BlockFileEditor.Setting.BLTrainings[6] = value; }
        }
        /// <summary>
        /// BLTrainings[7] is not exposed: display number 07 reads element 8 and 08 reads element 9,
        /// so display numbers and array indexes differ from here on.
        /// </summary>
        [Category("主角训练")]
        [DisplayName("07 技能卡")]
        [Description("0-6")]
        public int BLTraining8
        {
            get { return BlockFileEditor.Setting.BLTrainings[8]; }
            set { BlockFileEditor.Setting.BLTrainings[8] = value; }
        }
        [Category("主角训练")]
        [DisplayName("08 位置")]
        [Description("0-6")]
        public int BLTraining9
        {
            get { return BlockFileEditor.Setting.BLTrainings[9]; }
            set { BlockFileEditor.Setting.BLTrainings[9] = value; }
        }
        /// <summary>
        /// Money has its own Category value, so a categorised grid shows it apart from the training
        /// entries; the two share only the 00 display prefix.
        /// </summary>
        [Category("")]
        [DisplayName("00 金钱")]
        [Description("")]
        public int Money
        {
            get { return BlockFileEditor.Setting.Money; }
            set { BlockFileEditor.Setting.Money = value; }
        }
    }
}
