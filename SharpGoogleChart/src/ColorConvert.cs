/*
 * Turns a color into the six-character RRGGBB hex text used in chart request strings by splitting
 * each channel into a high and a low base-16 digit and mapping each digit to one character.
 */
namespace SharpGoogleChart
{

    using System;
    using System.Drawing;
    
    /// <summary>
    /// Helper class to get Color Hex value.
    /// </summary>
    class ColorConvert
    {
        /// <summary>
        /// Return Hex of passed Color.
        /// </summary>
        public static string GetHex(Color color)
        {
            // Alpha is not passed on, so only the three color channels shape the text.
            return GetHex(color.R, color.G, color.B);
        }
        
        /// <summary>
        /// Return hex representation of red, green and blue passed in.
        /// </summary>
        public static string GetHex(int red, int green, int blue)
        {
            string hexVal = "";
            string hex01 = "";
            string hex02 = "";
            string hex03 = "";
            string hex04 = "";
            string hex05 = "";
            string hex06 = "";

            // Integer division runs before the cast, so Math.Floor only ever sees whole numbers;
            // for red 200, 200 / 16 = 12 gives C and 200 % 16 = 8 gives 8, so red becomes C8.
            hex01 = GiveHexValue(Math.Floor((double)(red / 16)));
            hex02 = GiveHexValue((red % 16));
            hex03 = GiveHexValue(Math.Floor((double)(green / 16)));
            hex04 = GiveHexValue((green % 16));
            hex05 = GiveHexValue(Math.Floor((double)(blue / 16)));
            hex06 = GiveHexValue((blue % 16));

            hexVal = hex01 + hex02 + hex03 + hex04 + hex05 + hex06;

            return hexVal;
        }

        private static string GiveHexValue(double Dec)
        {

            string hexVal = "";

            // Digits 10 to 15 become uppercase A to F and the rest use plain ToString; for channel
            // values 0 to 255 each digit is 0 to 15, so each call adds exactly one character.
            if (Dec == 10) hexVal = "A";
            else if (Dec == 11) hexVal = "B";
            else if (Dec == 12) hexVal = "C";
            else if (Dec == 13) hexVal = "D";
            else if (Dec == 14) hexVal = "E";
            else if (Dec == 15) hexVal = "F";
            else hexVal = Dec.ToString();
            
            return hexVal;
        }
    }

}
