/*
 * An invisible control that owns a list of actions and links tool-strip items and buttons to them.
 * A click on a linked item runs its action. Each Changed event of the action is copied onto the
 * item's enabled, visible, text and checked state. Actions are added through the Actions
 * collection, which also sets each action's ActionList to this list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
	public class TTntActionList : UserControl, ISupportInitialize
	{
		private readonly List<TTntAction> mActions = new List<TTntAction>();
		private readonly Dictionary<object, TTntAction> mLinks = new Dictionary<object, TTntAction>();

		public TTntActionList()
		{
			Visible = false;
		}

		public TTntActionList(IContainer container) : this()
		{
			container?.Add(this);
		}

		public ImageList ActionImages { get; set; }

		public ActionCollection Actions
		{
			// Each get returns a new wrapper over the same list, so Actions.Add can be called
			// without storing the collection.
			get { return new ActionCollection(this); }
		}

		public IList<TTntAction> GetActions()
		{
			return mActions;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void SetAction(object target, TTntAction action)
		{
			if (target == null || action == null)
			{
				return;
			}
			// A target is linked only once, and a second call for it is ignored, so the click
			// handler is never attached twice.
			if (mLinks.ContainsKey(target))
			{
				return;
			}
			mLinks[target] = action;
			if (target is ToolStripItem vItem)
			{
				vItem.Click += delegate { action.DoExecute(); };
			}
			else if (target is ButtonBase vButton)
			{
				vButton.Click += delegate { action.DoExecute(); };
			}
			action.Changed += delegate { Follow(target, action); };
			Follow(target, action);
		}

		private static void Follow(object target, TTntAction action)
		{
			if (target is ToolStripItem vItem)
			{
				vItem.Enabled = action.Enabled;
				vItem.Visible = action.Visible;
				if (!string.IsNullOrEmpty(action.Text))
				{
					vItem.Text = action.Text;
					// An item without an image switches to text-only display and resizes itself so
					// that the new text fits.
					if (vItem.Image == null)
					{
						vItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
						vItem.AutoSize = true;
					}
				}
				if (vItem is ToolStripMenuItem vMenuItem)
				{
					vMenuItem.Checked = action.Checked;
				}
			}
			else if (target is Control vControl)
			{
				vControl.Enabled = action.Enabled;
				vControl.Visible = action.Visible;
			}
		}

		public class ActionCollection
		{
			private readonly TTntActionList mOwner;

			public ActionCollection(TTntActionList owner)
			{
				mOwner = owner;
			}

			public void Add(TTntAction action)
			{
				if (!mOwner.mActions.Contains(action))
				{
					mOwner.mActions.Add(action);
				}
				action.ActionList = mOwner;
			}
		}
	}
}
