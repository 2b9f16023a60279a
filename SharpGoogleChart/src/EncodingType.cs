using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Enum EncodingType
	/// <summary>
	/// 	EncodingType enumerates the various acceptable data format types the Google Chart API will accept.
	/// </summary>
	public enum EncodingType {
		/// <summary>Enumerates the "chds" value in the Google Chart URL which equates to Simple Encoding.</summary>
		Simple,
		/// <summary>Enumerates the "chds" value in the Google Chart URL which equates to Text Encoding.</summary>
		Text,
		/// <summary>Enumerates the "chds" value in the Google Chart URL which equates to Extended Encoding.</summary>
		Extended
	} // end enum
	#endregion

} // end namespace
#endregion
