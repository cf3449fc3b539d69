using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using PForms;

namespace VAssetAccountingDialogs
{
	// Lists the fixed assets of the filter and lets the user choose one.
	public class TVFASelectFixedAssetForm : TPSelectForm
	{
		private List<FixedAssetShort> mAssets = new List<FixedAssetShort>();

		public TVFASelectFixedAssetForm() : base("Anlage auswählen", "Code", "Kurzbezeichnung")
		{
		}

		// Without mustShow, a filter with one match selects it without showing, and no match cancels; shown
		// for a filter without match, the dialog lists all assets of the company.
		public DialogResult ShowFixedAssets(FixedAssetFilter filter, bool mustShow, bool multiSelect)
		{
			mAssets = FixedAssetShort.GetFixedAssets(filter);
			if (mustShow && mAssets.Count == 0)
			{
				filter.Code = "";
				mAssets = FixedAssetShort.GetFixedAssets(filter);
			}
			List<string[]> vRows = new List<string[]>();
			foreach (FixedAssetShort vAsset in mAssets)
			{
				vRows.Add(new[] { vAsset.Code, vAsset.LocalizedShortName });
			}
			return ShowRows(vRows, mustShow);
		}

		public FixedAssetShort GetSelectedFixedAssetShort()
		{
			return GetSelectedIndex() >= 0 ? mAssets[GetSelectedIndex()] : null;
		}
	}
}
