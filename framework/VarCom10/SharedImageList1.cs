/*
 * GetSharedImageLists hides the base method and hands out one static instance, created without a
 * container on the first call.
 */
using System.ComponentModel;

namespace VarCom10
{
	public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
	{
		private static SharedImageList1 sShared;

		public SharedImageList1(IContainer container) : base(container)
		{
		}

		public new SharedImageList1 GetSharedImageLists()
		{
			if (sShared == null)
			{
				sShared = new SharedImageList1(null);
			}
			return sShared;
		}
	}
}
