/*
 * Reads a whole binary save into the static EDITByte array and decodes its fixed-size player and
 * team records into Player and Team structs, whose properties clamp most values into fixed ranges.
 * It fills two ListViews with the decoded data, and writes player bytes back with a recomputed
 * checksum. All data lives in static fields, so every EDIT instance and the form-side code share
 * one loaded save. LoadEDIT must run first: it reads the bytes, then calls LoadEDITPlayer,
 * RefreshplayerHt_Id_Index and LoadEDITTeam in that order, and LoadEDITs, the list methods and the
 * GoToMod methods all index into the arrays those fill. For display, RefreshFixedOfListview adds
 * the columns, RefreshUnFixedOfListview then adds rows whose subitems must line up with them, and
 * RefreshSelectedOfListview later rewrites only the cells flagged in player_B. SaveEDIT copies
 * each player's rawData back into EDITByte and stores a CRC over the bytes from offset 384 onward.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

using System.Windows.Forms;
using System.Data;

using System.IO;


using Common_Calculate;
using Common_WinAPI;

namespace PES2011
{
   /// <summary>
   /// The only per-instance state is the form reference. Everything the methods read or write is
   /// static, so a second instance works on the same loaded data.
   /// </summary>
   public class EDIT
    {
       /// <summary>
       /// The owning form. The methods use its open-file dialog path, the two ListViews lvwLeft and
       /// lvwRight, the view-selector button text, the progress bar TlpState and the property grid
       /// window fmod.
       /// </summary>
       FrmPES2011 f;
       //共同声明
        public static byte[] EDITByte;
        /// <summary>
        /// One decoded player record. Most numeric attributes are properties whose setters store
        /// the value and then pull it to the nearest bound if it is out of range, so a bad decode
        /// or edit is silently adjusted rather than rejected. Only assignments through a property
        /// are clamped; a default-constructed struct keeps every backing field at zero.
        /// </summary>
        public struct Player
        {

            /// <summary>
            /// The record's 228 bytes as ints, one per byte, copied straight from EDITByte.
            /// SaveEDIT writes only this array back, casting each element to byte. A change to the
            /// decoded fields below reaches the file only if the matching bits are also put into
            /// rawData.
            /// </summary>
            public int[] rawData;
            /// <summary>
            /// Four-byte little-endian value from rawData[0..3]. RefreshplayerHt_Id_Index maps it
            /// back to the index in player[].
            /// </summary>
            public int id;
            /// <summary>
            /// UTF-8 text of nameByte. The whole buffer is decoded, so its zero padding stays in
            /// the string as NUL characters.
            /// </summary>
            public string name;
            private byte[]  nameByte0;
            /// <summary>
            /// The setter always leaves a 46-byte buffer. Empty input becomes 46 zero bytes,
            /// shorter input is copied and zero-padded, and longer input is cut to its first 46
            /// bytes. For example, a 10-byte name gives bytes 0-9 from the input and bytes 10-45
            /// zero.
            /// </summary>
            public byte[] nameByte
            {
                set
                {
                    nameByte0 = value;
                    // An empty array is replaced by a zeroed buffer of full size, and the setter
                    // returns early.
                    if (nameByte0.Length <= 0)
                    {
                        nameByte0 = new byte[46];
                        return;
                    }


                    // It clones first because nameByte0 still points at the caller's array. That
                    // copy is then written into a fresh 46-byte buffer, so the struct never keeps
                    // a reference to the caller's array.
                    if (nameByte0.Length <= 46)
                    {
                        byte[] nameByte2 = (byte[])nameByte0.Clone();
                        nameByte0 = new byte[46];
                        int i = 0;
                        for (; i < nameByte2.Length; i++)
                        {
                            nameByte0[i] = nameByte2[i];
                        }
                        for (i = nameByte2.Length; i < 46; i++)
                        {
                            nameByte0[i] = 0;
                        }
                    }
                    else
                    {
                        // More than 46 bytes: only the first 46 are kept, and the rest are dropped
                        // without error.
                        byte[] nameByte2 = (byte[])nameByte0.Clone();
                        nameByte0 = new byte[46];
                        for (int i = 0; i < 46; i++)
                        {
                            nameByte0[i] = nameByte2[i];
                        }
                    }


                }
                get { return nameByte0; }

            }
            /// <summary>
            /// Two-byte little-endian value from rawData[112..113]. It has no clamping.
            /// </summary>
            public int commentaryName;
            public string nameOnShirt;
            private byte[] nameOnShirtByte0;
            /// <summary>
            /// Same scheme as nameByte but fixed at 16 bytes. Inputs of up to 15 bytes are
            /// zero-padded. Inputs of 16 or more go through the copy branch, which keeps the first
            /// 16, so a 16-byte input comes back unchanged.
            /// </summary>
            public byte[] nameOnShirtByte
            {
                set
                {
                    nameOnShirtByte0 = value;
                    if (nameOnShirtByte0.Length <= 0)
                    {
                        nameOnShirtByte0 = new byte[16];
                        return;
                    }


                    if (nameOnShirtByte0.Length <= 15)
                    {
                        byte[] nameOnShirtByte2 = (byte[])nameOnShirtByte0.Clone();
                        nameOnShirtByte0 = new byte[16];
                        int i = 0;
                        for (; i < nameOnShirtByte2.Length; i++)
                        {
                            nameOnShirtByte0[i] = nameOnShirtByte2[i];
                        }
                        for (i = nameOnShirtByte2.Length; i < 16; i++)
                        {
                            nameOnShirtByte0[i] = 0;
                        }
                    }
                    else
                    {
                        byte[] nameOnShirtByte2 = (byte[])nameOnShirtByte0.Clone();
                        nameOnShirtByte0 = new byte[16];
                        for (int i = 0; i < 16; i++)
                        {
                            nameOnShirtByte0[i] = nameOnShirtByte2[i];
                        }
                    }


                }
                get { return nameOnShirtByte0; }

            }
            /// <summary>
            /// Low three bits of rawData[116] plus one, so it ranges from 1 to 8. For example, a
            /// byte of 5 gives 6.
            /// </summary>
            public int charSpacing;
            /// <summary>
            /// Thirteen-bit value: rawData[216] plus the low five bits of rawData[217] times 256.
            /// Bytes 10 and 33 give 10 + (33 % 32) * 256 = 266.
            /// </summary>
            public int nationalityId;
            /// <summary>
            /// Display text of the id, a tab and the nationality name when the id is found in
            /// PES.nationalityHt_Id_Index. Otherwise it is the id followed by a lone tab.
            /// </summary>
            public string nationalityStr;
            private int age0;
            /// <summary>
            /// Clamped to 15..46, which is exactly the span of the decode: the low five bits of
            /// rawData[218] plus 15. For example, a byte of 42 gives 42 % 32 + 15 = 25.
            /// </summary>
            public int age
            {
                set
                {
                    age0 = value;
                    if (age0 < 15)
                    {
                        age0 = 15;
                        return;
                    }
                    if (age0 > 46)
                    {
                        age0 = 46;
                        return;
                    }
                }
                get { return age0; }
            }

            private int strongerFootId0;
            /// <summary>
            /// Only 0 and 1 are kept. Unlike the other clamped properties, any other value resets
            /// to 0 rather than to the nearer bound. The two values match enum_StrongerFoot.
            /// </summary>
            public int strongerFootId
            {
                set
                {
                    strongerFootId0 = value;
                    if (!(strongerFootId0 >= 0 && strongerFootId0 <= 1))
                    {
                        strongerFootId0 = 0;
                        return;
                    }

                }
                get { return strongerFootId0; }
            }
            private int injuryId0;
            /// <summary>
            /// Clamped to 0..3, matching the top two bits of rawData[148] that the load decodes
            /// into it.
            /// </summary>
            public int injuryId
            {
                set
                {
                    injuryId0 = value;
                    if (injuryId0 < 0)
                    {
                        injuryId0 = 0;
                        return;
                    }
                    else if (injuryId0 > 3)
                    {
                        injuryId0 = 3;
                        return;
                    }
                }
                get { return injuryId0; }
            }
            private int grow0;
            /// <summary>
            /// Clamped to 0..255, the full range of the single byte rawData[154] it is loaded from.
            /// </summary>
            public int grow
            {
                set
                {
                    grow0 = value;
                    if (grow0 < 0)
                    {
                        grow0 = 0;
                        return;
                    }
                    else if (grow0 > 255)
                    {
                        grow0 = 255;
                        return;
                    }
                }
                get { return grow0; }
            }
            /// <summary>
            /// Bits 1-3 of rawData[162], so 0..7, and every value has a member in
            /// enum_AttackDirection. This field has no clamping, so a value assigned elsewhere can
            /// leave that range.
            /// </summary>
            public int attackDirection;
            private int startedPosition0;
            /// <summary>
            /// Clamped to 0..12, while the decode (the high nibble of rawData[121]) can give 0..15,
            /// so 13-15 become 12. The value 1 has no enum_StartedPosition member, so the lists
            /// show it as the digit.
            /// </summary>
            public int startedPosition
            {
                set
                {
                    startedPosition0 = value;
                    if (startedPosition0 < 0)
                    {
                        startedPosition0 = 0;
                        return;
                    }
                    else if (startedPosition0 > 12)
                    {
                        startedPosition0 = 12;
                        return;
                    }
                }
                get { return startedPosition0; }
            }
            private int gk0;
            /// <summary>
            /// gk through cf are position flags, each clamped to 0 or 1. Each comes from the top
            /// bit of one byte in rawData[122..133], the same bytes whose low seven bits hold
            /// attack through shortPassSpeed.
            /// </summary>
            public int gk
            {
                set
                {
                    gk0 = value;
                    if (gk0 < 0)
                    {
                        gk0 = 0;
                        return;
                    }
                    else if (gk0 > 1)
                    {
                        gk0 = 1;
                        return;
                    }
                }
                get { return gk0; }
            }
            private int cwp0;
            public int cwp
            {
                set
                {
                    cwp0 = value;
                    if (cwp0 < 0)
                    {
                        cwp0 = 0;
                        return;
                    }
                    else if (cwp0 > 1)
                    {
                        cwp0 = 1;
                        return;
                    }
                }
                get { return cwp0; }
            }
            private int cb0;
            public int cb
            {
                set
                {
                    cb0 = value;
                    if (cb0 < 0)
                    {
                        cb0 = 0;
                        return;
                    }
                    else if (cb0 > 1)
                    {
                        cb0 = 1;
                        return;
                    }
                }
                get { return cb0; }
            }
            private int sb0;
            public int sb
            {
                set
                {
                    sb0 = value;
                    if (sb0 < 0)
                    {
                        sb0 = 0;
                        return;
                    }
                    else if (sb0 > 1)
                    {
                        sb0 = 1;
                        return;
                    }
                }
                get { return sb0; }
            }
            private int dmf0;
            public int dmf
            {
                set
                {
                    dmf0 = value;
                    if (dmf0 < 0)
                    {
                        dmf0 = 0;
                        return;
                    }
                    else if (dmf0 > 1)
                    {
                        dmf0 = 1;
                        return;
                    }
                }
                get { return dmf0; }
            }
            private int wb0;
            public int wb
            {
                set
                {
                    wb0 = value;
                    if (wb0 < 0)
                    {
                        wb0 = 0;
                        return;
                    }
                    else if (wb0 > 1)
                    {
                        wb0 = 1;
                        return;
                    }
                }
                get { return wb0; }
            }
            private int cmf0;
            public int cmf
            {
                set
                {
                    cmf0 = value;
                    if (cmf0 < 0)
                    {
                        cmf0 = 0;
                        return;
                    }
                    else if (cmf0 > 1)
                    {
                        cmf0 = 1;
                        return;
                    }
                }
                get { return cmf0; }
            }
            private int smf0;
            public int smf
            {
                set
                {
                    smf0 = value;
                    if (smf0 < 0)
                    {
                        smf0 = 0;
                        return;
                    }
                    else if (smf0 > 1)
                    {
                        smf0 = 1;
                        return;
                    }
                }
                get { return smf0; }
            }
            private int amf0;
            public int amf
            {
                set
                {
                    amf0 = value;
                    if (amf0 < 0)
                    {
                        amf0 = 0;
                        return;
                    }
                    else if (amf0 > 1)
                    {
                        amf0 = 1;
                        return;
                    }
                }
                get { return amf0; }
            }
            private int wf0;
            public int wf
            {
                set
                {
                    wf0 = value;
                    if (wf0 < 0)
                    {
                        wf0 = 0;
                        return;
                    }
                    else if (wf0 > 1)
                    {
                        wf0 = 1;
                        return;
                    }
                }
                get { return wf0; }
            }
            private int ss0;
            public int ss
            {
                set
                {
                    ss0 = value;
                    if (ss0 < 0)
                    {
                        ss0 = 0;
                        return;
                    }
                    else if (ss0 > 1)
                    {
                        ss0 = 1;
                        return;
                    }
                }
                get { return ss0; }
            }
            private int cf0;
            public int cf
            {
                set
                {
                    cf0 = value;
                    if (cf0 < 0)
                    {
                        cf0 = 0;
                        return;
                    }
                    else if (cf0 > 1)
                    {
                        cf0 = 1;
                        return;
                    }
                }
                get { return cf0; }
            }
            private int favouredSideId0;
            /// <summary>
            /// Clamped to 0..3, the top two bits of rawData[149]. The four values map to
            /// enum_FavouredSide.
            /// </summary>
            public int favouredSideId
            {
                set
                {
                    favouredSideId0 = value;
                    if (favouredSideId0 < 0)
                    {
                        favouredSideId0 = 0;
                        return;
                    }
                    else if (favouredSideId0 > 3)
                    {
                        favouredSideId0 = 3;
                        return;
                    }
                }
                get { return favouredSideId0; }
            }
            private int attack0;
            /// <summary>
            /// attack through goalkeepingSkill all clamp to 0..99. Each is decoded from the low
            /// seven bits of a byte, which can reach 127. A raw 213 gives a flag of 1 and an
            /// ability of 85, while a low part of 110 would be stored as 99.
            /// </summary>
            public int attack
            {
                set
                {
                    attack0 = value;
                    if (attack0 < 0)
                    {
                        attack0 = 0;
                        return;
                    }
                    else if (attack0 > 99)
                    {
                        attack0 = 99;
                        return;
                    }
                }
                get { return attack0; }
            }
            private int defence0;
            public int defence
            {
                set
                {
                    defence0 = value;
                    if (defence0 < 0)
                    {
                        defence0 = 0;
                        return;
                    }
                    else if (defence0 > 99)
                    {
                        defence0 = 99;
                        return;
                    }
                }
                get { return defence0; }
            }
            private int balance0;
            public int balance
            {
                set
                {
                    balance0 = value;
                    if (balance0 < 0)
                    {
                        balance0 = 0;
                        return;
                    }
                    else if (balance0 > 99)
                    {
                        balance0 = 99;
                        return;
                    }
                }
                get { return balance0; }
            }
            private int stamina0;
            public int stamina
            {
                set
                {
                    stamina0 = value;
                    if (stamina0 < 0)
                    {
                        stamina0 = 0;
                        return;
                    }
                    else if (stamina0 > 99)
                    {
                        stamina0 = 99;
                        return;
                    }
                }
                get { return stamina0; }
            }
            private int topSpeed0;
            public int topSpeed
            {
                set
                {
                    topSpeed0 = value;
                    if (topSpeed0 < 0)
                    {
                        topSpeed0 = 0;
                        return;
                    }
                    else if (topSpeed0 > 99)
                    {
                        topSpeed0 = 99;
                        return;
                    }
                }
                get { return topSpeed0; }
            }
            private int acceleration0;
            public int acceleration
            {
                set
                {
                    acceleration0 = value;
                    if (acceleration0 < 0)
                    {
                        acceleration0 = 0;
                        return;
                    }
                    else if (acceleration0 > 99)
                    {
                        acceleration0 = 99;
                        return;
                    }
                }
                get { return acceleration0; }
            }
            private int response0;
            public int response
            {
                set
                {
                    response0 = value;
                    if (response0 < 0)
                    {
                        response0 = 0;
                        return;
                    }
                    else if (response0 > 99)
                    {
                        response0 = 99;
                        return;
                    }
                }
                get { return response0; }
            }
            private int agility0;
            public int agility
            {
                set
                {
                    agility0 = value;
                    if (agility0 < 0)
                    {
                        agility0 = 0;
                        return;
                    }
                    else if (agility0 > 99)
                    {
                        agility0 = 99;
                        return;
                    }
                }
                get { return agility0; }
            }
            private int dribbleAccuracy0;
            public int dribbleAccuracy
            {
                set
                {
                    dribbleAccuracy0 = value;
                    if (dribbleAccuracy0 < 0)
                    {
                        dribbleAccuracy0 = 0;
                        return;
                    }
                    else if (dribbleAccuracy0 > 99)
                    {
                        dribbleAccuracy0 = 99;
                        return;
                    }
                }
                get { return dribbleAccuracy0; }
            }
            private int dribbleSpeed0;
            public int dribbleSpeed
            {
                set
                {
                    dribbleSpeed0 = value;
                    if (dribbleSpeed0 < 0)
                    {
                        dribbleSpeed0 = 0;
                        return;
                    }
                    else if (dribbleSpeed0 > 99)
                    {
                        dribbleSpeed0 = 99;
                        return;
                    }
                }
                get { return dribbleSpeed0; }
            }
            private int shortPassAccuracy0;
            public int shortPassAccuracy
            {
                set
                {
                    shortPassAccuracy0 = value;
                    if (shortPassAccuracy0 < 0)
                    {
                        shortPassAccuracy0 = 0;
                        return;
                    }
                    else if (shortPassAccuracy0 > 99)
                    {
                        shortPassAccuracy0 = 99;
                        return;
                    }
                }
                get { return shortPassAccuracy0; }
            }
            private int shortPassSpeed0;
            public int shortPassSpeed
            {
                set
                {
                    shortPassSpeed0 = value;
                    if (shortPassSpeed0 < 0)
                    {
                        shortPassSpeed0 = 0;
                        return;
                    }
                    else if (shortPassSpeed0 > 99)
                    {
                        shortPassSpeed0 = 99;
                        return;
                    }
                }
                get { return shortPassSpeed0; }
            }
            private int longPassAccuracy0;
            public int longPassAccuracy
            {
                set
                {
                    longPassAccuracy0 = value;
                    if (longPassAccuracy0 < 0)
                    {
                        longPassAccuracy0 = 0;
                        return;
                    }
                    else if (longPassAccuracy0 > 99)
                    {
                        longPassAccuracy0 = 99;
                        return;
                    }
                }
                get { return longPassAccuracy0; }
            }
            private int longPassSpeed0;
            public int longPassSpeed
            {
                set
                {
                    longPassSpeed0 = value;
                    if (longPassSpeed0 < 0)
                    {
                        longPassSpeed0 = 0;
                        return;
                    }
                    else if (longPassSpeed0 > 99)
                    {
                        longPassSpeed0 = 99;
                        return;
                    }
                }
                get { return longPassSpeed0; }
            }
            private int shotAccuracy0;
            public int shotAccuracy
            {
                set
                {
                    shotAccuracy0 = value;
                    if (shotAccuracy0 < 0)
                    {
                        shotAccuracy0 = 0;
                        return;
                    }
                    else if (shotAccuracy0 > 99)
                    {
                        shotAccuracy0 = 99;
                        return;
                    }
                }
                get { return shotAccuracy0; }
            }
            private int shotPower0;
            public int shotPower
            {
                set
                {
                    shotPower0 = value;
                    if (shotPower0 < 0)
                    {
                        shotPower0 = 0;
                        return;
                    }
                    else if (shotPower0 > 99)
                    {
                        shotPower0 = 99;
                        return;
                    }
                }
                get { return shotPower0; }
            }
            private int shotTechnique0;
            public int shotTechnique
            {
                set
                {
                    shotTechnique0 = value;
                    if (shotTechnique0 < 0)
                    {
                        shotTechnique0 = 0;
                        return;
                    }
                    else if (shotTechnique0 > 99)
                    {
                        shotTechnique0 = 99;
                        return;
                    }
                }
                get { return shotTechnique0; }
            }
            private int freeKickAccuracy0;
            public int freeKickAccuracy
            {
                set
                {
                    freeKickAccuracy0 = value;
                    if (freeKickAccuracy0 < 0)
                    {
                        freeKickAccuracy0 = 0;
                        return;
                    }
                    else if (freeKickAccuracy0 > 99)
                    {
                        freeKickAccuracy0 = 99;
                        return;
                    }
                }
                get { return freeKickAccuracy0; }
            }
            private int curling0;
            public int curling
            {
                set
                {
                    curling0 = value;
                    if (curling0 < 0)
                    {
                        curling0 = 0;
                        return;
                    }
                    else if (curling0 > 99)
                    {
                        curling0 = 99;
                        return;
                    }
                }
                get { return curling0; }
            }
            private int header0;
            public int header
            {
                set
                {
                    header0 = value;
                    if (header0 < 0)
                    {
                        header0 = 0;
                        return;
                    }
                    else if (header0 > 99)
                    {
                        header0 = 99;
                        return;
                    }
                }
                get { return header0; }
            }
            private int jump0;
            public int jump
            {
                set
                {
                    jump0 = value;
                    if (jump0 < 0)
                    {
                        jump0 = 0;
                        return;
                    }
                    else if (jump0 > 99)
                    {
                        jump0 = 99;
                        return;
                    }
                }
                get { return jump0; }
            }
            private int teamworkAbility0;
            public int teamworkAbility
            {
                set
                {
                    teamworkAbility0 = value;
                    if (teamworkAbility0 < 0)
                    {
                        teamworkAbility0 = 0;
                        return;
                    }
                    else if (teamworkAbility0 > 99)
                    {
                        teamworkAbility0 = 99;
                        return;
                    }
                }
                get { return teamworkAbility0; }
            }
            private int technique0;
            public int technique
            {
                set
                {
                    technique0 = value;
                    if (technique0 < 0)
                    {
                        technique0 = 0;
                        return;
                    }
                    else if (technique0 > 99)
                    {
                        technique0 = 99;
                        return;
                    }
                }
                get { return technique0; }
            }
            private int aggression0;
            public int aggression
            {
                set
                {
                    aggression0 = value;
                    if (aggression0 < 0)
                    {
                        aggression0 = 0;
                        return;
                    }
                    else if (aggression0 > 99)
                    {
                        aggression0 = 99;
                        return;
                    }
                }
                get { return aggression0; }
            }
            private int tenacity0;
            public int tenacity
            {
                set
                {
                    tenacity0 = value;
                    if (tenacity0 < 0)
                    {
                        tenacity0 = 0;
                        return;
                    }
                    else if (tenacity0 > 99)
                    {
                        tenacity0 = 99;
                        return;
                    }
                }
                get { return tenacity0; }
            }
            private int goalkeepingSkill0;
            public int goalkeepingSkill
            {
                set
                {
                    goalkeepingSkill0 = value;
                    if (goalkeepingSkill0 < 0)
                    {
                        goalkeepingSkill0 = 0;
                        return;
                    }
                    else if (goalkeepingSkill0 > 99)
                    {
                        goalkeepingSkill0 = 99;
                        return;
                    }
                }
                get { return goalkeepingSkill0; }
            }
            private int form0;
            /// <summary>
            /// Clamped to 0..8, although the decode (the low three bits of rawData[149] plus one)
            /// only yields 1..8.
            /// </summary>
            public int form
            {
                set
                {
                    form0 = value;
                    if (form0 < 0)
                    {
                        form0 = 0;
                        return;
                    }
                    else if (form0 > 8)
                    {
                        form0 = 8;
                        return;
                    }
                }
                get { return form0; }
            }
            private int wfa0;
            /// <summary>
            /// wfa and wff clamp to 1..8, matching their decodes: bits 3-5 of rawData[149] or
            /// rawData[148], plus one. A byte of 91 gives 91 % 64 / 8 + 1 = 4.
            /// </summary>
            public int wfa
            {
                set
                {
                    wfa0 = value;
                    if (wfa0 < 1)
                    {
                        wfa0 = 1;
                        return;
                    }
                    else if (wfa0 > 8)
                    {
                        wfa0 = 8;
                        return;
                    }
                }
                get { return wfa0; }
            }
            private int wff0;
            public int wff
            {
                set
                {
                    wff0 = value;
                    if (wff0 < 1)
                    {
                        wff0 = 1;
                        return;
                    }
                    else if (wff0 > 8)
                    {
                        wff0 = 8;
                        return;
                    }
                }
                get { return wff0; }
            }
            /// <summary>
            /// 19 flags of one bit each, read from rawData[157], [158], [159] and [161]. The P-card
            /// columns show them in this order.
            /// </summary>
            public int[] pIndex;
            /// <summary>
            /// 23 flags gathered from top bits and single bits scattered over rawData[134..162].
            /// </summary>
            public int[] sIndex;
            /// <summary>
            /// 11 flags, all but one of them the top bits of ability bytes that carry no position
            /// or S flag.
            /// </summary>
            public int[] hideAbility;
            /// <summary>
            /// The raw byte rawData[167], with no clamping.
            /// </summary>
            public int headMode;
            /// <summary>
            /// faceLink and hairLink are computed at load with a fixed constant added, so they
            /// differ from the raw bit fields they come from.
            /// </summary>
            public int faceLink;
            public int hairLink;
            private int height0;
            /// <summary>
            /// Clamped to 148..220. The decode is the low seven bits of rawData[224] plus 148,
            /// which can reach 275, so raw values above 72 are pulled down. A byte of 40 gives 188.
            /// </summary>
            public int height
            {
                set
                {
                    height0 = value;
                    if (height0 < 148)
                    {
                        height0 = 148;
                        return;
                    }
                    else if (height0 > 220)
                    {
                        height0 = 220;
                        return;
                    }
                }
                get { return height0; }

            }
            private int weight0;
            /// <summary>
            /// Clamped to 30..129. The decode, (low seven bits of rawData[165]) * 2 + top bit of
            /// rawData[164], spans 0..255. Bytes 37 and 128 give 37 * 2 + 1 = 75.
            /// </summary>
            public int weight
            {
                set
                {
                    weight0 = value;
                    if (weight0 < (30))
                    {
                        weight0 = 30;
                        return;
                    }
                    else if (weight0 > 129)
                    {
                        weight0 = 129;
                        return;
                    }
                }
                get { return weight0; }
            }

            /// <summary>
            /// Plain ints without clamping, named after the clamped attributes plus age and injury,
            /// so they can hold values of any sign or size.
            /// </summary>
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
        /// All decoded player records of the loaded save, indexed by their position in the file,
        /// not by id.
        /// </summary>
        public static Player[] player;
        public static Player[] player_Copy;
        /// <summary>
        /// ePlayer and cPlayer hold only id, nameByte and name, taken from the two files LoadEDITs
        /// opens. They are sized from player, so LoadEDITPlayer must have run first.
        /// </summary>
        public static Player[] ePlayer;
        public static Player[] cPlayer;
        /// <summary>
        /// A deep copy of player[0], used as a template. Its array lengths (46 name bytes, 19 P
        /// flags, 23 S flags, 11 hidden flags) size other arrays and loops.
        /// </summary>
        public static Player dummy;
        /// <summary>
        /// A deep copy of the player being edited, made by GoToModPlayer or GoToModPlayerAdd, so
        /// the copy shares no arrays with player[].
        /// </summary>
        public static Player player_Mod;
        /// <summary>
        /// A change mask. A nonzero field, or a non-null name, marks that column as edited.
        /// RefreshSelectedOfListview updates only the marked cells.
        /// </summary>
        public static Player player_B;


        /// <summary>
        /// Maps a player id to its index in player[]. It is rebuilt by RefreshplayerHt_Id_Index
        /// after each load.
        /// </summary>
        public static Hashtable playerHt_Id_Index;
        public static Hashtable playerHtTranslation;


        /// <summary>
        /// One team record: an id, a set of 72-byte names, a three-byte abbreviation, and 50 player
        /// ids with one-byte numbers.
        /// </summary>
        public struct Team
        {
            public int Id;
            /// <summary>
            /// LoadEDITTeam fills 19 entries, but ETeams and CTeams hold only one, whose slot 0
            /// carries the name chosen by ShowTeamName.
            /// </summary>
            public TeamName[] Names;
            public struct TeamName
            {
                public string Name;
                private byte[] nameByte;
                /// <summary>
                /// The same pad-or-truncate setter as Player.nameByte, with a fixed length of 72
                /// bytes.
                /// </summary>
                public byte[] NameByte
                {
                    set
                    {
                        nameByte = value;
                        if (nameByte.Length <= 0)
                        {
                            nameByte = new byte[72];
                            return;
                        }


                        if (nameByte.Length <= 72)
                        {
                            byte[] nameByte2 = (byte[])nameByte.Clone();
                            nameByte = new byte[72];
                            int i = 0;
                            for (; i < nameByte2.Length; i++)
                            {
                                nameByte[i] = nameByte2[i];
                            }
                            for (i = nameByte2.Length; i < 72; i++)
                            {
                                nameByte[i] = 0;
                            }
                        }
                        else
                        {
                            byte[] nameByte2 = (byte[])nameByte.Clone();
                            nameByte = new byte[72];
                            for (int i = 0; i < 72; i++)
                            {
                                nameByte[i] = nameByte2[i];
                            }
                        }


                    }
                    get { return nameByte; }

                }
            }
            public string Abbreviate;
            private byte[] abbreviateByte;
            /// <summary>
            /// Always three bytes after a set. This setter pads only input strictly shorter than 3,
            /// so an input of exactly 3 takes the copy branch and comes back unchanged.
            /// </summary>
            public byte[] AbbreviateByte
            {
                set
                {
                    abbreviateByte = value;
                    if (abbreviateByte.Length <= 0)
                    {
                        abbreviateByte = new byte[3];
                        return;
                    }


                    if (abbreviateByte.Length < 3)
                    {
                        byte[] abbreviateByte2 = (byte[])abbreviateByte.Clone();
                        abbreviateByte = new byte[3];
                        int i = 0;
                        for (; i < abbreviateByte2.Length; i++)
                        {
                            abbreviateByte[i] = abbreviateByte2[i];
                        }
                        for (i = abbreviateByte2.Length; i < 3; i++)
                        {
                            abbreviateByte[i] = 0;
                        }
                    }
                    else
                    {
                        byte[] abbreviateByte2 = (byte[])abbreviateByte.Clone();
                        abbreviateByte = new byte[3];
                        for (int i = 0; i < 3; i++)
                        {
                            abbreviateByte[i] = abbreviateByte2[i];
                        }
                    }


                }
                get { return abbreviateByte; }

            }
            /// <summary>
            /// 50 four-byte ids. Each is looked up in playerHt_Id_Index to find the row in
            /// player[].
            /// </summary>
            public int[] PlayerId;
            /// <summary>
            /// 50 one-byte values, one per PlayerId slot in the same order.
            /// </summary>
            public int[] Number;
        }
        /// <summary>
        /// The 422 decoded team records of the loaded save.
        /// </summary>
        public static Team[] Teams;
        /// <summary>
        /// ETeams and CTeams parallel Teams by position and carry only an id and one name.
        /// </summary>
        public static Team[] ETeams;
        public static Team[] CTeams;
        /// <summary>
        /// Working copy for the team-name editor. Team_B next to it is a struct with a single name
        /// slot.
        /// </summary>
        public static Team Team_Mod;
        public static Team Team_B;

        /// <summary>
        /// Deep-copies a player. The struct assignment copies every value field but leaves the
        /// array fields pointing at the source's arrays, so each array is then replaced by a clone.
        /// Without this, editing copyTo would also change copyFrom. All six array fields of
        /// copyFrom must be non-null, or Clone throws.
        /// </summary>
        public void CopyDataBetweenStructEDITPlayer(ref Player copyFrom,ref Player copyTo)
        {
            copyTo=copyFrom;

            
            copyTo.rawData = (int[])copyFrom.rawData.Clone();
            // These two go through the setters, so the cloned 46- and 16-byte buffers are
            // normalized again into yet another new array.
            copyTo.nameByte = (byte[])copyFrom.nameByte.Clone();
            copyTo.nameOnShirtByte = (byte[])copyFrom.nameOnShirtByte.Clone();
            copyTo.pIndex = (int[])copyFrom.pIndex.Clone();
            copyTo.sIndex = (int[])copyFrom.sIndex.Clone();
            copyTo.hideAbility = (int[])copyFrom.hideAbility.Clone();



        }
        public EDIT(FrmPES2011 fp)
        {
            f = fp;

        }

        /// <summary>
        /// Backs up the chosen file according to settingOfOpenEDIT, reads it whole, and rebuilds
        /// the player array, the id index and the team array. It then empties both lists and clears
        /// the mode.
        /// </summary>
        public void LoadEDIT()
        {


                //备份
                switch (PES.mySetting.settingOfOpenEDIT)
                {
                    // Single backup: the file name plus .bak, overwritten on every open.
                    case "1"://备份旧档1份
                        File.Copy(f.ofdEDIT.FileName, f.ofdEDIT.FileName + ".bak", true);
                        break;
                    case "2"://备份旧档多份
                        // One backup per open. The current time's default string, with every
                        // character in the replace chain turned into '-', is inserted before .bak.
                        // Two opens within the same second produce the same name, and the later
                        // copy overwrites the earlier one.
                        File.Copy(f.ofdEDIT.FileName, f.ofdEDIT.FileName + "(" + DateTime.Now.ToString().Replace("\\", "-").Replace("/", "-").Replace(":", "-").Replace("*", "-").Replace("?", "-").Replace("\"", "-").Replace("<", "-").Replace(">", "-").Replace("|", "-") + ").bak", true);
                        break;
                    // Any other setting value makes no backup.
                    default:
                        break;
                }

                //将整个EDIT存档读入byte数组
                EDITByte = File.ReadAllBytes(f.ofdEDIT.FileName);
                //读取球员
                LoadEDITPlayer();
                // Must follow LoadEDITPlayer because it reads the player ids. Team player rows in
                // the right list are resolved through this index.
                RefreshplayerHt_Id_Index();
                //读取球队

                LoadEDITTeam();

                //清空listview
                f.pes.ClearListView(f.lvwLeft);
                f.pes.ClearListView(f.lvwRight);

                // An empty mode falls to the default branch of every switch on modifyType, so the
                // list methods add no columns or rows until a mode is chosen.
                PES.modifyType = "";
 

            
        }
        /// <summary>
        /// Asks for two more save files and decodes only player ids and names, plus team ids and
        /// one name, at the same offsets LoadEDITPlayer and LoadEDITTeam use. Returns false if
        /// either dialog is cancelled; if only the second is cancelled, ePlayer and ETeams are
        /// already filled. It needs player, Teams and dummy for its counts and lengths.
        /// </summary>
        public bool LoadEDITs()
        {
            // The arrays are allocated before any dialog, so after a cancel their entries stay
            // default, with null names and arrays.
            ePlayer = new Player[player.Length];
            cPlayer = new Player[player.Length];

            ETeams = new Team[Teams.Length];
            CTeams = new Team[Teams.Length];

            // Both dialogs start at the path of the currently loaded save.
            OpenFileDialog fd_EFile_Zz = new OpenFileDialog();
            OpenFileDialog fd_CFile_Zz = new OpenFileDialog();
            fd_EFile_Zz.FileName = f.ofdEDIT.FileName;
            fd_EFile_Zz.Title = "打开PES2011的外文存档";
            fd_EFile_Zz.Filter = "*.bin|*.bin|*.*|*.*";
            // The first file fills ePlayer and ETeams.
            if (fd_EFile_Zz.ShowDialog() == DialogResult.OK)
            {
                byte[] bss_EFile_Zz = File.ReadAllBytes(fd_EFile_Zz.FileName);

                for (int j = 0; j < player.Length; j++)
                {
                    // The same little-endian id as in LoadEDITPlayer, at the start of each
                    // 228-byte record beginning at 416.
                    ePlayer[j].id = bss_EFile_Zz[416 + 228 * j] + bss_EFile_Zz[417 + 228 * j] * 256 + bss_EFile_Zz[418 + 228 * j] * 65536 + bss_EFile_Zz[419 + 228 * j] * 16777216;

                    // dummy.nameByte supplies the 46-byte length, and the bytes are read from 50
                    // bytes into the record, as in LoadEDITPlayer.
                    ePlayer[j].nameByte = new byte[dummy.nameByte.Length];
                    for (int l = 0; l < dummy.nameByte.Length; l++)
                    {
                        ePlayer[j].nameByte[l] = bss_EFile_Zz[416 + 50 + 228 * j + l];
                    }
                    ePlayer[j].name = System.Text.Encoding.UTF8.GetString(ePlayer[j].nameByte);
                }
                for (int i = 0; i < Teams.Length; i++)
                {
                    // Two-byte team id at the start of each 2488-byte team record.
                    ETeams[i].Id = bss_EFile_Zz[2608896 + i * 2488] + bss_EFile_Zz[2608897 + i * 2488] * 256;
                    ETeams[i].Names = new Team.TeamName[1];
                    // The length is taken from Teams[0], so LoadEDITTeam must have run.
                    ETeams[i].Names[0].NameByte = new byte[Teams[0].Names[0].NameByte.Length];
                    for (int l = 0; l < Teams[0].Names[0].NameByte.Length; l++)
                    {
                        // ShowTeamName, as an int, selects which 72-byte name slot to read. A
                        // setting of 2 reads the slot that starts 2 + 144 = 146 bytes into the
                        // record.
                        ETeams[i].Names[0].NameByte[l] = bss_EFile_Zz[2608898 + 2488 * i + 72 * Convert.ToInt32(PES.mySetting.ShowTeamName) + l];
                    }
                    ETeams[i].Names[0].Name = System.Text.Encoding.UTF8.GetString(ETeams[i].Names[0].NameByte);
                }
            }
            else
                return false;


            // The second dialog, decoded the same way into cPlayer and CTeams.
            fd_CFile_Zz.FileName = f.ofdEDIT.FileName;
            fd_CFile_Zz.Title = "打开PES2011的中文存档";
            fd_CFile_Zz.Filter = "*.bin|*.bin|*.*|*.*";
            if (fd_CFile_Zz.ShowDialog() == DialogResult.OK)
            {
                byte[] bss_CFile_Zz = File.ReadAllBytes(fd_CFile_Zz.FileName);


                for (int j = 0; j < player.Length; j++)
                {
                    cPlayer[j].id = bss_CFile_Zz[416 + 228 * j] + bss_CFile_Zz[417 + 228 * j] * 256 + bss_CFile_Zz[418 + 228 * j] * 65536 + bss_CFile_Zz[419 + 228 * j] * 16777216;
                    cPlayer[j].nameByte = new byte[dummy.nameByte.Length];
                    for (int l = 0; l < dummy.nameByte.Length; l++)
                    {
                        cPlayer[j].nameByte[l] = bss_CFile_Zz[416 + 50 + 228 * j + l];
                    }
                    cPlayer[j].name = System.Text.Encoding.UTF8.GetString(cPlayer[j].nameByte);
                }
                for (int i = 0; i < Teams.Length; i++)
                {
                    CTeams[i].Id = bss_CFile_Zz[2608896 + i * 2488] + bss_CFile_Zz[2608897 + i * 2488] * 256;
                    CTeams[i].Names = new Team.TeamName[1];
                    CTeams[i].Names[0].NameByte = new byte[Teams[0].Names[0].NameByte.Length];
                    for (int l = 0; l < Teams[0].Names[0].NameByte.Length; l++)
                    {
                        CTeams[i].Names[0].NameByte[l] = bss_CFile_Zz[2608898 + 2488 * i + 72 * Convert.ToInt32(PES.mySetting.ShowTeamName) + l];
                    }
                    CTeams[i].Names[0].Name = System.Text.Encoding.UTF8.GetString(CTeams[i].Names[0].NameByte);
                }

                // True only when both files were read.
                return true;
            }
            else
                return false;

        }
        //读取球员
        public void LoadEDITPlayer()
        {
                    // A fixed count of 10158 records, with record i starting at 416 + 228 * i. The
                    // last record ends at byte 2316439, so the file must be at least that long, or
                    // the read throws IndexOutOfRangeException.
                    player = new Player[10158];

                    for (int i = 0; i < player.Length; i++)
                    {
                        // Each record keeps its own 228-int copy of the bytes, which SaveEDIT
                        // later writes back.
                        player[i].rawData = new int[228];
                        for (int l = 0; l < player[i].rawData.Length; l++)
                        {
                          
                            // Bytes are widened to ints 0..255, so the division and modulo
                            // arithmetic below works on unsigned values.
                            player[i].rawData[l] = EDITByte[416 + 228 * i + l];
                        }

                        // Little-endian: bytes 57, 48, 0, 0 give 57 + 48 * 256 = 12345.
                        player[i].id = player[i].rawData[0] + player[i].rawData[1] * 256 + player[i].rawData[2] * 65536 + player[i].rawData[3] * 16777216;//球员id



                        // The name occupies bytes 50-95 of the record.
                        player[i].nameByte = new byte[46];
                        for (int l = 0; l < player[i].nameByte.Length; l++)
                        {
                            player[i].nameByte[l] = (byte)player[i].rawData[50 + l];
                        }

                        // UTF-8 decode of the full buffer, padding included.
                        player[i].name = System.Text.Encoding.UTF8.GetString(player[i].nameByte);


                        // Bytes 112-113, little-endian.
                        player[i].commentaryName = player[i].rawData[112] + player[i].rawData[113] * 256;

                        // The shirt name occupies bytes 96-111.
                        player[i].nameOnShirtByte = new byte[16];
                        for (int l = 0; l < player[i].nameOnShirtByte.Length; l++)
                        {
                            player[i].nameOnShirtByte[l] = (byte)player[i].rawData[96 + l];
                        }
                        player[i].nameOnShirt = System.Text.Encoding.UTF8.GetString(player[i].nameOnShirtByte);
                        player[i].charSpacing = player[i].rawData[116] % 8 + 1;
                        player[i].nationalityId = player[i].rawData[216] + player[i].rawData[217] % 32 * 256;

                        //nationalityHt_Id_Index
                        int id = player[i].nationalityId;
                        // The hashtable gives the index into PES.nationality, whose id and name
                        // form the display text.
                        if (PES.nationalityHt_Id_Index.Contains(id))
                        {
                            id = (int)PES.nationalityHt_Id_Index[id];
                            player[i].nationalityStr = PES.nationality[id].id + "\t" + PES.nationality[id].name;
                        }
                        else
                        {
                            // An unknown id keeps the number followed by a tab, so the nationality
                            // column is never null.
                            player[i].nationalityStr = id + "\t";
                        }



                        player[i].age = player[i].rawData[218] % 32 + 15;//年龄


                        // Bit 0 of byte 120: 0 is right, 1 is left.
                        player[i].strongerFootId = player[i].rawData[120] % 2;//惯用脚  0右  1左
                        // Top two bits of byte 148. Bits 3-5 of the same byte hold wff, decoded
                        // further down.
                        player[i].injuryId = player[i].rawData[148] / 64;

                        player[i].grow = player[i].rawData[154];
                        // Bits 1-3 of byte 162: a byte of 11 gives 11 % 16 / 2 = 5. Bits 0 and 4
                        // of this byte are S flags 13 and 21.
                        player[i].attackDirection = player[i].rawData[162] % 16 / 2;
                        // High nibble of byte 121: a byte of 112 gives 7, which is shown as CMF.
                        player[i].startedPosition = player[i].rawData[121] / 16;

                        //球员适合的位置
                        player[i].gk = player[i].rawData[122] / 128;
                        // Dividing by 128 keeps only the top bit of each of bytes 122-133, giving
                        // 0 or 1.
                        player[i].cwp = player[i].rawData[123] / 128;
                        player[i].cb = player[i].rawData[124] / 128;
                        player[i].sb = player[i].rawData[125] / 128;
                        player[i].dmf = player[i].rawData[126] / 128;
                        player[i].wb = player[i].rawData[127] / 128;
                        player[i].cmf = player[i].rawData[128] / 128;
                        player[i].smf = player[i].rawData[129] / 128;
                        player[i].amf = player[i].rawData[130] / 128;
                        player[i].wf = player[i].rawData[131] / 128;
                        player[i].ss = player[i].rawData[132] / 128;
                        player[i].cf = player[i].rawData[133] / 128;


                        // Top two bits of byte 149. Its lower six bits carry wfa and form.
                        player[i].favouredSideId = player[i].rawData[149] / 64;


                        // % 128 keeps the low seven bits of bytes 122-147. Their top bits belong
                        // to the position, S and hidden flags.
                        player[i].attack = player[i].rawData[122] % 128;//水晶类能力
                        player[i].defence = player[i].rawData[123] % 128;
                        player[i].balance = player[i].rawData[124] % 128;
                        player[i].stamina = player[i].rawData[125] % 128;
                        player[i].topSpeed = player[i].rawData[126] % 128;
                        player[i].acceleration = player[i].rawData[127] % 128;
                        player[i].response = player[i].rawData[128] % 128;
                        player[i].agility = player[i].rawData[129] % 128;
                        player[i].dribbleAccuracy = player[i].rawData[130] % 128;
                        player[i].dribbleSpeed = player[i].rawData[131] % 128;
                        player[i].shortPassAccuracy = player[i].rawData[132] % 128;
                        player[i].shortPassSpeed = player[i].rawData[133] % 128;
                        player[i].longPassAccuracy = player[i].rawData[134] % 128;
                        player[i].longPassSpeed = player[i].rawData[135] % 128;
                        player[i].shotAccuracy = player[i].rawData[136] % 128;
                        player[i].shotPower = player[i].rawData[137] % 128;
                        player[i].shotTechnique = player[i].rawData[138] % 128;
                        player[i].freeKickAccuracy = player[i].rawData[139] % 128;
                        player[i].curling = player[i].rawData[140] % 128;
                        player[i].header = player[i].rawData[141] % 128;
                        player[i].jump = player[i].rawData[142] % 128;
                        player[i].teamworkAbility = player[i].rawData[143] % 128;
                        player[i].technique = player[i].rawData[144] % 128;
                        player[i].aggression = player[i].rawData[145] % 128;
                        player[i].tenacity = player[i].rawData[146] % 128;
                        player[i].goalkeepingSkill = player[i].rawData[147] % 128;
                        // Byte 149 packs three fields. For example, 91 gives favouredSideId 91 /
                        // 64 = 1, wfa 4, and form 91 % 8 + 1 = 4.
                        player[i].form = player[i].rawData[149] % 8 + 1;
                        player[i].wfa = player[i].rawData[149] % 64 / 8 + 1;
                        // wff uses the same bits 3-5, but of byte 148.
                        player[i].wff = player[i].rawData[148] % 64 / 8 + 1;


                        // The fixed lengths 19 and 23 are used through dummy to size the list
                        // loops and the player_B masks.
                        player[i].pIndex = new int[19];
                        player[i].sIndex = new int[23];


                        //P卡
                        player[i].pIndex[0] = player[i].rawData[157] / 128;
                        // x % 2^j / 2^(j-1) extracts bit j-1, so pIndex[1..8] are bits 0-7 of byte
                        // 158. For j = 3 and a byte of 4, 4 % 8 / 4 = 1.
                        for (int j = 1; j < 9; j++)
                        {
                            player[i].pIndex[j] = player[i].rawData[158] % (int)Math.Pow(2, j) / (int)Math.Pow(2, (j - 1));
                        }
                        // pIndex[9..16] are bits 0-7 of byte 159, with the exponent shifted down
                        // by 8.
                        for (int j = 9; j < 17; j++)
                        {
                            player[i].pIndex[j] = player[i].rawData[159] % (int)Math.Pow(2, j - 8) / (int)Math.Pow(2, (j - 1 - 8));
                        }
                        // pIndex[17] and pIndex[18] are bits 0 and 1 of byte 161.
                        for (int j = 17; j < 19; j++)
                        {
                            player[i].pIndex[j] = player[i].rawData[161] % (int)Math.Pow(2, j - 16) / (int)Math.Pow(2, (j - 17));
                        }


                        //S卡

                        player[i].sIndex[0] = player[i].rawData[139] / 128;
                        // S flags 0-3 are the top bits of ability bytes 139, 141, 143 and 134.
                        player[i].sIndex[1] = player[i].rawData[141] / 128;
                        player[i].sIndex[2] = player[i].rawData[143] / 128;
                        player[i].sIndex[3] = player[i].rawData[134] / 128;
                        // sIndex[4..11] are bits 0-7 of byte 150, extracted by the same
                        // modulo-and-divide step as the P flags.
                        for (int j = 4; j < 12; j++)
                        {
                            player[i].sIndex[j] = player[i].rawData[150] % (int)Math.Pow(2, j - 3) / (int)Math.Pow(2, (j - 4));
                        }

                        // The remaining S flags are single bits: the top bits of bytes 152, 153,
                        // 155 and 151, bits 0 and 4 of byte 162, bits 3 and 4 of byte 157, and bit
                        // 2 of byte 155.
                        player[i].sIndex[12] = player[i].rawData[152] / 128;
                        player[i].sIndex[13] = player[i].rawData[162] % 2;
                        player[i].sIndex[14] = player[i].rawData[157] % 16 / 8;
                        player[i].sIndex[15] = player[i].rawData[155] % 8 / 4;
                        player[i].sIndex[16] = player[i].rawData[153] / 128;
                        player[i].sIndex[17] = player[i].rawData[155] / 128;
                        // sIndex[18] and sIndex[19] are bits 0 and 1 of byte 156.
                        for (int j = 18; j < 20; j++)
                        {
                            player[i].sIndex[j] = player[i].rawData[156] % (int)Math.Pow(2, j - 17) / (int)Math.Pow(2, (j - 18));
                        }
                        player[i].sIndex[20] = player[i].rawData[157] % 32 / 16;
                        player[i].sIndex[21] = player[i].rawData[162] % 32 / 16;
                        player[i].sIndex[22] = player[i].rawData[151] / 128;

                        //隐藏属性
                        player[i].hideAbility = new int[11];

                        //H1	盘带突破
                        player[i].hideAbility[0] = player[i].rawData[136] / 128;
                        //H2	控球大师
                        player[i].hideAbility[1] = player[i].rawData[137] / 128;
                        //H3	抢点
                        player[i].hideAbility[2] = player[i].rawData[138] / 128;
                        //H4	助攻王
                        player[i].hideAbility[3] = player[i].rawData[140] / 128;
                        //H5	得分王
                        player[i].hideAbility[4] = player[i].rawData[142] / 128;
                        //H6	柱式中锋
                        player[i].hideAbility[5] = player[i].rawData[144] / 128;
                        //H7	反越位
                        player[i].hideAbility[6] = player[i].rawData[145] / 128;
                        //H8	远射
                        player[i].hideAbility[7] = player[i].rawData[146] / 128;
                        //H9	喜好边路
                        player[i].hideAbility[8] = player[i].rawData[147] / 128;
                        //H10	喜好中路
                        player[i].hideAbility[9] = player[i].rawData[135] / 128;
                        //H11	弧线射门
                        player[i].hideAbility[10] = player[i].rawData[155] % 4 / 2;

                        // The head mode is the raw byte 167.
                        player[i].headMode = player[i].rawData[167];

                        // Byte 168 is the low part and the low three bits of byte 169 the high
                        // part; the constant 3704 is then added.
                        player[i].hairLink = player[i].rawData[168] + (player[i].rawData[169] % 8) * 256 + 3704;//指向FO_HAI_ITR.BIN
                        // The top bit of byte 169 becomes bit 0, and byte 170 plus the low two
                        // bits of 171 form the upper bits shifted left by one, then 130 is added.
                        // Bytes 128, 1 and 0 give 1 + 1 * 2 + 130 = 133.
                        player[i].faceLink = (player[i].rawData[169] / 128 + (player[i].rawData[170] + player[i].rawData[171] % 4 * 256) * 2 + 130);//指向FO_FAC_ITR.BIN

                        // A byte of 40 gives 188. Low parts above 72 exceed 220 and are clamped by
                        // the setter.
                        player[i].height = player[i].rawData[224] % 128 + 148;
                        // Weight spans two bytes: the seven low bits of byte 165 shifted up one,
                        // plus the top bit of byte 164 as bit 0.
                        player[i].weight = player[i].rawData[165] % 128 * 2 + player[i].rawData[164] / 128;


                    }
                    // Runs after the loop, so dummy is a fully built record whose array lengths
                    // later code uses as templates.
                    CopyDataBetweenStructEDITPlayer(ref player[0],ref dummy);
        }
        //读取队伍
        public static void LoadEDITTeam()
        {
                    // 422 team records of 2488 bytes from offset 2608896, ending at byte 3658831,
                    // so the file must reach that far.
                    Teams = new Team[422];
                    for (int i = 0; i < Teams.Length; i++)
                    {
                        // Two-byte little-endian team id at the start of the record.
                        Teams[i].Id = EDITByte[2608896 + i * 2488] + EDITByte[2608897 + i * 2488] * 256;

                        //队名
                        Teams[i].Names = new Team.TeamName[19];
                        for (int j = 0; j < Teams[i].Names.Length; j++)
                        {
                            Teams[i].Names[j].NameByte = new byte[72];
                            for (int l = 0; l < Teams[i].Names[j].NameByte.Length; l++)
                            {
                                // Name slot j starts 2 + 72 * j bytes into the record, so the 19
                                // slots fill bytes 2-1369.
                                Teams[i].Names[j].NameByte[l] = EDITByte[2608898 + 2488 * i + 72 * j + l];
                            }
                            Teams[i].Names[j].Name = System.Text.Encoding.UTF8.GetString(Teams[i].Names[j].NameByte);

                        }
                        //队伍缩写
                        Teams[i].AbbreviateByte = new byte[3];
                        for (int l = 0; l < Teams[i].AbbreviateByte.Length; l++)
                        {
                            // 2610266 - 2608896 = 1370, so the abbreviation directly follows the
                            // last name slot.
                            Teams[i].AbbreviateByte[l] = EDITByte[2610266 + 2488 * i + l];
                        }
                        Teams[i].Abbreviate = System.Text.Encoding.UTF8.GetString(Teams[i].AbbreviateByte);

                        //队员列表
                        Teams[i].PlayerId = new int[50];
                        Teams[i].Number = new int[50];
                        // Player lists come from a separate table. Team i's block starts at
                        // 2316900 + 164 * i, with ids read in four-byte steps and the numbers read
                        // from 292 bytes past the block start.
                        for (int l = 0; l < Teams[i].Number.Length; l++)
                        {
                            Teams[i].PlayerId[l] = EDITByte[2316900 + 164 * i + l * 4] + EDITByte[2316901 + 164 * i + l * 4] * 256 + EDITByte[2316902 + 164 * i + l * 4] * 65536 + EDITByte[2316903 + 164 * i + l * 4] * 16777216;
                            Teams[i].Number[l] = EDITByte[2317192 + 164 * i + l];
                        }


                    }
        }
        //刷新球员编号 对应 数组下表 字典
        public void RefreshplayerHt_Id_Index()
        {


            //刷新球员编号 对应 数组下表 字典
            playerHt_Id_Index = new Hashtable();
            // Scans in index order and skips an id that is already present, so for duplicate ids
            // the lowest index wins.
            for (int i = 0; i < player.Length; i++)
            {
                if (!playerHt_Id_Index.ContainsKey(player[i].id))
                {
                    playerHt_Id_Index.Add(player[i].id, i);
                }
            }


        }

        /// <summary>
        /// Adds the column headers for the current mode and view. The order here must match the
        /// SubItems order in RefreshUnFixedOfListview and the SubItems indexes used in
        /// RefreshSelectedOfListview. Column 0 is the row number, 1 is the id and 2 is the name, so
        /// attributes start at index 3.
        /// </summary>
        public void RefreshFixedOfListview(ListView lvw)
        {

            switch (PES.modifyType)
            {
                case "editallplayers":
                    // The column set is picked by the exact current text of the view-selector
                    // button. A text matching none of the six labels adds no columns.
                    switch (f.tsbEDIT全体球员.Text)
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
                            lvw.Columns.Add("进攻倾向");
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
                            lvw.Columns.Add("注册位置");//startedPosition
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
                            lvw.Columns.Add("习惯边");//favouredSideId
                            break;
                        case "全体球员-P卡":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("P1 经典10号");
                            lvw.Columns.Add("P2 屏障");
                            lvw.Columns.Add("P3 盘带魔术师");
                            lvw.Columns.Add("P4 积极前插");
                            lvw.Columns.Add("P5 快速突破");
                            lvw.Columns.Add("P6 精准传球");
                            lvw.Columns.Add("P7 45度传中");
                            lvw.Columns.Add("P8 满场飞奔");
                            lvw.Columns.Add("P9 下底传中");
                            lvw.Columns.Add("P10 内切突破");
                            lvw.Columns.Add("P11 重炮手");
                            lvw.Columns.Add("P12 铁人");
                            lvw.Columns.Add("P13 盗猎者");
                            lvw.Columns.Add("P14 虚假跑位");
                            lvw.Columns.Add("P15 中前场自由人");
                            lvw.Columns.Add("P16 助攻中卫");
                            lvw.Columns.Add("P17 回防");
                            lvw.Columns.Add("P18 中场指挥官");
                            lvw.Columns.Add("P19 禁区之狐");
                            break;
                        case "全体球员-S卡":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("S1 前插");
                            lvw.Columns.Add("S2 致命传球");
                            lvw.Columns.Add("S3 擅长单刀");
                            lvw.Columns.Add("S4 点球专家");
                            lvw.Columns.Add("S5 一脚触球");
                            lvw.Columns.Add("S6 外脚背");
                            lvw.Columns.Add("S7 贴身紧逼");
                            lvw.Columns.Add("S8 铲断");
                            lvw.Columns.Add("S9 补位");
                            lvw.Columns.Add("S10 后防统帅");
                            lvw.Columns.Add("S11 擅扑点球");
                            lvw.Columns.Add("S12 擅扑单刀");
                            lvw.Columns.Add("S13 大力投掷");
                            lvw.Columns.Add("S14 动作敏捷");
                            lvw.Columns.Add("S15 上身假动作");
                            lvw.Columns.Add("S16 单足回旋");
                            lvw.Columns.Add("S17 牛尾巴");
                            lvw.Columns.Add("S18 快速转身");
                            lvw.Columns.Add("S19 快速单车");
                            lvw.Columns.Add("S20 挑球过人");
                            lvw.Columns.Add("S21 踩球");
                            lvw.Columns.Add("S22 拉球");
                            lvw.Columns.Add("S23 超级替补");
                            break;
                        case "全体球员-隐藏属性":
                            lvw.Columns.Add("序号");
                            lvw.Columns.Add("ID");
                            lvw.Columns.Add("球员");
                            lvw.Columns.Add("H1 盘带突破");
                            lvw.Columns.Add("H2 控球大师");
                            lvw.Columns.Add("H3 抢点");
                            lvw.Columns.Add("H4 助攻王");
                            lvw.Columns.Add("H5 得分王");
                            lvw.Columns.Add("H6 柱式中锋");
                            lvw.Columns.Add("H7 反越位");
                            lvw.Columns.Add("H8 远射");
                            lvw.Columns.Add("H9 喜好边路");
                            lvw.Columns.Add("H10 喜好中路");
                            lvw.Columns.Add("H11 弧线射门");
                            break;
                    }
                    break;
                case "editteam":
                case "editteamplayer":
                    // In the team modes, the left list shows teams and the right list shows one
                    // team's players, using the same column sets as editallplayers.
                    if (lvw == f.lvwLeft)
                    {
                        lvw.Columns.Add("序号");
                        lvw.Columns.Add("ID");
                        lvw.Columns.Add("球队");
                        lvw.Columns.Add("缩写");

                    }
                    if (lvw == f.lvwRight)
                    {
                        switch (f.tsbEDIT全体球员.Text)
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
                                lvw.Columns.Add("进攻倾向");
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
                                lvw.Columns.Add("注册位置");//startedPosition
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
                                lvw.Columns.Add("习惯边");//favouredSideId
                                break;
                            case "全体球员-P卡":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("P1 经典10号");
                                lvw.Columns.Add("P2 屏障");
                                lvw.Columns.Add("P3 盘带魔术师");
                                lvw.Columns.Add("P4 积极前插");
                                lvw.Columns.Add("P5 快速突破");
                                lvw.Columns.Add("P6 精准传球");
                                lvw.Columns.Add("P7 45度传中");
                                lvw.Columns.Add("P8 满场飞奔");
                                lvw.Columns.Add("P9 下底传中");
                                lvw.Columns.Add("P10 内切突破");
                                lvw.Columns.Add("P11 重炮手");
                                lvw.Columns.Add("P12 铁人");
                                lvw.Columns.Add("P13 盗猎者");
                                lvw.Columns.Add("P14 虚假跑位");
                                lvw.Columns.Add("P15 中前场自由人");
                                lvw.Columns.Add("P16 助攻中卫");
                                lvw.Columns.Add("P17 回防");
                                lvw.Columns.Add("P18 中场指挥官");
                                lvw.Columns.Add("P19 禁区之狐");
                                break;
                            case "全体球员-S卡":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("S1 前插");
                                lvw.Columns.Add("S2 致命传球");
                                lvw.Columns.Add("S3 擅长单刀");
                                lvw.Columns.Add("S4 点球专家");
                                lvw.Columns.Add("S5 一脚触球");
                                lvw.Columns.Add("S6 外脚背");
                                lvw.Columns.Add("S7 贴身紧逼");
                                lvw.Columns.Add("S8 铲断");
                                lvw.Columns.Add("S9 补位");
                                lvw.Columns.Add("S10 后防统帅");
                                lvw.Columns.Add("S11 擅扑点球");
                                lvw.Columns.Add("S12 擅扑单刀");
                                lvw.Columns.Add("S13 大力投掷");
                                lvw.Columns.Add("S14 动作敏捷");
                                lvw.Columns.Add("S15 上身假动作");
                                lvw.Columns.Add("S16 单足回旋");
                                lvw.Columns.Add("S17 牛尾巴");
                                lvw.Columns.Add("S18 快速转身");
                                lvw.Columns.Add("S19 快速单车");
                                lvw.Columns.Add("S20 挑球过人");
                                lvw.Columns.Add("S21 踩球");
                                lvw.Columns.Add("S22 拉球");
                                lvw.Columns.Add("S23 超级替补");
                                break;
                            case "全体球员-隐藏属性":
                                lvw.Columns.Add("序号");
                                lvw.Columns.Add("ID");
                                lvw.Columns.Add("球员");
                                lvw.Columns.Add("H1 盘带突破");
                                lvw.Columns.Add("H2 控球大师");
                                lvw.Columns.Add("H3 抢点");
                                lvw.Columns.Add("H4 助攻王");
                                lvw.Columns.Add("H5 得分王");
                                lvw.Columns.Add("H6 柱式中锋");
                                lvw.Columns.Add("H7 反越位");
                                lvw.Columns.Add("H8 远射");
                                lvw.Columns.Add("H9 喜好边路");
                                lvw.Columns.Add("H10 喜好中路");
                                lvw.Columns.Add("H11 弧线射门");
                                break;
                        }
                    }
                    break;
                // Adds columns to both lists directly, whatever lvw is, so a single call sets up
                // both.
                case "edittranslation":
                    f.lvwLeft.Columns.Add("序号");
                    f.lvwLeft.Columns.Add("ID");
                    f.lvwLeft.Columns.Add("外文队名");
                    f.lvwLeft.Columns.Add("中文队名");
                    f.lvwRight.Columns.Add("序号");
                    f.lvwRight.Columns.Add("ID");
                    f.lvwRight.Columns.Add("外文球员名");
                    f.lvwRight.Columns.Add("中文球员名");
                    break;
                // Any other mode, including the empty one set by LoadEDIT, adds no columns.
                default:
                    break;
            }

        }
        /// <summary>
        /// Adds count rows to lvw for the current mode and view. The first cell is the row number
        /// and the Tag is the index into Teams or player[]. It advances TlpState as rows are added
        /// and resets it at the end. count must not exceed the source array, or 50 for one team's
        /// players.
        /// </summary>
        public void RefreshUnFixedOfListview(ListView lvw,int count)
        {

            int row;
            switch (PES.modifyType)
            {
                case "editteam":
                case "editteamplayer":
                    if (lvw == f.lvwLeft)
                    {
                        for (row = 0; row < count; row++)
                        {
                           

                            ListViewItem lvi = new ListViewItem(row.ToString());
                            // The team name column uses the slot selected by ShowTeamName. Every
                            // row built in this method ends with an extra empty subitem.
                            lvi.SubItems.AddRange(new string[] { Teams[row].Id.ToString(), Teams[row].Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name, Teams[row].Abbreviate, "" });

                            lvw.Items.Add(lvi);
                            // Tag stores the index into Teams.
                            lvw.Items[row].Tag = row;

                            // Progress is row / count scaled into the bar's range: row 50 of 200
                            // with a range of 0..100 gives 25.
                            f.TlpState.Value = (int)((row * 1.0) / count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                    }
                    if (lvw == f.lvwRight)
                    {
                        // Each row maps slot row of the team at PES.useRowLeft[0] to a player id,
                        // then through playerHt_Id_Index to an array index. An id missing from the
                        // index falls back to player[0].
                        for (row = 0; row < count; row++)
                        {
                            int playerIndex = row;
                            if (PES.modifyType == "editteam" || PES.modifyType == "editteamplayer")
                                playerIndex = Teams[PES.useRowLeft[0]].PlayerId[row];
                            if (playerHt_Id_Index.ContainsKey(playerIndex))
                                playerIndex = (int)playerHt_Id_Index[playerIndex];
                            else
                                playerIndex = 0;

                            ListViewItem lvi = new ListViewItem(row.ToString());
                             
                            switch (f.tsbEDIT全体球员.Text)
                            {
                                case "全体球员-基本属性":
                                    // The subitem order must match the basic-attributes headers.
                                    // The enum casts turn numeric ids into member names.
                                    lvi.SubItems.AddRange(new string[] { player[playerIndex].id.ToString(), player[playerIndex].name, player[playerIndex].nationalityStr, player[playerIndex].age.ToString(), ((EDIT.enum_StrongerFoot)player[playerIndex].strongerFootId).ToString(), player[playerIndex].injuryId.ToString(), player[playerIndex].grow.ToString(), ((EDIT.enum_AttackDirection)player[playerIndex].attackDirection).ToString(), player[playerIndex].headMode.ToString(), player[playerIndex].hairLink.ToString(), player[playerIndex].faceLink.ToString(), player[playerIndex].height.ToString(), player[playerIndex].weight.ToString(),"" });

                                    break;
                                case "全体球员-能力":
                                    lvi.SubItems.AddRange(new string[]
                                    {
                                        player[playerIndex].id.ToString(), player[playerIndex].name, player[playerIndex].attack.ToString(),
                                        player[playerIndex].defence.ToString(), player[playerIndex].balance.ToString(), player[playerIndex].stamina.ToString(), player[playerIndex].topSpeed.ToString(), player[playerIndex].acceleration.ToString(), player[playerIndex].response.ToString(), player[playerIndex].agility.ToString(), player[playerIndex].dribbleAccuracy.ToString(), player[playerIndex].dribbleSpeed.ToString(), player[playerIndex].shortPassAccuracy.ToString(), player[playerIndex].shortPassSpeed.ToString(), player[playerIndex].longPassAccuracy.ToString(), player[playerIndex].longPassSpeed.ToString(), player[playerIndex].shotAccuracy.ToString(), player[playerIndex].shotPower.ToString(), player[playerIndex].shotTechnique.ToString(), player[playerIndex].freeKickAccuracy.ToString(), player[playerIndex].curling.ToString(), player[playerIndex].header.ToString(), player[playerIndex].jump.ToString(), player[playerIndex].teamworkAbility.ToString(), player[playerIndex].technique.ToString(), player[playerIndex].aggression.ToString(), player[playerIndex].tenacity.ToString(), player[playerIndex].goalkeepingSkill.ToString(), player[playerIndex].form.ToString(), player[playerIndex].wfa.ToString(), player[playerIndex].wff.ToString(),"" });
                                    break;
                                case "全体球员-位置":
                                    lvi.SubItems.AddRange(new string[] {
                            player[playerIndex].id.ToString(),
                            player[playerIndex].name,
                            ((EDIT.enum_StartedPosition)player[playerIndex].startedPosition).ToString(),
                            player[playerIndex].gk.ToString(),
                            player[playerIndex].cwp.ToString(),
                            player[playerIndex].cb.ToString(),
                            player[playerIndex].sb.ToString(),
                            player[playerIndex].dmf.ToString(),
                            player[playerIndex].wb.ToString(),
                            player[playerIndex].cmf.ToString(),
                            player[playerIndex].smf.ToString(),
                            player[playerIndex].amf.ToString(),
                            player[playerIndex].wf.ToString(),
                            player[playerIndex].ss.ToString(),
                            player[playerIndex].cf.ToString(),
                            ((EDIT.enum_FavouredSide)player[playerIndex].favouredSideId).ToString(),""});
                                    break;
                                case "全体球员-P卡":
                                    lvi.SubItems.AddRange(new string[] { player[playerIndex].id.ToString(), player[playerIndex].name });
                                    // The loop length comes from dummy.pIndex (19), so every
                                    // player's pIndex must be at least that long.
                                    for (int j = 0; j < dummy.pIndex.Length; j++)
                                        lvi.SubItems.Add(player[playerIndex].pIndex[j].ToString());
                                    lvi.SubItems.Add("");
                                    break;
                                case "全体球员-S卡":
                                    lvi.SubItems.AddRange(new string[] { player[playerIndex].id.ToString(), player[playerIndex].name });
                                    for (int j = 0; j < dummy.sIndex.Length; j++)
                                        lvi.SubItems.Add(player[playerIndex].sIndex[j].ToString());
                                    lvi.SubItems.Add("");
                                    break;
                                case "全体球员-隐藏属性":
                                    lvi.SubItems.AddRange(new string[] { player[playerIndex].id.ToString(), player[playerIndex].name });
                                    // The hidden flags use the row player's own array length,
                                    // which is 11 after a load.
                                    for (int j = 0; j < player[playerIndex].hideAbility.Length; j++)
                                        lvi.SubItems.Add(player[playerIndex].hideAbility[j].ToString());
                                    lvi.SubItems.Add("");
                                    break;
                                default:break;
                            }

                            lvw.Items.Add(lvi);
                            // Tag holds the player array index, not the row number, so later
                            // lookups go straight to player[].
                            lvw.Items[row].Tag = playerIndex;
                           
                            f.TlpState.Value = (int)((row * 1.0) / count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                    }
                    break;

                // Here the row number is also the player index, so count must be at most
                // player.Length.
                case "editallplayers":
                    for (row = 0; row < count; row++)
                    {


                        ListViewItem lvi = new ListViewItem(row.ToString());

                        switch (f.tsbEDIT全体球员.Text)
                        {
                            case "全体球员-基本属性":
                                lvi.SubItems.AddRange(new string[] { player[row].id.ToString(), player[row].name, player[row].nationalityStr, player[row].age.ToString(), ((EDIT.enum_StrongerFoot)player[row].strongerFootId).ToString(), player[row].injuryId.ToString(), player[row].grow.ToString(), ((EDIT.enum_AttackDirection)player[row].attackDirection).ToString(), player[row].headMode.ToString(), player[row].hairLink.ToString(), player[row].faceLink.ToString(), player[row].height.ToString(), player[row].weight.ToString(), ""  });
                                break;
                            case "全体球员-能力":
                                lvi.SubItems.AddRange(new string[]
                        {
                            player[row].id.ToString(), player[row].name, player[row].attack.ToString(), player[row].defence.ToString(),player[row].balance.ToString(), player[row].stamina.ToString(), player[row].topSpeed.ToString(), player[row].acceleration.ToString(), player[row].response.ToString(), player[row].agility.ToString(), player[row].dribbleAccuracy.ToString(), player[row].dribbleSpeed.ToString(), player[row].shortPassAccuracy.ToString(), player[row].shortPassSpeed.ToString(), player[row].longPassAccuracy.ToString(), player[row].longPassSpeed.ToString(), player[row].shotAccuracy.ToString(), player[row].shotPower.ToString(), player[row].shotTechnique.ToString(), player[row].freeKickAccuracy.ToString(), player[row].curling.ToString(), player[row].header.ToString(), player[row].jump.ToString(), player[row].teamworkAbility.ToString(), player[row].technique.ToString(), player[row].aggression.ToString(), player[row].tenacity.ToString(), player[row].goalkeepingSkill.ToString(), player[row].form.ToString(), player[row].wfa.ToString(), player[row].wff.ToString(), ""});
                                break;
                            case "全体球员-位置":
                                lvi.SubItems.AddRange(new string[] {
                            player[row].id.ToString(),
                            player[row].name,
                            ((EDIT.enum_StartedPosition)player[row].startedPosition).ToString(),
                            player[row].gk.ToString(),
                            player[row].cwp.ToString(),
                            player[row].cb.ToString(),
                            player[row].sb.ToString(),
                            player[row].dmf.ToString(),
                            player[row].wb.ToString(),
                            player[row].cmf.ToString(),
                            player[row].smf.ToString(),
                            player[row].amf.ToString(),
                            player[row].wf.ToString(),
                            player[row].ss.ToString(),
                            player[row].cf.ToString(),
                            ((EDIT.enum_FavouredSide)player[row].favouredSideId).ToString(),""});
                                break;
                            case "全体球员-P卡":
                                lvi.SubItems.AddRange(new string[] { player[row].id.ToString(), player[row].name });
                                for (int j = 0; j < dummy.pIndex.Length; j++)
                                    lvi.SubItems.Add(player[row].pIndex[j].ToString());
                                lvi.SubItems.Add("");
                                break;
                            case "全体球员-S卡":
                                lvi.SubItems.AddRange(new string[] { player[row].id.ToString(), player[row].name });
                                for (int j = 0; j < dummy.sIndex.Length; j++)
                                    lvi.SubItems.Add(player[row].sIndex[j].ToString());
                                lvi.SubItems.Add("");
                                break;
                            case "全体球员-隐藏属性":
                                lvi.SubItems.AddRange(new string[] { player[row].id.ToString(), player[row].name });
                                for (int j = 0; j < player[row].hideAbility.Length; j++)
                                    lvi.SubItems.Add(player[row].hideAbility[j].ToString());
                                lvi.SubItems.Add("");
                                break;
                            default:
                                break;
                        }


                        lvw.Items.Add(lvi);
                        lvw.Items[row].Tag = row;
                        f.TlpState.Value = (int)((row * 1.0) / count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                    }
                    break;

                // Ignores count and lvw and fills both lists from ETeams and ePlayer.
                case "edittranslation":
                    for (row = 0; row < ETeams.Length; row++)
                    {
                        f.lvwLeft.Items.Add(row.ToString());
                        f.lvwLeft.Items[row].SubItems.Add(ETeams[row].Id.ToString());
                        f.lvwLeft.Items[row].SubItems.Add(ETeams[row].Names[0].Name.Trim());
                        // The translated name is used only when both files hold the same id at the
                        // same position. Otherwise the foreign name is repeated in the fourth
                        // column.
                        if (ETeams[row].Id == CTeams[row].Id)
                        {
                            f.lvwLeft.Items[row].SubItems.Add(CTeams[row].Names[0].Name);
                        }
                        else
                        {
                            f.lvwLeft.Items[row].SubItems.Add(ETeams[row].Names[0].Name);
                        }
                        f.lvwLeft.Items[row].SubItems.Add("");
                    }
                    // The rows follow ePlayer's length, which equals player.Length.
                    for (row = 0; row < ePlayer.Length; row++)
                    {
                        f.lvwRight.Items.Add(row.ToString());
                        f.lvwRight.Items[row].SubItems.Add(ePlayer[row].id.ToString());
                        f.lvwRight.Items[row].SubItems.Add(ePlayer[row].name);
                        if (ePlayer[row].id == cPlayer[row].id)
                        {
                            f.lvwRight.Items[row].SubItems.Add(cPlayer[row].name.Trim());
                        }
                        else
                        {
                            f.lvwRight.Items[row].SubItems.Add(ePlayer[row].name);
                        }
                        f.lvwRight.Items[row].SubItems.Add("");
                        // Progress covers only the player loop of this mode.
                        f.TlpState.Value = (int)((row * 1.0) / ePlayer.Length * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                    }
                    break;
                default:
                    break;
            }

            // Auto width is applied only when the setting string is exactly "1".
            if (PES.mySetting.isListviewColumnAutoWidth == "1")
                f.pes.AdapteWidthOfListView(lvw);

            // Resets the bar after every mode, including ones that added no rows.
            f.TlpState.Value = f.TlpState.Minimum;
        }
        /// <summary>
        /// Refreshes the selected rows after an edit. It takes each row's player from PES.useRow[0,
        /// i1] in the order SelectedItems enumerates them, and rewrites only the cells whose
        /// player_B entry is nonzero.
        /// </summary>
        public void RefreshSelectedOfListview(ListView lvw)
        {

            // With many cells, for example 3000 selected rows times 35 columns = 105000, it
            // rebuilds the whole list instead. ListView.Clear also removes the columns, so they
            // are added again before player.Length rows are listed.
            if (lvw.SelectedItems.Count * lvw.Columns.Count > 100000)
            {
                lvw.Clear();
                RefreshFixedOfListview(lvw);
                RefreshUnFixedOfListview(lvw, player.Length);
            }
            else
            {
                // i1 counts the selected items handled so far. It indexes useRow and drives the
                // progress bar, and is incremented inside the progress expression.
                int i1 = 0;
                switch (f.tsbEDIT全体球员.Text)
                {
                    case "全体球员-基本属性":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            // Subitem indexes follow the column order: 1 is the id, 2 the name,
                            // and the attributes start at 3.
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            if (EDIT.player_B.nationalityId != 0)
                                lvi.SubItems[3].Text = EDIT.player[PES.useRow[0, i1]].nationalityStr.ToString();
                            // The masks for age, height, weight, wfa and wff start at 0 because
                            // new Player() bypasses the setters. A mask set through the property
                            // is clamped up to its minimum, which is still nonzero.
                            if (EDIT.player_B.age != 0)
                                lvi.SubItems[4].Text = EDIT.player[PES.useRow[0, i1]].age.ToString();
                            if (EDIT.player_B.strongerFootId != 0)
                                lvi.SubItems[5].Text = ((EDIT.enum_StrongerFoot)EDIT.player[PES.useRow[0, i1]].strongerFootId).ToString();
                            if (EDIT.player_B.injuryId != 0)
                                lvi.SubItems[6].Text = EDIT.player[PES.useRow[0, i1]].injuryId.ToString();
                            if (EDIT.player_B.grow != 0)
                                lvi.SubItems[7].Text = EDIT.player[PES.useRow[0, i1]].grow.ToString();
                            if (EDIT.player_B.attackDirection != 0)
                                lvi.SubItems[8].Text = ((EDIT.enum_AttackDirection)EDIT.player[PES.useRow[0, i1]].attackDirection).ToString();
                            if (EDIT.player_B.headMode != 0)
                                lvi.SubItems[9].Text = EDIT.player[PES.useRow[0, i1]].headMode.ToString();
                            if (EDIT.player_B.hairLink != 0)
                                lvi.SubItems[10].Text = EDIT.player[PES.useRow[0, i1]].hairLink.ToString();
                            if (EDIT.player_B.faceLink != 0)
                                lvi.SubItems[11].Text = EDIT.player[PES.useRow[0, i1]].faceLink.ToString();
                            if (EDIT.player_B.height != 0)
                                lvi.SubItems[12].Text = EDIT.player[PES.useRow[0, i1]].height.ToString();
                            if (EDIT.player_B.weight != 0)
                                lvi.SubItems[13].Text = EDIT.player[PES.useRow[0, i1]].weight.ToString();
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-能力":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            // The ability cells map attack to subitem 3 through wff to subitem 31,
                            // the same order as the ability headers.
                            if (EDIT.player_B.attack != 0)
                                lvi.SubItems[3].Text = EDIT.player[PES.useRow[0, i1]].attack.ToString();
                            if (EDIT.player_B.defence != 0)
                                lvi.SubItems[4].Text = EDIT.player[PES.useRow[0, i1]].defence.ToString();
                            if (EDIT.player_B.balance != 0)
                                lvi.SubItems[5].Text = EDIT.player[PES.useRow[0, i1]].balance.ToString();
                            if (EDIT.player_B.stamina != 0)
                                lvi.SubItems[6].Text = EDIT.player[PES.useRow[0, i1]].stamina.ToString();
                            if (EDIT.player_B.topSpeed != 0)
                                lvi.SubItems[7].Text = EDIT.player[PES.useRow[0, i1]].topSpeed.ToString();
                            if (EDIT.player_B.acceleration != 0)
                                lvi.SubItems[8].Text = EDIT.player[PES.useRow[0, i1]].acceleration.ToString();
                            if (EDIT.player_B.response != 0)
                                lvi.SubItems[9].Text = EDIT.player[PES.useRow[0, i1]].response.ToString();
                            if (EDIT.player_B.agility != 0)
                                lvi.SubItems[10].Text = EDIT.player[PES.useRow[0, i1]].agility.ToString();
                            if (EDIT.player_B.dribbleAccuracy != 0)
                                lvi.SubItems[11].Text = EDIT.player[PES.useRow[0, i1]].dribbleAccuracy.ToString();
                            if (EDIT.player_B.dribbleSpeed != 0)
                                lvi.SubItems[12].Text = EDIT.player[PES.useRow[0, i1]].dribbleSpeed.ToString();
                            if (EDIT.player_B.shortPassAccuracy != 0)
                                lvi.SubItems[13].Text = EDIT.player[PES.useRow[0, i1]].shortPassAccuracy.ToString();
                            if (EDIT.player_B.shortPassSpeed != 0)
                                lvi.SubItems[14].Text = EDIT.player[PES.useRow[0, i1]].shortPassSpeed.ToString();
                            if (EDIT.player_B.longPassAccuracy != 0)
                                lvi.SubItems[15].Text = EDIT.player[PES.useRow[0, i1]].longPassAccuracy.ToString();
                            if (EDIT.player_B.longPassSpeed != 0)
                                lvi.SubItems[16].Text = EDIT.player[PES.useRow[0, i1]].longPassSpeed.ToString();
                            if (EDIT.player_B.shotAccuracy != 0)
                                lvi.SubItems[17].Text = EDIT.player[PES.useRow[0, i1]].shotAccuracy.ToString();
                            if (EDIT.player_B.shotPower != 0)
                                lvi.SubItems[18].Text = EDIT.player[PES.useRow[0, i1]].shotPower.ToString();
                            if (EDIT.player_B.shotTechnique != 0)
                                lvi.SubItems[19].Text = EDIT.player[PES.useRow[0, i1]].shotTechnique.ToString();
                            if (EDIT.player_B.freeKickAccuracy != 0)
                                lvi.SubItems[20].Text = EDIT.player[PES.useRow[0, i1]].freeKickAccuracy.ToString();
                            if (EDIT.player_B.curling != 0)
                                lvi.SubItems[21].Text = EDIT.player[PES.useRow[0, i1]].curling.ToString();
                            if (EDIT.player_B.header != 0)
                                lvi.SubItems[22].Text = EDIT.player[PES.useRow[0, i1]].header.ToString();
                            if (EDIT.player_B.jump != 0)
                                lvi.SubItems[23].Text = EDIT.player[PES.useRow[0, i1]].jump.ToString();
                            if (EDIT.player_B.teamworkAbility != 0)
                                lvi.SubItems[24].Text = EDIT.player[PES.useRow[0, i1]].teamworkAbility.ToString();
                            if (EDIT.player_B.technique != 0)
                                lvi.SubItems[25].Text = EDIT.player[PES.useRow[0, i1]].technique.ToString();
                            if (EDIT.player_B.aggression != 0)
                                lvi.SubItems[26].Text = EDIT.player[PES.useRow[0, i1]].aggression.ToString();
                            if (EDIT.player_B.tenacity != 0)
                                lvi.SubItems[27].Text = EDIT.player[PES.useRow[0, i1]].tenacity.ToString();
                            if (EDIT.player_B.goalkeepingSkill != 0)
                                lvi.SubItems[28].Text = EDIT.player[PES.useRow[0, i1]].goalkeepingSkill.ToString();
                            if (EDIT.player_B.form != 0)
                                lvi.SubItems[29].Text = EDIT.player[PES.useRow[0, i1]].form.ToString();
                            if (EDIT.player_B.wfa != 0)
                                lvi.SubItems[30].Text = EDIT.player[PES.useRow[0, i1]].wfa.ToString();
                            if (EDIT.player_B.wff != 0)
                                lvi.SubItems[31].Text = EDIT.player[PES.useRow[0, i1]].wff.ToString();
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-位置":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            // The position cells map startedPosition to 3, gk through cf to 4-15,
                            // and favouredSideId to 16.
                            if (EDIT.player_B.startedPosition != 0)
                                lvi.SubItems[3].Text = ((EDIT.enum_StartedPosition)EDIT.player[PES.useRow[0, i1]].startedPosition).ToString();
                            if (EDIT.player_B.gk != 0)
                                lvi.SubItems[4].Text = EDIT.player[PES.useRow[0, i1]].gk.ToString();
                            if (EDIT.player_B.cwp != 0)
                                lvi.SubItems[5].Text = EDIT.player[PES.useRow[0, i1]].cwp.ToString();
                            if (EDIT.player_B.cb != 0)
                                lvi.SubItems[6].Text = EDIT.player[PES.useRow[0, i1]].cb.ToString();
                            if (EDIT.player_B.sb != 0)
                                lvi.SubItems[7].Text = EDIT.player[PES.useRow[0, i1]].sb.ToString();
                            if (EDIT.player_B.dmf != 0)
                                lvi.SubItems[8].Text = EDIT.player[PES.useRow[0, i1]].dmf.ToString();
                            if (EDIT.player_B.wb != 0)
                                lvi.SubItems[9].Text = EDIT.player[PES.useRow[0, i1]].wb.ToString();
                            if (EDIT.player_B.cmf != 0)
                                lvi.SubItems[10].Text = EDIT.player[PES.useRow[0, i1]].cmf.ToString();
                            if (EDIT.player_B.smf != 0)
                                lvi.SubItems[11].Text = EDIT.player[PES.useRow[0, i1]].smf.ToString();
                            if (EDIT.player_B.amf != 0)
                                lvi.SubItems[12].Text = EDIT.player[PES.useRow[0, i1]].amf.ToString();
                            if (EDIT.player_B.wf != 0)
                                lvi.SubItems[13].Text = EDIT.player[PES.useRow[0, i1]].wf.ToString();
                            if (EDIT.player_B.ss != 0)
                                lvi.SubItems[14].Text = EDIT.player[PES.useRow[0, i1]].ss.ToString();
                            if (EDIT.player_B.cf != 0)
                                lvi.SubItems[15].Text = EDIT.player[PES.useRow[0, i1]].cf.ToString();
                            if (EDIT.player_B.favouredSideId != 0)
                                lvi.SubItems[16].Text =((EDIT.enum_FavouredSide) EDIT.player[PES.useRow[0, i1]].favouredSideId).ToString();                            
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-P卡":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            // Flags are compared element by element, so player_B's arrays must be
                            // allocated as GoToModPlayer does, or this throws. P flag l goes to
                            // subitem l + 3.
                            for (int l = 0; l < dummy.pIndex.Length; l++)
                                if (EDIT.player_B.pIndex[l] != 0)
                                    lvi.SubItems[l + 3].Text = player[PES.useRow[0, i1]].pIndex[l].ToString();                           
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-S卡":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            for (int l = 0; l < dummy.sIndex.Length; l++)
                                if (EDIT.player_B.sIndex[l] != 0)
                                    lvi.SubItems[l + 3].Text = player[PES.useRow[0, i1]].sIndex[l].ToString();                           
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    case "全体球员-隐藏属性":
                        foreach (ListViewItem lvi in lvw.SelectedItems)
                        {
                            if (EDIT.player_B.id != 0)
                                lvi.SubItems[1].Text = player[PES.useRow[0, i1]].id.ToString();
                            if (EDIT.player_B.name != null)
                                lvi.SubItems[2].Text = player[PES.useRow[0, i1]].name.ToString();
                            for (int l = 0; l < dummy.hideAbility.Length; l++)
                                if (EDIT.player_B.hideAbility[l] != 0)
                                    lvi.SubItems[l + 3].Text = player[PES.useRow[0, i1]].hideAbility[l].ToString();                           
                            f.TlpState.Value = (int)((i1++ * 1.0) / lvw.SelectedItems.Count * (f.TlpState.Maximum - f.TlpState.Minimum) + f.TlpState.Minimum);
                        }
                        break;
                    default:
                        break;

                }
                // Resets the bar after the selective path. The rebuild path resets it inside
                // RefreshUnFixedOfListview.
                f.TlpState.Value = f.TlpState.Minimum;
            }
        }


        /// <summary>
        /// Prepares the property-grid editor for the first selected player. It copies that player
        /// into player_Mod, resets player_B with flag arrays sized from dummy, and shows a new
        /// PgdEDITPlayer.
        /// </summary>
        public void GoToModPlayer()
        {
            // The window title names only the first selected row, even when several are selected.
            f.fmod.Text = "EDIT档球员  " + EDIT.player[PES.useRow[0, 0]].name;
            EDIT.player_Mod = new EDIT.Player();
            // Uses the deep copy, so player_Mod shares no arrays with the player in player[].
            CopyDataBetweenStructEDITPlayer(ref EDIT.player[PES.useRow[0, 0]], ref EDIT.player_Mod);

            // A fresh struct has every field zero and name null, so the mask starts with nothing
            // marked. Its arrays are allocated because RefreshSelectedOfListview indexes them.
            EDIT.player_B = new EDIT.Player();
            EDIT.player_B.pIndex = new int[dummy.pIndex.Length];
            EDIT.player_B.sIndex = new int[dummy.sIndex.Length];
            EDIT.player_B.hideAbility = new int[dummy.hideAbility.Length];

            PgdEDITPlayer p = new PgdEDITPlayer();
            f.fmod.propertyGrid.SelectedObject = p;
            // Collapses the grid's items after the object is bound.
            f.fmod.propertyGrid.CollapseAllGridItems();

        }
        /// <summary>
        /// Same setup as GoToModPlayer, but it binds a PgdEDITPlayerAdd object and does not
        /// collapse the grid.
        /// </summary>
        public void GoToModPlayerAdd()
        {
            f.fmod.Text = "EDIT档球员集体加数  " + EDIT.player[PES.useRow[0, 0]].name;
            EDIT.player_Mod = new EDIT.Player();
            CopyDataBetweenStructEDITPlayer(ref EDIT.player[PES.useRow[0, 0]], ref EDIT.player_Mod);

            EDIT.player_B = new EDIT.Player();
            EDIT.player_B.pIndex = new int[dummy.pIndex.Length];
            EDIT.player_B.sIndex = new int[dummy.sIndex.Length];
            EDIT.player_B.hideAbility = new int[dummy.hideAbility.Length];

            PgdEDITPlayerAdd p = new PgdEDITPlayerAdd();
            f.fmod.propertyGrid.SelectedObject = p;
        }
        /// <summary>
        /// Prepares the team-name editor for the team at the first left-list selection, named by
        /// the ShowTeamName slot.
        /// </summary>
        public void GoToModTeamName()
        {
            f.fmod.Text = "EDIT档球队  " + Teams[PES.useRowLeft[0]].Names[Convert.ToInt32(PES.mySetting.ShowTeamName)].Name;

            // A struct copy of the team, whose arrays are still shared with Teams, so Names is
            // cloned next.
            Team_Mod = Teams[PES.useRowLeft[0]];
            // Array.Clone is shallow: each TeamName struct is copied, but its NameByte array is
            // still the one in Teams. PlayerId and Number also stay shared.
            Team_Mod.Names = (Team.TeamName[])Teams[PES.useRowLeft[0]].Names.Clone();

            // A mask-style struct with a single name slot, allocated so that slot 0 can be
            // indexed.
            Team_B = new Team();
            Team_B.Names = new Team.TeamName[1];

            PgdEDITTeamName p = new PgdEDITTeamName();
            f.fmod.propertyGrid.SelectedObject = p;
        }
        /// <summary>
        /// Writes every player's rawData back into EDITByte, then recomputes the four-byte checksum
        /// at offsets 392-395. Only EDITByte changes; team data and the decoded Player fields are
        /// not written here. The only file it creates is a temporary one, which it deletes.
        /// </summary>
        public void SaveEDIT()
        {
                for (int i = 0; i < player.Length; i++)
                {
                    for (int j = 0; j < 228; j++)
                    {
                        // The byte cast keeps the low eight bits, so rawData entries must stay
                        // within 0..255 to round-trip.
                        EDITByte[416 + 228 * i + j] = (byte)player[i].rawData[j];
                    }
                    // Progress advances once per written record.
                    f.TlpState.Value = (int)((i * 1.0) / player.Length * (f.TlpState.Maximum - f.TlpState.Minimum)) + f.TlpState.Minimum;


                }

                //生成校验值
                for (int l = 392; l < 396; l++)
                {
                    // Zeroes the checksum field first. The field lies inside the hashed range
                    // starting at 384, so this makes the new value independent of the old one.
                    EDITByte[l] = 0;
                }
                // Copies everything after the first 384 bytes, the range the checksum covers.
                byte[] bb = new byte[EDITByte.Length - 384];
                for (int i = 0; i < EDITByte.Length - 384; i++)
                {
                    bb[i] = EDITByte[i + 384];
                }

                // CrcStream.GetFileCRC takes a path, so the range goes to a temporary file named
                // EDIT in the program folder. Any existing file of that name is overwritten and
                // then deleted.
                File.WriteAllBytes(Application.StartupPath + "\\EDIT", bb);
                long i1 = CrcStream.GetFileCRC(Application.StartupPath + "\\EDIT");
                // Stored little-endian: a checksum of 0x12345678 becomes bytes 0x78, 0x56, 0x34
                // and 0x12 at offsets 392-395.
                EDITByte[392] = (byte)(i1 % 256);
                EDITByte[393] = (byte)(i1 % 65536 / 256);
                EDITByte[394] = (byte)(i1 / 65536 % 256);
                EDITByte[395] = (byte)(i1 / 16777216);
                File.Delete(Application.StartupPath + "\\EDIT");

            // Returns the progress bar to its minimum once saving finishes.
            f.TlpState.Value = f.TlpState.Minimum;





        }

        /// <summary>
        /// The values 0-7 cover every result of the three-bit attackDirection decode, so the cast's
        /// ToString always yields a member name.
        /// </summary>
        public enum enum_AttackDirection
        {
            只进攻 = 0,
            进攻 = 1,
            平衡 = 2,
            防守 = 3,
            只防守 = 4,
            只防守1 = 5,
            只进攻2 = 6,
            只进攻3 = 7,
        }
        /// <summary>
        /// Four members, one for each value of the two-bit favouredSideId.
        /// </summary>
        public enum enum_FavouredSide
        {
            右 = 0,
            左 = 1,
            左右 = 2,
            无 = 3,
        }
        /// <summary>
        /// There is no member for 1, so a player with that value shows as a number in the lists.
        /// </summary>
        public enum enum_StartedPosition
        {
            GK = 0,
            SW = 2,
            CB = 3,
            SB = 4,
            DMF = 5,
            WB = 6,
            CMF = 7,
            SMF = 8,
            AMF = 9,
            WF = 10,
            SS = 11,
            CF = 12,
        }
        /// <summary>
        /// 0 is right and 1 is left, matching the only two values strongerFootId keeps.
        /// </summary>
        public enum enum_StrongerFoot
        {
            右 = 0,
            左 = 1,
        }
    }
}
