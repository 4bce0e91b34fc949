/*
 * Holds program-wide state as statics: the options from the settings file, the nationality table
 * with its id index, the current modifyType, and the selected record indexes of both lists.
 * GetDebugParth must set debugParth before LoadMySetting, SaveMySetting or LoadNationality, which
 * build their paths from it. RefreshNationalityHt_ID_Index must follow LoadNationality. The
 * use-row arrays are rebuilt from each list's first column, which holds the row's record index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PES2010
{
    public class PES
    {
        public struct MySetting
        {
            public string language; //界面语言
            public string parthOfOpenEDIT;//上次打开的EDIT文件
            public string settingOfOpenEDIT;//EDIT保存设置

            public string parthOfOpenBL;//主角文件位置
            public string settingOfOpenBL;//主角设置

            public string parthOfOpenML;
            public string settingOfOpenML;

            /// <summary>
            /// Not stored in the file; LoadMySetting sets a fixed value on each load.
            /// </summary>
            public string processTitleOfProcess;
            public string isListviewColumnAutoWidth;

            public string ShowTeamName;
        }
        public struct Nationality
        {
            public int id;
            public string name;
        }
        private FrmPES2010 f;
        public static string debugParth;
        public static MySetting mySetting;
        public static Nationality[] nationality;
        public static Hashtable nationalityHt_Id_Index;

        public static string modifyType; //修改类别
        public static string listviewSearched; //搜索状态记录
        /// <summary>
        /// Record indexes parsed from the first column of the selected rows, in selection order.
        /// </summary>
        public static int[] useRowLeft; //队伍[useRowLeft]
        public static int[] useRowRight; //球员[useRowRight]
        /// <summary>
        /// For each selected left row and right row, an index into EDIT.player; for the all-players
        /// types, the right rows' record indexes under a single dummy left entry.
        /// </summary>
        public static int[,] useRow; //[useRowLeft,useRowRight]
        public PES(FrmPES2010 fp)
        {
            f = fp;
        }
        /// <summary>
        /// 获取资源文件夹位置
        /// </summary>
        public void GetDebugParth()
        {
            // The nested resource folder is tried before the plain res folder. If neither exists,
            // debugParth keeps its previous value (null at start) and tmr1 is enabled once the
            // message is dismissed.
            if (Directory.Exists(Application.StartupPath + @"\KONAMI\PES2010\res"))
            {
                debugParth = Application.StartupPath + @"\KONAMI\PES2010\res";
                return;
            }
            else if (Directory.Exists(Application.StartupPath + @"\res"))
            {
                debugParth = Application.StartupPath + @"\res";
                return;
            }
            else
            {
                if (MessageBox.Show("没有找到资源文件夹！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    f.tmr1.Enabled = true;
                    return;
                }
            }
        }
        /// <summary>
        /// 读取程序设置，获取用户保存的工作状态
        /// </summary>
        public void LoadMySetting()
        {
            string path = debugParth + "\\mysetting.txt";
            // Expects nine UTF-16 lines in the order SaveMySetting writes them; fewer lines make
            // an index throw, and extra lines are ignored.
            string[] mySettingStr = File.ReadAllLines(path, Encoding.Unicode);

            PES.mySetting.language = mySettingStr[0].Trim();
            PES.mySetting.parthOfOpenEDIT = mySettingStr[1].Trim();
            PES.mySetting.settingOfOpenEDIT = mySettingStr[2].Trim();
            PES.mySetting.parthOfOpenBL = mySettingStr[3].Trim();
            PES.mySetting.settingOfOpenBL = mySettingStr[4].Trim();
            PES.mySetting.parthOfOpenML = mySettingStr[5].Trim();
            PES.mySetting.settingOfOpenML = mySettingStr[6].Trim();
            PES.mySetting.isListviewColumnAutoWidth = mySettingStr[7].Trim();

            PES.mySetting.ShowTeamName = mySettingStr[8].Trim();

            PES.mySetting.processTitleOfProcess = "PES2010.exe";
        }

        public void SaveMySetting()
        {
            // Writes the same nine fields in the same order, each followed by CRLF, and replaces
            // the whole file; a null field becomes an empty line.
            StringBuilder mySettingSb = new StringBuilder(mySetting.language);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.parthOfOpenEDIT);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.settingOfOpenEDIT);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.parthOfOpenBL);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.settingOfOpenBL);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.parthOfOpenML);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.settingOfOpenML);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.isListviewColumnAutoWidth);
            mySettingSb.Append("\r\n");

            mySettingSb.Append(mySetting.ShowTeamName);
            mySettingSb.Append("\r\n");

            File.WriteAllText(debugParth + "\\mysetting.txt", mySettingSb.ToString(), Encoding.Unicode);
        }
        public void LoadNationality()
        {
            StreamReader sr;
            string path = debugParth + "\\nationality.txt";
            sr = new StreamReader(path);
            string lineNationality;
            int fs;//first space
            int lines = 0;
            // The first pass only counts lines so the array can be sized, and the second pass
            // parses exactly that many.
            while (sr.ReadLine() != null)
            {
                lines++;
            }
            sr.Close();
            nationality = new Nationality[lines ];
            sr = new StreamReader(path);
            // A line that does not parse throws; the file is closed all the same.
            try
            {
                for (int i = 0; i < lines ; i++)
                {
                    lineNationality = sr.ReadLine();
                    // Each line is id, tab, a skipped field, tab, name, so "12\tX\tName" gives 12
                    // and "Name". With only one tab, the name is all the text after it, because
                    // Remove(0, 0) keeps the rest; a line with no tab throws in Substring.
                    fs = lineNationality.IndexOf("\t");
                    nationality[i].id =Convert.ToInt32( lineNationality.Substring(0,fs));
                    lineNationality = lineNationality.Remove(0, fs + 1);
                    fs = lineNationality.IndexOf("\t");
                    nationality[i].name = lineNationality.Remove(0, fs+1);
                
                }
            }
            finally
            {
                sr.Close();
            }
        }

        public void RefreshNationalityHt_ID_Index()
        {
            nationalityHt_Id_Index = new Hashtable();
            for (int i = 0; i < nationality.Length; i++)
            {
                // The first line with a given id wins; later duplicates stay in the array but are
                // not reachable by id.
                if (!nationalityHt_Id_Index.ContainsKey(nationality[i].id))
                {
                    nationalityHt_Id_Index.Add(nationality[i].id, i);
                }
            }
        }
        public void RefreshUseRowLeft()
        {
            useRowLeft = new int[f.lvwLeft.SelectedItems.Count];
            int ii = 0;
            foreach (ListViewItem item in f.lvwLeft.SelectedItems)
            {
                // Parses the record index that the list fillers write into the first column, so
                // the result does not depend on sort order; text that is not a number throws.
                useRowLeft[ii++] = Convert.ToInt32(item.Text);
            }
        }
        public void RefreshUseRowRight()
        {
            useRowRight = new int[f.lvwRight.SelectedItems.Count];
            int ii = 0;
            foreach (ListViewItem item in f.lvwRight.SelectedItems)
            {
                useRowRight[ii++] = Convert.ToInt32(item.Text);
            }
        }
        public void RefreshUseRow()
        {
            // Types are matched after lowercasing and trimming; any other type, the BL ones
            // included, leaves useRow unchanged.
            switch (modifyType.ToLower().Trim())
            {
                case "editallplayers":
                case "editallplayersadd"://特殊情况easy
                    // useRowLeft is replaced by one dummy entry and useRow's width comes from
                    // useRowRight, so RefreshUseRowRight must already have run for the same
                    // selection.
                    useRowLeft = new int[1];
                    useRow = new int[useRowLeft.Length, useRowRight.Length];
                    int iis = 0;
                    foreach (ListViewItem item in f.lvwRight.SelectedItems)
                    {
                        useRow[0, iis++] = Convert.ToInt32(item.Text);
                    }
                    break;
                case "editteam"://非常非常复杂
                case "editteamplayer":
                case "editteamplayeradd":
                    useRow = new int[useRowLeft.Length, useRowRight.Length];
                    
                    for (int i = 0; i < useRowLeft.Length; i++)
                    {
                        for (int ii = 0; ii < useRowRight.Length; ii++)
                        {
                            // The right row's first column picks the team's player slot, whose id
                            // is then turned into an EDIT.player index; an id missing from
                            // playerHt_Id_Index makes the unboxing cast throw.
                            useRow[i, ii] = EDIT.Teams[useRowLeft[i]].PlayerId[Convert.ToInt32(f.lvwRight.SelectedItems[ii].SubItems[0].Text)];
                            useRow[i, ii] = (int)EDIT.playerHt_Id_Index[useRow[i, ii]];
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        public void ClearListView(ListView lvw)
        {
            // Clear removes the columns as well as the items, so the fixed columns have to be
            // added again.
            lvw.Clear();
            lvw.ContextMenuStrip = null;
        }

        public void AdapteWidthOfListView(ListView lvw)
        {
            for (int i = 0; i < lvw.Columns.Count; i++)
            {
                // A width of -2 makes WinForms autosize the column. The bar advances per column,
                // so 4 columns on a 0..100 bar give 0, 25, 50 and 75, and then it is reset.
                lvw.Columns[i].Width = -2;
                f.TlpState.Value = (int)((i * 1.0 / lvw.Columns.Count) * (f.TlpState.Maximum - f.TlpState.Minimum)) + f.TlpState.Minimum;
            }
            f.TlpState.Value = f.TlpState.Minimum;
        }

    }
}
