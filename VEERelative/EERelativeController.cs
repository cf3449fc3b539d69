/*
 * Owns the controller-wide choice lists for the relatives grid and answers two questions for other
 * code: whether the history actions may be offered and how relatives are sorted. The four string
 * lists are created once, with the controller, and each getter hands back that same instance.
 */
using BaseWrapper;
using PersonnelGui;
using PersonnelStringLists;
using VarCom10;

namespace VEERelative
{
	public class EERelativeController : VPController
	{
		/// <summary>
		/// Readonly and built once, so the pick lists in the list state always read these
		/// instances.
		/// </summary>
		private readonly DegreeRelationShipEnumStringList mDegreeRelationShipStringList = new DegreeRelationShipEnumStringList();
		private readonly SexEnumStringList mSexStringList = new SexEnumStringList();
		private readonly FlagCalculationEnumStringList mFlagCalculationEnumStringList = new FlagCalculationEnumStringList();
		private readonly ChildAllowStatusEnumStringList mChildAllowStatusEnumStringList = new ChildAllowStatusEnumStringList();

		public EERelativeController(TVEERelativeForm form) : base(form)
		{
		}

		public DegreeRelationShipEnumStringList GetDegreeRelationShipStringList()
		{
			return mDegreeRelationShipStringList;
		}

		public SexEnumStringList GetSexStringList()
		{
			return mSexStringList;
		}

		public FlagCalculationEnumStringList GetFlagCalculationEnumStringList()
		{
			return mFlagCalculationEnumStringList;
		}

		public ChildAllowStatusEnumStringList GetChildAllowStatusEnumStringList()
		{
			return mChildAllowStatusEnumStringList;
		}

		// History and complete history are offered for a saved relative selected in the list.
		public bool IsHEEnabled()
		{
			// The cast yields null when the current state is not the list state, for example in
			// the detail view, and the method then returns false.
			EERelativeCBListState vState = GetState() as EERelativeCBListState;
			return vState != null && vState.IsStateEnabled(StateNavigation.HISTORY_STATE);
		}

		// The relatives are listed by personnel number and name.
		public static void GetSortierung(ref Sortierung sortierung)
		{
			// Any Sortierung the caller passes in is replaced, not extended.
			sortierung = new Sortierung();
			sortierung.SetColumns("PersonnelNumber", "Surname", "Firstname");
		}
	}
}
