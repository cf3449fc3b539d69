using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
	// A read-only personnel list: the active objects, or the history of the object selected in its source.
	public abstract class VPListState<T> : VListState<T> where T : class, new()
	{
		protected StateType mListType;

		protected VPListState(VDocumentController controller, VStateGrid grid) : base(controller)
		{
			mGrid = grid;
		}

		public void SetListType(StateType listType)
		{
			mListType = listType;
		}

		public void HistoryList()
		{
			PHelper.OpenHistory(this, StateNavigation.HISTORY_STATE);
		}

		public void EffectiveList()
		{
			PHelper.OpenHistory(this, StateNavigation.EFFECTIVE_STATE);
		}

		public virtual void GetActiveBos()
		{
		}

		public virtual void GetHistoryBos()
		{
		}

		public virtual void GetALLEffectiveBos()
		{
		}

		public virtual void GetEffectiveBos(VDate destinationTimePoint)
		{
		}

		// Lists the objects of the list type; the complete history at the key date of the controller's dialog.
		public override void Initialize()
		{
			switch (mListType)
			{
				case StateType.HISTORY_TYPE:
					GetHistoryBos();
					break;
				case StateType.EFFECTIVE_TYPE:
					VDate vDate = ((VPController)mDocumentController).GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate();
					if (vDate.IsEmpty())
					{
						GetALLEffectiveBos();
					}
					else
					{
						GetEffectiveBos(vDate);
					}
					break;
				default:
					GetActiveBos();
					break;
			}
			mPos = 0;
			FillAndSelect();
			mDocumentController.UpdateActions();
		}

		public override bool IsDeleteable()
		{
			return false;
		}
	}
}
