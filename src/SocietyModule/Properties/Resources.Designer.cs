using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace SocietyModule.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = (resourceMan = new ResourceManager("SocietyModule.Properties.Resources", typeof(Resources).Assembly));
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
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

		internal static Bitmap _1
		{
			get
			{
				object @object = ResourceManager.GetObject("_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap keysforlogin
		{
			get
			{
				object @object = ResourceManager.GetObject("keysforlogin", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap keysforlogin1
		{
			get
			{
				object @object = ResourceManager.GetObject("keysforlogin1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap LoadingWait
		{
			get
			{
				object @object = ResourceManager.GetObject("LoadingWait", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Torterio_Logo_blue
		{
			get
			{
				object @object = ResourceManager.GetObject("Torterio-Logo_blue", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap TorterioBlue
		{
			get
			{
				object @object = ResourceManager.GetObject("TorterioBlue", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap paddy
		{
			get
			{
				object @object = ResourceManager.GetObject("paddy", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap paddy1
		{
			get
			{
				object @object = ResourceManager.GetObject("paddy1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap QRCode
		{
			get
			{
				object @object = ResourceManager.GetObject("QRCode", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal Resources()
		{
		}
	}
}
