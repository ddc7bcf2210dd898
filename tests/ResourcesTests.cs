namespace SuperShapes.Tests
{
	using System.Reflection;
	using Xunit;

	/// <summary>
	/// Tests of the strings that the windows show.
	/// </summary>
	public class ResourcesTests
	{
		#region ResourcesTests methods

		/// <summary>
		/// Every string of the resources returns text, so a key missing from the .resx fails.
		/// </summary>
		[Fact]
		public void EveryStringHasText()
		{
			foreach (var property in typeof(Properties.Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				if (property.PropertyType == typeof(string))
				{
					Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
				}
			}
		}

		#endregion
	}
}
