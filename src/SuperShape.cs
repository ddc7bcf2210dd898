namespace SuperShapes
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Media;
	using Atom.Math;

	//========================================================================================

	/// <summary>
	/// Implementation of the SuperFormula for the 2D plane.
	/// </summary>
	internal sealed class SuperShape : INotifyPropertyChanged
	{
		#region Private fields

		/// <summary>
		/// The name.
		/// </summary>
		private string name;

		/// <summary>
		/// The resolution.
		/// </summary>
		private double resolution;

		/// <summary>
		/// The turns.
		/// </summary>
		private double turns;

		/// <summary>
		/// The first exponent.
		/// </summary>
		private double n1;

		/// <summary>
		/// The second exponent.
		/// </summary>
		private double n2;

		/// <summary>
		/// The third exponent.
		/// </summary>
		private double n3;

		/// <summary>
		/// The number of petals.
		/// </summary>
		private double m;

		/// <summary>
		/// The constant a.
		/// </summary>
		private double a;

		/// <summary>
		/// The constant b.
		/// </summary>
		private double b;

		/// <summary>
		/// The position.
		/// </summary>
		private Vector2 position;

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get
			{
				return name;
			}

			set
			{
				if (name == value)
				{
					return;
				}

				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets or sets the n1.
		/// </summary>
		/// <value>The n1.</value>
		public double N1
		{
			get
			{
				return n1;
			}

			set
			{
				if (n1 == value)
				{
					return;
				}

				n1 = value;
				OnPropertyChanged("N1");
			}
		}

		/// <summary>
		/// Gets or sets the n2.
		/// </summary>
		/// <value>The n2.</value>
		public double N2
		{
			get
			{
				return n2;
			}

			set
			{
				if (n2 == value)
				{
					return;
				}

				n2 = value;
				OnPropertyChanged("N2");
			}
		}

		/// <summary>
		/// Gets or sets the n3.
		/// </summary>
		/// <value>The n3.</value>
		public double N3
		{
			get
			{
				return n3;
			}

			set
			{
				if (n3 == value)
				{
					return;
				}

				n3 = value;
				OnPropertyChanged("N3");
			}
		}

		/// <summary>
		/// Gets or sets the m.
		/// </summary>
		/// <value>The m.</value>
		public double M
		{
			get
			{
				return m;
			}

			set
			{
				if (m == value)
				{
					return;
				}

				m = value;
				OnPropertyChanged("M");
			}
		}
		
		/// <summary>
		/// Gets or sets a.
		/// </summary>
		/// <value>A.</value>
		public double A
		{
			get
			{
				return a;
			}

			set
			{
				if (a == value)
				{
					return;
				}

				a = value;
				OnPropertyChanged("A");
			}
		}

		/// <summary>
		/// Gets or sets the b.
		/// </summary>
		/// <value>The b.</value>
		public double B
		{
			get
			{
				return b;
			}

			set
			{
				if (b == value)
				{
					return;
				}

				b = value;
				OnPropertyChanged("B");
			}
		}

		/// <summary>
		/// Gets or sets the turns.
		/// </summary>
		/// <value>The turns.</value>
		public double Turns
		{
			get
			{
				return turns;
			}

			set
			{
				if (turns == value)
				{
					return;
				}

				turns = value;
				OnPropertyChanged(@"Turns");
			}
		}

		/// <summary>
		/// Gets or sets the scale.
		/// </summary>
		/// <value>The scale.</value>
		public double Scale
		{
			get
			{
				return scale;
			}

			set
			{
				// Values below 1 become 1, so the scale never reaches zero or goes negative.
				if (value < 1)
				{
					value = 1;
				}

				if (scale == value)
				{
					return;
				}

				scale = value;
				OnPropertyChanged(@"Scale");
			}
		}

		/// <summary>
		/// Gets or sets the thickness of the stroke.
		/// </summary>
		/// <value>The thickness of the stroke.</value>
		public double StrokeThickness
		{
			get
			{
				return strokeThickness;
			}

			set
			{
				// The equality check runs on the raw value before clamping, so repeatedly setting
				// 5 still raises a change each time.
				if (value == strokeThickness)
				{
					return;
				}

				strokeThickness = value;
				// Stroke thickness is kept within [0.01, 2.5].
				if (strokeThickness < 0.01)
				{
					strokeThickness = 0.01;
				}
				else if (strokeThickness > 2.5)
				{
					strokeThickness = 2.5;
				}

				OnPropertyChanged(@"StrokeThickness");
			}
		}
		
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when [property changed].
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Gets or sets the resolution.
		/// </summary>
		/// <value>The resolution.</value>
		public double Resolution
		{
			get
			{
				return resolution;
			}

			set
			{
				if (resolution == value)
				{
					return;
				}

				resolution = value;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(@"Resolution"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the position.
		/// </summary>
		/// <value>The position.</value>
		public Vector2 Position
		{
			get
			{
				return position;
			}

			set
			{
				if (position == value)
				{
					return;
				}

				position = value;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(@"Position"));
				}
			}
		}

		/// <summary>
		/// Gets or sets the data.
		/// </summary>
		/// <value>The data.</value>
		public SuperShapeData Data
		{
			get
			{
				// StrokeThickness goes through the getter; the other fields are read directly, and
				// all values are already clamped.
				return new SuperShapeData
				{
					ConstantA = a,
					ConstantB = b,
					ConstantM = m,
					ConstantN1 = n1,
					ConstantN2 = n2,
					ConstantN3 = n3,
					Turns = turns,
					Resolution = resolution,
					Scale = scale,
					StrokeThickness = StrokeThickness,
					PositionX = position.X,
					PositionY = position.Y,
					Name = name
				};
			}

			set
			{
				// The hold suppresses point generation while each setter fires, so the points are
				// built once instead of up to ten times.
				IsPointGenerationOnHold = true;
				A = value.ConstantA;
				B = value.ConstantB;
				M = value.ConstantM;
				N1 = value.ConstantN1;
				N2 = value.ConstantN2;
				N3 = value.ConstantN3;
				Turns = value.Turns;
				Resolution = value.Resolution;
				Scale = value.Scale;
				StrokeThickness = value.StrokeThickness;
				// Position becomes a float vector, so loaded coordinates lose double precision.
				Position = new Vector2(value.PositionX, value.PositionY);
				Name = value.Name;
				// The hold must be cleared before "all" is raised, or both this class and the
				// window would ignore the final update.
				IsPointGenerationOnHold = false;
				if (PropertyChanged != null)
				{
					// "all" matches no individual property, so both listeners fall through to a
					// full rebuild and refresh.
					PropertyChanged(this, new PropertyChangedEventArgs("all"));
				}
			}
		}

		/// <summary>
		/// Gets the points.
		/// </summary>
		/// <value>The points.</value>
		public PointCollection Points
		{
			get
			{
				return points;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is point generation on hold.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is point generation on hold; otherwise, <c>false</c>.
		/// </value>
		public bool IsPointGenerationOnHold { get; private set; }

		/// <summary>
		/// The scale.
		/// </summary>
		private double scale = 1;

		/// <summary>
		/// The thickness of the stroke.
		/// </summary>
		private double strokeThickness = 0.1;
		#endregion

		#region Private readonly fields
		
		/// <summary>
		/// The array to store the nodes
		/// </summary>
		private readonly PointCollection points = new PointCollection();

		//====================================================================================
		#endregion

		#region SuperShape constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SuperShape"/> class.
		/// </summary>
		public SuperShape()
		{
			// The class subscribes to its own event so that every changed formula value
			// regenerates the points.
			PropertyChanged += SuperShape_PropertyChanged;
		}
		
		#endregion

		#region SuperShape eventhandling methods

		/// <summary>
		/// SuperShape_PropertyChanged method.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void SuperShape_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Name, Position and Scale do not affect the formula, so the point list is left as is.
			if (e.PropertyName == "Name" || e.PropertyName == "Position" || e.PropertyName == "Scale")
			{
				return;
			}

			if (!IsPointGenerationOnHold)
			{
				GeneratePoints();
			}
		}

		#endregion

		#region SuperShape private helper methods

		/// <summary>
		/// Generates the new shape.
		/// </summary>
		private void GeneratePoints()
		{
			points.Clear();
			// A zero or negative step would never advance the angle to the end of the range; the
			// cleared collection leaves the polygon empty.
			if (resolution <= 0)
			{
				return;
			}

			// Get initial radius
			var angle = 0.0;
			var distance = SuperFormula2D(angle);

			// Initialize loop
			double range = turns * 2 * Math.PI;
			// Angles from 0 to turns·2π inclusive, stepping by resolution; e.g. turns 2 and step
			// 0.01 give about 1257 points. Zero turns give one point; the step is always positive
			// here, so the loop ends.
			while (angle <= range)
			{
				double cosine = Math.Cos(angle) * distance;
				double sine = Math.Sin(angle) * distance;

				points.Add(new Point(cosine, sine));
				
				// Get radius for next angle
				angle += resolution;
				distance = SuperFormula2D(angle);
			}
		}

		#endregion

		#region SuperShape private helper functions
		
		/// <summary>
		/// Supers the formula2D method.
		/// </summary>
		/// <param name="angle">The angle.</param>
		/// <returns>The length of the vector</returns>
		private double SuperFormula2D(double angle)
		{
			var t1 = Math.Cos(m * angle / 4) / a;
			// Abs comes before Pow because a fractional exponent of a negative base gives NaN.
			t1 = Math.Pow(Math.Abs(t1), n2);

			var t2 = Math.Sin(m * angle / 4) / b;
			t2 = Math.Pow(Math.Abs(t2), n3);

			// r = (|cos(mφ/4)/a|^n2 + |sin(mφ/4)/b|^n3)^(-1/n1). With a = b = 1 and n1 = n2 = n3 =
			// 2 the sum is 1, so r = 1, a unit circle. If n1 is 0, -1/n1 is negative infinity, so
			// r is 0 or infinity.
			return Math.Pow(t1 + t2, -1 / n1);
		}
		
		#endregion
	}
}
