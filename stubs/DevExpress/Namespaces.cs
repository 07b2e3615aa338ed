// Stand-in for DevExpress (WinForms-based, only the members WelleNor calls): namespaces the
// project imports but uses nothing from. Each holds one internal type so that the imports resolve.

namespace DevExpress.Data.Filtering
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.LookAndFeel
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.Utils.Drawing
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.Utils.Registrator
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.XtraEditors.DragServices
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.XtraEditors.Filtering
{
	internal static class NamespaceMarker
	{
	}
}

namespace DevExpress.XtraEditors.Repository.Custom
{
	internal static class NamespaceMarker
	{
	}
}
