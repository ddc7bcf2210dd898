// A stand-in for the Atom library: the members of Atom.Wpf.Controls.NumericUpDown that SuperShapes calls.
namespace Atom.Wpf.Controls
{
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	//========================================================================================

	/// <summary>
	/// A text box that edits a number; the Up and Down keys step it by 0.1.
	/// </summary>
	public class NumericUpDown : TextBox
	{
		#region Public static fields

		/// <summary>
		/// The Value dependency property, which binds two-way by default.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
			"Value",
			typeof(double),
			typeof(NumericUpDown),
			new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

		#endregion

		#region Private constants

		/// <summary>
		/// The amount that the Up and Down keys add or take away.
		/// </summary>
		private const double Step = 0.1;

		#endregion

		#region NumericUpDown constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericUpDown"/> class.
		/// </summary>
		public NumericUpDown()
		{
			Text = Value.ToString(CultureInfo.CurrentCulture);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		#endregion

		#region NumericUpDown eventhandling methods

		/// <summary>
		/// Shows a changed value, unless the text already reads as that value.
		/// </summary>
		/// <param name="d">The control.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = (NumericUpDown)d;
			double shown;
			if (!double.TryParse(control.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out shown) || shown != (double)e.NewValue)
			{
				control.Text = ((double)e.NewValue).ToString(CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Takes the typed text as the value when it is a number.
		/// </summary>
		/// <param name="e">The <see cref="TextChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			double typed;
			if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed))
			{
				Value = typed;
			}
		}

		/// <summary>
		/// Steps the value up or down with the Up and Down keys.
		/// </summary>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			base.OnPreviewKeyDown(e);
			if (e.Key == Key.Up)
			{
				Value += Step;
				e.Handled = true;
			}
			else if (e.Key == Key.Down)
			{
				Value -= Step;
				e.Handled = true;
			}
		}

		#endregion
	}
}
