using System.Drawing;
using System.Globalization;

namespace SharpGoogleChart
{
    /// <summary>
    /// Container class for Linear Gradient colors and offset.
    /// </summary>
    public class LinearGradientColor
    {

        /// <summary>
        /// Transparent renders by its RGB channels alone, not as invisible.
        /// </summary>
        Color _Color = Color.Transparent;
        /// <summary>
        /// Not range-checked; the constructor documents 0 for 0% up to 1.0 for 100%.
        /// </summary>
        decimal _Offset = 0;

        /// <summary>
        /// Simple Constructor
        /// </summary>
        public LinearGradientColor()
        { 
        }

        /// <summary>
        /// Constructor that assigns color and offset.
        /// </summary>
        /// <param name="color">Linear Gradient Color</param>
        /// <param name="offset">Offset percentage (0 for 0%, 1.0 for 100%)</param>
        public LinearGradientColor(Color color, decimal offset)
        {
            Color = color;
            Offset = offset;
        }

        /// <summary>
        /// HTML Color to be used for Linear Gradient Fill.
        /// </summary>
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// Offset percentage for linear gradient color.
        /// </summary>
        public decimal Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }

        /// <summary>
        /// Returns the color and offset seperated by a comma.
        /// </summary>
        public override string ToString()
        {
            // Only red, green and blue are written, so alpha is dropped; Color.Red with offset
            // 0.5m gives "FF0000,0.5".
            return ColorConvert.GetHex(this.Color) + "," + this.Offset.ToString(CultureInfo.InvariantCulture);
        }

    }
}
