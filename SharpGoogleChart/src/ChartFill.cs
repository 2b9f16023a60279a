using System;
using System.Web.UI;

namespace SharpGoogleChart
{
    /// <summary>
    /// Abstract class that defines the base for all fill types.
    /// </summary>
    public abstract class ChartFill
    {
        /// <summary>
        /// A fill applies to the background unless set otherwise.
        /// </summary>
        private ChartFillArea _ChartFillArea = ChartFillArea.Background;
        /// <summary>
        /// Gets the type of the chart fill.
        /// </summary>
        /// <value>The type of the chart fill.</value>
        public virtual ChartFillType ChartFillType
        {
            // The base reports None, which maps to an empty type code. Concrete fills override
            // this.
            get { return ChartFillType.None; }
        }

        /// <summary>
        /// Gets or sets the chart fill area.
        /// </summary>
        /// <value>The chart fill area.</value>
        public ChartFillArea ChartFillArea
        {
            get { return _ChartFillArea; }
            set { _ChartFillArea = value; }
        }

        /// <summary>
        /// Gets the fill area as a string
        /// </summary>
        /// <param name="area">The area.</param>
        public string GetChartFillArea(ChartFillArea area)
        {
            // Area codes: Background → "bg", Chart → "c". Any other enum value throws.
            string chartfillarea = string.Empty;
            switch (area)
            {
                case ChartFillArea.Background:
                    chartfillarea = "bg";
                    break;
                case ChartFillArea.Chart:
                    chartfillarea = "c";
                    break;
                default:
                    throw new Exception("Invalid Chart Fill Area.");
            }
            return chartfillarea;
        }

        /// <summary>
        /// Gets the fill type as a string.
        /// </summary>
        /// <param name="type">The type.</param>
        public string GetChartFillType(ChartFillType type)
        {
            // Type codes: Gradient "lg", Solid "s", Stripes "ls", None empty. Unknown values
            // throw.
            string chartfilltype = string.Empty;
            switch (type)
            {
                case ChartFillType.Gradient:
                    chartfilltype = "lg";
                    break;
                case ChartFillType.None:
                    chartfilltype = string.Empty;
                    break;
                case ChartFillType.Solid:
                    chartfilltype = "s";
                    break;
                case ChartFillType.Stripes:
                    chartfilltype = "ls";
                    break;
                default:
                    throw new Exception("Invalid Chart Fill Type.");
            }
            return chartfilltype;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The base fill contributes nothing, so it adds an empty entry to the chart's
            // "|"-joined fill list.
            return string.Empty;
        }
    }
}
