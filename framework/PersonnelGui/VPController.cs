using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PForms;
using VarCom10;

namespace PersonnelGui
{
	// The controller of a personnel document: its search dialogs and the employee module's workflow step.
	public class VPController : VDocumentController
	{
		private readonly TPEmployeeSearchForm mEmployeeSearchForm = new TPEmployeeSearchForm();
		private readonly TPStateSearchForm mStateSearchForm = new TPStateSearchForm();
		private readonly TPEffectiveSelectForm mEffectiveSelectForm = new TPEffectiveSelectForm();
		private PWorkflow mWorkflow;
		private VDate mVDate = new VDate(VDate.EMPTYDATE);
		private string mOid;

		public VPController(TVDocument document) : base(document)
		{
		}

		public PWorkflow Workflow
		{
			get { return mWorkflow; }
		}

		// The employment of the workflow's employee.
		public EEMaster WfEmployment
		{
			get { return mWorkflow?.GetEmployment(); }
		}

		public bool IsFromEntry
		{
			get { return mWorkflow != null; }
		}

		public bool IsEmployeeCopy
		{
			get { return mWorkflow != null && mWorkflow.IsEmployeeCopy; }
		}

		public bool IsWorkflowEnd { get; set; }

		public void SetWorkflow(PWorkflow workflow)
		{
			mWorkflow = workflow;
			IsWorkflowEnd = false;
		}

		public TPEmployeeSearchForm GetEmployeeSearchForm()
		{
			return mEmployeeSearchForm;
		}

		public TPStateSearchForm GetStateSearchForm()
		{
			return mStateSearchForm;
		}

		public TPEffectiveSelectForm GetEffectiveSelectForm()
		{
			return mEffectiveSelectForm;
		}

		public void StopExecuted()
		{
			GetState()?.StopCallback();
		}

		public void SetmVDate(VDate date)
		{
			mVDate = new VDate(date);
		}

		public void SetOid(string oid)
		{
			mOid = oid;
		}

		public string GetOid()
		{
			return mOid;
		}

		// A valid-from day on or before the employee's journalized-until day is in a period already paid.
		public void GetWarning(VDate validFrom, VDate journalizedUntil)
		{
			if (!validFrom.IsEmpty() && !journalizedUntil.IsEmpty() && !journalizedUntil.op_LessThan(validFrom))
			{
				TVMessageDialog.MessageDlg("Der Mitarbeiter ist bis zum " + journalizedUntil + " abgerechnet. Die Änderung ab dem " + validFrom + " wirkt in abgerechnete Zeiträume zurück.", MessageBoxIcon.Warning, MessageBoxButtons.OK, 0);
			}
		}

		// True when the document must stay open: a workflow step that is not ended and whose user keeps it.
		public bool CheckWorkflow(VState state)
		{
			return IsFromEntry && !IsWorkflowEnd && TVMessageDialog.MessageDlg("Der Workflow-Schritt ist nicht abgeschlossen. Soll das Fenster trotzdem geschlossen werden?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes;
		}

		public override void Dispose()
		{
			mEmployeeSearchForm.Dispose();
			mStateSearchForm.Dispose();
			mEffectiveSelectForm.Dispose();
			base.Dispose();
		}
	}
}
