/*
 * Holds ten signed integer values and converts them to and from text. Each field is paired with a
 * string property: its getter writes the value with an explicit sign and shows zero as an empty
 * string, and its setter parses text back with int.Parse. Input splits a slash-separated line into
 * ten parts and passes them through those setters in field order. The string constructor takes the
 * same path, and the copy constructor duplicates every field.
 */
namespace withDHO
{
    using System;

    using System.Windows.Controls;

    public class Status
    {
        /// <summary>
        /// The fields are public, so callers can set raw integers directly and skip the parsing
        /// done by the string properties.
        /// </summary>
        public int verticalsail;
        public int horizontalsail;
        public int rowingpower;
        public int turnningspeed;
        public int waveresist;
        public int armour;
        public int durability;
        public int cabin;
        public int cannon;
        public int container;

        /// <summary>
        /// Leaves all ten fields at their default of 0, and each property then reads as an empty
        /// string.
        /// </summary>
        public Status()
        {
        }

        /// <summary>
        /// The result of Input is discarded here. If the text does not split into exactly ten
        /// parts, the object keeps every field at 0 and no error is raised.
        /// </summary>
        public Status(string str)
        {
            Input(str);
        }

        /// <summary>
        /// Copies each of the ten integer fields one by one, so later changes to either object do
        /// not affect the other. A null argument throws NullReferenceException on the first access.
        /// </summary>
        public Status(Status other)
        {
            this.verticalsail = other.verticalsail;
            this.horizontalsail = other.horizontalsail;
            this.rowingpower = other.rowingpower;
            this.turnningspeed = other.turnningspeed;
            this.waveresist = other.waveresist;
            this.armour = other.armour;
            this.durability = other.durability;
            this.cabin = other.cabin;
            this.cannon = other.cannon;
            this.container = other.container;
        }

        /// <summary>
        /// Display form used by every property below: 5 gives "+5", -3 gives "-3" (the minus comes
        /// from the number itself), and 0 gives "".
        /// </summary>
        public string VerticalSail
        {
            get
            {
                if (verticalsail > 0)
                {
                    return string.Format("+{0}", verticalsail);
                }
                else if (verticalsail < 0)
                {
                    return string.Format("{0}", verticalsail);
                }
                else
                {
                    return "";
                }
            }
            // int.Parse accepts a leading sign, so both "+5" and "-3" parse. Empty or non-numeric
            // text throws FormatException and leaves the field unchanged. The other nine setters
            // behave the same way.
            set
            {
                verticalsail = int.Parse(value);
            }
        }

        public string HorizontalSail
        {
            get
            {
                if (horizontalsail > 0)
                {
                    return string.Format("+{0}", horizontalsail);
                }
                else if (horizontalsail < 0)
                {
                    return string.Format("{0}", horizontalsail);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                horizontalsail = int.Parse(value);
            }
        }

        public string RowingPower
        {
            get
            {
                if (rowingpower > 0)
                {
                    return string.Format("+{0}", rowingpower);
                }
                else if (rowingpower < 0)
                {
                    return string.Format("{0}", rowingpower);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                rowingpower = int.Parse(value);
            }
        }

        public string TurnningSpeed
        {
            get
            {
                if (turnningspeed > 0)
                {
                    return string.Format("+{0}", turnningspeed);
                }
                else if (turnningspeed < 0)
                {
                    return string.Format("{0}", turnningspeed);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                turnningspeed = int.Parse(value);
            }
        }

        public string WaveResist
        {
            get
            {
                if (waveresist > 0)
                {
                    return string.Format("+{0}", waveresist);
                }
                else if (waveresist < 0)
                {
                    return string.Format("{0}", waveresist);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                waveresist = int.Parse(value);
            }
        }

        public string Armour
        {
            get
            {
                if (armour > 0)
                {
                    return string.Format("+{0}", armour);
                }
                else if (armour < 0)
                {
                    return string.Format("{0}", armour);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                armour = int.Parse(value);
            }
        }

        public string Durability
        {
            get
            {
                if (durability > 0)
                {
                    return string.Format("+{0}", durability);
                }
                else if (durability < 0)
                {
                    return string.Format("{0}", durability);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                durability = int.Parse(value);
            }
        }

        public string Cabin
        {
            get
            {
                if (cabin > 0)
                {
                    return string.Format("+{0}", cabin);
                }
                else if (cabin < 0)
                {
                    return string.Format("{0}", cabin);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                cabin = int.Parse(value);
            }
        }

        public string Cannon
        {
            get
            {
                if (cannon > 0)
                {
                    return string.Format("+{0}", cannon);
                }
                else if (cannon < 0)
                {
                    return string.Format("{0}", cannon);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                cannon = int.Parse(value);
            }
        }

        /// <summary>
        /// This is the last of the ten identical sign-formatting properties. It maps to the tenth
        /// slash-separated part read by Input.
        /// </summary>
        public string Container
        {
            get
            {
                if (container > 0)
                {
                    return string.Format("+{0}", container);
                }
                else if (container < 0)
                {
                    return string.Format("{0}", container);
                }
                else
                {
                    return "";
                }
            }
            set
            {
                container = int.Parse(value);
            }
        }

        /// <summary>
        /// Returns false only when the part count is wrong, and in that case no field is touched. A
        /// bad number in any part throws from its setter instead of returning false.
        /// </summary>
        public bool Input(string str)
        {
            str.Trim();
            // Splits on every slash with empty parts kept. For example, "3/-1/0/0/0/0/0/0/0/+2"
            // yields ten parts, while "3//1" yields three.
            string[] strTemp = str.Split('/');
            // Exactly ten parts are required, one per field. A trailing slash adds an empty
            // eleventh part, which also fails this check.
            if (strTemp.Length != 10)
            {
                return false;
            }
            // The parts are assigned in a fixed order matching the field order. If part 4 fails to
            // parse, parts 0 to 3 have already been stored, so the object can be left partly
            // updated when the exception is thrown.
            VerticalSail = strTemp[0];
            HorizontalSail = strTemp[1];
            RowingPower = strTemp[2];
            TurnningSpeed = strTemp[3];
            WaveResist = strTemp[4];
            Armour = strTemp[5];
            Durability = strTemp[6];
            Cabin = strTemp[7];
            Cannon = strTemp[8];
            Container = strTemp[9];
            // True means all ten setters finished, so every field now holds the parsed value of
            // its part.
            return true;
        }
    }
}
