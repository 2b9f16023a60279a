using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum PieChartType
	/// <summary>
	/// 	PieChartType enumerates the element which equates to two or three dimensional.
	/// </summary>
	public enum PieChartType {
		/// <summary>Enumerates the "p" element in a Pie Chart's URL which contributes towards the chart being displayed in two dimensions.</summary>
		TwoDimensional,
		/// <summary>Enumerates the "p3" element in a Pie Chart's URL which contributes towards the chart being displayed in three dimensions.</summary>
		ThreeDimensional
	} // end enum
	#endregion

} // end namespace
#endregion
