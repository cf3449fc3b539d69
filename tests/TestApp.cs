using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BosServer;
using VarCom10;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	// All tests share the program's windows; at the end they are disposed on their thread.
	[CollectionDefinition("UI")]
	public class UiCollection : ICollectionFixture<UiCollection>, IDisposable
	{
		public void Dispose()
		{
			TestApp.Ui(() =>
			{
				// Copied first, because disposing a form removes it from OpenForms during the
				// loop.
				foreach (Form vForm in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
				{
					vForm.Dispose();
				}
			});
		}
	}
}

namespace Enterprise.Tests
{
	// The program's main window, opened once as the program opens it: the documents find it as OpenForms[0].
	public static class TestApp
	{
		private static TVMainForm sMainForm;
		private static readonly System.Collections.Concurrent.BlockingCollection<Action> sWork = new System.Collections.Concurrent.BlockingCollection<Action>();
		private static System.Threading.Thread sUiThread;

		// Runs the test's steps on the one UI thread that owns the program's windows.
		public static void Ui(Action steps)
		{
			// Created on the first call. The tests never run in parallel.
			if (sUiThread == null)
			{
				sUiThread = new System.Threading.Thread(() => { foreach (Action vWork in sWork.GetConsumingEnumerable()) vWork(); });
				// A background thread lets the process end while the thread waits on an empty
				// queue.
				sUiThread.IsBackground = true;
				// WinForms needs a single-threaded apartment.
				sUiThread.SetApartmentState(System.Threading.ApartmentState.STA);
				sUiThread.Start();
			}
			Exception vError = null;
			using (System.Threading.ManualResetEventSlim vDone = new System.Threading.ManualResetEventSlim())
			{
				sWork.Add(() =>
				{
					try
					{
						steps();
					}
					catch (Exception e)
					{
						// A failure is carried back and rethrown on the calling thread.
						vError = e;
					}
					// Set even after a failure, so the caller is never left waiting.
					vDone.Set();
				});
				vDone.Wait();
			}
			if (vError != null)
			{
				// Rethrowing this way keeps the original stack trace.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(vError).Throw();
			}
		}

		public static TVMainForm MainForm
		{
			get
			{
				if (sMainForm == null)
				{
					sMainForm = new TVMainForm();
					sMainForm.WindowState = FormWindowState.Normal;
					sMainForm.Show();
					Application.DoEvents();
				}
				return sMainForm;
			}
		}

		// A fresh copy of the seed as the data file; the next access reads it.
		public static void FreshData()
		{
			// A unique file per call, so no test sees another's changes.
			string vPath = Path.Combine(Path.GetTempPath(), "enterprise-test-" + Guid.NewGuid().ToString("N") + ".xml");
			File.Copy(BosDatabase.SeedPath, vPath);
			Environment.SetEnvironmentVariable("ENTERPRISE_DATA", vPath);
			BosDatabase.Reset();
		}

		// Opens a document as the menu "Module" does.
		public static T Open<T>(Func<T> create, bool freshData = true) where T : TVDocument
		{
			if (freshData)
			{
				FreshData();
			}
			TVMainForm vMain = MainForm;
			T document = create();
			vMain.OpenDocument(document);
			Application.DoEvents();
			return document;
		}

		// Lets the UI thread run until the condition holds (a load on the timer, a shown form).
		public static void WaitFor(Func<bool> condition)
		{
			// After 10 seconds it returns without error, and the test's assertions report the
			// failure.
			DateTime vEnd = DateTime.Now.AddSeconds(10);
			while (!condition() && DateTime.Now < vEnd)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
		}

		// Works a modal form of type T as soon as it is shown (from inside its dialog loop).
		public static void WhenShown<T>(Action<T> work) where T : Form
		{
			// A timer still ticks inside a modal dialog's own loop. That is the only way to reach
			// the dialog while ShowDialog blocks.
			Timer vTimer = new Timer { Interval = 20 };
			vTimer.Tick += delegate
			{
				T vForm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if (vForm != null)
				{
					// Stopped before the work, so the work's own message pumping cannot trigger a
					// second run.
					vTimer.Stop();
					vTimer.Dispose();
					work(vForm);
				}
			};
			vTimer.Start();
		}

		// The messages the program showed; the dialogs are answered with the given result.
		public static System.Collections.Generic.List<string> AnswerDialogs(DialogResult answer)
		{
			return AnswerDialogs(() => answer);
		}

		// The same, with the result the test gives at the time; a message with only OK is answered OK.
		public static System.Collections.Generic.List<string> AnswerDialogs(Func<DialogResult> answer)
		{
			System.Collections.Generic.List<string> vMessages = new System.Collections.Generic.List<string>();
			TVMessageDialog.Answer = (message, buttons) =>
			{
				vMessages.Add(message);
				// An OK-only message is answered OK whatever the test asked for.
				return buttons == MessageBoxButtons.OK ? DialogResult.OK : answer();
			};
			return vMessages;
		}

		// The user leaves the control (its Leave event).
		public static void Leave(Control control)
		{
			// OnLeave is protected, hence reflection.
			typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		// The user enters the control (its Enter event).
		public static void Enter(Control control)
		{
			typeof(Control).GetMethod("OnEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		// The user clicks the control (its OnClick, as a check box toggles itself).
		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		// The user presses a key in the control: its key-down, character and key-up go through the message loop.
		public static void PressKey(Control control, Keys key, char character)
		{
			// XplatUI and Msg are internal types of the WinForms implementation in use.
			Type vXplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
			Type vMsg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			System.Reflection.MethodInfo vPost = vXplatUI.GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new[] { typeof(IntPtr), vMsg, typeof(IntPtr), typeof(IntPtr) }, null);
			// WM_KEYDOWN, WM_CHAR, WM_KEYUP, posted rather than sent so the receiving loop, such
			// as a dialog's, handles them in order.
			foreach (Tuple<int, int> vMessage in new[] { Tuple.Create(0x100, (int)key), Tuple.Create(0x102, (int)character), Tuple.Create(0x101, (int)key) })
			{
				vPost.Invoke(null, new object[] { control.Handle, Enum.ToObject(vMsg, vMessage.Item1), (IntPtr)vMessage.Item2, IntPtr.Zero });
			}
		}

		// The user types (or picks) the text into the grid cell and leaves it.
		public static void EditCell(DataGridView grid, int col, int row, string text)
		{
			grid.CurrentCell = grid.Rows[row].Cells[col];
			Application.DoEvents();
			if (!grid.IsCurrentCellInEditMode)
			{
				// Only when needed, since the grid may already have entered edit mode on
				// selection.
				grid.BeginEdit(true);
			}
			if (grid.EditingControl is ComboBox vCombo)
			{
				// A combo cell takes an item, so the text must match one of its items.
				vCombo.SelectedItem = text;
			}
			else
			{
				grid.EditingControl.Text = text;
			}
			// Commits the value before the grid moves on.
			grid.EndEdit();
			Application.DoEvents();
		}

		public static void Run(string name)
		{
			Action(name).DoExecute();
			Application.DoEvents();
		}

		public static Burkovsky.Controls.TTntAction Action(string name)
		{
			return NetHelpers.FindActionByName(MainForm, name);
		}
	}
}
