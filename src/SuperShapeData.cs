namespace SuperShapes
{
	using System;

	//========================================================================================

	/// <summary>
	/// SuperShape data contract.
	/// </summary>
	[Serializable]
	public struct SuperShapeData
	{
		#region Public properties
		
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }
		
		/// <summary>
		/// Gets or sets a.
		/// </summary>
		/// <value>A.</value>
		public double ConstantA { get; set; }

		/// <summary>
		/// Gets or sets b.
		/// </summary>
		/// <value>B.</value>
		public double ConstantB { get; set; }

		/// <summary>
		/// Gets or sets m.
		/// </summary>
		/// <value>M.</value>
		public double ConstantM { get; set; }

		/// <summary>
		/// Gets or sets n1.
		/// </summary>
		/// <value>N1.</value>
		public double ConstantN1 { get; set; }

		/// <summary>
		/// Gets or sets n2.
		/// </summary>
		/// <value>N2.</value>
		public double ConstantN2 { get; set; }

		/// <summary>
		/// Gets or sets n3.
		/// </summary>
		/// <value>N3.</value>
		public double ConstantN3 { get; set; }

		/// <summary>
		/// Gets or sets the turns.
		/// </summary>
		/// <value>The turns.</value>
		public double Turns { get; set; }

		/// <summary>
		/// Gets or sets the resolution.
		/// </summary>
		/// <value>The resolution.</value>
		public double Resolution { get; set; }

		/// <summary>
		/// Gets or sets the scale.
		/// </summary>
		/// <value>The scale.</value>
		public double Scale { get; set; }

		/// <summary>
		/// Gets or sets the stroke thickness.
		/// </summary>
		/// <value>The stroke thickness.</value>
		public double StrokeThickness { get; set; }

		/// <summary>
		/// Gets or sets the position x.
		/// </summary>
		/// <value>The position x.</value>
		public float PositionX { get; set; }

		/// <summary>
		/// Gets or sets the position y.
		/// </summary>
		/// <value>The position y.</value>
		public float PositionY { get; set; } 
		#endregion
	}
}
