/*
 * Loads an EDIT save file into a byte image, decodes its fixed-size player and team records into
 * static struct arrays, shows them in the main form's two list views, prepares working copies for
 * the property-grid editor, and writes player records plus two checksums back into the image.
 * LoadEDIT fills EDITByte and then calls LoadEDITPlayer, RefreshplayerHt_Id_Index and LoadEDITTeam
 * in that order, and the other methods read those static arrays, so it has to run first. The list
 * views are built in two steps, RefreshFixedOfListview for the columns and
 * RefreshUnFixedOfListview for the rows. Both choose their layout from PES.modifyType and the text
 * of the tsbEDIT全体球员 button, and RefreshSelectedOfListview later redraws only the cells flagged in
 * player_B. SaveEDIT copies each player's raw lp bytes back, so only edits that reach lp change
 * EDITByte.
 */
using Common_Calculate;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PES2010
{
    public class EDIT
    {
		/// <summary>
		/// Values 0..3 match favouredSideId, which LoadEDITPlayer takes from the top two bits of
		/// lp[145]. The list views show the member name through ToString.
		/// </summary>
		public enum enum_FavouredSide {右 = 0, 左 = 1, 左右 = 2, 无 = 3}
		/// <summary>
		/// startedPosition comes from the high four bits of lp[117] and the setter clamps it to
		/// 0..12. A number with no member here, such as 1 or 2, prints as plain digits, because
		/// Enum.ToString falls back to the numeric value.
		/// </summary>
		public enum enum_StartedPosition {GK = 0, CB = 3, SB = 4, DMF = 5, WB = 6, CMF = 7, SMF = 8, AMF = 9, WF = 10, SS = 11, CF = 12}
		/// <summary>
		/// strongerFootId is the low bit of lp[116], so decoded values are only 0 or 1, and both
		/// have a member here.
		/// </summary>
		public enum enum_StrongerFoot {右 = 0, 左 = 1}

		/// <summary>
		/// The main form. Every method reaches its dialogs, both list views, the tsbEDIT全体球员
		/// button, the TlpState progress bar and the fmod editor window through this reference.
		/// </summary>
		private FrmPES2010 f = null;

		/// <summary>
		/// Image of the whole loaded file. All offsets in this class are absolute indexes into it,
		/// and SaveEDIT changes it in place without writing it to disk.
		/// </summary>
		public static byte[] EDITByte;
        /// <summary>
        /// 8159 decoded player records. The array index is the record's position in the file, and
        /// RefreshUnFixedOfListview stores that index in each player row's Tag.
        /// </summary>
        public static Player[] player;
        public static Player[] player_Copy;
		/// <summary>
		/// Filled only by LoadEDITs from two separately chosen files. Both have the length of
		/// player, and the translation view compares them index by index.
		/// </summary>
		public static Player[] ePlayer;
		public static Player[] cPlayer;
		/// <summary>
		/// Copy of player[0] made at the end of LoadEDITPlayer. The code here reads only its array
		/// lengths (21, 21, 11 and 45) as templates for columns, masks and name buffers.
		/// </summary>
		public static Player dummy;
        /// <summary>
        /// Deep copy of the first selected player, made by GoToModPlayer or GoToModPlayerAdd, so
        /// editing it leaves player untouched.
        /// </summary>
        public static Player player_Mod;
        /// <summary>
        /// RefreshSelectedOfListview reads any nonzero field here, or a non-null name, as the sign
        /// that the column for that field must be redrawn. GoToModPlayer resets it to all zeros.
        /// </summary>
        public static Player player_B;
        /// <summary>
        /// Maps a player id to the index of the first record in player that carries it. Team lists
        /// use it to turn the ids stored in a team into rows.
        /// </summary>
        public static Hashtable playerHt_Id_Index;
		/// <summary>
		/// 341 decoded team records. ETeams and CTeams are the two partial team lists that
		/// LoadEDITs reads for the translation view.
		/// </summary>
		public static Team[] Teams;
        public static Team[] ETeams;
        public static Team[] CTeams;
        /// <summary>
        /// Team_Mod is the editable copy that GoToModTeamName makes of the selected team, and
        /// Team_B sits beside it with a single name slot.
        /// </summary>
        public static Team Team_Mod;
        public static Team Team_B;

        public EDIT(FrmPES2010 fp)
        {
            this.f = fp;
        }

        //从文件中导入到程序界面
		public void LoadEDIT()
		{
			// Backup before reading. Setting "1" keeps one .bak file that is overwritten on every
			// load, setting "2" keeps one file per load named with the current time, and any other
			// value makes no backup.
			switch (PES.mySetting.settingOfOpenEDIT)
			{
				case "1":
					File.Copy(this.f.ofdEDIT.FileName,this.f.ofdEDIT.FileName + ".bak", true);
					break;
				case "2":
					// DateTime.Now.ToString follows the current culture, so each character Windows
					// forbids in file names is swapped for '-'. A time such as 10:05:00 becomes
					// 10-05-00 inside the brackets.
					File.Copy(this.f.ofdEDIT.FileName, 
                        this.f.ofdEDIT.FileName + "(" + DateTime.Now.ToString().Replace("\\", "-").Replace("/", "-").Replace(":", "-").Replace("*", "-").Replace("?", "-").Replace("\"", "-").Replace("<", "-").Replace(">", "-").Replace("|", "-") + ").bak", true);
					break;
			}
            // Reads the whole file at once. Every later decode indexes this array directly, so a
            // file shorter than the offsets used below throws IndexOutOfRangeException.
            EDITByte = File.ReadAllBytes(this.f.ofdEDIT.FileName);
			// The order matters. The id index needs the decoded player array, and LoadEDITPlayer
			// also sets dummy, which later column and mask code depends on.
			this.LoadEDITPlayer();
			this.RefreshplayerHt_Id_Index();
			LoadEDITTeam();

            // Both lists are emptied because their rows hold indexes into the arrays that were
            // just replaced.
            this.f.pes.ClearListView(this.f.lvwLeft);
            this.f.pes.ClearListView(this.f.lvwRight);

            // With modifyType cleared, neither refresh method matches a case until another mode is
            // chosen.
            PES.modifyType = "";
		}

        //从文件中导入到程序界面
        public bool LoadEDITs()
        {
            // Two independent dialogs, one for the foreign-language file and one for the Chinese
            // file. Only ids and names are read from each.
            OpenFileDialog FoD1 = new OpenFileDialog();
            OpenFileDialog FoD2 = new OpenFileDialog();
            byte[] Bytes1;
            byte[] Bytes2;

            // The sizes come from the file already loaded through LoadEDIT, not from the files
            // chosen here, so player and Teams must exist. The arrays are allocated before either
            // dialog, so a cancel leaves them allocated but unfilled.
            ePlayer = new Player[player.Length];
            cPlayer = new Player[player.Length];
            ETeams = new Team[Teams.Length];
            CTeams = new Team[Teams.Length];

            // Both dialogs start at the currently loaded file's name.
            FoD1.FileName = this.f.ofdEDIT.FileName;
            FoD1.Title = "打开PES2010的外文存档";
            FoD1.Filter = "*.bin|*.bin|*.*|*.*";
            // Cancelling the first dialog returns false at once, and the second dialog is never
            // shown.
            if (FoD1.ShowDialog() == DialogResult.OK)
            {
                Bytes1 = File.ReadAllBytes(FoD1.FileName);
                for (int i = 0; i < player.Length; i++)
                {
                    // Same record layout as LoadEDITPlayer: 220-byte records from byte 416, with a
                    // little-endian 32-bit id first. For example, bytes 57, 48, 0, 0 give 57 +
                    // 48*256 = 12345.
                    ePlayer[i].id = Bytes1[416 + 220 * i] + Bytes1[417 + 220 * i] * 256
                        + Bytes1[418 + 220 * i] * 65536 + Bytes1[419 + 220 * i] * 16777216;
                    // The name is 45 bytes at record offset 50 (416 + 50 = 466), the same bytes
                    // LoadEDITPlayer copies from lp[50..94]. The length is taken from dummy.
                    ePlayer[i].nameByte = new byte[dummy.nameByte.Length];
                    for (int j = 0; j < dummy.nameByte.Length; j++)
                    {
                        ePlayer[i].nameByte[j] = Bytes1[466 + 220 * i + j];
                    }
                    // UTF-8 decoding turns the zero padding into U+0000 characters at the end of
                    // the string.
                    ePlayer[i].name = Encoding.UTF8.GetString(ePlayer[i].nameByte);
                }
                for (int i = 0; i < Teams.Length; i++)
                {
                    // The team id is a little-endian 16-bit value at the start of each 164-byte
                    // team record, the same layout LoadEDITTeam reads.
                    ETeams[i].Id = Bytes1[1795616 + 164 * i] + Bytes1[1795617 + 164 * i] * 256;
                    // Only one of the 16 name slots is kept: the one chosen by ShowTeamName, which
                    // the translation view shows as Names[0].
                    ETeams[i].Names = new Team.TeamName[1];
                    ETeams[i].Names[0].NameByte = new byte[Teams[0].Names[0].NameByte.Length];
                    for (int j = 0; j < Teams[0].Names[0].NameByte.Length; j++)
                    {
                        // Slot n starts 69*n bytes into the team's 1140-byte name record. For team
                        // 5 and slot 2 the name begins at 2774816 + 5700 + 138 = 2780654.
                        ETeams[i].Names[0].NameByte[j] = Bytes1[2774816 + 1140 * i 
                            + 69 * Convert.ToInt32(PES.mySetting.ShowTeamName) + j];
                    }
                    ETeams[i].Names[0].Name= Encoding.UTF8.GetString(ETeams[i].Names[0].NameByte);
                }
            }
            else
            {
                return false;
            }

            FoD2.FileName = this.f.ofdEDIT.FileName;
            FoD2.Title = "打开PES2010的中文存档";
            FoD2.Filter = "*.bin|*.bin|*.*|*.*";
            // A cancel here also returns false, with ePlayer and ETeams already filled from the
            // first file.
            if (FoD2.ShowDialog() == DialogResult.OK)
            {
                Bytes2 = File.ReadAllBytes(FoD2.FileName);
                for (int i = 0; i < player.Length; i++)
                {
                    // Same decode as the foreign-language file, applied to the second file's
                    // bytes.
                    cPlayer[i].id = Bytes2[416 + 220 * i] + Bytes2[417 + 220 * i] * 256
                        + Bytes2[418 + 220 * i] * 65536 + Bytes2[419 + 220 * i] * 16777216;
                    cPlayer[i].nameByte = new byte[dummy.nameByte.Length];
                    for (int j = 0; j < dummy.nameByte.Length; j++)
                    {
                        cPlayer[i].nameByte[j] = Bytes2[466 + 220 * i + j];
                    }
                    cPlayer[i].name = Encoding.UTF8.GetString(cPlayer[i].nameByte);
                }
                for (int i = 0; i < Teams.Length; i++)
                {
                    // The team id here is later compared with ETeams[i].Id to decide which name
                    // the translation view shows.
                    CTeams[i].Id = Bytes2[1795616 + 164 * i] + Bytes2[1795617 + 164 * i] * 256;
                    CTeams[i].Names = new Team.TeamName[1];
                    CTeams[i].Names[0].NameByte = new byte[Teams[0].Names[0].NameByte.Length];
                    for (int j = 0; j < Teams[0].Names[0].NameByte.Length; j++)
                    {
                        // The same ShowTeamName slot is used as for the first file, so both lists
                        // show the same kind of name.
                        CTeams[i].Names[0].NameByte[j] = Bytes2[2774816 + 1140 * i
                            + 69 * Convert.ToInt32(PES.mySetting.ShowTeamName) + j];
                    }
                    CTeams[i].Names[0].Name = Encoding.UTF8.GetString(CTeams[i].Names[0].NameByte);
                }
            }
            else
            {
                return false;
            }

            // True only when both files were chosen and decoded.
            return true;
        }
        /// <summary>
        /// Rebuilds player from EDITByte. Each record keeps its raw 220 bytes in lp, and every
        /// other field is derived from lp by masking and shifting with % and /.
        /// </summary>
        public void LoadEDITPlayer()
		{
			// 8159 records of 220 bytes from byte 416 end at byte 1795396, before the team block
			// at 1795616.
			player = new Player[8159];
			for (int i = 0; i < player.Length; i++)
			{
				// lp holds the raw bytes widened to int, so each element is 0..255. SaveEDIT
				// writes these values back unchanged.
				player[i].lp = new int[220];
				int j;
				for (j = 0; j < player[i].lp.Length; j++)
				{
					player[i].lp[j] = EDITByte[416 + 220 * i + j];
				}
				// Little-endian 32-bit id from lp[0..3].
				player[i].id = player[i].lp[0] + player[i].lp[1] * 256 
					+ player[i].lp[2] * 65536 + player[i].lp[3] * 16777216;
				// Passing a 45-byte array to the setter keeps it as it is, and the bytes come from
				// lp[50..94].
				player[i].nameByte = new byte[45];
				for (j = 0; j < player[i].nameByte.Length; j++)
				{
					player[i].nameByte[j] = (byte)player[i].lp[50 + j];
				}
				player[i].name = Encoding.UTF8.GetString(player[i].nameByte);
				// Little-endian 16-bit value from lp[112] and lp[113].
				player[i].commentaryName = player[i].lp[112] + player[i].lp[113] * 256;
				// Shirt name: 16 bytes from lp[96..111].
				player[i].nameOnShirtByte = new byte[16];
				for (j = 0; j < player[i].nameOnShirtByte.Length; j++)
				{
					player[i].nameOnShirtByte[j] = (byte)player[i].lp[96 + j];
				}
				player[i].nameOnShirt = Encoding.UTF8.GetString(player[i].nameOnShirtByte);
				// The low three bits plus one, so 1..8.
				player[i].charSpacing = player[i].lp[114] % 8 + 1;
				// lp[216] is the low byte and the low five bits of lp[217] are the high part,
				// giving a 13-bit id from 0 to 8191. The upper three bits of lp[217] are dropped.
				player[i].nationalityId = player[i].lp[216] + (player[i].lp[217] % 32) * 256;
				int j2 = player[i].nationalityId;
				// If the id is known, the display string becomes "id<TAB>name" from
				// PES.nationality. Otherwise it is the id followed by an empty name after the tab.
				if (PES.nationalityHt_Id_Index.Contains(j2))
				{
					j2 = (int)PES.nationalityHt_Id_Index[j2];
					player[i].nationalityStr = PES.nationality[j2].id + "\t" + PES.nationality[j2].name;
				}
				else
				{
					player[i].nationalityStr = j2.ToString() + "\t";
				}
				// The low five bits plus 15 give 15..46, which is exactly the range the age setter
				// accepts. For example, lp[218] = 37 gives 37 % 32 = 5, so age 20.
				player[i].age = player[i].lp[218] % 32 + 15;
				player[i].strongerFootId = player[i].lp[116] % 2;
				// The top two bits of lp[144] give 0..3. The same byte's bits 3..5 hold wff.
				player[i].injuryId = player[i].lp[144] / 64;
				// The whole byte, 0..255, which the grow setter leaves unchanged.
				player[i].grow = player[i].lp[150];
				// The high nibble of lp[117] gives 0..15. The setter pulls 13..15 down to 12.
				player[i].startedPosition = player[i].lp[117] / 16;
				// Bytes 118..129 each carry a position flag in bit 7 and an ability in bits 0..6.
				// Dividing by 128 isolates the flag, so each position field is 0 or 1.
				player[i].gk = player[i].lp[118] / 128;
				player[i].cwp = player[i].lp[119] / 128;
				player[i].cb = player[i].lp[120] / 128;
				player[i].sb = player[i].lp[121] / 128;
				player[i].dmf = player[i].lp[122] / 128;
				player[i].wb = player[i].lp[123] / 128;
				player[i].cmf = player[i].lp[124] / 128;
				player[i].smf = player[i].lp[125] / 128;
				player[i].amf = player[i].lp[126] / 128;
				player[i].wf = player[i].lp[127] / 128;
				player[i].ss = player[i].lp[128] / 128;
				player[i].cf = player[i].lp[129] / 128;
				// Bits 6..7 of lp[145] give the favoured side, 0..3. The same byte also holds wfa
				// in bits 3..5 and form in bits 0..2.
				player[i].favouredSideId = player[i].lp[145] / 64;
				// The low seven bits give 0..127 and the setters cap them at 99. For example,
				// lp[118] = 197 gives gk = 1 and attack = 69, while a low part of 110 is stored as
				// 99.
				player[i].attack = player[i].lp[118] % 128;
				player[i].defence = player[i].lp[119] % 128;
				player[i].balance = player[i].lp[120] % 128;
				player[i].stamina = player[i].lp[121] % 128;
				player[i].topSpeed = player[i].lp[122] % 128;
				player[i].acceleration = player[i].lp[123] % 128;
				player[i].response = player[i].lp[124] % 128;
				player[i].agility = player[i].lp[125] % 128;
				player[i].dribbleAccuracy = player[i].lp[126] % 128;
				player[i].dribbleSpeed = player[i].lp[127] % 128;
				player[i].shortPassAccuracy = player[i].lp[128] % 128;
				player[i].shortPassSpeed = player[i].lp[129] % 128;
				player[i].longPassAccuracy = player[i].lp[130] % 128;
				player[i].longPassSpeed = player[i].lp[131] % 128;
				player[i].shotAccuracy = player[i].lp[132] % 128;
				player[i].shotPower = player[i].lp[133] % 128;
				player[i].shotTechnique = player[i].lp[134] % 128;
				player[i].freeKickAccuracy = player[i].lp[135] % 128;
				player[i].curling = player[i].lp[136] % 128;
				player[i].header = player[i].lp[137] % 128;
				player[i].jump = player[i].lp[138] % 128;
				player[i].teamworkAbility = player[i].lp[139] % 128;
				player[i].technique = player[i].lp[140] % 128;
				player[i].aggression = player[i].lp[141] % 128;
				player[i].tenacity = player[i].lp[142] % 128;
				player[i].goalkeepingSkill = player[i].lp[143] % 128;
				// Bits 0..2 plus one. For lp[145] = 90, form is 90 % 8 + 1 = 3, wfa is 90 % 64 / 8
				// + 1 = 4, and the side is 90 / 64 = 1.
				player[i].form = player[i].lp[145] % 8 + 1;
				player[i].wfa = player[i].lp[145] % 64 / 8 + 1;
				// Bits 3..5 of lp[144] plus one, so 1..8, which fits the wff setter's range.
				player[i].wff = player[i].lp[144] % 64 / 8 + 1;
				// P and S flags, 21 each. Their lengths become the templates that dummy passes to
				// the list columns and to player_B.
				player[i].pIndex = new int[21];
				player[i].sIndex = new int[21];
				// x % 2^(n+1) / 2^n extracts bit n of x. With j = 0..2 this reads bits 5, 6 and 7
				// of lp[153]; for example j = 1 is lp[153] % 128 / 64.
				for (j = 0; j < 3; j++)
				{
					player[i].pIndex[j] = player[i].lp[153] % (int)Math.Pow(2, j + 6) / (int)Math.Pow(2, j + 5);
				}
				// j = 3..10 reads bits 0..7 of lp[154]; for example j = 3 is % 2 / 1, which is bit
				// 0.
				for (j = 3; j < 11; j++)
				{
					player[i].pIndex[j] = player[i].lp[154] % (int)Math.Pow(2, j - 2) / (int)Math.Pow(2, j - 3);
				}
				// j = 11..18 reads bits 0..7 of lp[155].
				for (j = 11; j < 19; j++)
				{
					player[i].pIndex[j] = player[i].lp[155] % (int)Math.Pow(2, j - 10) / (int)Math.Pow(2, j - 11);
				}
				// j = 19 and 20 read bits 0 and 1 of lp[157].
				for (j = 19; j < 21; j++)
				{
					player[i].pIndex[j] = player[i].lp[157] % (int)Math.Pow(2, j - 18) / (int)Math.Pow(2, j - 19);
				}
				// The first four S flags are bit 7 of ability bytes 135, 137, 139 and 130, whose
				// low bits hold free kick, header, teamwork and long pass accuracy.
				player[i].sIndex[0] = player[i].lp[135] / 128;
				player[i].sIndex[1] = player[i].lp[137] / 128;
				player[i].sIndex[2] = player[i].lp[139] / 128;
				player[i].sIndex[3] = player[i].lp[130] / 128;
				// sIndex[4..11] are bits 0..7 of lp[146], by the same bit formula. The byte cast
				// does not change a value that is already 0 or 1.
				for (j = 4; j < 12; j++)
				{
					player[i].sIndex[j] = (byte)(player[i].lp[146] % (int)Math.Pow(2, j - 3) / (int)Math.Pow(2, j - 4));
				}
				// The remaining S flags are single bits spread over bytes 147..152, each isolated
				// with a % and / pair. For example, % 64 / 32 reads bit 5.
				player[i].sIndex[12] = player[i].lp[148] / 128;
				player[i].sIndex[13] = player[i].lp[149] % 64 / 32;
				player[i].sIndex[14] = player[i].lp[151] % 8 / 4;
				player[i].sIndex[15] = player[i].lp[151] % 16 / 8;
				player[i].sIndex[16] = player[i].lp[149] / 128;
				player[i].sIndex[17] = player[i].lp[151] / 128;
				player[i].sIndex[18] = player[i].lp[152] % 2;
				player[i].sIndex[19] = player[i].lp[151] % 4 / 2;
				player[i].sIndex[20] = player[i].lp[147] / 128;
				// Eleven hidden flags. The first ten are bit 7 of ability bytes 131..143 that no S
				// flag uses, and the last is bit 1 of lp[151].
				player[i].hideAbility = new int[11];
				player[i].hideAbility[0] = player[i].lp[132] / 128;
				player[i].hideAbility[1] = player[i].lp[133] / 128;
				player[i].hideAbility[2] = player[i].lp[134] / 128;
				player[i].hideAbility[3] = player[i].lp[136] / 128;
				player[i].hideAbility[4] = player[i].lp[138] / 128;
				player[i].hideAbility[5] = player[i].lp[140] / 128;
				player[i].hideAbility[6] = player[i].lp[141] / 128;
				player[i].hideAbility[7] = player[i].lp[142] / 128;
				player[i].hideAbility[8] = player[i].lp[143] / 128;
				player[i].hideAbility[9] = player[i].lp[131] / 128;
				player[i].hideAbility[10] = player[i].lp[151] % 4 / 2;
				// Bits 4..6 of lp[163] give 0..7.
				player[i].headMode = player[i].lp[163] % 128 / 16;
				// Each link is a little-endian 16-bit value plus a fixed offset. The value shown
				// and edited is the stored number plus that offset.
				player[i].faceLink = player[i].lp[166] + player[i].lp[167] * 256 + 258;
				player[i].hairLink = player[i].lp[164] + player[i].lp[165] * 256 + 3832;
				// The low 6 bits of byte 160 are an offset from 148, giving 148..211, which is the
				// range the height setter accepts.
				player[i].height = player[i].lp[160] % 64 + 148;
				// The low seven bits give 0..127, and the weight setter raises anything below 30
				// to 30. For example, a raw 20 reads as 30.
				player[i].weight = player[i].lp[161] % 128;
			}
			// Runs after the loop so that dummy receives deep copies of player[0]'s arrays, which
			// sets the template lengths.
			this.CopyDataBetweenStructEDITPlayer(ref player[0], ref dummy);
		}
        /// <summary>
        /// Rebuilt from scratch on each call. When two records share an id, only the first index is
        /// kept; for example, id 500 at indexes 7 and 90 maps to 7.
        /// </summary>
        public void RefreshplayerHt_Id_Index()
		{
			playerHt_Id_Index = new Hashtable();
			for (int i = 0; i < player.Length; i++)
			{
				if (!playerHt_Id_Index.ContainsKey(player[i].id))
				{
					playerHt_Id_Index.Add(player[i].id, i);
				}
			}
		}
        /// <summary>
        /// Static and reads only EDITByte, so it can run whenever EDITByte holds a loaded file. It
        /// replaces Teams with 341 freshly decoded records.
        /// </summary>
        public static void LoadEDITTeam()
        {
            // Each team uses a 164-byte record from 1795616 for its id and player list, and a
            // 1140-byte record from 2774816 for its names and abbreviation.
            Teams = new Team[341];
            for (int i = 0; i < Teams.Length; i++)
            {
                Teams[i].Id = EDITByte[1795616 + 164 * i] + EDITByte[1795617 + 164 * i] * 256;
                // 16 name slots of 69 bytes fill the first 1104 bytes of the team's 1140-byte name
                // record.
                Teams[i].Names = new Team.TeamName[16];
                for (int j = 0; j < Teams[i].Names.Length; j++)
                {
                    Teams[i].Names[j].NameByte = new byte[69];
                    for (int k = 0; k < Teams[i].Names[j].NameByte.Length; k++)
                    {
                        Teams[i].Names[j].NameByte[k] = EDITByte[2774816 + 1140 * i + j * 69 + k];
                    }
                    Teams[i].Names[j].Name = Encoding.UTF8.GetString(Teams[i].Names[j].NameByte);
                }
                // The abbreviation is 3 bytes at offset 1120 of the same name record (2775936 -
                // 2774816 = 1120).
                Teams[i].AbbreviateByte = new byte[3];
                for (int k = 0; k < Teams[i].AbbreviateByte.Length; k++)
                {
                    Teams[i].AbbreviateByte[k] = EDITByte[2775936 + 1140 * i + k];
                }
                Teams[i].Abbreviate = Encoding.UTF8.GetString(Teams[i].AbbreviateByte);
                // 32 little-endian 32-bit player ids follow the 4-byte id field and fill bytes
                // 4..131 of the 164-byte record.
                Teams[i].PlayerId = new int[32];
                for (int k = 0; k < Teams[i].PlayerId.Length; k++)
                {
                    Teams[i].PlayerId[k] = EDITByte[1795620 + 164 * i + k * 4]
                        + EDITByte[1795621 + 164 * i + k * 4] * 256
                        + EDITByte[1795622 + 164 * i + k * 4] * 65536
                        + EDITByte[1795623 + 164 * i + k * 4] * 16777216;
                }
            }
        }

		//以下的函数用于单参数和多参数的显示逻辑，为了不冲突所以函数名有差异
		//刷新固定Listview控件的列
		public void RefreshFixedOfListview(ListView lvw)
		{
            // This only adds columns. It relies on the caller having cleared lvw first, or the
            // columns repeat. The column order must match the subitem order in
            // RefreshUnFixedOfListview and the SubItems indexes in RefreshSelectedOfListview.
            switch (PES.modifyType)
            {
                // In the all-players mode the button text picks one of six column sets. Any other
                // text adds no columns.
                case "editallplayers":
                    switch (this.f.tsbEDIT全体球员.Text)
                    {
                        // 13 columns. Their order matches the 12 values that
                        // RefreshUnFixedOfListview puts after the row number and the
                        // SubItems[1..12] that RefreshSelectedOfListview updates.
                        case "全体球员-基本属性":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("国籍");
                            lvw.Columns.Add("年龄");
                            lvw.Columns.Add("惯用脚");
                            lvw.Columns.Add("受伤耐性");
                            lvw.Columns.Add("成长");
                            lvw.Columns.Add("头部模式");
                            lvw.Columns.Add("发型指向");
                            lvw.Columns.Add("脸型指向");
                            lvw.Columns.Add("身高");
                            lvw.Columns.Add("体重");
                            break;
                        // 3 leading columns, 26 abilities, then form, wfa and wff, for 32 columns
                        // in all. The selected-row refresh writes SubItems[3] through [31] in this
                        // order.
                        case "全体球员-能力":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("攻击");
                            lvw.Columns.Add("防守");
                            lvw.Columns.Add("平衡");
                            lvw.Columns.Add("体力");
                            lvw.Columns.Add("极限速度");
                            lvw.Columns.Add("启动速度");
                            lvw.Columns.Add("反应");
                            lvw.Columns.Add("敏捷");
                            lvw.Columns.Add("带球精度");
                            lvw.Columns.Add("带球速度");
                            lvw.Columns.Add("短传精度");
                            lvw.Columns.Add("短传速度");
                            lvw.Columns.Add("长传精度");
                            lvw.Columns.Add("长传速度");
                            lvw.Columns.Add("射门精度");
                            lvw.Columns.Add("射门力量");
                            lvw.Columns.Add("射门技巧");
                            lvw.Columns.Add("任意球精度");
                            lvw.Columns.Add("弧度");
                            lvw.Columns.Add("头球");
                            lvw.Columns.Add("弹跳");
                            lvw.Columns.Add("配合");
                            lvw.Columns.Add("技术");
                            lvw.Columns.Add("侵略");
                            lvw.Columns.Add("坚韧");
                            lvw.Columns.Add("门将");
                            lvw.Columns.Add("适应");
                            lvw.Columns.Add("逆足精度");
                            lvw.Columns.Add("逆足频率");
                            break;
                        // 17 columns: registered position, twelve position flags, then favoured
                        // side at SubItems[16].
                        case "全体球员-位置":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("注册位置");
                            lvw.Columns.Add("GK");
                            lvw.Columns.Add("SW");
                            lvw.Columns.Add("CB");
                            lvw.Columns.Add("SB");
                            lvw.Columns.Add("DMF");
                            lvw.Columns.Add("WB");
                            lvw.Columns.Add("CMF");
                            lvw.Columns.Add("SMF");
                            lvw.Columns.Add("AMF");
                            lvw.Columns.Add("WF");
                            lvw.Columns.Add("SS");
                            lvw.Columns.Add("CF");
                            lvw.Columns.Add("习惯边");
                            break;
                        case "全体球员-P卡":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            // The column count comes from dummy, so LoadEDITPlayer must have run.
                            // P1 maps to pIndex[0].
                            for (int i = 0; i < dummy.pIndex.Length; i++)
                            {
                                lvw.Columns.Add("P" + (i + 1));
                            }
                            break;
                        case "全体球员-S卡":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            for (int i = 0; i < dummy.sIndex.Length; i++)
                            {
                                lvw.Columns.Add("S" + (i + 1));
                            }
                            break;
                        case "全体球员-隐藏属性":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            for (int i = 0; i < dummy.hideAbility.Length; i++)
                            {
                                lvw.Columns.Add("H" + (i + 1));
                            }
                            break;
                    }
                    break;
                // Both team modes show teams in the left list and the selected team's players in
                // the right list. The right list uses the same six column sets as the all-players
                // mode.
                case "editteam":
                case "editteamplayer":
                    // Compared by reference against the form's two controls, so another ListView
                    // gets no columns here.
                    if (lvw == this.f.lvwLeft)
                    {
                        lvw.Columns.Add("序号");
                        lvw.Columns.Add("ID");
                        lvw.Columns.Add("球队");
                        lvw.Columns.Add("缩写");
                    }
                    else if (lvw == this.f.lvwRight)
                    {
                        switch (this.f.tsbEDIT全体球员.Text)
                        {
                            case "全体球员-基本属性":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("国籍");
                                lvw.Columns.Add("年龄");
                                lvw.Columns.Add("惯用脚");
                                lvw.Columns.Add("受伤耐性");
                                lvw.Columns.Add("成长");
                                lvw.Columns.Add("头部模式");
                                lvw.Columns.Add("发型指向");
                                lvw.Columns.Add("脸型指向");
                                lvw.Columns.Add("身高");
                                lvw.Columns.Add("体重");
                                break;
                            case "全体球员-能力":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("攻击");
                                lvw.Columns.Add("防守");
                                lvw.Columns.Add("平衡");
                                lvw.Columns.Add("体力");
                                lvw.Columns.Add("极限速度");
                                lvw.Columns.Add("启动速度");
                                lvw.Columns.Add("反应");
                                lvw.Columns.Add("敏捷");
                                lvw.Columns.Add("带球精度");
                                lvw.Columns.Add("带球速度");
                                lvw.Columns.Add("短传精度");
                                lvw.Columns.Add("短传速度");
                                lvw.Columns.Add("长传精度");
                                lvw.Columns.Add("长传速度");
                                lvw.Columns.Add("射门精度");
                                lvw.Columns.Add("射门力量");
                                lvw.Columns.Add("射门技巧");
                                lvw.Columns.Add("任意球精度");
                                lvw.Columns.Add("弧度");
                                lvw.Columns.Add("头球");
                                lvw.Columns.Add("弹跳");
                                lvw.Columns.Add("配合");
                                lvw.Columns.Add("技术");
                                lvw.Columns.Add("侵略");
                                lvw.Columns.Add("坚韧");
                                lvw.Columns.Add("门将");
                                lvw.Columns.Add("适应");
                                lvw.Columns.Add("逆足精度");
                                lvw.Columns.Add("逆足频率");
                                break;
                            case "全体球员-位置":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("注册位置");
                                lvw.Columns.Add("GK");
                                lvw.Columns.Add("SW");
                                lvw.Columns.Add("CB");
                                lvw.Columns.Add("SB");
                                lvw.Columns.Add("DMF");
                                lvw.Columns.Add("WB");
                                lvw.Columns.Add("CMF");
                                lvw.Columns.Add("SMF");
                                lvw.Columns.Add("AMF");
                                lvw.Columns.Add("WF");
                                lvw.Columns.Add("SS");
                                lvw.Columns.Add("CF");
                                lvw.Columns.Add("习惯边");
                                break;
                            case "全体球员-P卡":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                for (int i = 0; i < dummy.pIndex.Length; i++)
                                {
                                    lvw.Columns.Add("P" + (i + 1));
                                }
                                break;
                            case "全体球员-S卡":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                for (int i = 0; i < dummy.sIndex.Length; i++)
                                {
                                    lvw.Columns.Add("S" + (i + 1));
                                }
                                break;
                            case "全体球员-隐藏属性":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                for (int i = 0; i < dummy.hideAbility.Length; i++)
                                {
                                    lvw.Columns.Add("H" + (i + 1));
                                }
                                break;
                        }
                    }
                    break;
                // Adds columns to both lists whatever lvw is passed, so one call per rebuild is
                // enough. Calling it for each list adds every column twice.
                case "edittranslation":
                    this.f.lvwLeft.Columns.Add("序号");
                    this.f.lvwLeft.Columns.Add("ID");
                    this.f.lvwLeft.Columns.Add("外文队名");
                    this.f.lvwLeft.Columns.Add("中文队名");
                    this.f.lvwRight.Columns.Add("序号");
                    this.f.lvwRight.Columns.Add("ID");
                    this.f.lvwRight.Columns.Add("外文球员名");
                    this.f.lvwRight.Columns.Add("中文球员名");
                    break;
            }
		}

        //刷新非固定Listview控件的行
		public void RefreshUnFixedOfListview(ListView lvw, int count)
		{
            // Adds count rows to lvw for the current mode, except in the translation mode, which
            // ignores lvw and count and fills both lists from the translation arrays.
            switch (PES.modifyType)
            {
                case "editteam":
                case "editteamplayer":
                case "editallplayers":
                    // Rows come from Teams only for the left list in a team mode. The else branch
                    // covers every list in the all-players mode and the right list in team modes.
                    if (PES.modifyType != "editallplayers" && lvw == this.f.lvwLeft)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // The row text is the row number. The team index is kept in Tag.
                            ListViewItem lviTmp = new ListViewItem(i.ToString());
                            // ShowTeamName selects which of the team's 16 name slots is shown.
                            lviTmp.SubItems.AddRange(new string[] { Teams[i].Id.ToString(),
                            Teams[i].Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name,
                            Teams[i].Abbreviate, "" });
                            lvw.Items.Add(lviTmp);
                            lvw.Items[i].Tag = i;
                            // Progress is scaled into the bar's range. With count 341, Minimum 0,
                            // Maximum 100 and i = 170, this gives 170/341*100 = 49.85, truncated
                            // to 49.
                            this.f.TlpState.Value = (int)(i * 1.0 / count
                                * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                                + this.f.TlpState.Minimum);
                        }
                    }
                    else if (PES.modifyType == "editallplayers" || lvw == this.f.lvwRight)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // In the all-players mode the row number is the player index.
                            int j = i;
                            if (PES.modifyType == "editteam" || PES.modifyType == "editteamplayer")
                            {
                                // In team modes, slot i of the team selected in the left list
                                // (PES.useRowLeft[0]) gives a player id, which the index turns
                                // into a position in player. An unknown id falls back to index 0,
                                // so the row shows player[0].
                                j = Teams[PES.useRowLeft[0]].PlayerId[i];
                                if (playerHt_Id_Index.ContainsKey(j))
                                {
                                    j = (int)playerHt_Id_Index[j];
                                }
                                else
                                {
                                    j = 0;
                                }
                            }
                            // The first column is the slot or row number i, not the player index
                            // j.
                            ListViewItem lviTmp = new ListViewItem(i.ToString());
                            switch (this.f.tsbEDIT全体球员.Text)
                            {
                                case "全体球员-基本属性":
                                    // Values follow the column order built by
                                    // RefreshFixedOfListview. The trailing empty string adds one
                                    // subitem past the last column.
                                    lviTmp.SubItems.AddRange(new string[] { player[j].id.ToString(),
                                        player[j].name, player[j].nationalityStr,
                                        player[j].age.ToString(),
                                        ((enum_StrongerFoot)player[j].strongerFootId).ToString(),
                                        player[j].injuryId.ToString(), player[j].grow.ToString(),
                                        player[j].headMode.ToString(), player[j].hairLink.ToString(),
                                        player[j].faceLink.ToString(), player[j].height.ToString(),
                                        player[j].weight.ToString(), ""});
                                    break;
                                case "全体球员-能力":
                                    // 2 + 26 + 3 values line up with the 32 ability columns after
                                    // the row number.
                                    lviTmp.SubItems.AddRange(new string[] { player[j].id.ToString(), 
                                        player[j].name,
                                        player[j].attack.ToString(), player[j].defence.ToString(), 
                                        player[j].balance.ToString(), player[j].stamina.ToString(),
                                        player[j].topSpeed.ToString(), player[j].acceleration.ToString(),
                                        player[j].response.ToString(), player[j].agility.ToString(),
                                        player[j].dribbleAccuracy.ToString(),
                                        player[j].dribbleSpeed.ToString(),
                                        player[j].shortPassAccuracy.ToString(),
                                        player[j].shortPassSpeed.ToString(),
                                        player[j].longPassAccuracy.ToString(),
                                        player[j].longPassSpeed.ToString(),
                                        player[j].shotAccuracy.ToString(),
                                        player[j].shotPower.ToString(),
                                        player[j].shotTechnique.ToString(),
                                        player[j].freeKickAccuracy.ToString(),
                                        player[j].curling.ToString(), player[j].header.ToString(),
                                        player[j].jump.ToString(),
                                        player[j].teamworkAbility.ToString(),
                                        player[j].technique.ToString(), player[j].aggression.ToString(),
                                        player[j].tenacity.ToString(),
                                        player[j].goalkeepingSkill.ToString(),
                                        player[j].form.ToString(), player[j].wfa.ToString(),
                                        player[j].wff.ToString(), ""});
                                    break;
                                case "全体球员-位置":
                                    // The enum casts turn the numeric ids into the member names
                                    // used as column text.
                                    lviTmp.SubItems.AddRange(new string[] { player[j].id.ToString(),
                                            player[j].name, ((enum_StartedPosition)player[j].startedPosition).ToString(),
                                            player[j].gk.ToString(), player[j].cwp.ToString(),
                                            player[j].cb.ToString(), player[j].sb.ToString(),
                                            player[j].dmf.ToString(), player[j].wb.ToString(),
                                            player[j].cmf.ToString(), player[j].smf.ToString(),
                                            player[j].amf.ToString(), player[j].wf.ToString(),
                                            player[j].ss.ToString(), player[j].cf.ToString(),
                                            ((enum_FavouredSide)player[j].favouredSideId).ToString(),
                                            ""});
                                    break;
                                case "全体球员-P卡":
                                    // The id and name come first, then one subitem per flag, so
                                    // flag k lands at SubItems[k + 3], the index
                                    // RefreshSelectedOfListview writes.
                                    lviTmp.SubItems.AddRange(new string[] {player[j].id.ToString(), 
                                        player[j].name});
                                    for (int k = 0; k < player[j].pIndex.Length; k++)
                                    {
                                        lviTmp.SubItems.Add(player[j].pIndex[k].ToString());
                                    }
                                    lviTmp.SubItems.Add("");
                                    break;
                                case "全体球员-S卡":
                                    lviTmp.SubItems.AddRange(new string[] { player[j].id.ToString(), 
                                        player[j].name});
                                    for (int k = 0; k < player[j].sIndex.Length; k++)
                                    {
                                        lviTmp.SubItems.Add(player[j].sIndex[k].ToString());
                                    }
                                    lviTmp.SubItems.Add("");
                                    break;
                                case "全体球员-隐藏属性":
                                    lviTmp.SubItems.AddRange(new string[] { player[j].id.ToString(), 
                                        player[j].name});
                                    for (int k = 0; k < player[j].hideAbility.Length; k++)
                                    {
                                        lviTmp.SubItems.Add(player[j].hideAbility[k].ToString());
                                    }
                                    lviTmp.SubItems.Add("");
                                    break;
                            }
                            // Tag holds the player index j. In team modes this can differ from the
                            // row number i.
                            lvw.Items.Add(lviTmp);
                            lvw.Items[i].Tag = j;
                            this.f.TlpState.Value = (int)(i * 1.0 / count
                                * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                                + this.f.TlpState.Minimum);
                        }
                    }
                    break;
                case "edittranslation":
                    // Rows follow ETeams and ePlayer, so LoadEDITs must have filled both pairs of
                    // arrays.
                    for (int i = 0; i < ETeams.Length; i++)
                    {
                        this.f.lvwLeft.Items.Add(i.ToString());
                        this.f.lvwLeft.Items[i].SubItems.Add(ETeams[i].Id.ToString());
                        this.f.lvwLeft.Items[i].SubItems.Add(ETeams[i].Names[0].Name.Trim());
                        // The Chinese name is shown only when both files have the same id at the
                        // same index. Otherwise the foreign name is repeated in the Chinese
                        // column.
                        if (ETeams[i].Id == CTeams[i].Id)
                        {
                            this.f.lvwLeft.Items[i].SubItems.Add(CTeams[i].Names[0].Name);
                        }
                        else
                        {
                            this.f.lvwLeft.Items[i].SubItems.Add(ETeams[i].Names[0].Name);
                        }
                        this.f.lvwLeft.Items[i].SubItems.Add("");
                    }
                    for (int i = 0; i < ePlayer.Length; i++)
                    {
                        this.f.lvwRight.Items.Add(i.ToString());
                        this.f.lvwRight.Items[i].SubItems.Add(ePlayer[i].id.ToString());
                        this.f.lvwRight.Items[i].SubItems.Add(ePlayer[i].name);
                        if (ePlayer[i].id == cPlayer[i].id)
                        {
                            this.f.lvwRight.Items[i].SubItems.Add(cPlayer[i].name.Trim());
                        }
                        else
                        {
                            this.f.lvwRight.Items[i].SubItems.Add(ePlayer[i].name);
                        }
                        this.f.lvwRight.Items[i].SubItems.Add("");
                        // In this mode only the player loop moves the progress bar.
                        this.f.TlpState.Value = (int)(i * 1.0 / ePlayer.Length
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                    }
                    break;
            }
            // Column widths are fitted only when the setting is the string "1".
            if (PES.mySetting.isListviewColumnAutoWidth == "1")
            {
                f.pes.AdapteWidthOfListView(lvw);
            }
            // Resets the bar after any mode, including one that added nothing.
            this.f.TlpState.Value = this.f.TlpState.Minimum;
        }
        /// <summary>
        /// Updates the rows already shown for the selected items after an edit, or rebuilds the
        /// whole list when the update would touch too many cells.
        /// </summary>
        public void RefreshSelectedOfListview(ListView lvw)
        {
            // Selected rows times columns decides the path. For example, 400 selected rows in the
            // 32-column ability view give 12800 cells and a rebuild, while 100 rows give 3200
            // cells and in-place updates.
            if (lvw.SelectedItems.Count * lvw.Columns.Count > 10000)
            {
                // The list and its columns are cleared and rebuilt with the current item count,
                // inside BeginUpdate as the first listing is. In team modes that count should
                // equal the team's 32 slots.
                int count = lvw.Items.Count;
                lvw.BeginUpdate();
                lvw.Clear();
                RefreshFixedOfListview(lvw);
                RefreshUnFixedOfListview(lvw, count);
                lvw.EndUpdate();
            }
            else
            {
                // i counts the selected items in enumeration order, and PES.useRow[0, i] must give
                // the player index for the i-th of them. If the two orders differ, rows receive
                // another player's values.
                int i = 0;
                switch (this.f.tsbEDIT全体球员.Text)
                {
                    case "全体球员-基本属性":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            // Each cell is rewritten only when the matching field of player_B is
                            // nonzero, or non-null for the name. Unflagged cells keep their old
                            // text.
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            if (player_B.nationalityId != 0)
                            {
                                lvi.SubItems[3].Text     = player[PES.useRow[0, i]].nationalityStr.ToString();
                            }
                            if (player_B.age != 0)
                            {
                                lvi.SubItems[4].Text = player[PES.useRow[0, i]].age.ToString();
                            }
                            if (player_B.strongerFootId != 0)
                            {
                                // Shown through the enum so the cell matches the text
                                // RefreshUnFixedOfListview produced.
                                lvi.SubItems[5].Text = ((enum_StrongerFoot)player[PES.useRow[0, i]].strongerFootId).ToString();
                            }
                            if (player_B.injuryId != 0)
                            {
                                lvi.SubItems[6].Text     = player[PES.useRow[0, i]].injuryId.ToString();
                            }
                            if (player_B.grow != 0)
                            {
                                lvi.SubItems[7].Text     = player[PES.useRow[0, i]].grow.ToString();
                            }
                            if (player_B.headMode != 0)
                            {
                                lvi.SubItems[8].Text     = player[PES.useRow[0, i]].headMode.ToString();
                            }
                            if (player_B.hairLink != 0)
                            {
                                lvi.SubItems[9].Text     = player[PES.useRow[0, i]].hairLink.ToString();
                            }
                            if (player_B.faceLink != 0)
                            {
                                lvi.SubItems[10].Text    = player[PES.useRow[0, i]].faceLink.ToString();
                            }
                            if (player_B.height != 0)
                            {
                                lvi.SubItems[11].Text    = player[PES.useRow[0, i]].height.ToString();
                            }
                            if (player_B.weight != 0)
                            {
                                lvi.SubItems[12].Text    = player[PES.useRow[0, i]].weight.ToString();
                            }
                            // i++ advances the position exactly once per item. That keeps useRow
                            // and the progress value in step with the loop.
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-能力":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            if (player_B.attack != 0)
                            {
                                lvi.SubItems[3].Text = player[PES.useRow[0, i]].attack.ToString();
                            }
                            if (player_B.defence != 0)
                            {
                                lvi.SubItems[4].Text     = player[PES.useRow[0, i]].defence.ToString();
                            }
                            if (player_B.balance != 0)
                            {
                                lvi.SubItems[5].Text     = player[PES.useRow[0, i]].balance.ToString();
                            }
                            if (player_B.stamina != 0)
                            {
                                lvi.SubItems[6].Text     = player[PES.useRow[0, i]].stamina.ToString();
                            }
                            if (player_B.topSpeed != 0)
                            {
                                lvi.SubItems[7].Text     = player[PES.useRow[0, i]].topSpeed.ToString();
                            }
                            if (player_B.acceleration != 0)
                            {
                                lvi.SubItems[8].Text     = player[PES.useRow[0, i]].acceleration.ToString();
                            }
                            if (player_B.response != 0)
                            {
                                lvi.SubItems[9].Text     = player[PES.useRow[0, i]].response.ToString();
                            }
                            if (player_B.agility != 0)
                            {
                                lvi.SubItems[10].Text    = player[PES.useRow[0, i]].agility.ToString();
                            }
                            if (player_B.dribbleAccuracy != 0)
                            {
                                lvi.SubItems[11].Text    = player[PES.useRow[0, i]].dribbleAccuracy.ToString();
                            }
                            if (player_B.dribbleSpeed != 0)
                            {
                                lvi.SubItems[12].Text    = player[PES.useRow[0, i]].dribbleSpeed.ToString();
                            }
                            if (player_B.shortPassAccuracy != 0)
                            {
                                lvi.SubItems[13].Text    = player[PES.useRow[0, i]].shortPassAccuracy.ToString();
                            }
                            if (player_B.shortPassSpeed != 0)
                            {
                                lvi.SubItems[14].Text    = player[PES.useRow[0, i]].shortPassSpeed.ToString();
                            }
                            if (player_B.longPassAccuracy != 0)
                            {
                                lvi.SubItems[15].Text    = player[PES.useRow[0, i]].longPassAccuracy.ToString();
                            }
                            if (player_B.longPassSpeed != 0)
                            {
                                lvi.SubItems[16].Text    = player[PES.useRow[0, i]].longPassSpeed.ToString();
                            }
                            if (player_B.shotAccuracy != 0)
                            {
                                lvi.SubItems[17].Text    = player[PES.useRow[0, i]].shotAccuracy.ToString();
                            }
                            if (player_B.shotPower != 0)
                            {
                                lvi.SubItems[18].Text    = player[PES.useRow[0, i]].shotPower.ToString();
                            }
                            if (player_B.shotTechnique != 0)
                            {
                                lvi.SubItems[19].Text    = player[PES.useRow[0, i]].shotTechnique.ToString();
                            }
                            if (player_B.freeKickAccuracy != 0)
                            {
                                lvi.SubItems[20].Text    = player[PES.useRow[0, i]].freeKickAccuracy.ToString();
                            }
                            if (player_B.curling != 0)
                            {
                                lvi.SubItems[21].Text    = player[PES.useRow[0, i]].curling.ToString();
                            }
                            if (player_B.header != 0)
                            {
                                lvi.SubItems[22].Text    = player[PES.useRow[0, i]].header.ToString();
                            }
                            if (player_B.jump != 0)
                            {
                                lvi.SubItems[23].Text    = player[PES.useRow[0, i]].jump.ToString();
                            }
                            if (player_B.teamworkAbility != 0)
                            {
                                lvi.SubItems[24].Text    = player[PES.useRow[0, i]].teamworkAbility.ToString();
                            }
                            if (player_B.technique != 0)
                            {
                                lvi.SubItems[25].Text    = player[PES.useRow[0, i]].technique.ToString();
                            }
                            if (player_B.aggression != 0)
                            {
                                lvi.SubItems[26].Text    = player[PES.useRow[0, i]].aggression.ToString();
                            }
                            if (player_B.tenacity != 0)
                            {
                                lvi.SubItems[27].Text    = player[PES.useRow[0, i]].tenacity.ToString();
                            }
                            if (player_B.goalkeepingSkill != 0)
                            {
                                lvi.SubItems[28].Text    = player[PES.useRow[0, i]].goalkeepingSkill.ToString();
                            }
                            if (player_B.form != 0)
                            {
                                lvi.SubItems[29].Text    = player[PES.useRow[0, i]].form.ToString();
                            }
                            if (player_B.wfa != 0)
                            {
                                lvi.SubItems[30].Text    = player[PES.useRow[0, i]].wfa.ToString();
                            }
                            if (player_B.wff != 0)
                            {
                                lvi.SubItems[31].Text    = player[PES.useRow[0, i]].wff.ToString();
                            }
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-位置":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            if (player_B.startedPosition != 0)
                            {
                                lvi.SubItems[3].Text    = ((enum_StartedPosition)player[PES.useRow[0, i]].startedPosition).ToString();
                            }
                            if (player_B.gk != 0)
                            {
                                lvi.SubItems[4].Text     = player[PES.useRow[0, i]].gk.ToString();
                            }
                            if (player_B.cwp != 0)
                            {
                                lvi.SubItems[5].Text     = player[PES.useRow[0, i]].cwp.ToString();
                            }
                            if (player_B.cb != 0)
                            {
                                lvi.SubItems[6].Text     = player[PES.useRow[0, i]].cb.ToString();
                            }
                            if (player_B.sb != 0)
                            {
                                lvi.SubItems[7].Text     = player[PES.useRow[0, i]].sb.ToString();
                            }
                            if (player_B.dmf != 0)
                            {
                                lvi.SubItems[8].Text     = player[PES.useRow[0, i]].dmf.ToString();
                            }
                            if (player_B.wb != 0)
                            {
                                lvi.SubItems[9].Text     = player[PES.useRow[0, i]].wb.ToString();
                            }
                            if (player_B.cmf != 0)
                            {
                                lvi.SubItems[10].Text    = player[PES.useRow[0, i]].cmf.ToString();
                            }
                            if (player_B.smf != 0)
                            {
                                lvi.SubItems[11].Text    = player[PES.useRow[0, i]].smf.ToString();
                            }
                            if (player_B.amf != 0)
                            {
                                lvi.SubItems[12].Text    = player[PES.useRow[0, i]].amf.ToString();
                            }
                            if (player_B.wf != 0)
                            {
                                lvi.SubItems[13].Text    = player[PES.useRow[0, i]].wf.ToString();
                            }
                            if (player_B.ss != 0)
                            {
                                lvi.SubItems[14].Text    = player[PES.useRow[0, i]].ss.ToString();
                            }
                            if (player_B.cf != 0)
                            {
                                lvi.SubItems[15].Text    = player[PES.useRow[0, i]].cf.ToString();
                            }
                            if (player_B.favouredSideId != 0)
                            {
                                lvi.SubItems[16].Text    = ((enum_FavouredSide)player[PES.useRow[0, i]].favouredSideId).ToString();
                            }
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-P卡":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            // The loop length comes from dummy. The +3 skips the row number, id
                            // and name columns.
                            for (int j = 0; j < dummy.pIndex.Length; j++)
                            {
                                if (player_B.pIndex[j] != 0)
                                {
                                    lvi.SubItems[j + 3].Text = player[PES.useRow[0, i]].pIndex[j].ToString();
                                }
                            }
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-S卡":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            for (int j = 0; j < dummy.sIndex.Length; j++)
                            {
                                if (player_B.sIndex[j] != 0)
                                {
                                    lvi.SubItems[j + 3].Text = player[PES.useRow[0, i]].sIndex[j].ToString();
                                }
                            }
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count
                            * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-隐藏属性":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (player_B.id != 0)
                            {
                                lvi.SubItems[1].Text = player[PES.useRow[0, i]].id.ToString();
                            }
                            if (player_B.name != null)
                            {
                                lvi.SubItems[2].Text = player[PES.useRow[0, i]].name.ToString();
                            }
                            for (int j = 0; j < dummy.hideAbility.Length; j++)
                            {
                                if (player_B.hideAbility[j] != 0)
                                {
                                    lvi.SubItems[j + 3].Text = player[PES.useRow[0, i]].hideAbility[j].ToString();
                                }
                            }
                            this.f.TlpState.Value = (int)(i++ * 1.0 / lvw.SelectedItems.Count 
                                * (this.f.TlpState.Maximum - this.f.TlpState.Minimum)
                            + this.f.TlpState.Minimum);
                        }
                        break;
                }
                // The bar is reset only on the in-place path. On the rebuild path
                // RefreshUnFixedOfListview resets it.
                this.f.TlpState.Value = this.f.TlpState.Minimum;
            }
        }

		//进入修改表区域
        public void GoToModPlayer()
        {
            // The first selected player (PES.useRow[0, 0]) names the editor window and is the one
            // copied.
            this.f.fmod.Text = "EDIT档球员  " + player[PES.useRow[0, 0]].name;
            player_Mod = new Player();
            // A deep copy, so edits in the grid do not reach player until something copies them
            // back.
            CopyDataBetweenStructEDITPlayer(ref player[PES.useRow[0, 0]], ref player_Mod);
            // A fresh player_B has every scalar at zero. Its three arrays are allocated at the
            // template lengths so that RefreshSelectedOfListview can index them without a null
            // array.
            player_B = new Player();
            player_B.pIndex = new int[dummy.pIndex.Length];
            player_B.sIndex = new int[dummy.sIndex.Length];
            player_B.hideAbility = new int[dummy.hideAbility.Length];
            // A new grid object is set each time, and all its items start collapsed.
            PgdEDITPlayer pep = new PgdEDITPlayer();
            this.f.fmod.pgd1.SelectedObject = pep;
            this.f.fmod.pgd1.CollapseAllGridItems();
        }
        /// <summary>
        /// Same setup as GoToModPlayer, but with a different grid object and without collapsing the
        /// grid items.
        /// </summary>
        public void GoToModPlayerAdd()
        {
            this.f.fmod.Text = "EDIT档球员集体加数  " + player[PES.useRow[0, 0]].name;
            player_Mod = new Player();
            CopyDataBetweenStructEDITPlayer(ref player[PES.useRow[0, 0]], ref player_Mod);
            player_B = new Player();
            player_B.pIndex = new int[dummy.pIndex.Length];
            player_B.sIndex = new int[dummy.sIndex.Length];
            player_B.hideAbility = new int[dummy.hideAbility.Length];
            PgdEDITPlayerAdd pepa = new PgdEDITPlayerAdd();
            this.f.fmod.pgd1.SelectedObject = pepa;
        }
        /// <summary>
        /// Prepares the team selected in the left list for name editing. Its window title shows the
        /// name slot chosen by ShowTeamName.
        /// </summary>
        public void GoToModTeamName()
        {
            this.f.fmod.Text = "EDIT档球队  " + Teams[PES.useRowLeft[0]].Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name;
            // The struct copy shares the Names array with Teams, so Names is cloned. Array.Clone
            // is shallow, so each TeamName's NameByte array is still shared, and PlayerId is
            // shared too.
            Team_Mod = Teams[PES.useRowLeft[0]];
            Team_Mod.Names = (Team.TeamName[])Teams[PES.useRowLeft[0]].Names.Clone();
            Team_B = new Team();
            // Team_B gets a single name slot, which leaves its other fields at their defaults.
            Team_B.Names = new Team.TeamName[1];
            PgdEDITTeamName petn = new PgdEDITTeamName();
            this.f.fmod.pgd1.SelectedObject = petn;
        }

		/// <summary>
		/// Puts every player's lp bytes back into EDITByte and recomputes two checksum fields in
		/// it. Team data is not written back here, and this method does not save EDITByte to a
		/// file.
		/// </summary>
		public void SaveEDIT()
		{
			for (int i = 0; i < player.Length; i++)
			{
			    for (int j = 0; j < 220; j++)
			    {
			    	// The byte cast keeps the low eight bits, so lp values must stay in 0..255 to
			    	// round-trip.
			    	EDITByte[416 + 220 * i + j] = (byte)player[i].lp[j];
			    }
			    this.f.TlpState.Value = (int)(i * 1.0 / player.Length 
			                                  * (this.f.TlpState.Maximum - this.f.TlpState.Minimum))
			    	+ this.f.TlpState.Minimum;
			}
			//写校验
			for (int i = 264; i < 268; i++)
			{
			    // Both 4-byte checksum fields are zeroed before any checksum is computed, so the
			    // old values never count towards the new ones.
			    EDITByte[i] = 0x00;
			}
			for (int i = 392; i < 396; i++)
			{
			    EDITByte[i] = 0x00;
			}
			// The first checksum covers everything from byte 256 to the end, including the zeroed
			// field at 392..395.
			byte[] b1 = new byte[EDITByte.Length - 256];
			for (int i = 0; i < EDITByte.Length - 256; i++)
			{
			    b1[i] = EDITByte[i + 256];
			}
			// CrcStream.GetFileCRC works on a file, so each range is written to a temporary file
			// in the startup folder first, and that file is overwritten for the second range.
			File.WriteAllBytes(Application.StartupPath + "\\PES2010EDIT", b1);
			long l1 = CrcStream.GetFileCRC(Application.StartupPath + "\\PES2010EDIT");
			// Stored little-endian. For a checksum of 0x12345678, bytes 264..267 become 0x78,
			// 0x56, 0x34, 0x12.
			EDITByte[264] = (byte)(l1 % 256);
			EDITByte[265] = (byte)(l1 % 65536 / 256);
			EDITByte[266] = (byte)(l1 / 65536 % 256);
			EDITByte[267] = (byte)(l1 / 16777216 % 256);
			// The second checksum covers bytes 384 to the end. It starts after 264..267 and is
			// computed after the first checksum is stored, so running the two steps in the other
			// order would give different values.
			byte[] b2 = new byte[EDITByte.Length - 384];
			for (int i = 0; i < EDITByte.Length - 384; i++)
			{
			    b2[i] = EDITByte[i + 384];
			}
			File.WriteAllBytes(Application.StartupPath + "\\PES2010EDIT", b2);
			long l2 = CrcStream.GetFileCRC(Application.StartupPath + "\\PES2010EDIT");
			EDITByte[392] = Convert.ToByte(l2 % 256);
			EDITByte[393] = Convert.ToByte(l2 % 65536 / 256);
			EDITByte[394] = Convert.ToByte(l2 / 65536 % 256);
			EDITByte[395] = Convert.ToByte(l2 / 16777216 % 256);
			// Removes the temporary file, so it exists only while this method runs.
			File.Delete(Application.StartupPath + "\\PES2010EDIT");
			this.f.TlpState.Value = this.f.TlpState.Minimum;
		}

        //结构体之间的数据拷贝函数，用于Player结构体
        public void CopyDataBetweenStructEDITPlayer(ref Player copyFrom, ref Player copyTo)
        {
            // Struct assignment copies every value field but shares array references, so the six
            // arrays are cloned afterwards. All six must be non-null in copyFrom. The assignment
            // must come first, or it would overwrite the clones with the shared arrays.
            copyTo = copyFrom;
            copyTo.lp = (int[])copyFrom.lp.Clone();
            copyTo.nameByte = (byte[])copyFrom.nameByte.Clone();
            copyTo.nameOnShirtByte = (byte[])copyFrom.nameOnShirtByte.Clone();
            copyTo.pIndex = (int[])copyFrom.pIndex.Clone();
            copyTo.sIndex = (int[])copyFrom.sIndex.Clone();
            copyTo.hideAbility = (int[])copyFrom.hideAbility.Clone();
        }

        /// <summary>
        /// One player record. Most numeric attributes are properties that clamp on assignment, but
        /// new Player() or default(Player) leaves their backing fields at 0 and the arrays null,
        /// without running the setters.
        /// </summary>
        public struct Player
        {
            /// <summary>
            /// The raw record bytes. SaveEDIT writes only this array back.
            /// </summary>
            public int[] lp;
            public int id;
            public string name;
            byte[] nameByte0;
            /// <summary>
            /// The setter always stores a fresh 45-byte array. Shorter input is zero-padded, longer
            /// input is cut to 45, and null throws NullReferenceException on Length.
            /// </summary>
            public byte[] nameByte
            {
                get { return this.nameByte0; }
                set
                {
                    this.nameByte0 = value;
                    // An empty array becomes 45 zero bytes.
                    if (this.nameByte0.Length <= 0)
                    {
                        this.nameByte0 = new byte[45];
                    }
                    else if (this.nameByte0.Length <= 45)
                    {
                        // For example, a 10-byte array is copied into the first 10 bytes and bytes
                        // 10..44 are set to zero.
                        byte[] bTmp = (byte[])this.nameByte0.Clone();
                        this.nameByte0 = new byte[45];
                        for (int i = 0; i < bTmp.Length; i++)
                        {
                            this.nameByte0[i] = bTmp[i];
                        }
                        for (int i = bTmp.Length; i < 45; i++)
                        {
                            this.nameByte0[i] = 0x00;
                        }
                    }
                    else
                    {
                        // Input longer than 45 bytes keeps only its first 45.
                        byte[] bTmp = (byte[])this.nameByte0.Clone();
                        this.nameByte0 = new byte[45];
                        for (int i = 0; i < 45; i++)
                        {
                            this.nameByte0[i] = bTmp[i];
                        }
                    }
                }
            }
            public int commentaryName;
            public string nameOnShirt;
            byte[] nameOnShirtByte0;
            /// <summary>
            /// Same pad-or-cut rule as nameByte, with a fixed length of 16.
            /// </summary>
            public byte[] nameOnShirtByte
            {
                get { return this.nameOnShirtByte0; }
                set
                {
                    this.nameOnShirtByte0 = value;
                    if (this.nameOnShirtByte0.Length <= 0)
                    {
                        this.nameOnShirtByte0 = new byte[16];
                    }
                    else if (this.nameOnShirtByte0.Length <= 16)
                    {
                        byte[] bTmp = (byte[])this.nameOnShirtByte0.Clone();
                        this.nameOnShirtByte0 = new byte[16];
                        for (int i = 0; i < bTmp.Length; i++)
                        {
                            this.nameOnShirtByte0[i] = bTmp[i];
                        }
                        for (int i = bTmp.Length; i < 16; i++)
                        {
                            this.nameOnShirtByte0[i] = 0x00;
                        }
                    }
                    else
                    {
                        byte[] bTmp = (byte[])this.nameOnShirtByte0.Clone();
                        this.nameOnShirtByte0 = new byte[16];
                        for (int i = 0; i < 16; i++)
                        {
                            this.nameOnShirtByte0[i] = bTmp[i];
                        }
                    }
                }
            }
            public int charSpacing;
            public int nationalityId;
            public string nationalityStr;
            int age0;
            /// <summary>
            /// Clamped to 15..46, the same range the five-bit decode in LoadEDITPlayer produces.
            /// </summary>
            public int age
            {
                get { return age0; }
                set
                {
                    age0 = value < 15 ? 15 : (value > 46 ? 46 : value);
                }
            }
            int strongerFootId0;
            /// <summary>
            /// Out-of-range values are replaced with 0, not clamped. For example, 5 is stored as 0.
            /// </summary>
            public int strongerFootId
            {
                get { return strongerFootId0; }
                set
                {
                    strongerFootId0 = (value < 0) || (value > 1) ? 0 : value;
                }
            }
            int injuryId0;
            /// <summary>
            /// Clamped to 0..3, the range of the two-bit field.
            /// </summary>
            public int injuryId
            {
                get { return injuryId0; }
                set
                {
                    injuryId0 = value < 0 ? 0 : (value > 3 ? 3 : value);
                }
            }
            int grow0;
            /// <summary>
            /// Clamped to 0..255, a single byte.
            /// </summary>
            public int grow
            {
                get { return grow0; }
                set
                {
                    grow0 = value < 0 ? 0 : (value > 255 ? 255 : value);
                }
            }
            public int attackDirection;
            int startedPosition0;
            /// <summary>
            /// Clamped to 0..12, although the decode can give up to 15.
            /// </summary>
            public int startedPosition
            {
                get { return startedPosition0; }
                set
                {
                    startedPosition0 = value < 0 ? 0 : (value > 12 ? 12 : value);
                }
            }
            int gk0;
            /// <summary>
            /// Each position flag here and below is clamped to 0..1, matching its single bit.
            /// </summary>
            public int gk
            {
                get { return gk0; }
                set
                {
                    gk0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int cwp0;
            public int cwp
            {
                get { return cwp0; }
                set
                {
                    cwp0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int cb0;
            public int cb
            {
                get { return cb0; }
                set
                {
                    cb0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int sb0;
            public int sb
            {
                get { return sb0; }
                set
                {
                    sb0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int dmf0;
            public int dmf
            {
                get { return dmf0; }
                set
                {
                    dmf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int wb0;
            public int wb
            {
                get { return wb0; }
                set
                {
                    wb0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int cmf0;
            public int cmf
            {
                get { return cmf0; }
                set
                {
                    cmf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int smf0;
            public int smf
            {
                get { return smf0; }
                set
                {
                    smf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int amf0;
            public int amf
            {
                get { return amf0; }
                set
                {
                    amf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int wf0;
            public int wf
            {
                get { return wf0; }
                set
                {
                    wf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int ss0;
            public int ss
            {
                get { return ss0; }
                set
                {
                    ss0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int cf0;
            public int cf
            {
                get { return cf0; }
                set
                {
                    cf0 = value < 0 ? 0 : (value > 1 ? 1 : value);
                }
            }
            int favouredSideId0;
            /// <summary>
            /// Clamped to 0..3, matching the two-bit field and enum_FavouredSide.
            /// </summary>
            public int favouredSideId
            {
                get { return favouredSideId0; }
                set
                {
                    favouredSideId0 = value < 0 ? 0 : (value > 3 ? 3 : value);
                }
            }
            int attack0;
            /// <summary>
            /// Each ability here and below is clamped to 0..99, although its seven-bit field holds
            /// up to 127. For example, setting 120 stores 99.
            /// </summary>
            public int attack
            {
                get { return attack0; }
                set
                {
                    attack0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int defence0;
            public int defence
            {
                get { return defence0; }
                set
                {
                    defence0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int balance0;
            public int balance
            {
                get { return balance0; }
                set
                {
                    balance0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int stamina0;
            public int stamina
            {
                get { return stamina0; }
                set
                {
                    stamina0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int topSpeed0;
            public int topSpeed
            {
                get { return topSpeed0; }
                set
                {
                    topSpeed0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int acceleration0;
            public int acceleration
            {
                get { return acceleration0; }
                set
                {
                    acceleration0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int response0;
            public int response
            {
                get { return response0; }
                set
                {
                    response0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int agility0;
            public int agility
            {
                get { return agility0; }
                set
                {
                    agility0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int dribbleAccuracy0;
            public int dribbleAccuracy
            {
                get { return dribbleAccuracy0; }
                set
                {
                    dribbleAccuracy0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int dribbleSpeed0;
            public int dribbleSpeed
            {
                get { return dribbleSpeed0; }
                set
                {
                    dribbleSpeed0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int shortPassAccuracy0;
            public int shortPassAccuracy
            {
                get { return shortPassAccuracy0; }
                set
                {
                    shortPassAccuracy0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int shortPassSpeed0;
            public int shortPassSpeed
            {
                get { return shortPassSpeed0; }
                set
                {
                    shortPassSpeed0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int longPassAccuracy0;
            public int longPassAccuracy
            {
                get { return longPassAccuracy0; }
                set
                {
                    longPassAccuracy0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int longPassSpeed0;
            public int longPassSpeed
            {
                get { return longPassSpeed0; }
                set
                {
                    longPassSpeed0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int shotAccuracy0;
            public int shotAccuracy
            {
                get { return shotAccuracy0; }
                set
                {
                    shotAccuracy0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int shotPower0;
            public int shotPower
            {
                get { return shotPower0; }
                set
                {
                    shotPower0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int shotTechnique0;
            public int shotTechnique
            {
                get { return shotTechnique0; }
                set
                {
                    shotTechnique0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int freeKickAccuracy0;
            public int freeKickAccuracy
            {
                get { return freeKickAccuracy0; }
                set
                {
                    freeKickAccuracy0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int curling0;
            public int curling
            {
                get { return curling0; }
                set
                {
                    curling0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int header0;
            public int header
            {
                get { return header0; }
                set
                {
                    header0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int jump0;
            public int jump
            {
                get { return jump0; }
                set
                {
                    jump0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int teamworkAbility0;
            public int teamworkAbility
            {
                get { return teamworkAbility0; }
                set
                {
                    teamworkAbility0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int technique0;
            public int technique
            {
                get { return technique0; }
                set
                {
                    technique0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int aggression0;
            public int aggression
            {
                get { return aggression0; }
                set
                {
                    aggression0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int tenacity0;
            public int tenacity
            {
                get { return tenacity0; }
                set
                {
                    tenacity0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int goalkeepingSkill0;
            public int goalkeepingSkill
            {
                get { return goalkeepingSkill0; }
                set
                {
                    goalkeepingSkill0 = value < 0 ? 0 : (value > 99 ? 99 : value);
                }
            }
            int form0;
            /// <summary>
            /// Clamped to 0..8, while the decode always yields 1..8.
            /// </summary>
            public int form
            {
                get { return form0; }
                set
                {
                    form0 = value < 0 ? 0 : (value > 8 ? 8 : value);
                }
            }
            int wfa0;
            /// <summary>
            /// Clamped to 1..8, the range bits 3..5 of lp[145] plus one can produce.
            /// </summary>
            public int wfa
            {
                get { return wfa0; }
                set
                {
                    wfa0 = value < 1 ? 1 : (value > 8 ? 8 : value);
                }
            }
            int wff0;
            /// <summary>
            /// Clamped to 1..8, like wfa.
            /// </summary>
            public int wff
            {
                get { return wff0; }
                set
                {
                    wff0 = value < 1 ? 1 : (value > 8 ? 8 : value);
                }
            }
            /// <summary>
            /// Plain arrays with no length check. LoadEDITPlayer sizes them at 21, 21 and 11, and
            /// dummy passes those sizes on.
            /// </summary>
            public int[] pIndex;
            public int[] sIndex;
            public int[] hideAbility;
            public int headMode;
            public int faceLink;
            public int hairLink;
            int height0;
            public int height
            {
                get { return height0; }
                set
                {
                    height0 = value < 148 ? 148 : (value > 211 ? 211 : value);
                }
            }
            int weight0;
            /// <summary>
            /// Clamped to 30..127. The upper bound matches the seven-bit field, while lower stored
            /// values read as 30.
            /// </summary>
            public int weight
            {
                get { return weight0; }
                set
                { 
                    weight0 = value < 30 ? 30 : (value > 127 ? 127 : value);
                }
            }

            public int age_Add;
            public int injury_Add;
            public int attack_Add;
            public int defence_Add;
            public int balance_Add;
            public int stamina_Add;
            public int topSpeed_Add;
            public int acceleration_Add;
            public int response_Add;
            public int agility_Add;
            public int dribbleAccuracy_Add;
            public int dribbleSpeed_Add;
            public int shortPassAccuracy_Add;
            public int shortPassSpeed_Add;
            public int longPassAccuracy_Add;
            public int longPassSpeed_Add;
            public int shotAccuracy_Add;
            public int shotPower_Add;
            public int shotTechnique_Add;
            public int freeKickAccuracy_Add;
            public int curling_Add;
            public int header_Add;
            public int jump_Add;
            public int teamworkAbility_Add;
            public int technique_Add;
            public int aggression_Add;
            public int tenacity_Add;
            public int goalkeepingSkill_Add;
            public int form_Add;
            public int wfa_Add;
            public int wff_Add;
            public int height_Add;
            public int weight_Add;
        }
        /// <summary>
        /// One team record assembled from two regions of the file: id and player ids from the
        /// 164-byte block, names and abbreviation from the 1140-byte block.
        /// </summary>
        public struct Team
        {
            public int Id;
            /// <summary>
            /// LoadEDITTeam fills 16 slots. LoadEDITs and Team_B use a one-slot array.
            /// </summary>
            public TeamName[] Names;
            public struct TeamName
            {
                public string Name;
                byte[] nameByte;
                /// <summary>
                /// The setter always stores a fresh 69-byte array: an empty array becomes 69 zeros,
                /// shorter input is zero-padded, and longer input is cut to 69.
                /// </summary>
                public byte[] NameByte
                {
                    get { return this.nameByte; }
                    set
                    {
                        this.nameByte = value;
                        if (this.nameByte.Length <= 0)
                        {
                            this.nameByte = new byte[69];
                        }
                        else if (this.nameByte.Length <= 69)
                        {
                            byte[] bTmp = (byte[])this.nameByte.Clone();
                            this.nameByte = new byte[69];
                            for (int i = 0; i < bTmp.Length; i++)
                            {
                                this.nameByte[i] = bTmp[i];
                            }
                            for (int i = bTmp.Length; i < 69; i++)
                            {
                                this.nameByte[i] = 0x00;
                            }
                        }
                        else
                        {
                            byte[] bTmp = (byte[])this.nameByte.Clone();
                            this.nameByte = new byte[69];
                            for (int i = 0; i < 69; i++)
                            {
                                this.nameByte[i] = bTmp[i];
                            }
                        }
                    }
                }
            }
            public string Abbreviate;
            byte[] abbreviateByte;
            /// <summary>
            /// The same pad-or-cut rule with 3 bytes. For example, a 2-byte array gets one zero
            /// byte appended.
            /// </summary>
            public byte[] AbbreviateByte
            {
                get { return this.abbreviateByte; }
                set
                {
                    this.abbreviateByte = value;
                    if (this.abbreviateByte.Length <= 0)
                    {
                        this.abbreviateByte = new byte[3];
                    }
                    else if (this.abbreviateByte.Length <= 3)
                    {
                        byte[] bTmp = (byte[])this.abbreviateByte.Clone();
                        this.abbreviateByte = new byte[3];
                        for (int i = 0; i < bTmp.Length; i++)
                        {
                            this.abbreviateByte[i] = bTmp[i];
                        }
                        for (int i = bTmp.Length; i < 3; i++)
                        {
                            this.abbreviateByte[i] = 0x00;
                        }
                    }
                    else
                    {
                        byte[] bTmp = (byte[])this.abbreviateByte.Clone();
                        this.abbreviateByte = new byte[3];
                        for (int i = 0; i < 3; i++)
                        {
                            this.abbreviateByte[i] = bTmp[i];
                        }
                    }
                }
            }
            /// <summary>
            /// 32 raw player ids in slot order. RefreshUnFixedOfListview turns them into player
            /// indexes through playerHt_Id_Index.
            /// </summary>
            public int[] PlayerId;
            public int[] Number;
        }
    }
}
