/*
 * Shows the six entries of BL.setting.BlTraining as int properties in a PropertyGrid. Each getter
 * and setter forwards to the same index, so the grid reads the shared values every time and each
 * edit is written into them at once.
 */
using System.ComponentModel;

namespace PES2010
{
    /// <summary>
    /// Property-grid adapter over BL.setting: the host's six training bytes.
    /// </summary>
    public class PgdBLSetting
    {
        /// <summary>
        /// The six properties share one Category, so the grid groups them. The two-digit prefix on
        /// each DisplayName keeps them in index order when the grid sorts names alphabetically.
        /// </summary>
        [Category("主角训练")]
        [DisplayName("00 射门")]
        [Description("0-6")]
        public int BLTraining0
        {
            get { return BL.setting.BlTraining[0]; }
            // The 0-6 in Description is only help text in the grid. This setter stores any int, so
            // 9 or -1 is written to BlTraining[0] unchanged.
            set { BL.setting.BlTraining[0] = value; }
        }
        [Category("主角训练")]
        [DisplayName("01 传球")]
        [Description("0-6")]
        public int BLTraining1
        {
            get { return BL.setting.BlTraining[1]; }
            set { BL.setting.BlTraining[1] = value; }
        }
        [Category("主角训练")]
        [DisplayName("02 盘带")]
        [Description("0-6")]
        public int BLTraining2
        {
            get { return BL.setting.BlTraining[2]; }
            set { BL.setting.BlTraining[2] = value; }
        }
        [Category("主角训练")]
        [DisplayName("03 防守")]
        [Description("0-6")]
        public int BLTraining3
        {
            get { return BL.setting.BlTraining[3]; }
            set { BL.setting.BlTraining[3] = value; }
        }
        [Category("主角训练")]
        [DisplayName("04 速度")]
        [Description("0-6")]
        public int BLTraining4
        {
            get { return BL.setting.BlTraining[4]; }
            set { BL.setting.BlTraining[4] = value; }
        }
        [Category("主角训练")]
        [DisplayName("05 力量")]
        [Description("0-6")]
        public int BLTraining5
        {
            get { return BL.setting.BlTraining[5]; }
            set { BL.setting.BlTraining[5] = value; }
        }
    }
}
