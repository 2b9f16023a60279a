namespace SharpGoogleChartDemo
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::SharpGoogleChart.Web.PieChart PieChart1;

        protected global::SharpGoogleChart.Web.BarChart BarChart1;
    }
}
