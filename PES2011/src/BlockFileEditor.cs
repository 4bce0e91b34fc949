/*
 * Reads a save file into a shared static byte buffer, decodes one player record and some game
 * settings from fixed offsets, shows them for editing in the main form's property grid, and stores
 * the player record back with a new checksum. LoadBL must run first: it fills BLByte and then
 * calls LoadBLSetting and LoadBLHost, which only read that buffer. SaveBL needs BLHost.rawData,
 * which LoadBLHost allocates. All decoded state sits in static fields, so every instance works on
 * the same buffer.
 */
using System;
using System.IO;
using Common_Calculate;
using System.Windows.Forms;

namespace PES2011
{
    public class BlockFileEditor
    {
        FrmPES2011 f;//主窗体
        /// <summary>
        /// Whole save file as read from disk; every offset in this class indexes into it.
        /// </summary>
        public static Byte[] BLByte;

        public static BLSetting Setting;
        /// <summary>
        /// Decoded player; rawData keeps the raw record bytes that SaveBL writes back.
        /// </summary>
        public static EDIT.Player BLHost;//BL的主角

        public BlockFileEditor(FrmPES2011 fp)
        {
            f = fp;
        }

        /// <summary>
        /// Backup behaviour depends on settingOfOpenBL: "1" overwrites one .bak file, "2" writes a
        /// .bak named after the current time, and any other value makes no copy.
        /// </summary>
        public void LoadBL()
        {
            string s = PES.mySetting.settingOfOpenBL;
            switch (s)
            {
                case "1":
                    File.Copy(f.ofdBL.FileName, f.ofdBL.FileName + ".bak", true);
                    break;
                case "2":
                    // DateTime.Now.ToString() can contain '/' and ':', which Windows filenames
                    // reject, so each such character becomes '-'.
                    File.Copy(f.ofdBL.FileName, f.ofdBL.FileName + "(" + DateTime.Now.ToString().Replace("\\", "-").Replace("/", "-").Replace(":", "-").Replace("*", "-").Replace("?", "-").Replace("\"", "-").Replace("<", "-").Replace(">", "-").Replace("|", "-") + ").bak", true);
                    break;
            }
            BLByte = File.ReadAllBytes(f.ofdBL.FileName);

            // Settings are decoded before the player; both only read BLByte.
            LoadBLSetting();

            LoadBLHost();
        }

