namespace VarCom10
{
	// A read-only detail page of the business object selected in its data source.
	public abstract class VDetailState<T, TData> : VNewDetailState<T, TData> where T : class
	{
		protected VDetailState(VDocumentController controller, DataSource<T, TData> dataSource) : base(controller, dataSource)
		{
		}

		public override bool IsSaveable()
		{
			return false;
		}
	}
}
