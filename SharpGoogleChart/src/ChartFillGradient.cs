using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace SharpGoogleChart
{
    /// <summary>
    /// Defines a Chart Fill with Gradients
    /// </summary>
    [ToolboxData("<{0}:ChartFillGradient></{0}:ChartFillGradient>")]
    [PersistChildren(false), ParseChildren(true)]
    public class ChartFillGradient : ChartFill
    {
        /// <summary>
        /// Gets the type of the chart fill.
        /// </summary>
        /// <value>The type of the chart fill.</value>
        public override ChartFillType ChartFillType
        {
            get { return ChartFillType.Gradient; }
        }

        /// <summary>
        /// Kept within 0–90 inclusive. The setter throws outside that range.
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
        /// Persisted as inner markup content so gradient entries can be declared inside the control
        /// tag.
        /// </summary>
        private GenericCollection<LinearGradientColor> _Colors = new GenericCollection<LinearGradientColor>();
        /// <summary>
        /// Gets or sets the colors and width of the gradients.
        /// </summary>
        /// <value>The colors.</value>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GenericCollection<LinearGradientColor> Colors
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
            // Each colour's own text is joined with ",". With no colours the text ends in a bare
            // comma after the angle, e.g. "bg,lg,0,".
            string color = string.Empty;
            foreach (LinearGradientColor col in Colors)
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
