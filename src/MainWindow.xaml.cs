namespace SuperShapes
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;
	using Atom.Math;
	using Microsoft.Win32;

	//========================================================================================

	/// <summary>
	/// Interaction logic for MainWindow.xaml.
	/// </summary>
	public sealed partial class MainWindow
	{
		#region Private fields
		
		/// <summary>
		/// The old position of the mouse.
		/// </summary>
		private Point oldPosition;

		#endregion

		/// <summary>
		/// Supress the next mouse move.
		/// </summary>
		private bool supressMoveOnce;
		
		//====================================================================================

		#region MainWindow properties

		/// <summary>
		/// Gets the super shape context.
		/// </summary>
		/// <value>The super shape context.</value>
		private SuperShape SuperShapeContext
		{
			get { return (SuperShape)DataContext; }
		}

		//====================================================================================
		
		#endregion

		#region MainWindow constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MainWindow"/> class.
		/// </summary>
		public MainWindow()
		{
			InitializeComponent();
			// Subscribe before ResetShape so that the "all" notification raised by the Data setter
			// builds the first polygon.
			SuperShapeContext.PropertyChanged += Shape_PropertyChanged;
			ResetShape();
		}
		
		#endregion

		#region MainWindow private helper methods
		
		/// <summary>
		/// Resets the shape.
		/// </summary>
		private void ResetShape()
		{
			SuperShapeContext.Data = new SuperShapeData
			{
				Name = @"MyShape",
				ConstantA = 1,
				ConstantB = 1,
				ConstantM = 3,
				ConstantN1 = 5,
				ConstantN2 = 18,
				ConstantN3 = 18,
				Turns = 2,
				Resolution = 0.01,
				Scale = 85,
				StrokeThickness = 0.1,
				PositionX = 350,
				PositionY = 250
			};
		}

		/// <summary>
		/// Refreshes the polygon.
		/// </summary>
		private void RefreshPolygon()
		{
			SuperShape superShape = SuperShapeContext;

			// The polygon shares the shape's PointCollection, so GeneratePoints changes it in
			// place and later edits show without reassigning.
			superShapePolygon.Points = superShape.Points;
			superShapePolygon.StrokeThickness = superShape.StrokeThickness;
			var transformGroup = new TransformGroup();
			// Translate first, then scale about the already-translated position, so zooming keeps
			// the shape's origin fixed on screen.
			transformGroup.Children.Add(new TranslateTransform(superShape.Position.X, superShape.Position.Y));
			transformGroup.Children.Add(new ScaleTransform(superShape.Scale, superShape.Scale, superShape.Position.X, superShape.Position.Y));
			superShapePolygon.RenderTransform = transformGroup;
		}

		#endregion

		#region MainWindow eventhandling methods - MenuStrip

		/// <summary>
		/// MainMenu_Data_New_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MainMenu_Data_New_Click(object sender, RoutedEventArgs e)
		{
			ResetShape();
		}

		/// <summary>
		/// MainMenu_Data_Save_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MainMenu_Data_Save_Click(object sender, RoutedEventArgs e)
		{
			SuperShape superShape = SuperShapeContext;
			if (superShape == null)
			{
				return;
			}

			// Create shape directory
			var shapeDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Resources.ShapeSavePath);
			// CreateDirectory does nothing when the folder already exists, so the dialog always
			// opens in an existing folder.
			Directory.CreateDirectory(shapeDirectory);

			var saveFileDialog = new SaveFileDialog
			{
				Filter = Properties.Resources.ShapeDataExtensionFilter,
				InitialDirectory = shapeDirectory,
				FileName = superShape.Name,
				AddExtension = true, 
				ValidateNames = true,
			};

			try
			{
				// A cancelled or closed dialog returns null or false; either way nothing is
				// written.
				if (!saveFileDialog.ShowDialog(this).GetValueOrDefault(false))
				{
					return;
				}

				// FileMode.Create truncates an existing file, so a shorter save leaves no trailing
				// bytes from the old one.
				using (var writer = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					var serializer = new System.Xml.Serialization.XmlSerializer(typeof(SuperShapeData));
					serializer.Serialize(writer, superShape.Data);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.ErrorWhileSavingOccurred, MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		/// <summary>
		/// MainMenu_Data_Open_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MainMenu_Data_Open_Click(object sender, RoutedEventArgs e)
		{
			// Create shape directory
			var shapeDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Resources.ShapeSavePath);
			// Creating the folder here too lets Open start in it before anything has ever been
			// saved.
			Directory.CreateDirectory(shapeDirectory);

			var openFileDialog = new OpenFileDialog
			{
				Filter = Properties.Resources.ShapeDataExtensionFilter,
				InitialDirectory = shapeDirectory,
				RestoreDirectory = true,
				ValidateNames = true
			};

			try
			{
				if (!openFileDialog.ShowDialog(this).GetValueOrDefault(false))
				{
					return;
				}

				using (var reader = new System.Xml.XmlTextReader(openFileDialog.FileName))
				{
					// With no resolver, external entities and DTDs referenced by the file are not
					// fetched.
					reader.XmlResolver = null;
					var serializer = new System.Xml.Serialization.XmlSerializer(typeof(SuperShapeData));
					SuperShapeContext.Data = (SuperShapeData)serializer.Deserialize(reader);

					// Force a hold (mouse is moved) after the shape is loaded
					oldPosition = Mouse.GetPosition(this);
					// The next drag event would otherwise measure from a position taken before the
					// dialog and jump the shape; this skips one move.
					supressMoveOnce = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.ErrorWhileOpeningOccurred, MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		/// <summary>
		/// MenuItem_Data_Exit_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MenuItem_Data_Exit_Click(object sender, RoutedEventArgs e)
		{
			Application.Current.Shutdown();
		}

		/// <summary>
		/// MenuItem_Help_About_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MenuItem_Help_About_Click(object sender, RoutedEventArgs e)
		{
			var window = new AboutWindow();
			// Set before the modal window opens, so the click that closes the about box does not
			// drag the shape.
			supressMoveOnce = true;
			window.ShowDialog();
		}

		/// <summary>
		/// MainMenu_Templates_Click method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void MainMenu_Templates_Click(object sender, RoutedEventArgs e)
		{
			// OriginalSource is the clicked template item; its Header is the bound Name element,
			// so its parent is the whole SuperShapeData node.
			var mi = (MenuItem)e.OriginalSource;
			var element = (System.Xml.XmlElement)mi.Header;
			var node = element.ParentNode;
			var xs = new System.Xml.Serialization.XmlSerializer(typeof(SuperShapeData));
			// Element names in the template XML must match SuperShapeData's property names or
			// those values stay at their defaults.
			SuperShapeContext.Data = (SuperShapeData)xs.Deserialize(new System.Xml.XmlNodeReader(node));
		}
		
		#endregion

		#region MainWindow eventhandling methods - Controls

		/// <summary>
		/// Shape_PropertyChanged method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void Shape_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var superShape = (SuperShape)sender;
			// While Data is being assigned each setter fires; skipping them here leaves one redraw
			// for the final "all" notification.
			if (superShape.IsPointGenerationOnHold)
			{
				return;
			}
			
			// Position and Scale only change the render transform, so the point list need not be
			// rebuilt.
			if (e.PropertyName == @"Position" || e.PropertyName == @"Scale")
			{
				var transformGroup = new TransformGroup();
				transformGroup.Children.Add(new TranslateTransform(superShape.Position.X, superShape.Position.Y));
				transformGroup.Children.Add(new ScaleTransform(superShape.Scale, superShape.Scale, superShape.Position.X, superShape.Position.Y));
				superShapePolygon.RenderTransform = transformGroup;
			}
			else if (e.PropertyName == @"StrokeThickness")
			{
				superShapePolygon.StrokeThickness = superShape.StrokeThickness;
			}
			else
			{
				// Every other property, including "all" from the Data setter, needs the full
				// refresh of points, stroke and transform.
				RefreshPolygon();
			}
		}

		/// <summary>
		/// TextBox_OnKeyDown method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void TextBox_OnKeyDown(object sender, KeyEventArgs e)
		{
			var textbox = sender as TextBox;
			if (textbox == null)
			{
				return;
			}

			if (e.Key == Key.Return)
			{
				System.Windows.Data.BindingExpression be = textbox.GetBindingExpression(TextBox.TextProperty);

				if (be != null)
				{
					// Pushes the name into the shape on Return instead of waiting for the text box
					// to lose focus.
					be.UpdateSource();
				}
			}
		}
		#endregion

		#region MainWindow eventhandling methods

		/// <summary>
		/// Window_KeyDown method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			if (SuperShapeContext == null)
			{
				return;
			}

			switch (e.Key)
			{
				// Arrow keys nudge the shape by 15 units; Space moves it to the canvas origin.
				case Key.Left: SuperShapeContext.Position += new Vector2(-15,0); break;
				case Key.Right: SuperShapeContext.Position += new Vector2(15, 0); break;
				case Key.Up: SuperShapeContext.Position += new Vector2(0, -15); break;
				case Key.Down: SuperShapeContext.Position += new Vector2(0, 15); break;
				// Scale is clamped to at least 1 by its setter, so Subtract stops there.
				case Key.Add: SuperShapeContext.Scale += 1; break;
				case Key.Subtract: SuperShapeContext.Scale -= 1; break;
				case Key.Space: SuperShapeContext.Position = Vector2.Zero; break;
			}
		}

		/// <summary>
		/// Window_MouseMove method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
		private void Window_MouseMove(object sender, MouseEventArgs e)
		{
			Point currentPosition = e.GetPosition(this);
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				// After a dialog the first drag move is dropped because oldPosition may be stale.
				if (supressMoveOnce)
				{
					supressMoveOnce = false;
				}
				else
				{
					SuperShape superShape = SuperShapeContext;
					if (superShape != null)
					{
						var difference = (currentPosition - oldPosition);
						superShape.Position += new Vector2((float)difference.X, (float)difference.Y);
					}
				}
			}

			// Updated on every move, pressed or not, so a drag that starts later measures from the
			// latest pointer position.
			oldPosition = currentPosition;
		}

		/// <summary>
		/// Window_MouseWheel method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
		private void Window_MouseWheel(object sender, MouseWheelEventArgs e)
		{
			SuperShape superShape = SuperShapeContext;
			if (superShape != null)
			{
				// One standard wheel notch of 120 gives 2.4 scale units, or 4.8 with Shift held.
				var amount = e.Delta / 50.0;
				if ((Keyboard.Modifiers & ModifierKeys.Shift) !=  0)
				{
					amount *= 2; 
				}
				superShape.Scale += amount;
			}
		}
		
		#endregion		
	}
}
