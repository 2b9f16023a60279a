using System;
using System.Drawing;
using System.Web.UI;

namespace SharpGoogleChart
{
    /// <summary>
    /// Chart Fill Solid Object
    /// </summary>
    [ToolboxData("<{0}:ChartFillSolid runat=server></{0}:ChartFillSolid>")]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class ChartFillSolid : ChartFill
    {

        /// <summary>
        /// What type of chart fill (Solid, Gradient (Linear or Radial), or Stripes.
        /// </summary>
        public override ChartFillType ChartFillType
        {
            get { return ChartFillType.Solid; }
        }

        /// <summary>
        /// Solid Color
        /// </summary>
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        private Color _Color = Color.Transparent;

        /// <summary>
        /// Converts class into Google API string
        /// </summary>
        /// <returns>Google API string</returns>
        public override string ToString()
        {
            return GetChartFillArea(this.ChartFillArea) + 
                "," + 
                GetChartFillType(this.ChartFillType) +
                "," +
                ColorConvert.GetHex(Color);
        }

    }

}
