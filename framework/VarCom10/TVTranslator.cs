using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
	// There are no translation tables: the designed texts stay. The translator still starts each state's
	// translation hooks when its document starts.
	public class TVTranslator : UserControl, ISupportInitialize
	{
		public TVTranslator()
		{
			Visible = false;
		}

		public string DifferentParent { get; set; }
		public string Module { get; set; }
		public Control ParentControl { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void Register(object stringList, string name)
		{
		}

		public static void TranslateState(VState state)
		{
			state.TranslationStarted();
			state.StartLocaleUpdate();
		}
	}
}
