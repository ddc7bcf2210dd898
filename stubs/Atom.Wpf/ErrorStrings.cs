// A stand-in for the Atom library: the members of Atom.ErrorStrings that SuperShapes calls.
namespace Atom
{
	//========================================================================================

	/// <summary>
	/// Captions for error messages.
	/// </summary>
	public static class ErrorStrings
	{
		#region Public constants

		/// <summary>
		/// The caption for an unhandled exception that ends the program.
		/// </summary>
		public const string CriticalUnhandledExceptionHasOccurred = "A critical unhandled exception has occurred";

		/// <summary>
		/// The caption for an unhandled exception that does not end the program.
		/// </summary>
		public const string UnhandledExceptionHasOccurred = "An unhandled exception has occurred";

		#endregion
	}
}
