#region Namespace SharpGoogleChart.Charts
/// <summary>
/// 	Namespace containing classes that represent specific Google Chart types, their properties and methods.
/// </summary>
namespace SharpGoogleChart.Charts {
	#region Class LineChart
	/// <summary>
	/// 	LineChart inherits from Chart and represents a Google Line Chart.
	/// </summary>
	public class LineChart : Chart {

		/// <summary>
		/// 	Overrides Chart.ChartType and returns ChartType.Line.
		/// </summary>
		public override ChartType ChartType {
			get { return ChartType.Line; }
		}

		/// <summary>
		/// Starts non-null so ToString works without a legend being assigned; setting null breaks
		/// ToString.
		/// </summary>
		private ChartLegend _ChartLegend = new ChartLegend();
		/// <summary>
		/// 	The ChartLegend, a container for data labels, positions, formatting, etc.
		/// </summary>
		public ChartLegend ChartLegend {
			get { return _ChartLegend; }
			set { _ChartLegend = value; }
		}

		/// <summary>
		/// 	Builds the Google Chart URL for a Line Chart based on the defined properties.
		/// </summary>
		/// <returns>A string containing the Google Chart URL.</returns>
		public override string ToString() {
			// Base address comes first, then "?cht=lxy" opens the query, so the shared properties
			// and legend must each render with a leading separator. An empty legend adds nothing.
			return base.ToString() + "?cht=lxy" + this.RenderSharedProperties() + ChartLegend.ToString();
		}
	} // end class
	#endregion

} // end namespace
#endregion
