using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum ChartFillType
	/// <summary>
	/// 	ChartFillType enumerates the a chart's background or chart area that represents the type of fill used.
	/// </summary>
	public enum ChartFillType {
		/// <summary>Enumerates the "none overload" which if specified will not add a parameter for fill.</summary>
		None,
		/// <summary>Enumerates the "s" element in the chart fill URL string which equates to "solid" (no dithering).</summary>
		Solid,
		/// <summary>Enumerates the "lg" element in the chart fill URL string which equates to "linear gradient" (dithered).</summary>
		Gradient,
		/// <summary>Enumerates the "ls" element in the chart fill URL string which equates to "linear stripes" (dithered).</summary>
		Stripes
	} // end enum
	#endregion

} // end namespace
#endregion
