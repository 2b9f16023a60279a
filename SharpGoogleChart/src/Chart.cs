using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;

namespace SharpGoogleChart
{
    /// <summary>
    /// Abstract class that defines the base for all charts.
    /// </summary>
    public abstract class Chart
    {
        /// <summary>
        /// Defaults to 250 by 100 pixels. The web control copies this into its image size at Init.
        /// </summary>
        private ChartSize _Size = new ChartSize(250, 100);
        private string _Title = string.Empty;
        private Color _TitleColor = Color.Black;
        private int _TitleFontSize = 14;

        /// <summary>
        /// Gets the type of the chart.
        /// </summary>
        /// <value>The type of the chart.</value>
        public abstract ChartType ChartType { get;}

        /// <summary>
        /// Gets or sets the size of the chart.
        /// </summary>
        /// <value>The size.</value>
        public ChartSize Size
        {
            get { return _Size; }
            set { _Size = value; }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Gets or sets the color of the title.
        /// </summary>
        /// <value>The color of the title.</value>
        public Color TitleColor
        {
            get { return _TitleColor; }
            set { _TitleColor = value; }
        }

        /// <summary>
        /// Gets or sets the size of the title font.
        /// </summary>
        /// <value>The size of the title font.</value>
        public int TitleFontSize
        {
            get { return _TitleFontSize; }
            set { _TitleFontSize = value; }
        }

        private GenericCollection<Color> _Colors = new GenericCollection<Color>();
        /// <summary>
        /// Gets or sets the custom colors used to specify colors of chart elements.
        /// </summary>
        /// <value>The colors.</value>
        public GenericCollection<Color> Colors
        {
            get { return _Colors; }
            set { _Colors = value; }
        }

        /// <summary>
        /// Fills are rendered in list order, joined by commas into a single fill parameter.
        /// </summary>
        private GenericCollection<ChartFill> _ChartFills = new GenericCollection<ChartFill>();
        /// <summary>
        /// Gets or sets the chart fills.
        /// </summary>
        /// <value>The chart fill.</value>
        public GenericCollection<ChartFill> ChartFills
        {
            get { return _ChartFills; }
            set { _ChartFills = value; }
        }

        /// <summary>
        /// Renders the shared properties between all charts.
        /// </summary>
        protected string RenderSharedProperties()
        {
            // Builds the query tail shared by all charts. Every piece starts with "&". Size is
            // always emitted; title, colours and fills only when non-empty.
            string colorstr = string.Empty;
            string fillstr = string.Empty;
            foreach (Color col in Colors)
            {
                colorstr += ColorConvert.GetHex(col) + ",";
            }
            if (colorstr.Length > 0)
            {
                colorstr = colorstr.Remove(colorstr.LastIndexOf(','));
            }
            foreach (ChartFill fill in ChartFills)
            {
                fillstr += fill.ToString() + "|";
            }
            if (fillstr.Length > 0)
            {
                fillstr = fillstr.Remove(fillstr.LastIndexOf("|"));
            }

            string returnval = string.Empty;
            string title = this.Title;
            // A blank title omits both the title and its style. Title must not be null.
            if (title.Trim().Length > 0)
            {
                // The title is URL-encoded, so spaces become "+" and "&" "%26"; carriage returns
                // become "|", e.g. "Sales 2008" → "Sales+2008".
                title = HttpUtility.UrlEncode(title);
                title = title.Replace("%0d", "|");
                returnval += "&chtt=" + title;
                returnval += "&chts=" + ColorConvert.GetHex(this.TitleColor) + "," + this.TitleFontSize;
            }
            if (colorstr.Length > 0)
            {
                returnval += "&chco=" + colorstr;
            }
            if (fillstr.Length > 0)
            {
                returnval += "&chf=" + fillstr;
            }
            // The default size gives "&chs=250x100".
            returnval += "&chs=" + Size.Width + "x" + Size.Height;

            return returnval;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Only the service address with no query. The shared properties start with "&", not
            // "?".
            return "http://chart.apis.google.com/chart";
        }
    }
}
