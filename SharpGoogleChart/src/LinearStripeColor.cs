using System;
using System.Drawing;
using System.Globalization;

namespace SharpGoogleChart
{
    /// <summary>
    /// Describes a Chart Color and its Width. Used as item in a collection in the Chart Stripes Filling.
    /// </summary>
    public class LinearStripeColor
    {
        /// <summary>
        /// Defaults to transparent, so a stripe created with the parameterless constructor has no
        /// visible colour until one is set.
        /// </summary>
        private Color _Color = Color.Transparent;
        /// <summary>
        /// Gets or sets the Color.
        /// </summary>
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// Defaults to 0 and is not range-checked; whatever is set is written into the fill text as
        /// it stands.
        /// </summary>
        private decimal _Width = 0;
        /// <summary>
        /// Gets or sets the Width of the stripe.
        /// </summary>
        public decimal Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearStripeColor"/> class.
        /// </summary>
        public LinearStripeColor()
        {
 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearStripeColor"/> class.
        /// </summary>
        /// <param name="color">Color of the stripe.</param>
        /// <param name="width">Width of the stripe.</param>
        public LinearStripeColor(Color color, decimal width)
        {
            Color = color;
            Width = width;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // One stripe entry as "hexcolour,width". The stripe fill joins several of these with
            // ",". Width is printed with a "." decimal point whatever the culture.
            return ColorConvert.GetHex(Color) + "," + Width.ToString(CultureInfo.InvariantCulture);
        }
    }
}
