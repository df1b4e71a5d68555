namespace Pity.Base.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("Pity.Base.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static global::System.Drawing.Bitmap _1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _2
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_2", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _3
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_3", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _4
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_4", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _5
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _6
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_6", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _7
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_7", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _btnZoom_Image
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_btnZoom_Image", resourceCulture); }
		}

		internal static byte[] helps
		{
			get { return (byte[])ResourceManager.GetObject("helps", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap logo
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap logo_mycompanypolska
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_mycompanypolska", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap logo_pitscan2
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_pitscan2", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_15
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_15", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_16
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_16", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_3
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_3", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_5
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_5", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_7
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_7", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_8
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_8", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap opp_9
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("opp_9", resourceCulture); }
		}

		internal static byte[] opp_list
		{
			get { return (byte[])ResourceManager.GetObject("opp_list", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap print
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap save16
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("save16", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap settings
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("settings", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap tlo_dialog
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tlo_dialog", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap znaczek
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("znaczek", resourceCulture); }
		}
	}
}
