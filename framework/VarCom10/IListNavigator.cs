namespace VarCom10
{
	// The list state a detail state saves through and steps through.
	public interface IListNavigator
	{
		void SaveImpl();
		void SetLoaded(bool loaded);
		bool IsFirstItem();
		bool IsLastItem();
		void First();
		void Previous();
		void Next();
		void Last();
	}
}
