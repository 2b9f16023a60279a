using System;

#region Namespace SharpGoogleChart
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {

	#region Delegate GenericEventHandler<T>
	/// <summary>
	/// 	Generic event handler implementation similar to the native .NET EventHandler.
	/// 	This Generic event handler allows passing of Custom Event Arguments.
	/// </summary>
	/// <typeparam name="T">Generic type used for the event parameters.</typeparam>
	/// <param name="sender">The object that is firing the event.</param>
	/// <param name="tArgs">The arguments being passed to the event.</param>
	public delegate void GenericEventHandler<T>(object sender, GenericEventArgs<T> tArgs);
	#endregion

} // end namespace
#endregion
