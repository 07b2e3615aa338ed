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
	internal static class NUnitOptionsImage
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class XUnitIcon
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
	internal static class VisualStudioOptionsImage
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
	internal static class CurrentActionListTabIcon
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class PropertiesSectionIcon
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
	internal static class MainWindowIcon
	{
		internal static Icon Call()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}

		internal static Icon Invoke()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class OtherActionListTabIcon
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
	internal static class VariableSettingImage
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
	internal static class AboutDialogIcon
	{
		internal static Icon Get()
		{
			return Icon.FromHandle(global::WelleNor.Properties.Resources.Placeholder.GetHicon());
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class IterationSectionIcon
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ChannelRegistryImage
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ConditionSectionIcon
	{
		internal static Image Call()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// Creates a <see cref="ComponentResourceManager"/>.
	/// </summary>
	internal static class ComponentResourceManagerFactory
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
	internal static class SFTPDeleteDirectoryIcon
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
	internal static class GetFileOrFolderSizeIcon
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
	internal static class FTPDefineConnectionIcon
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
	internal static class SignToolTimeStampIcon
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class FTPListDirectoryIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SubVersionActionIcon
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class FolderExistsIcon
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class GetFileOrFolderDateIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SFTPDefineConnectionIcon
	{
		internal static Image Create()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SignToolSignIcon
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class SignToolVerifyIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class UnmapNetworkDriveIcon
	{
		internal static Image GetImage()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}

	/// <summary>
	/// The image of this item, whose resource name is lost: the blank placeholder image.
	/// </summary>
	internal static class ZipFileIcon
	{
		internal static Image Invoke()
		{
			return global::WelleNor.Properties.Resources.Placeholder;
		}
	}
}
