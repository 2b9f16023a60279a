namespace SharpGoogleChart.Charts
{

    /// <summary>
    /// Venn Chart Object
    /// </summary>
    public class VennChart : Chart
    {
        /// <summary>
        /// What type of chart
        /// </summary>
        public override ChartType ChartType
        {
            get { return SharpGoogleChart.ChartType.Venn; }
        }

        /// <summary>
        /// Chart Legend Object
        /// </summary>
        public ChartLegend ChartLegend
        {
            get { return _ChartLegend; }
            set { _ChartLegend = value; }
        }

        /// <summary>
        /// Create chart.
        /// </summary>
        /// <returns>Returns string that can be appened to a Google API chart request.</returns>
        public override string ToString()
        {

            return base.ToString() +
                "?cht=v" +
                RenderSharedProperties() +
                this.ChartLegend.ToString();
        }

        private ChartLegend _ChartLegend = new ChartLegend();

    }
}