        public void LoadBLHost()
        {
            // Copies the 0xE4-byte player record at 0x3008 into ints; most fields below are
            // unpacked from this copy rather than from BLByte.
            BLHost.rawData = new int[0xE4];
            for (int i = 0; i < BLHost.rawData.Length; i++)
            {
                BLHost.rawData[i] = BLByte[0x3008 + i];
            }
            BLHost.id = 16777376;

            BLHost.nameByte = new Byte[46];
            for (int i = 0; i < BLHost.nameByte.Length; i++)
            {
                BLHost.nameByte[i] = BLByte[0x1B870E + i];
            }
            // The 46 name bytes are decoded whole, so trailing zero bytes stay in the string as
            // NUL characters.
            BLHost.name = System.Text.Encoding.UTF8.GetString(BLHost.nameByte);
            // Little-endian 16-bit value, e.g. bytes 0x34, 0x12 give 0x1234.
            BLHost.commentaryName = BLByte[0x1B874C] + BLByte[0x1B874D] * 0x100;
            BLHost.nameOnShirtByte = new Byte[0x10];
            for (int i = 0; i < 0x10; i++)
            {
                BLHost.nameOnShirtByte[i] = BLByte[0x1B873C + i];
            }
            BLHost.nameOnShirt = System.Text.Encoding.UTF8.GetString(BLHost.nameOnShirtByte);
            BLHost.charSpacing = BLByte[0x1B8750] % 0x08 + 1;
            // 13-bit id: the low byte plus the low 5 bits of the next byte as the high part, e.g.
            // 0x58=0x10, 0x59=0x21 gives 0x10 + 1*0x100 = 272.
            BLHost.nationalityId = BLHost.rawData[0x58] + BLHost.rawData[0x59] % 0x20 * 0x100;
            int i2 = BLHost.nationalityId;
            // Unknown ids still show the numeric id, with the name column left empty after the
            // tab.
            if (PES.nationalityHt_Id_Index.Contains(i2))
            {
                i2 = (int)PES.nationalityHt_Id_Index[i2];
                BLHost.nationalityStr = PES.nationality[i2].id + "\t" + PES.nationality[i2].name;
            }
            else
            {
                BLHost.nationalityStr = i2.ToString() + "\t";
            }
            // Low 5 bits plus 15, so ages range from 15 to 46.
            BLHost.age = BLByte[0x1B878A] % 0x20 + 0xF;
            BLHost.strongerFootId = BLHost.rawData[0x78] % 0x2;
            BLHost.injuryId = BLHost.rawData[0x94] / 0x40;
            BLHost.grow = BLHost.rawData[0x9A];

            BLHost.attackDirection = BLHost.rawData[0xA2] % 0x10 / 0x2;
            BLHost.startedPosition = BLHost.rawData[0x79] / 0x10;
            // Position flags use bit 7 of the bytes 0x7A–0x85; the same bytes hold abilities in
            // their low 7 bits, e.g. 0xC5 gives gk=1 and attack=69.
            BLHost.gk = BLHost.rawData[0x7A] / 0x80;
            BLHost.cwp = BLHost.rawData[0x7B] / 0x80;
            BLHost.cb = BLHost.rawData[0x7C] / 0x80;
            BLHost.sb = BLHost.rawData[0x7D] / 0x80;
            BLHost.dmf = BLHost.rawData[0x7E] / 0x80;
            BLHost.wb = BLHost.rawData[0x7F] / 0x80;
            BLHost.cmf = BLHost.rawData[0x80] / 0x80;
            BLHost.smf = BLHost.rawData[0x81] / 0x80;
            BLHost.amf = BLHost.rawData[0x82] / 0x80;
            BLHost.wf = BLHost.rawData[0x83] / 0x80;
            BLHost.ss = BLHost.rawData[0x84] / 0x80;
            BLHost.cf = BLHost.rawData[0x85] / 0x80;
            BLHost.favouredSideId = BLHost.rawData[0x95] / 0x40;
            BLHost.attack = BLHost.rawData[0x7A] % 0x80;
            BLHost.defence = BLHost.rawData[0x7B] % 0x80;
            BLHost.balance = BLHost.rawData[0x7C] % 0x80;
            BLHost.stamina = BLHost.rawData[0x7D] % 0x80;
            BLHost.topSpeed = BLHost.rawData[0x7E] % 0x80;
            BLHost.acceleration = BLHost.rawData[0x7F] % 0x80;
            BLHost.response = BLHost.rawData[0x80] % 0x80;
            BLHost.agility = BLHost.rawData[0x81] % 0x80;
            BLHost.dribbleAccuracy = BLHost.rawData[0x82] % 0x80;
            BLHost.dribbleSpeed = BLHost.rawData[0x83] % 0x80;
            BLHost.shortPassAccuracy = BLHost.rawData[0x84] % 0x80;
            BLHost.shortPassSpeed = BLHost.rawData[0x85] % 0x80;
            BLHost.longPassAccuracy = BLHost.rawData[0x86] % 0x80;
            BLHost.longPassSpeed = BLHost.rawData[0x87] % 0x80;
            BLHost.shotAccuracy = BLHost.rawData[0x88] % 0x80;
            BLHost.shotPower = BLHost.rawData[0x89] % 0x80;
            BLHost.shotTechnique = BLHost.rawData[0x8A] % 0x80;
            BLHost.freeKickAccuracy = BLHost.rawData[0x8B] % 0x80;
            BLHost.curling = BLHost.rawData[0x8C] % 0x80;
            BLHost.header = BLHost.rawData[0x8D] % 0x80;
            BLHost.jump = BLHost.rawData[0x8E] % 0x80;
            BLHost.teamworkAbility = BLHost.rawData[0x8F] % 0x80;
            BLHost.technique = BLHost.rawData[0x90] % 0x80;
            BLHost.aggression = BLHost.rawData[0x91] % 0x80;
            BLHost.tenacity = BLHost.rawData[0x92] % 0x80;
            BLHost.goalkeepingSkill = BLHost.rawData[0x93] % 0x80;

            // Byte 0x95 packs form in bits 0–2 and wfa in bits 3–5, each stored as 0–7 and shown
            // as 1–8; favouredSideId above takes bits 6–7.
            BLHost.form = BLHost.rawData[0x95] % 0x8 + 1;
            BLHost.wfa = BLHost.rawData[0x95] % 0x40 / 0x8 + 1;
            BLHost.wff = BLHost.rawData[0x94] % 0x40 / 0x8 + 1;

            BLHost.pIndex = new int[0x13];
            BLHost.sIndex = new int[0x17];
            BLHost.pIndex[0] = BLHost.rawData[0x9D] / 0x80;
            for (int i = 0x1; i < 0x9; i++)
            {
                // x % 2^i / 2^(i-1) extracts bit i-1, so pIndex[1..8] are bits 0–7 of 0x9E,
                // pIndex[9..16] bits 0–7 of 0x9F, and pIndex[17..18] bits 0–1 of 0xA1.
                BLHost.pIndex[i] = BLHost.rawData[0x9E] % (int)Math.Pow(0x2, i) / (int)Math.Pow(0x2, i - 1);
            }
            for (int i = 0x9; i < 0x11; i++)
            {
                BLHost.pIndex[i] = BLHost.rawData[0x9F] % (int)Math.Pow(0x2, i - 0x8) / (int)Math.Pow(0x2, i - 0x9);
            }
            for (int i = 0x11; i < 0x13; i++)
            {
                BLHost.pIndex[i] = BLHost.rawData[0xA1] % (int)Math.Pow(0x2, i - 0x10) / (int)Math.Pow(0x2, i - 0x11);
            }

            // Skill flags come from the spare bit 7 of ability bytes and from single bits of
            // 0x96–0xA2; sIndex[4..11] are bits 0–7 of 0x96.
            BLHost.sIndex[0] = BLHost.rawData[0x8B] / 0x80;
            BLHost.sIndex[1] = BLHost.rawData[0x8D] / 0x80;
            BLHost.sIndex[2] = BLHost.rawData[0x8F] / 0x80;
            BLHost.sIndex[3] = BLHost.rawData[0x86] / 0x80;
            for (int i = 0x4; i < 0xC; i++)
            {
                BLHost.sIndex[i] = BLHost.rawData[0x96] % (int)Math.Pow(0x2, i - 0x3) / (int)Math.Pow(0x2, i - 0x4);
            }
            BLHost.sIndex[0xC] = BLHost.rawData[0x98] / 0x80;
            BLHost.sIndex[0xD] = BLHost.rawData[0xA2] % 0x2;
            BLHost.sIndex[0xE] = BLHost.rawData[0x9D] % 0x10 / 0x8;
            BLHost.sIndex[0xF] = BLHost.rawData[0x9B] % 0x8 / 0x4;
            BLHost.sIndex[0x10] = BLHost.rawData[0x99] / 0x80;
            BLHost.sIndex[0x11] = BLHost.rawData[0x9B] / 0x80;
            for (int i = 0x12; i < 0x14; i++)
            {
                BLHost.sIndex[i] = BLHost.rawData[0x9C] % (int)Math.Pow(0x2, i - 0x11) / (int)Math.Pow(0x2, i - 0x12);
            }
            BLHost.sIndex[0x14] = BLHost.rawData[0x9D] % 0x20 / 0x10;
            BLHost.sIndex[0x15] = BLHost.rawData[0xA2] % 0x20 / 0x10;
            BLHost.sIndex[0x16] = BLHost.rawData[0x97] / 0x80;

            // Bit 7 of the remaining ability bytes not taken by positions or sIndex.
            BLHost.hideAbility = new int[0xB];
            BLHost.hideAbility[0] = BLHost.rawData[0x88] / 0x80;
            BLHost.hideAbility[1] = BLHost.rawData[0x89] / 0x80;
            BLHost.hideAbility[2] = BLHost.rawData[0x8A] / 0x80;
            BLHost.hideAbility[3] = BLHost.rawData[0x8C] / 0x80;
            BLHost.hideAbility[4] = BLHost.rawData[0x8E] / 0x80;
            BLHost.hideAbility[5] = BLHost.rawData[0x90] / 0x80;
            BLHost.hideAbility[6] = BLHost.rawData[0x91] / 0x80;
            BLHost.hideAbility[7] = BLHost.rawData[0x92] / 0x80;
            BLHost.hideAbility[8] = BLHost.rawData[0x93] / 0x80;
            BLHost.hideAbility[9] = BLHost.rawData[0x87] / 0x80;
            BLHost.hideAbility[0xA] = BLHost.rawData[0x9B] % 0x4 / 0x2;

            BLHost.headMode = BLByte[0x1B8757];
            // 11-bit value (byte plus the low 3 bits of the next) offset by 3704.
            BLHost.hairLink = BLByte[0x1B8758] + BLByte[0x1B8759] % 0x8 * 0x100 + 3704;
            // Bit 7 of 0x1B8759 is the low bit; the 10 bits from 0x1B875A and the low 2 bits of
            // 0x1B875B form the upper part, doubled, then 130 is added.
            BLHost.faceLink = BLByte[0x1B8759] / 0x80 + (BLByte[0x1B875A] + BLByte[0x1B875B] % 0x4 * 0x100) * 0x2 + 130;
            // Byte modulo 80 plus 148, e.g. a byte of 30 gives 178.
            BLHost.height = BLByte[0x1B8790] % 0x50 + 148;
            // Weight spans two bytes: the low 7 bits of 0xA5 form the high part and bit 7 of 0xA4
            // the lowest bit, e.g. 0xA5=0x28, 0xA4=0x80 gives 81.
            BLHost.weight = BLHost.rawData[0xA5] % 0x80 * 2 + BLHost.rawData[0xA4] / 0x80;

        }

