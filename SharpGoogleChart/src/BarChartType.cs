using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum BarChartType
	/// <summary>
	/// 	BarChartType enumerates the element horizontal stacked, vertical stacked, parallel, or parallel horizontal.
	/// </summary>
	public enum BarChartType {
		/// <summary>Enumerates the "bhs" element in a Bar Chart URL which equates to a horizontal bar chart.</summary>
		HorizontalStacked,
		/// <summary>Enumerates the "bvs" element in a Bar Chart URL which equates to a vertical bar chart.</summary>
		VerticalStacked,
		/// <summary>Enumerates the "bhg" element in a Bar Chart URL which equates to a parallel horizontal bar chart.</summary>
		HorizontalGrouped,
		/// <summary>Enumerates the "bvg" element in a Bar Chart URL which equates to a parallel vertical bar chart.</summary>
		VerticalGrouped
	} // end enum
	#endregion

} // end namespace
#endregion
