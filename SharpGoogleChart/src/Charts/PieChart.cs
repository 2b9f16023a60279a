/*
 * Builds the Google Chart request string for a pie chart. Labels and values sit in two parallel
 * collections that AddItem fills together, so the nth label names the nth value. ToString adds
 * four parts to the base request in this order: the chart-type code, the encoded values, the
 * pipe-joined labels and the shared properties.
 */
namespace SharpGoogleChart.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    /// <summary>
    /// Pie Chart
    /// </summary>
    public class PieChart : Chart
    {

        /// <summary>
        /// Defaults to three-dimensional, so the request carries "p3" unless this is changed.
        /// </summary>
        private PieChartType _PieChartType = PieChartType.ThreeDimensional;

        private GenericCollection<string> _chartLabels = new GenericCollection<string>();

        private GenericCollection<decimal> _chartData = new GenericCollection<decimal>();

        public override ChartType ChartType
        {
            get { return SharpGoogleChart.ChartType.Pie; }
        }

        public PieChartType PieChartType
        {
            get { return _PieChartType; }
            set { _PieChartType = value; }
        }

        public GenericCollection<string> ChartLabels
        {
            get { return _chartLabels; }
            set { _chartLabels = value; }
        }

        public GenericCollection<decimal> ChartData
        {
            get { return _chartData; }
            set { _chartData = value; }
        }

        /// <summary>
        /// Add item to Pie Chart
        /// </summary>
        /// <param name="label">Pie Chart Name</param>
        /// <param name="value">Data value</param>
        public void AddItem(string label, decimal value)
        {
            // Both collections grow together so their indexes stay paired; nothing here compares
            // their counts if either one is replaced through its setter.
            ChartLabels.Add(label);
            ChartData.Add(value);
        }

        /// <summary>
        /// Converts object to a Google request
        /// </summary>
        /// <returns>String that represents the fully formed Google Request</returns>
        public override string ToString()
        {

            // "&chl=" is written even when there are no labels, and then it is followed by an
            // empty string.
            return base.ToString() +
                "?cht=" +
                GetPieChartType(this.PieChartType) +
                Encoder.Encode(ChartData.ToArray()) +
                "&chl=" +
                GetPieChartLabels(this.ChartLabels) +
                RenderSharedProperties();
        }

        private string GetPieChartLabels(GenericCollection<string> list)
        {

            string chartItems = string.Empty;

            foreach (string item in list.ToArray())
            {
                // Each label is URL-encoded before joining, so a literal pipe inside a label
                // cannot split it; "A B" and "C" give "A+B|C|" before the trim below.
                chartItems += HttpUtility.UrlEncode(item) + "|";
            }

            if (chartItems.Length > 0)
            {
                // Only runs when at least one label was added, and it drops the trailing
                // separator.
                chartItems = chartItems.Remove(chartItems.LastIndexOf("|"));
            }

            return chartItems;
        }

        private string GetPieChartType(PieChartType pieChartType)
        {
            switch (pieChartType)
            {
                case PieChartType.ThreeDimensional:
                    return "p3";
                case PieChartType.TwoDimensional:
                    return "p";
                default:
                    // Enum values outside the two mapped cases stop the build with an exception.
                    throw new Exception("Pie Chart Type does not exist.");
            }
        }
    }
}
