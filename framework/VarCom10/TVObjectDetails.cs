using System;
using System.Windows.Forms;

namespace VarCom10
{
	// The link between documents of different modules: it opens the document named by FormClassName, and
	// carries messages to its owner (OnReceiveMessage), or on to the component named SlaveComponentName.
	public class TVObjectDetails : UserControl
	{
		public TVObjectDetails()
		{
			Visible = false;
		}

		public string FormClassName { get; set; }
		public string ListStateGridName { get; set; }
		public EnumModuleType ModuleType { get; set; }
		public string ObjectID { get; set; }
		public string OIDCompany { get; set; }
		public string PackageName { get; set; }
		public object Parameter { get; set; }
		public string SlaveComponentName { get; set; }
		public bool SwitchToDetail { get; set; }
		public bool UseExisting { get; set; }

		public event MasterMessageEvent OnReceiveMessage;

		// The document that ShowObjectDetails opened or found: messages go to its slave component.
		private TVDocument mDocument;

		// Delivers a message sent by another module.
		public void SendMessage(int message, object parameter)
		{
			if (!string.IsNullOrEmpty(SlaveComponentName))
			{
				Control[] vSlaves = (mDocument ?? FindForm())?.Controls.Find(SlaveComponentName, true) ?? FindSlave();
				if (vSlaves.Length > 0 && vSlaves[0] is TVObjectDetails vSlave && vSlave != this)
				{
					vSlave.SendMessage(message, parameter);
					return;
				}
			}
			OnReceiveMessage?.Invoke(message, parameter);
		}

		private Control[] FindSlave()
		{
			Control vTop = this;
			while (vTop.Parent != null)
			{
				vTop = vTop.Parent;
			}
			return vTop.Controls.Find(SlaveComponentName, true);
		}

		// Opens the form named by FormClassName, or with UseExisting brings its open document to the front; the
		// document gets the Parameter. A form of another module that returns OK has changed its objects: the
		// owner gets ODMSG_OBJECTCHANGED.
		public Form ShowObjectDetails()
		{
			Type vType = null;
			foreach (System.Reflection.Assembly vAssembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (Type vCandidate in SafeTypes(vAssembly))
				{
					if (vCandidate.Name == FormClassName && typeof(Form).IsAssignableFrom(vCandidate))
					{
						vType = vCandidate;
					}
				}
			}
			if (vType == null)
			{
				TVMessageDialog.ShowMessage("Das Formular " + FormClassName + " ist nicht vorhanden.");
				return null;
			}
			mDocument = null;
			foreach (Form vOpen in Application.OpenForms)
			{
				if (UseExisting && vOpen.GetType() == vType && vOpen.Visible)
				{
					mDocument = vOpen as TVDocument;
				}
			}
			Form vForm = mDocument ?? (Form)Activator.CreateInstance(vType);
			if (vForm is TVDocument vDocument)
			{
				if (mDocument == null)
				{
					vDocument.Initialize();
					vDocument.Show();
				}
				vDocument.Activate();
				vDocument.GetDocumentController()?.GetState()?.SetParameter(Parameter);
				mDocument = vDocument;
				return vDocument;
			}
			if (vForm.ShowDialog(FindForm()) == DialogResult.OK)
			{
				OnReceiveMessage?.Invoke(ObjectDetailsMsg.ODMSG_OBJECTCHANGED, ObjectID);
			}
			vForm.Dispose();
			return null;
		}

		private static Type[] SafeTypes(System.Reflection.Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (System.Reflection.ReflectionTypeLoadException e)
			{
				return Array.FindAll(e.Types, t => t != null);
			}
		}
	}
}
