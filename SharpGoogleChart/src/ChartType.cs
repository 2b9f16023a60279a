using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum ChartType
	/// <summary>
	/// 	ChartType enumerates the Google Chart types.
	/// </summary>
	public enum ChartType {
		/// <summary>Enumerates the element which equates to a line chart.</summary>
		Line,
		/// <summary>Enumerates the element which equates to a bar chart.</summary>
		Bar,
		/// <summary>Enumerates the element "p" and "p3" which equates to a pie chart.</summary>
		Pie,
		/// <summary>Enumerates the element which equates to a venn diagram.</summary>
		Venn,
		/// <summary>Enumerates the element which equates to a scatter chart.</summary>
		Scatter
	}
	#endregion

} // end namespace
#endregion
