/*
 * Two StringConverter subclasses offer drop-down lists of "id<TAB>name" strings to any editor that
 * asks a TypeConverter for standard values. Each list is rebuilt on every GetStandardValues call
 * from the shared arrays PES.nationality and EDIT.player, with BL.BLHost added last. Because
 * GetStandardValuesExclusive returns false, typed values outside the list are accepted too.
 */
using System.ComponentModel;

namespace PES2010
{
    public class NationalityList : StringConverter
    {
        /// <summary>
        /// Replaced with a new array on every GetStandardValues call, and null until the first
        /// call.
        /// </summary>
        public string[] str;

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            str = new string[PES.nationality.Length];
            for (int i = 0; i < str.Length; i++)
            {
                str[i] = PES.nationality[i].id + "\t" + PES.nationality[i].name;
            }
            return new TypeConverter.StandardValuesCollection(str);
        }    
    }

    public class BLPlayerList : StringConverter
    {
        public string[] str;

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // One slot past the player count is reserved for the host entry; with 3 players the
            // array holds 4 entries and the host lands at index 3.
            str = new string[EDIT.player.Length + 1];
            for (int i = 0; i < str.Length - 1; i++)
            {
                str[i] = EDIT.player[i].id + "\t" + EDIT.player[i].name;
            }
            str[str.Length - 1] = BL.BLHost.id + "\t" + BL.BLHost.name;
            return new TypeConverter.StandardValuesCollection(str);
        }  
    }
}
