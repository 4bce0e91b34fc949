/*
 * Seven shared static string-to-int dictionaries; none is created here, so each stays null until
 * other code assigns it.
 */
using System.Collections.Generic;

internal class LookupTables
{
    internal static Dictionary<string, int> FirstLookup;
    internal static Dictionary<string, int> SecondLookup;
    internal static Dictionary<string, int> ThirdLookup;
    internal static Dictionary<string, int> FourthLookup;
    internal static Dictionary<string, int> FifthLookup;
    internal static Dictionary<string, int> SixthLookup;
    internal static Dictionary<string, int> SeventhLookup;
}
