/*
 * Shows three members of EDIT.Team_Mod in a PropertyGrid: the id, the team name in the Names entry
 * chosen by PES.mySetting.ShowTeamName, and the abbreviation.
 */
using System;
using System.ComponentModel;

namespace PES2010
{
    public class PgdEDITTeamName
    {
        //00
        [Category("球队")]
        [DisplayName("00 ID")]
        [Description("")]
        public int Id
        {
            // Id has no setter, so the grid shows it as read-only.
            get { return EDIT.Team_Mod.Id; }
        }
        //01
        [Category("球队")]
        [DisplayName("01 队名")]
        [Description("69bits，23汉字以内。修改此处会使得16种语言的队名一起发生变化")]
        public string Name0
        {
            // Convert.ToInt32 turns ShowTeamName into the index into Names. The getter and setter
            // each work it out again, so if the setting changes between a read and a write, they
            // reach different entries.
            get { return EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name; }
            set { EDIT.Team_Mod.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name = value; }
        }
        //02
        [Category("球队")]
        [DisplayName("02 缩写")]
        [Description("3bits")]
        public string Abbreviate
        {
            get { return EDIT.Team_Mod.Abbreviate; }
            // The text is stored as entered; nothing here checks its length against the 3 given in
            // Description.
            set { EDIT.Team_Mod.Abbreviate = value; }
        }
    }
}
