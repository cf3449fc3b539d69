using System;

namespace VarCom10
{
	// What a detail state reads its business object from: the selected object of a list state.
	public interface DataSource<T, TData>
	{
		T GetSelected();
		TData GetSelectedData();
		bool IsValid();
		void SetSelectedBo(T bo);
		event EventHandler SelectedBoChanged;
	}
}
