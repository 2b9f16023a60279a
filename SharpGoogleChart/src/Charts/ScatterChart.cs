namespace SharpGoogleChart.Charts
{

    /// <summary>
    /// Scatter Chart object.
    /// </summary>
    public class ScatterChart : Chart
    {

        /// <summary>
        /// Chart type
        /// </summary>
        public override ChartType ChartType
        {
            get { return SharpGoogleChart.ChartType.Scatter; }
        }

        /// <summary>
        /// Chart legends.
        /// </summary>
        public ChartLegend ChartLegend
        {
            get { return _ChartLegend; }
            set { _ChartLegend = value; }
        }

        /// <summary>
        /// Returns required string to build chart using Google API.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {

            return base.ToString() +
                "?cht=s" +
                RenderSharedProperties() +
                this.ChartLegend.ToString();

        }

        private ChartLegend _ChartLegend = new ChartLegend();

    }

}
