// One-call helpers of WelleNor. Resource managers and images.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Resources;

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconLoader2
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class InstanceHolder078
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}

		internal static Image Create()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SoundBank
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}
}

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Resources;

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ConditionFalseIcons
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ConditionTrueIcons
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class DefaultImageFactory
	{
		internal static Image Create()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconProvider
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}

		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ImageResources5
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class InstanceHolder27
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class KrillStore
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}

		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The window icon, whose resource name is lost: the blank placeholder image as an icon.
	/// </summary>
	internal static class OwnerProvider
	{
		internal static Icon Call()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ProviderHolder16
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// Calls <see cref="Assembly.GetManifestResourceStream(string)"/>.
	/// </summary>
	internal static class ProviderHolder43
	{
		internal static Stream Invoke(Assembly assembly, string name)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ProviderHolder48
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// Calls <see cref="ResourceManager.GetObject(string)"/>.
	/// </summary>
	internal static class ProviderHolder61
	{
		internal static object Invoke(ResourceManager resources, string name)
		{
			return resources.GetObject(name);
		}

		internal static object Apply(ResourceManager resources, string name)
		{
			return resources.GetObject(name);
		}
	}

	/// <summary>
	/// Creates a <see cref="ResourceManager"/>.
	/// </summary>
	internal static class ResourceManagerFactory
	{
		internal static ResourceManager Call(string baseName, Assembly assembly)
		{
			return new ResourceManager(baseName, assembly);
		}
	}

	/// <summary>
	/// The window icon, whose resource name is lost: the blank placeholder image as an icon.
	/// </summary>
	internal static class ResourceProvider
	{
		internal static Icon Invoke()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}
	}

	/// <summary>
	/// Calls <see cref="ResourceManager.ReleaseAllResources"/>.
	/// </summary>
	internal static class ResourceReleaser
	{
		internal static void Invoke(ResourceManager resources)
		{
			resources.ReleaseAllResources();
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ScriptIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The window icon, whose resource name is lost: the blank placeholder image as an icon.
	/// </summary>
	internal static class SettingsProvider
	{
		internal static Icon Get()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder0722
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder0742
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class StaticHolder074
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// Creates a <see cref="ComponentResourceManager"/>.
	/// </summary>
	internal static class Token109
	{
		internal static ComponentResourceManager Call(Type type)
		{
			return new ComponentResourceManager(type);
		}

		internal static ComponentResourceManager Invoke(Type type)
		{
			return new ComponentResourceManager(type);
		}
	}
}

namespace WelleNor.Actions
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Resources;

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ActionIcons
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class CloverStore
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class FileFolderSetIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconHolder
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}

		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconLoader
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconLoader3
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconResources
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IconResources2
	{
		internal static Image Create()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class LogMessageIconProvider
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder0052
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder026
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder0343
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder102
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SingletonHolder1122
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class StaticHolder026
	{
		internal static Image Create()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class StaticHolder135
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class Token064
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class Token089
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class WhitespaceFormatter
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}
}
