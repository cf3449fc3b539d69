namespace VSpecialReserve
{
	public partial class TVSpecialReserveTransactionsFrame : VarCom10.ImageListUserControl
	{
		private System.ComponentModel.IContainer components;

		public TVSpecialReserveTransactionsFrame()
		: base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}


		/// <summary>
		/// The new state handles the next event. The previous state is dropped without being
		/// disposed.
		/// </summary>
		public void SetState(SpecialReserveTransactionsState state)
		{
			// if we have a strongly typed instance that we should use, we set it here
			mState = state;
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					// The finally block makes base disposal run even when disposing the components
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