        public void LoadBLSetting()
        {
            // 32-bit little-endian value at 0x29ACE4.
            Setting.BLTraining = BLByte[0x29ACE4] + BLByte[0x29ACE4 + 1] * 0x100 + BLByte[0x29ACE4 + 2] * 0x10000 + BLByte[0x29ACE4 + 3] * 0x1000000;
            Setting.BLTrainings = new Int32[10];
            for (int i = 0; i < Setting.BLTrainings.Length; i++)
            {
                // Splits the value into ten octal digits, lowest first; e.g. 83 (octal 123) gives
                // BLTrainings[0]=3, [1]=2, [2]=1 and zeros above.
                Setting.BLTrainings[i] = Setting.BLTraining % (Int32)Math.Pow(8, i + 1) / (Int32)Math.Pow(8, i);
            }
            // Only the low 2 bits select the money format.
            Setting.MoneyType = BLByte[0x1898] % 4;
            Setting.money = BLByte[0x1F90F8] + BLByte[0x1F90F8 + 1] * 0x100 + BLByte[0x1F90F8 + 2] * 0x10000 + BLByte[0x1F90F8 + 3] * 0x1000000;
            // For any type other than 0, the raw amount is cut to whole ten-thousands and scaled
            // by 100, e.g. 1234567 becomes 12300.
            Setting.Money = Setting.MoneyType == 0 ? Setting.money : Setting.money / 10000 * 100;
        }

