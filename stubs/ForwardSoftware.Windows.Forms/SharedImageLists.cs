// Stand-in for the third-party shared image-list component ForwardSoftware.Windows.Forms.SharedImageLists.
// The images themselves are missing art: the lists are empty.
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
	public class SharedImageLists : Component
	{
		public SharedImageLists(IContainer container)
		{
			container?.Add(this);
			BaseImageListSmall = new ImageList();
		}

		public ImageList BaseImageListSmall { get; }

		public SharedImageLists GetSharedImageLists()
		{
			return this;
		}

		// A new image list in the container with the images of the shared one.
		public ImageList NewImageList(IContainer container, ImageList source)
		{
			ImageList vList = container == null ? new ImageList() : new ImageList(container);
			if (source != null)
			{
				vList.ImageSize = source.ImageSize;
				foreach (System.Drawing.Image vImage in source.Images)
				{
					vList.Images.Add(vImage);
				}
			}
			return vList;
		}
	}
}
