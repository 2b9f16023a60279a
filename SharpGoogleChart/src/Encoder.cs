using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SharpGoogleChart
{
    /// <summary>
    /// Defines Chart Data Encoders
    /// </summary>
    public class Encoder
    {
        /// <summary>
        /// Each prefix begins with "&amp;", so the encoded data can be appended directly after
        /// other query parameters.
        /// </summary>
        private static string ENCODE_SIMPLE = "&chd=s:";
        private static string ENCODE_TEXT = "&chd=t:";
        private static string ENCODE_EXTENDED = "&chd=e:";

        /// <summary>
        /// Encodes the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        public static string Encode(Int32[] values)
        {
            string returnvalue = string.Empty;
            decimal val = GetLargestValue(values);
            // Simple encoding has one symbol for each value from 0 to 61. Larger values need the
            // two-character extended form. Values must not be negative, because they index the
            // symbol table directly.
            if (val <= 61)
            {
                // Simple Encode
                returnvalue = ENCODE_SIMPLE + EncodeSimple(values);
            }
            else
            {
                // Extended Encode
                returnvalue = ENCODE_EXTENDED + EncodeExtended(values, val);
            }

            return returnvalue;
        }

        /// <summary>
        /// Encodes the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        public static string Encode(decimal[] values)
        {
            string returnvalue = string.Empty;
            decimal val = GetLargestValue(values);
            // Any fraction, or a largest value of 61 or more, rules out simple encoding. Text
            // encoding keeps one decimal place, but only up to 100. Above 100, values are rounded
            // to whole numbers and extended-encoded.
            if (FindAnyDecimalPoints(values) == true || val >= 61)
            {
                // Text Encode
                if (val <= 100)
                {
                    // Text Encode

                    return ENCODE_TEXT + EncodeText(values);
                }
                else
                {
                    // Extended Encode
                    return ENCODE_EXTENDED + EncodeExtended(ConvertDecimalArrayToIntArray(values), val);
                }
            }
            else
            {
                // Simple Encode
                return ENCODE_SIMPLE + EncodeSimple(ConvertDecimalArrayToIntArray(values));
            }
        }

        /// <summary>
        /// Encodes the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        public static string Encode(GenericCollection<decimal[]> list)
        {
            // All series share one encoding, chosen from the largest value and any fraction across
            // every series. Series are separated by commas. An empty list yields the prefix alone.
            decimal largestvalue = 0;
            bool anydecimals = false;
            foreach (decimal[] d in list)
            {
                decimal v = GetLargestValue(d);
                if (v > largestvalue)
                {
                    largestvalue = v;
                }
                if (anydecimals == false)
                {
                    anydecimals = FindAnyDecimalPoints(d);
                }
            }

            string returnvalue = string.Empty;
            if (anydecimals == false && largestvalue < 61)
            {
                // Simple Encode
                foreach (decimal[] d in list)
                {
                    returnvalue += EncodeSimple(ConvertDecimalArrayToIntArray(d)) + ",";
                }
                if (returnvalue.Length > 0)
                {
                    returnvalue = returnvalue.Remove(returnvalue.LastIndexOf(","));
                }
                return ENCODE_SIMPLE + returnvalue;
            }
            else
            {
                // Extended Encode
                foreach (decimal[] d in list)
                {
                    returnvalue += EncodeExtended(ConvertDecimalArrayToIntArray(d), largestvalue) + ",";
                }
                if (returnvalue.Length > 0)
                {
                    returnvalue = returnvalue.Remove(returnvalue.LastIndexOf(","));
                }
                return ENCODE_EXTENDED + returnvalue;
            }
        }

        /// <summary>
        /// Encodes the simple.
        /// </summary>
        /// <param name="values">The values.</param>
        private static string EncodeSimple(Int32[] values)
        {
            List<string> chars = new List<string>();
            // Symbol order is A–Z, a–z, 0–9, so 0 → "A", 26 → "a" and 61 → "9".
            for (int x = 'A'; x <= 'Z'; x++)
            {
                chars.Add(Convert.ToChar(x).ToString());
            }
            for (int x = 'a'; x <= 'z'; x++)
            {
                chars.Add(Convert.ToChar(x).ToString());
            }
            for (int x = 0; x <= 9; x++)
            {
                chars.Add(x.ToString());
            }
            string[] charsarray = chars.ToArray();

            string returnval = string.Empty;
            foreach (int i in values)
            {
                returnval += charsarray[i];
            }
            return returnval;
        }

        /// <summary>
        /// Encodes the text.
        /// </summary>
        /// <param name="values">The values.</param>
        private static string EncodeText(decimal[] values)
        {
            string returnval = String.Empty;
            foreach (decimal i in values)
            {
                // "n1" rounds to one decimal place with a "." decimal point whatever the culture,
                // e.g. 12.34 → "12.3".
                returnval += i.ToString("n1", CultureInfo.InvariantCulture) + ",";
            }
            {
                if (returnval.Length > 0)
                {
                    returnval = returnval.Remove(returnval.LastIndexOf(","));
                }
            }
            return returnval;
        }

        /// <summary>
        /// Encodes the extended.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="largestvalue">The largest value across all series.</param>
        private static string EncodeExtended(Int32[] values, decimal largestvalue)
        {
            // The 64 symbols are the simple set followed by "-" and ".".
            List<string> chars = new List<string>();
            for (int x = 'A'; x <= 'Z'; x++)
            {
                chars.Add(Convert.ToChar(x).ToString());
            }
            for (int x = 'a'; x <= 'z'; x++)
            {
                chars.Add(Convert.ToChar(x).ToString());
            }
            for (int x = 0; x <= 9; x++)
            {
                chars.Add(x.ToString());
            }
            chars.Add("-");
            chars.Add(".");
            // Pairs give 4096 codes, where value v maps to symbol[v / 64] + symbol[v % 64]. For
            // example 65 → "BB" and 4095 → "..". When the largest value is above 4095, every value
            // is scaled in proportion so that the largest becomes 4095.
            List<string> newchars = new List<string>();
            foreach (string str in chars)
            {
                foreach (string str2 in chars)
                {
                    newchars.Add(str + str2);
                }
            }
            chars = null;

            string[] charsarray = newchars.ToArray();
            newchars = null;

            string returnval = string.Empty;
            foreach (int i in values)
            {
                returnval += charsarray[largestvalue > 4095 ? Convert.ToInt32(i * 4095m / largestvalue) : i];
            }
            return returnval;
        }

        /// <summary>
        /// Converts the decimal array to int array.
        /// </summary>
        /// <param name="values">The values.</param>
        private static Int32[] ConvertDecimalArrayToIntArray(decimal[] values)
        {
            List<Int32> list = new List<int>();
            foreach (decimal d in values)
            {
                // Rounds to the nearest whole number, with ties to even: 2.5 → 2, 3.5 → 4. Values
                // outside the Int32 range throw.
                list.Add(Convert.ToInt32(d));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Finds the any decimal points.
        /// </summary>
        /// <param name="values">The values.</param>
        private static bool FindAnyDecimalPoints(decimal[] values)
        {
            foreach (decimal d in values)
            {
                // A decimal keeps its scale, so 2.0m prints as "2.0" and counts as fractional even
                // though its value is whole.
                string s = d.ToString(CultureInfo.InvariantCulture);
                if (s.IndexOf(".") > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the largest value.
        /// </summary>
        /// <param name="values">The values.</param>
        private static decimal GetLargestValue(Int32[] values)
        {
            // Starts from 0, so an empty array or all-negative values report 0.
            Int32 returnvalue = 0;
            foreach (Int32 d in values)
            {
                if (d > returnvalue)
                {
                    returnvalue = d;
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Gets the largest value.
        /// </summary>
        /// <param name="values">The values.</param>
        private static decimal GetLargestValue(decimal[] values)
        {
            // Starts from 0, so an empty array or all-negative values report 0.
            decimal returnvalue = 0;
            foreach (decimal d in values)
            {
                if (d > returnvalue)
                {
                    returnvalue = d;
                }
            }
            return returnvalue;
        }
    }
}
