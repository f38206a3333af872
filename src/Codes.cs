/*
 * Converts ship stat descriptors between text of the form "code|min~max" and the STATUS struct,
 * mapping each two-letter code to a STATTYPE. It also parses building codes made of a letter
 * followed by a number. ToStatus and ToString share the same ten codes. ToString formats bounds
 * through StringStat, and int.Parse accepts the leading "+" it adds, so a formatted stat parses
 * back to the same values.
 */
using System;

namespace withDHO
{
    /// <summary>
    /// Stat kinds; 1 to 10 index MainWindow.image16FileName and EnhancePanel's stat array, NULL is
    /// no stat, and EnhancePanel skips BIND.
    /// </summary>
    public enum STATTYPE
    {
        NULL, VERTICALSAIL, HORIZONTALSAIL, ROWINGPOWER, TURNNINGSPEED, WAVERESIST, ARMOUR, DURABILITY, CABIN, CANNON, CONTAINER, BIND
    }
    public struct STATUS
    {
        public STATTYPE Type { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        /// <summary>
        /// Converts the string into the struct.
        /// </summary>
        /// <param name="str">the string to convert</param>
        public static STATUS ToStatus(string str)
        {
            STATUS result = new STATUS();
            if (str == null)
                return result;
            // Trimming and upper-casing make " ve|+3~5" parse like "VE|+3~5", giving VERTICALSAIL
            // with Minimum 3 and Maximum 5.
            str = str.Trim().ToUpper();
            string[] parts = str.Split('|'), bounds;
            switch (parts[0])
            {
                    case "VE": result.Type = STATTYPE.VERTICALSAIL; break;
                    case "HO": result.Type = STATTYPE.HORIZONTALSAIL; break;
                    case "RO": result.Type = STATTYPE.ROWINGPOWER; break;
                    case "TU": result.Type = STATTYPE.TURNNINGSPEED; break;
                    case "WA": result.Type = STATTYPE.WAVERESIST; break;
                    case "AR": result.Type = STATTYPE.ARMOUR; break;
                    case "DU": result.Type = STATTYPE.DURABILITY; break;
                    case "CB": result.Type = STATTYPE.CABIN; break;
                    case "CN": result.Type = STATTYPE.CANNON; break;
                    case "CT": result.Type = STATTYPE.CONTAINER; break;
                default:
                    // An unrecognised code returns before the bounds are read, so Minimum and
                    // Maximum stay at 0.
                    result.Type = STATTYPE.NULL; return result;
            }
            // The part after '|' must hold two integers separated by '~'.
            bounds = parts[1].Split('~');
            result.Minimum = int.Parse(bounds[0]);
            result.Maximum = int.Parse(bounds[1]);
            return result;
        }
        public static string ToString(STATUS stat)
        {
            string type;
            switch (stat.Type)
            {
                case STATTYPE.VERTICALSAIL: type = "VE"; break;
                case STATTYPE.HORIZONTALSAIL: type = "HO"; break;
                case STATTYPE.ROWINGPOWER: type = "RO"; break;
                case STATTYPE.TURNNINGSPEED: type = "TU"; break;
                case STATTYPE.WAVERESIST: type = "WA"; break;
                case STATTYPE.ARMOUR: type = "AR"; break;
                case STATTYPE.DURABILITY: type = "DU"; break;
                case STATTYPE.CABIN: type = "CB"; break;
                case STATTYPE.CANNON: type = "CN"; break;
                case STATTYPE.CONTAINER: type = "CT"; break;
                // NULL and BIND have no code, so they format to null.
                default: type = null; return null;
            }
            return string.Format("{0}|{1}",type, StringStat(stat));
        }
        public static string StringStat(STATUS stat)
        {
            string min = stat.Minimum.ToString(), max = stat.Maximum.ToString();
            // Only positive bounds get a "+": Minimum 0 and Maximum 3 give "0~+3", while -2 stays
            // "-2".
            if (stat.Minimum > 0)
                min = "+" + stat.Minimum.ToString();
            if (stat.Maximum > 0)
                max = "+" + stat.Maximum.ToString();
            return string.Format("{0}~{1}", min, max);
        }
    }
    public struct BUILDINGTYPE
    {
        public char type;
        public int material;
        public BUILDINGTYPE(string str)
        {
            // Null or blank input yields type 'X' with material -1.
            if (str == null || str.Trim() == "")
            {
                type = 'X';
                material = -1;
                return;
            }
            type = str.ToUpper()[0];
            // Every occurrence of the first character is replaced with '0' before parsing, so
            // "a12" becomes "012", giving type 'A' and material 12.
            material = int.Parse(str.Replace(str[0], '0'));
        }
    }
}
