namespace SuperShapes
{
	using System;
	using System.Windows;
	using System.Windows.Threading;
	using Atom;

	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public sealed partial class App
	{
		#region App methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="App"/> class.
		/// </summary>
		public App()
		{
			// The domain handler only reports; when IsTerminating is true the process still ends
			// after the message box closes.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			// The dispatcher handler never sets Handled, so UI-thread exceptions are shown here
			// and then still go on to the domain handler and end the process.
			Current.DispatcherUnhandledException += ApplicationDispatcherUnhandledException;
		}

		/// <summary>
		/// CurrentDomain_UnhandledException method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="UnhandledExceptionEventArgs"/> instance containing the event data.</param>
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			if (e.IsTerminating)
			{
				MessageBox.Show(e.ExceptionObject.ToString(), ErrorStrings.CriticalUnhandledExceptionHasOccurred, MessageBoxButton.OK, MessageBoxImage.Error);
			}
			else
			{
				MessageBox.Show(e.ExceptionObject.ToString(), ErrorStrings.UnhandledExceptionHasOccurred, MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// ApplicationDispatcherUnhandledException method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DispatcherUnhandledExceptionEventArgs"/> instance containing the event data.</param>
		private static void ApplicationDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			MessageBox.Show(e.Exception.ToString(), ErrorStrings.CriticalUnhandledExceptionHasOccurred, MessageBoxButton.OK, MessageBoxImage.Error);
		}
		
		#endregion
	}
}
