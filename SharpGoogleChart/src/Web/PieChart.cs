/*
 * Server control that wraps one pie chart model and forwards its data, labels, chart kind and item
 * adds straight to it, so settings from markup or code all land on the single object given to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using SharpGoogleChart.Charts;

namespace SharpGoogleChart.Web
{
    [ParseChildren(true)]
    [ToolboxData("<{0}:PieChart runat=server></{0}:PieChart>")]
    [PersistChildren(false)]
    public class PieChart : ChartControl
    {

        private SharpGoogleChart.Charts.PieChart chart = new SharpGoogleChart.Charts.PieChart();

        public PieChart()
        {
            // Registers the wrapped model with the base class; from then on the field and the base
            // Chart property point to the same object.
            this.Chart = chart;
        }

        [Category("Custom")]
        [Description("List of Chart Data values.")]
        public GenericCollection<decimal> ChartData
        {
            get { return chart.ChartData; }
            set { chart.ChartData = value; }
        }

        [Category("Custom")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GenericCollection<string> ChartLabels
        {
            get { return chart.ChartLabels; }
            set { chart.ChartLabels = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Custom")]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public PieChartType ChartType
        {
            // This property is named ChartType here but maps to the model's PieChartType.
            get { return chart.PieChartType; }
            set { chart.PieChartType = value; }
        }

        /// <summary>
        /// Delegates to the wrapped chart's AddItem, and this control adds no checks of its own.
        /// </summary>
        public void AddItem(string label, decimal value)
        {
            chart.AddItem(label, value);
        }

    }
}
