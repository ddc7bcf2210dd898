namespace SuperShapes.Properties
{
	using System;

	/// <summary>
	///   Strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public class Resources
	{
		#region private static fields

		/// <summary>
		/// The resource manager
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// The resource culture
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		#endregion

		#region Resources constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Resources"/> class.
		/// </summary>
		internal Resources()
		{
		}
		#endregion

		#region Public static properties

		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SuperShapes.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}

				return resourceMan;
			}
		}

		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		#endregion

		#region Look up String properties
		
		/// <summary>
		/// Looks up a localized string similar to About.
		/// </summary>
		public static string About
		{
			get
			{
				return ResourceManager.GetString("About", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Super Shapes.
		/// </summary>
		public static string ApplicationNameString
		{
			get
			{
				return ResourceManager.GetString("ApplicationNameString", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant A.
		/// </summary>
		public static string ConstantA
		{
			get
			{
				return ResourceManager.GetString("ConstantA", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant B.
		/// </summary>
		public static string ConstantB
		{
			get
			{
				return ResourceManager.GetString("ConstantB", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant M.
		/// </summary>
		public static string ConstantM
		{
			get
			{
				return ResourceManager.GetString("ConstantM", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant N1.
		/// </summary>
		public static string ConstantN1
		{
			get
			{
				return ResourceManager.GetString("ConstantN1", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant N2.
		/// </summary>
		public static string ConstantN2
		{
			get
			{
				return ResourceManager.GetString("ConstantN2", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Constant N3.
		/// </summary>
		public static string ConstantN3
		{
			get
			{
				return ResourceManager.GetString("ConstantN3", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to the creator credits.
		/// </summary>
		public static string CreatedByString
		{
			get
			{
				return ResourceManager.GetString("CreatedByString", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Data.
		/// </summary>
		public static string Data
		{
			get
			{
				return ResourceManager.GetString("Data", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to An error occurred while opening the shapedata: .
		/// </summary>
		public static string ErrorWhileOpeningOccurred
		{
			get
			{
				return ResourceManager.GetString("ErrorWhileOpeningOccurred", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to An error occurred while saving the shapedata: .
		/// </summary>
		public static string ErrorWhileSavingOccurred
		{
			get
			{
				return ResourceManager.GetString("ErrorWhileSavingOccurred", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Exit.
		/// </summary>
		public static string Exit
		{
			get
			{
				return ResourceManager.GetString("Exit", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Graininess.
		/// </summary>
		public static string Graininess
		{
			get
			{
				return ResourceManager.GetString("Graininess", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Help.
		/// </summary>
		public static string Help
		{
			get
			{
				return ResourceManager.GetString("Help", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Name.
		/// </summary>
		public static string Name
		{
			get
			{
				return ResourceManager.GetString("Name", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to New.
		/// </summary>
		public static string New
		{
			get
			{
				return ResourceManager.GetString("New", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Open.
		/// </summary>
		public static string Open
		{
			get
			{
				return ResourceManager.GetString("Open", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Save.
		/// </summary>
		public static string Save
		{
			get
			{
				return ResourceManager.GetString("Save", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Scale.
		/// </summary>
		public static string Scale
		{
			get
			{
				return ResourceManager.GetString("Scale", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Super Shape Data|*.xml.
		/// </summary>
		public static string ShapeDataExtensionFilter
		{
			get
			{
				return ResourceManager.GetString("ShapeDataExtensionFilter", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Shapes.
		/// </summary>
		public static string ShapeSavePath
		{
			get
			{
				return ResourceManager.GetString("ShapeSavePath", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Stroke Thickness.
		/// </summary>
		public static string StrokeThickness
		{
			get
			{
				return ResourceManager.GetString("StrokeThickness", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Templates.
		/// </summary>
		public static string Templates
		{
			get
			{
				return ResourceManager.GetString("Templates", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The setting for A. Range: [0, 3]. Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_ConstantA
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantA", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The setting for B. Range: [0, 3]. Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_ConstantB
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantB", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The number of petals. Range: [0, ×). Stepsize: 1.
		/// </summary>
		public static string Tooltip_ConstantM
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantM", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The first exponent. Range: [0, ×). Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_ConstantN1
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantN1", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The second exponent. Range: [0, ×). Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_ConstantN2
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantN2", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The third exponent. Range: [0, ×). Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_ConstantN3
		{
			get
			{
				return ResourceManager.GetString("Tooltip_ConstantN3", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The resolution of the shape. The higher the resolution, the more detailed the shape will be rendered. Range: (0, ×). Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_Graininess
		{
			get
			{
				return ResourceManager.GetString("Tooltip_Graininess", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The name of the shape.
		/// </summary>
		public static string Tooltip_Name
		{
			get
			{
				return ResourceManager.GetString("Tooltip_Name", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The scale of the shape. Range: (0, ×). Stepsize: 1.
		/// </summary>
		public static string Tooltip_Scale
		{
			get
			{
				return ResourceManager.GetString("Tooltip_Scale", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The thickness of the border of the shape. Range: (0, 2.5]. Stepsize: 0.1.
		/// </summary>
		public static string Tooltip_StrokeThickness
		{
			get
			{
				return ResourceManager.GetString("Tooltip_StrokeThickness", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to The number of turns. Range: [0, ×). Stepsize 1.
		/// </summary>
		public static string Tooltip_Turns
		{
			get
			{
				return ResourceManager.GetString("Tooltip_Turns", resourceCulture);
			}
		}
		#endregion

		/// <summary>
		/// Looks up a localized string similar to Turns.
		/// </summary>
		public static string Turns
		{
			get
			{
				return ResourceManager.GetString("Turns", resourceCulture);
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Version: 1.0.
		/// </summary>
		public static string VersionString
		{
			get
			{
				return ResourceManager.GetString("VersionString", resourceCulture);
			}
		}
	}
}
