namespace SharpGoogleChart.Charts
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Bar Chart
    /// </summary>
    public class BarChart : Chart
    {
        private BarChartType _BarChartType = BarChartType.HorizontalStacked;

        private ChartLegend _ChartLegend = new ChartLegend();

        private GenericCollection<string> _chartLabels = new GenericCollection<string>();

        private GenericCollection<decimal[]> _chartData = new GenericCollection<decimal[]>();

        public override ChartType ChartType
        {
            get { return SharpGoogleChart.ChartType.Bar; }
        }

        /// <summary>
        /// Add item to bar chart
        /// </summary>
        /// <param name="label">Label for item.</param>
        /// <param name="values">Associated data values.</param>
        /// <param name="color">Color for line.</param>
        public void AddItem(string label, decimal[] values, Color color)
        {
            ChartData.Add(values);
            ChartLabels.Add(label);
            Colors.Add(color);
        }

        /// <summary>
        /// Add item to Bar Chart
        /// </summary>
        /// <param name="values">Associated data values.</param>
        /// <param name="color">Color for line.</param>
        public void AddItem(decimal[] values, Color color)
        {
            ChartData.Add(values);
            Colors.Add(color);
        }

        /// <summary>
        /// Chart type
        /// </summary>
        public BarChartType BarChartType
        {
            get { return _BarChartType; }
            set { _BarChartType = value; }
        }

        /// <summary>
        /// Chart Legend class
        /// </summary>
        public ChartLegend ChartLegend
        {
            get { return _ChartLegend; }
            set { _ChartLegend = value; }
        }

        public GenericCollection<string> ChartLabels
        {
            get { return _chartLabels; }
            set { _chartLabels = value; }
        }

        public GenericCollection<decimal[]> ChartData
        {
            get { return _chartData; }
            set { _chartData = value; }
        }

        /// <summary>
        /// Converts object to a Google request
        /// </summary>
        /// <returns>String that represents the fully formed Google Request</returns>
        public override string ToString()
        {

            return base.ToString() +
                "?cht=" +
                GetBarChartType(this.BarChartType) +
                Encoder.Encode(ChartData) +
                RenderSharedProperties() +
                this.ChartLegend.ToString();
        }

        private string GetBarChartType(BarChartType barChartType)
        {

            switch (barChartType)
            {
                case BarChartType.HorizontalGrouped:
                    return "bhg";
                case BarChartType.HorizontalStacked:
                    return "bhs";
                case BarChartType.VerticalGrouped:
                    return "bvg";
                case BarChartType.VerticalStacked:
                    return "bvs";
                default:
                    throw new Exception("Bar Chart Type does not exist.");
            }

        }

    }
}
