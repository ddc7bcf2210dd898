namespace SuperShapes.Tests
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	using Xunit;

	/// <summary>
	/// Tests of the shape data that Data > Save, Data > Open and Templates read and write.
	/// </summary>
	public class SuperShapeDataTests
	{
		#region SuperShapeDataTests methods

		/// <summary>
		/// A shape written as Save writes it and read back as Open reads it keeps every value.
		/// </summary>
		[Fact]
		public void SaveThenOpenKeepsEveryValue()
		{
			var saved = new SuperShapeData
			{
				Name = @"Star",
				ConstantA = 1.5,
				ConstantB = 0.5,
				ConstantM = 5,
				ConstantN1 = 0.3,
				ConstantN2 = 0.7,
				ConstantN3 = 1.1,
				Turns = 3,
				Resolution = 0.02,
				Scale = 40,
				StrokeThickness = 1.2,
				PositionX = 120.5f,
				PositionY = -30.25f
			};
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + @".xml");
			try
			{
				using (var writer = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					new XmlSerializer(typeof(SuperShapeData)).Serialize(writer, saved);
				}

				using (var reader = new XmlTextReader(path))
				{
					reader.XmlResolver = null;
					var opened = (SuperShapeData)new XmlSerializer(typeof(SuperShapeData)).Deserialize(reader);
					Assert.Equal(saved, opened);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// Each template in MainWindow.xaml deserializes as Templates does into the values its elements hold.
		/// </summary>
		[Fact]
		public void TemplatesDeserializeIntoTheirValues()
		{
			var document = new XmlDocument();
			document.Load(Path.Combine(AppContext.BaseDirectory, @"MainWindow.xaml"));
			var templates = document.SelectNodes(@"//Templates/SuperShapeData");
			Assert.NotEmpty(templates);
			foreach (XmlNode node in templates)
			{
				var data = (SuperShapeData)new XmlSerializer(typeof(SuperShapeData)).Deserialize(new XmlNodeReader(node));
				foreach (XmlNode element in node.ChildNodes)
				{
					var property = typeof(SuperShapeData).GetProperty(element.Name);
					Assert.True(property != null, element.Name);
					Assert.Equal(element.InnerText, Convert.ToString(property.GetValue(data), CultureInfo.InvariantCulture));
				}
			}
		}

		#endregion
	}
}
