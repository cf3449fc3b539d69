/*
 * Lists a company's special-reserve types as "code - name" entries, kept in step with a parallel
 * list of the type objects. Reload fetches the types again and rebuilds the entries. An optional
 * empty first entry shifts every index by one.
 */
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
	// The special-reserve types of a company; with "empty" the first entry stands for no type.
	public class SpecialReserveTypeStringList : TTntStringList
	{
		private readonly CompanyShort mCompany;
		private List<SpecialReserveType> mTypes;
		private readonly int mOffset;

		public SpecialReserveTypeStringList(CompanyShort company, bool withEmpty)
		{
			mCompany = new CompanyShort(company);
			mOffset = withEmpty ? 1 : 0;
			Reload();
		}

		public override void Reload()
		{
			mTypes = SpecialReserveType.GetSpecialReserveTypes(mCompany.ObjectID);
			// The list is cleared first so entries and types stay aligned; the empty entry is then
			// added again.
			Strings.Clear();
			if (mOffset > 0)
			{
				Add("");
			}
			foreach (SpecialReserveType vType in mTypes)
			{
				Add(vType.Code + " - " + vType.LocalizedName);
			}
		}

		public int GetIndex(SpecialReserveType type)
		{
			int vIndex = type == null ? -1 : mTypes.FindIndex(t => t.ObjectID == type.ObjectID);
			if (vIndex < 0)
			{
				throw new VException("AssetAccounting", "Die Sonderpostenart ist nicht vorhanden.", 12);
			}
			// Display index is the list index plus the offset; with the empty entry, index 0 maps
			// back to -1 and throws.
			return vIndex + mOffset;
		}

		public SpecialReserveType GetObject(ref int index)
		{
			int vIndex = index - mOffset;
			if (vIndex < 0 || vIndex >= mTypes.Count)
			{
				throw new VException("AssetAccounting", "Keine Sonderpostenart gewählt.", 13);
			}
			return mTypes[vIndex];
		}
	}
}