        public void GoToMod_BLHost()
        {
            f.fmod.Text = "BL档主角  " + BLHost.name;
            // The grid edits EDIT.player_Mod, so BLHost is copied there first.
            f.edit.CopyDataBetweenStructEDITPlayer(ref BLHost, ref EDIT.player_Mod);
            PgdEDITPlayer pgd = new PgdEDITPlayer();
            f.fmod.propertyGrid.SelectedObject = pgd;
            // Collapsed so the many categories open folded.
            f.fmod.propertyGrid.CollapseAllGridItems();
        }

        public void GoToMod_BLSetting()
        {
            // Settings are shown through PgdBLSetting; nothing is copied beforehand.
            f.fmod.Text = "BL档游戏设置";
            PgdBLSetting pgd = new PgdBLSetting();
            f.fmod.propertyGrid.SelectedObject = pgd;
        }

        /// <summary>
        /// 写回主角数据并更新BL校验
        /// </summary>
        public void SaveBL()
        {
            //设置主角原始数据数组
            for (int i = 0; i < BLHost.rawData.Length; i++)
            {
                // The cast keeps only the low byte of each int. Only rawData goes back, so edits
                // must reach rawData to be stored.
                BLByte[0x3008 + i] = (byte)BLHost.rawData[i];
            }
            //清空校验
            for (int i = 0x188; i < 0x18C; i++)
            {
                // The checksum field lies inside the hashed range from 0x180, so it is zeroed to
                // hash the same content the game will check.
                BLByte[i] = 0x00;
            }
            //计算校验
            //step1 存放到目录，计算校验值
            byte[] b = new Byte[BLByte.Length - 0x180];
            // Hashes everything from 0x180 to the end of the file.
            for (int i = 0; i < BLByte.Length - 0x180; i++)
            {
                b[i] = BLByte[i + 0x180];
            }
            // The CRC helper reads from a file, so the range goes through a temporary file in the
            // program folder.
            File.WriteAllBytes(Application.StartupPath + "\\BL", b);
            //step2 写入校验值，文件头BLByte[0x188]-BLByte[0x18B]
            long ul;
            ul = CrcStream.GetFileCRC(Application.StartupPath + "\\BL");
            // Stores the CRC little-endian in 0x188–0x18B. This changes only BLByte in memory;
            // this method does not write it to disk.
            BLByte[0x188] = (Byte)(ul % 0x100);
            BLByte[0x189] = (Byte)((ul % 0x10000) / 0x100);
            BLByte[0x18A] = (Byte)((ul / 0x10000) % 0x100);
            BLByte[0x18B] = (Byte)(ul / 0x1000000);
            File.Delete(Application.StartupPath + "\\BL");
        }

        /// <summary>
        /// Settings decoded by LoadBLSetting; Money is the display value derived from money and
        /// MoneyType.
        /// </summary>
        public struct BLSetting
        {
            public int BLTraining;
            public Int32[] BLTrainings;
            public int MoneyType;
            public int money;
            public int Money;
        }

    }
}
