// Stand-in for DevExpress.Utils (WinForms-based, only the members WelleNor calls): a list of
// images shown by trees and image combo boxes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
	public class ImageCollection : Component
	{
		public ImageCollection()
		{
			Images = new List<Image>();
		}

		public ImageCollection(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public List<Image> Images { get; private set; }

		public void AddImage(Image image)
		{
			Images.Add(image);
		}
	}
}
