namespace SuperShapes
{
	using System.Windows;
	using System.Windows.Input;

	/// <summary>
	/// Interaction logic for AboutWindow.xaml
	/// </summary>
	public sealed partial class AboutWindow
	{
		#region AboutWindow methods

		/// <summary>
		/// Initializes a new instance of the <see cref="AboutWindow"/> class.
		/// </summary>
		public AboutWindow()
		{
			InitializeComponent();
		}

		#endregion

		#region AboutWindow eventhandling methods

		/// <summary>
		/// Window_KeyDown method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			// Back, Escape and Return all close the box; any other key leaves it open.
			switch (e.Key)
			{
				case Key.Back:
				case Key.Escape:
				case Key.Return: Close(); break;
			}
		}

		/// <summary>
		/// Window_MouseDown method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
		private void Window_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// A press of any mouse button inside the window dismisses it, so the about box needs
			// no close button.
			Close();
		}

		#endregion
	}
}
