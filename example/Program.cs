/*
 * Parses each argument as hex or signed decimal, casts it to EXTENDED_STATUS_CODES and prints its
 * eight-digit hex value, its member name if one is defined, and its upper 16 bits as the group;
 * arguments that fail to parse are reported and skipped.
 */
using System;
using System.Globalization;

namespace ValleDex.Example
{
    /// <summary>
    /// Decodes each argument, a status code in hex (0x000A0013) or decimal (655360), into its
    /// member name and its group.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                bool hex = arg.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
                // The prefix is stripped first because AllowHexSpecifier does not accept it.
                if (!int.TryParse(hex ? arg.Substring(2) : arg,
                        hex ? NumberStyles.AllowHexSpecifier : NumberStyles.AllowLeadingSign,
                        CultureInfo.InvariantCulture, out int raw))
                {
                    Console.WriteLine($"{arg}: not a number");
                    continue;
                }

                var code = (EXTENDED_STATUS_CODES)raw;
                string name = Enum.IsDefined(typeof(EXTENDED_STATUS_CODES), code)
                    ? code.ToString()
                    : "no member has this value";
                // Shifting as uint fills with zeros, so 0x000A0013 gives group 000A.
                Console.WriteLine($"0x{raw:X8} {name}, group 0x{(uint)raw >> 16:X4}");
            }
        }
    }
}
