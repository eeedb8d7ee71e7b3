// Stand-in for the program's hidden string tables. The original build resolves these keys to
// texts that the sources do not hold; this stand-in decodes nothing: each int-keyed table answers
// the key's decimal text (so that distinct keys stay distinct), and the two hidden resource
// strings are empty.
using System.Globalization;

namespace ECo8dAxFuP8Y8VDWW5
{
    public class m
    {
        public static string Ygi2Fh0hm(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }
}

namespace DataPro
{
    public class m
    {
        public static string cTxt(int key)
        {
            return ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(key);
        }
    }
}

namespace CaldeBex
{
    // Same id range as ECo8dAxFuP8Y8VDWW5.m.
    public class EncodedStrings
    {
        public static string Get(int key)
        {
            return ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(key);
        }
    }

    public class StringTable
    {
        public static string Get(int key)
        {
            return ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(key);
        }
    }
}

namespace CaldeBex.Properties
{
    internal partial class Resources
    {
        internal static string NXpiG1mEmjxJ
        {
            get { return ""; }
        }

        internal static string D_96BIT_LicensePWTest
        {
            get { return ""; }
        }
    }
}
