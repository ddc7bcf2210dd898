// A stand-in for the Atom library: the members of Atom.Math.Vector2 that SuperShapes calls.
namespace Atom.Math
{
	//========================================================================================

	/// <summary>
	/// A two-dimensional vector of floats.
	/// </summary>
	public struct Vector2
	{
		#region Public fields

		/// <summary>
		/// The x component.
		/// </summary>
		public float X;

		/// <summary>
		/// The y component.
		/// </summary>
		public float Y;

		/// <summary>
		/// The vector whose components are both zero.
		/// </summary>
		public static readonly Vector2 Zero = new Vector2(0, 0);

		#endregion

		#region Vector2 constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Vector2"/> struct.
		/// </summary>
		/// <param name="x">The x component.</param>
		/// <param name="y">The y component.</param>
		public Vector2(float x, float y)
		{
			X = x;
			Y = y;
		}

		#endregion

		#region Vector2 operators

		/// <summary>
		/// Adds two vectors component by component.
		/// </summary>
		/// <param name="left">The first vector.</param>
		/// <param name="right">The second vector.</param>
		/// <returns>The sum of both vectors.</returns>
		public static Vector2 operator +(Vector2 left, Vector2 right)
		{
			return new Vector2(left.X + right.X, left.Y + right.Y);
		}

		/// <summary>
		/// Tells whether two vectors have equal components.
		/// </summary>
		/// <param name="left">The first vector.</param>
		/// <param name="right">The second vector.</param>
		/// <returns><c>true</c> if both components are equal; otherwise, <c>false</c>.</returns>
		public static bool operator ==(Vector2 left, Vector2 right)
		{
			return left.X == right.X && left.Y == right.Y;
		}

		/// <summary>
		/// Tells whether two vectors differ in a component.
		/// </summary>
		/// <param name="left">The first vector.</param>
		/// <param name="right">The second vector.</param>
		/// <returns><c>true</c> if a component differs; otherwise, <c>false</c>.</returns>
		public static bool operator !=(Vector2 left, Vector2 right)
		{
			return !(left == right);
		}

		#endregion

		#region Vector2 methods

		/// <summary>
		/// Tells whether the given object is a vector with equal components.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		/// <returns><c>true</c> if the object is an equal vector; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			return obj is Vector2 && this == (Vector2)obj;
		}

		/// <summary>
		/// Returns a hash code built from both components.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			return X.GetHashCode() ^ (Y.GetHashCode() * 397);
		}

		#endregion
	}
}
