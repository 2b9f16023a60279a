using System;

#region Namespace SharpGoogleChart 
/// <summary>
/// 	Namespace containing classes and constants for use with the Google Chart API classes.
/// </summary>
namespace SharpGoogleChart {
	
	#region Delegate GenericCancelEventHandler<T>
	/// <summary>
	/// 	Generic event handler implementation similar to the native .NET EventHandler.
	/// 	This Generic event handler allows passing of Custom Event Arguments and
	/// 	provides the ability to cancel event progression by setting the Cancel 
	/// 	property to true within the event.
	/// </summary>
	/// <typeparam name="T">Generic type used for the event parameters.</typeparam>
	/// <param name="sender">The object that is firing the event.</param>
	/// <param name="tArgs">The arguments being passed to the event.</param>
	public delegate void GenericCancelEventHandler<T>(object sender, GenericCancelEventArgs<T> tArgs);
	#endregion
	
} // end namespace
#endregion
