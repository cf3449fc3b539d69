/*
 * Shows a read-only grid of an employee's relatives, filled from EERelative history records. The
 * Get*Bos methods load the records for the employee selected in the data source into the base's
 * mBos, depending on the chosen history mode. FillData then writes the record the base has
 * selected into grid row mPos, and GridGetCellFormatter sets how each column looks. Initialize
 * registers this state with the frame and grid, and disposal unregisters it. Every editing action
 * stays disabled.
 */
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;

namespace VEERelative
{
	public class EERelativeListState : VPListState<EERelative>
	{
		/// <summary>
		/// Supplies the string lists that turn enum codes into display text, and decides whether
		/// history and effective actions are enabled.
		/// </summary>
		internal EERelativeController mController;
		private TVEERelativeListFrame mFrame;
		private DataSource<EERelative, EmptyData> mDataSource;
		private TTntStringList mStringList;
		private readonly EmployeeShort mEmployeeShort;

		public EERelativeListState(TVEERelativeListFrame frame, EERelativeController controller, DataSource<EERelative, EmptyData> dataSource) : base(controller, frame.Grid)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mDataSource = dataSource;
			this.mStringList = new TTntStringList();
			this.mEmployeeShort = new EmployeeShort();
		}
		
		private void DisposeMembers()
		{
			// Reverses the registration done in Initialize, so the frame and grid no longer refer
			// to this state once it is disposed.
			this.mFrame.SetState(null);
			this.mGrid.SetState(null);
			if (this.mStringList != null)
			{
				this.mStringList.Dispose();
			}
		}
		
		public override void Initialize()
		{
			this.mFrame.SetState(this);
			this.mGrid.SetState(this);
			base.Initialize();
		}
		
		public override void FillData()
		{
			// Leaves the row untouched when the base reports no valid selection.
			if (!base.IsValid())
			{
				return;
			}
			EmployeeShort employeeShort = null;
			RelativeTP relativeTP = null;
			RelativeRoot relativeRoot = null;
			EERelative eerelative = null;
			// The guard on the document controller is held for the whole fill and released in the
			// outermost finally.
			Guard guard = new Guard(this.mDocumentController);
			try
			{
				// Each wrapper gets its own try/finally, so they are disposed in reverse order of
				// creation even if a later step throws.
				eerelative = base.GetSelected();
				relativeRoot = new RelativeRoot(eerelative.GetRoot());
				try
				{
					relativeTP = new RelativeTP(eerelative.GetHistory());
					try
					{
						employeeShort = new EmployeeShort(relativeRoot.GetEmployeeShort());
						try
						{
							this.mFrame.PTopPanel1.SetEmployeeDetails(employeeShort);
							// Column layout is 0 personnel number, 1 "Surname, Firstname", 2 and 3
							// the relative's surname and first name, 4 to 7 the record's date
							// bounds, and 8 to 21 relative details. These indexes must match
							// GridGetCellFormatter.
							this.mGrid.SetCellValue(0, this.mPos, employeeShort.GetPersonnelNumber());
							this.mGrid.SetCellValue(1, this.mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
							this.mGrid.SetCellValue(4, this.mPos, eerelative.GetEffectiveFrom());
							// The effective-until date comes back through a ref parameter, so a
							// default VDate is passed in to receive it.
							VDate vdate = default(VDate);
							eerelative.GetEffectiveUntil(ref vdate);
							this.mGrid.SetCellValue(5, this.mPos, vdate);
							this.mGrid.SetCellValue(6, this.mPos, eerelative.GetInternalValidFrom());
							this.mGrid.SetCellValue(7, this.mPos, eerelative.GetValidUntil());
							this.mGrid.SetCellValue(3, this.mPos, relativeTP.GetFirstname());
							this.mGrid.SetCellValue(2, this.mPos, relativeTP.GetSurname());
							// Coded values such as degree of relationship, sex and the calculation
							// and child-allowance enums are shown as text from the controller's
							// string lists.
							this.mGrid.SetCellValue(8, this.mPos, this.mController.GetDegreeRelationShipStringList().GetString(relativeTP.GetDegreeRelationShip()));
							this.mGrid.SetCellValue(9, this.mPos, this.mController.GetSexStringList().GetString(relativeTP.GetSex()));
							this.mGrid.SetCellValue(10, this.mPos, relativeTP.GetState());
							this.mGrid.SetCellValue(11, this.mPos, relativeTP.GetNationality());
							this.mGrid.SetCellValue(12, this.mPos, relativeTP.GetTin());
							this.mGrid.SetCellValue(13, this.mPos, relativeTP.GetAscendingSequence());
							this.mGrid.SetCellValue(14, this.mPos, relativeTP.GetDateOfBirth());
							this.mGrid.SetCellValue(15, this.mPos, this.mController.GetFlagCalculationEnumStringList().GetString(relativeTP.GetFlagCalculationEnum()));
							this.mGrid.SetCellValue(16, this.mPos, relativeTP.GetCAPaymentUntil());
							this.mGrid.SetCellValue(17, this.mPos, this.mController.GetChildAllowStatusEnumStringList().GetString(relativeTP.GetChildAllowStatusEnum()));
							this.mGrid.SetCellValue(18, this.mPos, relativeTP.GetDoPayment());
							this.mGrid.SetCellValue(19, this.mPos, relativeTP.GetCACertificate());
							this.mGrid.SetCellValue(20, this.mPos, relativeTP.GetParentalLeave());
							this.mGrid.SetCellValue(21, this.mPos, relativeTP.GetNotice());
						}
						finally
						{
							employeeShort.Dispose();
						}
					}
					finally
					{
						relativeTP.Dispose();
					}
				}
				finally
				{
					relativeRoot.Dispose();
				}
			}
			finally
			{
				guard.Dispose();
			}
		}
		
		public override void RetrieveData()
		{
		}
		
		public override bool IsCompanySelectable()
		{
			return false;
		}
		
		/// <summary>
		/// Picks a formatter by column. Column 12 is limited to 15 characters, column 13 hides
		/// zeros, dates 14 and 16 show max/min dates while 4 to 7 do not, 18 to 20 are booleans,
		/// and column 21 or any other column gets null.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter result;
			if (col != 0)
			{
				if (col != 1)
				{
					if (col != 2 && col != 3)
					{
						if (col != 4 && col != 5 && col != 6 && col != 7)
						{
							if (col != 8 && col != 9 && col != 10 && col != 11)
							{
								if (col != 12)
								{
									if (col != 13)
									{
										if (col != 14 && col != 16)
										{
											if (col != 15 && col != 17)
											{
												if (col != 18 && col != 19 && col != 20)
												{
													result = null;
												}
												else
												{
													result = new VBoolCellFormatter();
												}
											}
											else
											{
												result = new VDetailCellFormatter();
											}
										}
										else
										{
											VDateCellFormatter vdateCellFormatter = new VDateCellFormatter();
											vdateCellFormatter.SetShowMaxMinDate(true);
											result = vdateCellFormatter;
										}
									}
									else
									{
										VIntCellFormatter vintCellFormatter = new VIntCellFormatter();
										vintCellFormatter.SetShowZero(false);
										result = vintCellFormatter;
									}
								}
								else
								{
									VCellFormatter vcellFormatter = new VCellFormatter();
									vcellFormatter.SetMaxLength(15);
									result = vcellFormatter;
								}
							}
							else
							{
								result = new VDetailCellFormatter();
							}
						}
						else
						{
							VDateCellFormatter vdateCellFormatter2 = new VDateCellFormatter();
							vdateCellFormatter2.SetShowMaxMinDate(false);
							result = vdateCellFormatter2;
						}
					}
					else
					{
						VCellFormatter vcellFormatter2 = new VCellFormatter();
						vcellFormatter2.SetMaxLength(50);
						result = vcellFormatter2;
					}
				}
				else
				{
					result = new VDetailCellFormatter();
				}
			}
			else
			{
				result = new VIntDetailCellFormatter();
			}
			return result;
		}
		
