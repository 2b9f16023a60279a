using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

namespace SharpGoogleChart
{
    /// <summary>
    /// Chart Fills with Stripes
    /// </summary>
    [ToolboxData("<{0}:ChartFillStripes runat=server></{0}:ChartFillStripes>")]
    [ParseChildren(true), PersistChildren(false)]
    public class ChartFillStripes : ChartFill
    {
        /// <summary>
        /// Gets the type of the chart fill.
        /// </summary>
        /// <value>The type of the chart fill.</value>
        public override ChartFillType ChartFillType
        {
            get { return ChartFillType.Stripes; }
        }

        /// <summary>
        /// Kept within 0–90 inclusive. The setter throws outside that range, so the fill text never
        /// carries a bad angle.
        /// </summary>
        private Int32 _Angle = 0;
        /// <summary>
        /// Gets or sets the angle of the stripes.
        /// </summary>
        /// <value>The angle.</value>
        public Int32 Angle
        {
            get { return _Angle; }
            set
            {
                if (value < 0)
                {
                    throw new Exception("Angle cannot be less than 0.");
                }
                if (value > 90)
                {
                    throw new Exception("Angle cannot be more than 90.");
                }
                _Angle = value;
            }
        }

        /// <summary>
        /// Persisted as inner markup content so stripe entries can be declared inside the control
        /// tag.
        /// </summary>
        private GenericCollection<LinearStripeColor> _Colors = new GenericCollection<LinearStripeColor>();
        /// <summary>
        /// Gets or sets the colors and width of the stripes.
        /// </summary>
        /// <value>The colors.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GenericCollection<LinearStripeColor> Colors
        {
            get { return _Colors; }
            set { _Colors = value; }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Stripes are joined with "," and the trailing one is dropped. With no stripes the
            // text ends in a bare comma after the angle, e.g. "c,ls,45,".
            string color = string.Empty;
            foreach (LinearStripeColor col in Colors)
            {
                color += col.ToString() + ",";
            }
            if (color.Length > 0)
            {
                color = color.Remove(color.LastIndexOf(","));
            }
            return GetChartFillArea(ChartFillArea) + "," + GetChartFillType(ChartFillType) + "," + Angle + "," + color;
        }
    }
}
