using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using SharpGoogleChart.Charts;

namespace SharpGoogleChart.Web
{
    /// <summary>
    /// Server control that wraps one bar chart model; each property reads and writes straight
    /// through to that model, so values set in markup or the designer end up on the object handed
    /// to the base class.
    /// </summary>
    [ToolboxData("<{0}:BarChart runat=server></{0}:BarChart>")]
    [PersistChildren(false)]
    [ParseChildren(true)]
    public class BarChart : ChartControl
    {

        private SharpGoogleChart.Charts.BarChart chart = new SharpGoogleChart.Charts.BarChart();

        public BarChart()
        {
            // The base Chart property and this field refer to the same object, so edits made
            // through the properties below are seen there too.
            this.Chart = chart;
        }

        [Description("List of Chart Data values.")]
        [Category("Custom")]
        public GenericCollection<decimal[]> ChartData
        {
            get { return chart.ChartData; }
            set { chart.ChartData = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [Category("Custom")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GenericCollection<string> ChartLabels
        {
            get { return chart.ChartLabels; }
            set { chart.ChartLabels = value; }
        }

        /// <summary>
        /// Persisted as a tag attribute; if markup leaves it out, the model's default of
        /// HorizontalStacked stays in effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Custom")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public BarChartType BarChartType
        {
            get { return chart.BarChartType; }
            set { chart.BarChartType = value; }
        }


    }
}
