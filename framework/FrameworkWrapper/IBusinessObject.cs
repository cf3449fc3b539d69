namespace FrameworkWrapper
{
	// A business object that a list commits and deletes.
	public interface IBusinessObject
	{
		bool IsNew();
		void Commit();
		void Delete();
	}
}
