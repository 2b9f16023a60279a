using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum ChartFillArea
	/// <summary>
	/// 	ChartFillArea enumerates the element which equates to the background or chart area.
	/// </summary>
	public enum ChartFillArea {
		/// <summary>Enumerates the "bg" element in the chart fill URL string which equates to the chart's background area.</summary>
		Background,
		/// <summary>Enumerates the "c" element in the chart fill URL string which equates to the area where the chart will be rendered.</summary>
		Chart
	} // end enum
	#endregion

} // end namespace
#endregion