		public override void GetActiveBos()
		{
		}
		
		/// <summary>
		/// Loads the active effective history of the employee currently selected in the data
		/// source, keyed by its object ID.
		/// </summary>
		public override void GetHistoryBos()
		{
			base.mBos = EERelative.GetActiveEffectiveEERelativeHistory(this.mDataSource.GetSelected().GetObjectID());
		}
		
		public override void GetALLEffectiveBos()
		{
			base.mBos = EERelative.GetAllEERelativeHistory(this.mDataSource.GetSelected().GetObjectID());
		}
		
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			bool success = false;
			try
			{
				// The query date is read from the controller's effective-select form;
				// destinationTimePoint itself is only passed to the top panel.
				base.mBos = EERelative.GetEffectiveEERelativeHistory(this.mDataSource.GetSelected().GetObjectID(), this.mController.GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate());
				this.mFrame.PTopPanel1.SetVDate(destinationTimePoint);
				success = true;
			}
			finally
			{
				// If the query or panel update throws, the date is disposed here and the exception
				// skips the later check. On success only the later check disposes it, so it is
				// disposed once either way.
				if (!success && destinationTimePoint != null)
				{
					destinationTimePoint.Dispose();
				}
			}
			if (destinationTimePoint != null)
			{
				destinationTimePoint.Dispose();
			}
		}
		
		public override void UpdateActions()
		{
			// History and effective views follow the controller's IsHEEnabled. Detail, delete and
			// new are always off, which matches GridIsCellEditable returning false.
			this.mFrame.HistoryAction.Enabled = this.mController.IsHEEnabled();
			this.mFrame.EffectiveAction.Enabled = this.mController.IsHEEnabled();
			this.mFrame.DetailAction.Enabled = false;
			this.mFrame.DeleteAction.Enabled = false;
			this.mFrame.NewAction.Enabled = false;
		}
		
		public override bool GridIsCellEditable(int column, int row)
		{
			return false;
		}
		
		public override TVTranslator GetTranslator()
		{
			return this.mFrame.VTranslator1;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Chained finally blocks make sure a throw in DisposeMembers or base.Dispose still
				// lets base disposal and mEmployeeShort disposal run.
				try
				{
					this.DisposeMembers();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						this.mEmployeeShort.Dispose();
					}
				}
			}
			else
			{
				// On the finalizer path only the base is told; members are not touched.
				base.Dispose(false);
			}
		}
	}
}
