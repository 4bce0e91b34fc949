/*
 * Builds an editable dropdown of nationality entries from PES.nationality, formatting each as id,
 * tab, then name.
 */
namespace PES2011
    {
    public  class NationalityList : System.ComponentModel.StringConverter
        {
        public string[] str;
        public override bool GetStandardValuesSupported(
          System.ComponentModel.ITypeDescriptorContext context)
            {
            return true;
            }
        public override bool GetStandardValuesExclusive(
        System.ComponentModel.ITypeDescriptorContext context)
            {
            // False lets a typed value that is not in the list be accepted.
            return false;
            }
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(
            System.ComponentModel.ITypeDescriptorContext context)
            {
            // Rebuilt on each call, so the list follows the current contents of PES.nationality
            // and replaces the previous str array.
            str = new string[PES.nationality.Length];
              for (int i = 0; i < str.Length; i++)
                  {
                  // An entry with id 5 and name "Italy" becomes "5\tItaly".
                  str[i] = PES.nationality[i].id + "\t" + PES.nationality[i].name;
                  }
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(str);
            }
        }
    }
