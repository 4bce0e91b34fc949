/*
 * Reads a BL save into the static buffer BLByte and decodes from it the host player, six training
 * bytes and 341 team records. It fills list views from these, hands the host or a team member to
 * the property form, and on save writes the host bytes back and restamps the CRC. LoadBL must run
 * before anything else, because every other method reads BLByte or the statics it fills, and those
 * statics are shared by all instances. Decoding the host needs PES.nationalityHt_Id_Index, and the
 * listings read EDIT.Teams and EDIT.player, so all of these must already be loaded. SaveBL writes
 * back only the host's 220 raw bytes and the checksum.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common_Calculate;

namespace PES2010
{
    /// <summary>
    /// BL存档（主角存档）. The host player's 220-byte record at 0x3008 uses the layout of an EDIT
    /// player record; the names, the training bytes and the team table sit at their own offsets.
    /// </summary>
    public class BL
    {
        /// <summary>
        /// Main form; it supplies the open-file dialog, the progress bar TlpState, the EDIT helper,
        /// the PES helper and the property form fmod.
        /// </summary>
        FrmPES2010 f;//主窗体
        /// <summary>
        /// The whole save file in memory. Every offset in this class indexes it directly, so a file
        /// shorter than the highest offset read makes the loaders throw IndexOutOfRangeException.
        /// </summary>
        public static byte[] BLByte;

        public static BLSetting setting;
        /// <summary>
        /// lp keeps the 220 raw record bytes as ints and every other field is decoded from them;
        /// SaveBL writes back only lp, so a change reaches the file only through lp.
        /// </summary>
        public static EDIT.Player BLHost;//BL的主角
        /// <summary>
        /// The BL teams, in the EDIT team-table layout: 341 records of 164 bytes from 1795616, a
        /// 2-byte id and 32 four-byte player ids.
        /// </summary>
        public static EDIT.Team[] team;

        public BL(FrmPES2010 fp)
        {
            f = fp;
        }

        public void LoadBL()
        {
            // The value is the options dialog's combo index as text. "1" overwrites a single .bak
            // file on each open, "2" adds a file named with the current time, and any other value
            // copies nothing.
            switch (PES.mySetting.settingOfOpenBL)
            {
                case "1"://备份旧档1份
                    File.Copy(f.ofdBL.FileName, f.ofdBL.FileName + ".bak", true);
                    break;
                case "2"://备份旧档多份
                    // Characters that are not allowed in Windows file names are replaced by '-' in
                    // the culture-formatted time. Two opens whose time text comes out the same
                    // share one backup, because the copy overwrites it.
                    File.Copy(f.ofdBL.FileName, f.ofdBL.FileName + "(" + DateTime.Now.ToString().Replace("\\", "-").Replace("/", "-").Replace(":", "-").Replace("*", "-").Replace("?", "-").Replace("\"", "-").Replace("<", "-").Replace(">", "-").Replace("|", "-") + ").bak", true);
                    break;
            }
            // The backup is copied from the same path before the read, so it holds the file as it
            // was before this program touched it.
            BLByte = File.ReadAllBytes(f.ofdBL.FileName);

            // Each loader reads only BLByte and writes only its own static, so their order does
            // not matter among themselves.
            LoadBLSetting();
            LoadBLHost();
            LoadBLTeam();
        }

        //读取主角
        public void LoadBLHost()
        {
            // The 220-byte host record starts at 0x3008; every decode below reads lp, not BLByte.
            BLHost.lp = new int[220];
            int j;
            for (j = 0; j < BLHost.lp.Length; j++)
            {
                BLHost.lp[j] = BLByte[0x3008 + j];
            }
            // Little-endian 32-bit id: the bytes 01 02 00 00 give 1 + 2*256 = 513.
            BLHost.id = BLHost.lp[0] + BLHost.lp[1] * 256 + BLHost.lp[2] * 65536 + BLHost.lp[3] * 16777216;

            // The name is UTF-16 at 0x166698, as ComeFrom_BLHost writes it.
            BLHost.nameByte = new byte[45];
            // 45 bytes are copied but only the first 44 (22 UTF-16 characters) are decoded, and
            // any trailing zero characters stay in name.
            Array.Copy(BLByte, 0x166698, BLHost.nameByte, 0, 45);
            BLHost.name = Encoding.Unicode.GetString(BLHost.nameByte, 0, 44);
            // Little-endian 16-bit value at 0x166694.
            BLHost.commentaryName = BLByte[0x166694] + BLByte[0x166695] * 256;
            BLHost.nameOnShirtByte = new byte[16];
            Array.Copy(BLByte, 0x1666b8, BLHost.nameOnShirtByte, 0, 16);
            // All 16 bytes are decoded as UTF-8, including trailing zero bytes.
            BLHost.nameOnShirt = Encoding.UTF8.GetString(BLHost.nameOnShirtByte);
            // The low three bits plus one gives 1..8; 0x0B gives 3 + 1 = 4.
            BLHost.charSpacing = BLByte[0x166696] % 8 + 1;

            // A 13-bit id made of all of byte 216 plus the low five bits of byte 217: 0x2C and
            // 0x21 give 44 + 1*256 = 300.
            BLHost.nationalityId = BLHost.lp[216] + (BLHost.lp[217] % 32) * 256;
            int j2 = BLHost.nationalityId;
            // A known id shows as id, tab and the table's name; an unknown id shows as the id
            // followed by a bare tab.
            if (PES.nationalityHt_Id_Index.Contains(j2))
            {
                j2 = (int)PES.nationalityHt_Id_Index[j2];
                BLHost.nationalityStr = PES.nationality[j2].id + "\t" + PES.nationality[j2].name;
            }
            else
            {
                BLHost.nationalityStr = j2.ToString() + "\t";
            }
            // The low five bits plus 15, so 15..46.
            BLHost.age = BLHost.lp[218] % 32 + 15;
            BLHost.strongerFootId = BLHost.lp[116] % 2;
            BLHost.injuryId = BLHost.lp[144] / 64;
            BLHost.grow = BLHost.lp[150];
            // The top four bits of byte 117.
            BLHost.startedPosition = BLHost.lp[117] / 16;
            // Bytes 118..129 each pack a position flag in bit 7 and an ability in bits 0..6 (read
            // below), so 0xC5 in byte 118 gives gk 1 and attack 69.
            BLHost.gk = BLHost.lp[118] / 128;
            BLHost.cwp = BLHost.lp[119] / 128;
            BLHost.cb = BLHost.lp[120] / 128;
            BLHost.sb = BLHost.lp[121] / 128;
            BLHost.dmf = BLHost.lp[122] / 128;
            BLHost.wb = BLHost.lp[123] / 128;
            BLHost.cmf = BLHost.lp[124] / 128;
            BLHost.smf = BLHost.lp[125] / 128;
            BLHost.amf = BLHost.lp[126] / 128;
            BLHost.wf = BLHost.lp[127] / 128;
            BLHost.ss = BLHost.lp[128] / 128;
            BLHost.cf = BLHost.lp[129] / 128;
            BLHost.favouredSideId = BLHost.lp[145] / 64;
            // The ability bytes 118..143 keep their value in bits 0..6. Bit 7 of bytes 130..143 is
            // read further down into sIndex and hideAbility.
            BLHost.attack = BLHost.lp[118] % 128;
            BLHost.defence = BLHost.lp[119] % 128;
            BLHost.balance = BLHost.lp[120] % 128;
            BLHost.stamina = BLHost.lp[121] % 128;
            BLHost.topSpeed = BLHost.lp[122] % 128;
            BLHost.acceleration = BLHost.lp[123] % 128;
            BLHost.response = BLHost.lp[124] % 128;
            BLHost.agility = BLHost.lp[125] % 128;
            BLHost.dribbleAccuracy = BLHost.lp[126] % 128;
            BLHost.dribbleSpeed = BLHost.lp[127] % 128;
            BLHost.shortPassAccuracy = BLHost.lp[128] % 128;
            BLHost.shortPassSpeed = BLHost.lp[129] % 128;
            BLHost.longPassAccuracy = BLHost.lp[130] % 128;
            BLHost.longPassSpeed = BLHost.lp[131] % 128;
            BLHost.shotAccuracy = BLHost.lp[132] % 128;
            BLHost.shotPower = BLHost.lp[133] % 128;
            BLHost.shotTechnique = BLHost.lp[134] % 128;
            BLHost.freeKickAccuracy = BLHost.lp[135] % 128;
            BLHost.curling = BLHost.lp[136] % 128;
            BLHost.header = BLHost.lp[137] % 128;
            BLHost.jump = BLHost.lp[138] % 128;
            BLHost.teamworkAbility = BLHost.lp[139] % 128;
            BLHost.technique = BLHost.lp[140] % 128;
            BLHost.aggression = BLHost.lp[141] % 128;
            BLHost.tenacity = BLHost.lp[142] % 128;
            BLHost.goalkeepingSkill = BLHost.lp[143] % 128;
            // Byte 145 packs form in bits 0..2 and wfa in bits 3..5, each plus one so 1..8, under
            // favouredSideId in bits 6..7. Byte 144 splits the same way into wff and injuryId.
            // 0x5A gives form 3, wfa 4 and side 1.
            BLHost.form = BLHost.lp[145] % 8 + 1;
            BLHost.wfa = BLHost.lp[145] % 64 / 8 + 1;
            BLHost.wff = BLHost.lp[144] % 64 / 8 + 1;
            BLHost.pIndex = new int[21];
            BLHost.sIndex = new int[21];
            // x % 2^(n+1) / 2^n is bit n, so the loops copy single bits in order. pIndex 0..2 are
            // bits 5..7 of byte 153, 3..10 are bits 0..7 of byte 154, 11..18 are bits 0..7 of byte
            // 155, and 19..20 are bits 0..1 of byte 157. Byte 153 = 0xA0 gives 1, 0, 1.
            for (j = 0; j < 3; j++)
            {
                BLHost.pIndex[j] = BLHost.lp[153] % (int)Math.Pow(2, j + 6) / (int)Math.Pow(2, j + 5);
            }
            for (j = 3; j < 11; j++)
            {
                BLHost.pIndex[j] = BLHost.lp[154] % (int)Math.Pow(2, j - 2) / (int)Math.Pow(2, j - 3);
            }
            for (j = 11; j < 19; j++)
            {
                BLHost.pIndex[j] = BLHost.lp[155] % (int)Math.Pow(2, j - 10) / (int)Math.Pow(2, j - 11);
            }
            for (j = 19; j < 21; j++)
            {
                BLHost.pIndex[j] = BLHost.lp[157] % (int)Math.Pow(2, j - 18) / (int)Math.Pow(2, j - 19);
            }
            // sIndex takes bit 7 of bytes 135, 137, 139 and 130, then bits 0..7 of byte 146 as
            // entries 4..11, then single bits of bytes 147..152.
            BLHost.sIndex[0] = BLHost.lp[135] / 128;
            BLHost.sIndex[1] = BLHost.lp[137] / 128;
            BLHost.sIndex[2] = BLHost.lp[139] / 128;
            BLHost.sIndex[3] = BLHost.lp[130] / 128;
            for (j = 4; j < 12; j++)
            {
                BLHost.sIndex[j] = (byte)(BLHost.lp[146] % (int)Math.Pow(2, j - 3) / (int)Math.Pow(2, j - 4));
            }
            BLHost.sIndex[12] = BLHost.lp[148] / 128;
            BLHost.sIndex[13] = BLHost.lp[149] % 64 / 32;
            BLHost.sIndex[14] = BLHost.lp[151] % 8 / 4;
            BLHost.sIndex[15] = BLHost.lp[151] % 16 / 8;
            BLHost.sIndex[16] = BLHost.lp[149] / 128;
            BLHost.sIndex[17] = BLHost.lp[151] / 128;
            BLHost.sIndex[18] = BLHost.lp[152] % 2;
            // Bit 1 of byte 151 feeds both sIndex[19] and hideAbility[10].
            BLHost.sIndex[19] = BLHost.lp[151] % 4 / 2;
            BLHost.sIndex[20] = BLHost.lp[147] / 128;
            BLHost.hideAbility = new int[11];
            // hideAbility takes bit 7 of every ability byte from 130 to 143 that sIndex does not
            // read.
            BLHost.hideAbility[0] = BLHost.lp[132] / 128;
            BLHost.hideAbility[1] = BLHost.lp[133] / 128;
            BLHost.hideAbility[2] = BLHost.lp[134] / 128;
            BLHost.hideAbility[3] = BLHost.lp[136] / 128;
            BLHost.hideAbility[4] = BLHost.lp[138] / 128;
            BLHost.hideAbility[5] = BLHost.lp[140] / 128;
            BLHost.hideAbility[6] = BLHost.lp[141] / 128;
            BLHost.hideAbility[7] = BLHost.lp[142] / 128;
            BLHost.hideAbility[8] = BLHost.lp[143] / 128;
            BLHost.hideAbility[9] = BLHost.lp[131] / 128;
            BLHost.hideAbility[10] = BLHost.lp[151] % 4 / 2;
            // Bits 4..6 of byte 163.
            BLHost.headMode = BLHost.lp[163] % 128 / 16;
            // Both links are a little-endian 16-bit value plus a fixed base; the face bytes 2 and
            // 1 give 2 + 256 + 258 = 516.
            BLHost.faceLink = BLHost.lp[166] + BLHost.lp[167] * 256 + 258;
            BLHost.hairLink = BLHost.lp[164] + BLHost.lp[165] * 256 + 3832;
            // The low six bits plus 148, so 148..211; weight keeps the low seven bits.
            BLHost.height = BLHost.lp[160] % 64 + 148;
            BLHost.weight = BLHost.lp[161] % 128;
        }

        //读取训练
        public void LoadBLSetting()
        {
            // Six consecutive bytes from 0xfbb3c, one int each.
            setting.BlTraining = new int[6];
            for (int k = 0; k < setting.BlTraining.Length; k++)
            {
                setting.BlTraining[k] = BLByte[0xfbb3c + k];
            }
        }

        //读取球队
        public void LoadBLTeam()
        {
            // Team i starts 164*i bytes after 1795616, with the id in its first two bytes and 32
            // little-endian player ids from byte 4, using 132 of the 164 bytes. Team 2 starts at
            // 1795944 and its player 1 at 1795952.
            team = new EDIT.Team[341];
            for (int i = 0; i < team.Length; i++)
            {
                team[i].Id = BLByte[1795616 + 164 * i] + BLByte[1795617 + 164 * i] * 256;
                team[i].PlayerId = new int[32];
                for (int k = 0; k < team[i].PlayerId.Length; k++)
                {
                    team[i].PlayerId[k] = BLByte[1795620 + 164 * i + k * 4] + BLByte[1795621 + 164 * i + k * 4] * 256
                        + BLByte[1795622 + 164 * i + k * 4] * 65536 + BLByte[1795623 + 164 * i + k * 4] * 16777216;
                }
            }
        }

        /// <summary>
        /// A team member's player: the host when the id is the host's, else the EDIT player with
        /// that id, else EDIT player 0, as the EDIT lists show an unknown id.
        /// </summary>
        private EDIT.Player Member(int id)
        {
            // The host id is checked before the EDIT index, so the host shows its own decoded data
            // even when EDIT also has that id.
            if (id == BLHost.id)
                return BLHost;
            return EDIT.player[EDIT.playerHt_Id_Index.ContainsKey(id) ? (int)EDIT.playerHt_Id_Index[id] : 0];
        }

        //刷新固定Listview控件的列
        public void RefreshFixedOfListview(ListView lvw)
        {
            // These column sets match the sub-items RefreshUnFixedOfListview adds for the same
            // modifyType; any other modifyType adds no columns.
            switch (PES.modifyType)
            {
                case "blteam":
                    lvw.Columns.Add("序号");
                    lvw.Columns.Add("ID");
                    lvw.Columns.Add("球队");
                    break;
                case "blteamplayer":
                    lvw.Columns.Add("序号");
                    lvw.Columns.Add("ID");
                    lvw.Columns.Add("球员");
                    lvw.Columns.Add("国籍");
                    lvw.Columns.Add("年龄");
                    break;
            }
        }

        //刷新非固定Listview控件的行
        public void RefreshUnFixedOfListview(ListView lvw, int count)
        {
            // count must not exceed team.Length for "blteam", or the 32 player slots of the team
            // at PES.useRowLeft[0] for "blteamplayer".
            for (int row = 0; row < count; row++)
            {
                // The first column holds the record index, which PES.RefreshUseRowLeft and
                // RefreshUseRowRight parse back, so a selection still maps to the right record
                // after sorting.
                ListViewItem lvi = new ListViewItem(row.ToString());
                switch (PES.modifyType)
                {
                    case "blteam":
                        // The name is the EDIT team's with the same id, in the ShowTeamName slot.
                        string name = "";
                        // This is a linear search by id, and a BL team whose id no EDIT team has
                        // keeps an empty name.
                        foreach (EDIT.Team t in EDIT.Teams)
                        {
                            if (t.Id == team[row].Id)
                            {
                                // ShowTeamName, 0..15 from the options dialog, picks which of the
                                // EDIT team's names is shown.
                                name = t.Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name;
                                break;
                            }
                        }
                        lvi.SubItems.AddRange(new string[] { team[row].Id.ToString(), name, "" });
                        break;
                    case "blteamplayer":
                        // Each row is one of the 32 player slots of the first selected team,
                        // resolved by Member.
                        EDIT.Player p = Member(team[PES.useRowLeft[0]].PlayerId[row]);
                        lvi.SubItems.AddRange(new string[] { p.id.ToString(), p.name, p.nationalityStr, p.age.ToString(), "" });
                        break;
                }
                lvw.Items.Add(lvi);
                // Tag keeps the same record index as the first column.
                lvw.Items[row].Tag = row;
                // Maps row/count onto the bar's range, so with count 341, a 0..100 bar and row 170
                // it gives (int)49.85 = 49.
                f.TlpState.Value = (int)((row * 1.0) / count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
            }
            // Widths are fitted once all rows exist; that call also moves the bar and resets it.
            if (PES.mySetting.isListviewColumnAutoWidth == "1")
                f.pes.AdapteWidthOfListView(lvw);
            f.TlpState.Value = f.TlpState.Minimum;
        }

        public void GoToMod_BLHost()
        {
            f.fmod.Text = "BL档主角  " + BLHost.name;
            // The host goes through the same EDIT.player_Mod copy and PgdEDITPlayer grid that EDIT
            // players use.
            f.edit.CopyDataBetweenStructEDITPlayer(ref BLHost, ref EDIT.player_Mod);
            PgdEDITPlayer pgd = new PgdEDITPlayer();
            f.fmod.pgd1.SelectedObject = pgd;
            f.fmod.pgd1.CollapseAllGridItems();
        }

        public void GoToMod_BLSetting()
        {
            f.fmod.Text = "BL档游戏设置";
            PgdBLSetting pgd = new PgdBLSetting();
            f.fmod.pgd1.SelectedObject = pgd;
        }

        /// <summary>
        /// Shows the chosen member of the chosen BL team; FrmMod writes nothing back for it.
        /// </summary>
        public void GoToMod_BLTeamPlayer()
        {
            // The first left selection picks the team and the first right selection picks its
            // slot.
            EDIT.Player p = Member(team[PES.useRowLeft[0]].PlayerId[PES.useRowRight[0]]);
            f.fmod.Text = "BL档球队成员  " + p.name;
            f.edit.CopyDataBetweenStructEDITPlayer(ref p, ref EDIT.player_Mod);
            PgdEDITPlayer pgd = new PgdEDITPlayer();
            f.fmod.pgd1.SelectedObject = pgd;
            f.fmod.pgd1.CollapseAllGridItems();
        }

        /// <summary>
        /// 写回主角数据并更新BL校验. Writes the host record back and recomputes the checksum.
        /// </summary>
        public void SaveBL()
        {
            // Only lp goes back into the buffer; decoded fields such as age or name are not
            // re-encoded here.
            for (int i = 0; i < BLHost.lp.Length; i++)
            {
                BLByte[0x3008 + i] = (byte)BLHost.lp[i];
            }
            //清空校验
            for (int i = 0x188; i < 0x18C; i++)
            {
                // The checksum field 0x188..0x18B lies inside the range it covers, so it is zeroed
                // first to keep the old value out of the new CRC.
                BLByte[i] = 0x00;
            }
            //计算校验：0x180至文件末尾
            byte[] b = new byte[BLByte.Length - 0x180];
            // b[i] is BLByte[0x180 + i], so the CRC covers everything from 0x180 to the end of the
            // file.
            for (int i = 0; i < BLByte.Length - 0x180; i++)
            {
                b[i] = BLByte[i + 0x180];
            }
            // CrcStream takes a file path, so the range goes through a temporary file in the
            // program folder, which is deleted afterwards.
            File.WriteAllBytes(Application.StartupPath + "\\PES2010BL", b);
            long ul = CrcStream.GetFileCRC(Application.StartupPath + "\\PES2010BL");
            // The CRC is stored little-endian: 0x12345678 gives 78 56 34 12 at 0x188..0x18B.
            BLByte[0x188] = (byte)(ul % 0x100);
            BLByte[0x189] = (byte)((ul % 0x10000) / 0x100);
            BLByte[0x18A] = (byte)((ul / 0x10000) % 0x100);
            BLByte[0x18B] = (byte)(ul / 0x1000000);
            // BLByte now holds the updated save; this method writes no save file to disk.
            File.Delete(Application.StartupPath + "\\PES2010BL");
        }

        /// <summary>
        /// Holds only the training bytes that LoadBLSetting reads.
        /// </summary>
        public struct BLSetting
        {
            public int[] BlTraining;
        }
    }
}
