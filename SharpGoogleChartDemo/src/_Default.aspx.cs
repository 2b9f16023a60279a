/*
 * On each page load, builds five charts in code, converts each to a string that becomes the
 * address of a new image control, and appends those images to the page. It also fills the
 * markup-declared pie chart control with two slices. Every chart must be fully configured before
 * its ToString call, because the image keeps the string produced at that moment.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SharpGoogleChart.Charts;
using System.Drawing;
using SharpGoogleChart;
using SharpGoogleChart.Web;

namespace SharpGoogleChartDemo
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            SharpGoogleChart.Charts.LineChart linechart = new SharpGoogleChart.Charts.LineChart();
            SharpGoogleChart.Charts.PieChart piechart = new SharpGoogleChart.Charts.PieChart();
            SharpGoogleChart.Charts.BarChart barchart = new SharpGoogleChart.Charts.BarChart();
            VennChart venchart = new VennChart();
            ScatterChart scattechart = new ScatterChart();

            System.Web.UI.WebControls.Image linechartimage = new System.Web.UI.WebControls.Image();
            // The line chart gets no data, so its image reflects only the chart's default
            // settings.
            linechartimage.ImageUrl = linechart.ToString();
            // Controls.Add appends, so the images appear in the order they are added here.
            this.Controls.Add(linechartimage);

            System.Web.UI.WebControls.Image piechartimage = new System.Web.UI.WebControls.Image();
            piechart.AddItem("Oscar", 25);
            piechart.AddItem("Nina", 25);
            piechart.AddItem("Paul", 25);
            piechart.AddItem("Vera", 25);
            // A gradient with a single navy stop at offset 0.25 is added to the pie chart's fills.
            ChartFillGradient cfg = new ChartFillGradient();
            cfg.Colors.Add(new LinearGradientColor(Color.Navy, 0.25m));
            piechart.ChartFills.Add(cfg);
            piechartimage.ImageUrl = piechart.ToString();
            this.Controls.Add(piechartimage);

            System.Web.UI.WebControls.Image barchartimage = new System.Web.UI.WebControls.Image();
            barchart.AddItem("Oscar", new decimal[] { 25, 50, 15, 10 }, Color.Red);
            barchart.AddItem("Paul", new decimal[] { 10, 15, 50 ,25 }, Color.Blue);
            // Legend labels are added separately from the items, in the same order as the AddItem
            // calls.
            barchart.ChartLegend.Labels.Add("Oscar");
            barchart.ChartLegend.Labels.Add("Paul");
            barchart.Title = "Oscar & Paul Values";
            barchart.Size.Width = 500;
            barchart.BarChartType = BarChartType.VerticalStacked;
            // Changes made to barchart after this line would not alter the URL already assigned.
            barchartimage.ImageUrl = barchart.ToString();
            this.Controls.Add(barchartimage);

            System.Web.UI.WebControls.Image venchartimage = new System.Web.UI.WebControls.Image();
            venchartimage.ImageUrl = venchart.ToString();
            this.Controls.Add(venchartimage);

            System.Web.UI.WebControls.Image scatterchartimage = new System.Web.UI.WebControls.Image();
            scatterchartimage.ImageUrl = scattechart.ToString();
            this.Controls.Add(scatterchartimage);
            // PieChart1 is the pie chart control declared in the designer file and is filled with
            // items on every load.
            PieChart1.AddItem("Oscar", 75);
            PieChart1.AddItem("Nina", 25);
        }
    }
}
