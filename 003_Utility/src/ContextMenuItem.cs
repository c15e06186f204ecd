/*
 * Builds a menu entry and, recursively, all its sub-entries from a server description. Later
 * replies refresh their enabled and visible state, matching entries by internal name. Clicking a
 * leaf raises MouseClick with its text, name, path and field kind. A parent listens to its
 * children and re-raises their clicks, and those its children relay, with the leaf as sender.
 */
using System;

namespace Utility
{
	public delegate void ContextMenuClickEventHandler(object sender, ContextMenuClickEventArgs e);    

	public class ContextMenuItem : System.Windows.Forms.MenuItem
	{
		bool isInContesto = true;
		bool isInMenu = true;
		/// <summary>
		/// The descriptive constructor clears this when the entry has sub-entries, so only leaves
		/// raise clicks of their own.
		/// </summary>
		bool isNotificaClick = true;
		ComFacadeGUI.FacadeComune.TipoCasellaContesto mTipoCasellaContesto;

		public event ContextMenuClickEventHandler MouseClick;

		public bool IsInContesto
		{
			get { return isInContesto; }
		}

		public bool IsInMenu
		{
			get { return isInMenu; }
		}

		public bool IsNotificaClick
		{
			get { return isNotificaClick; }
		}

		string name;

		public string Name
		{
			get { return name; }
		}

		string tooltip;

		public string ToolTip
		{
			get { return tooltip; }
		}

		public ComFacadeGUI.FacadeComune.TipoCasellaContesto TipoCasellaContesto
		{
			get { return mTipoCasellaContesto; }
		}

		public ContextMenuItem()
		{

		}

		public ContextMenuItem(string text) : base(text)
		{
			Text = text;
		}

		public ContextMenuItem(ComFacadeGUI.FacadeComune.VoceContestuale voceContestuale,
			ComFacadeGUI.FacadeComune.TipoCasellaContesto tipoCasellaContesto)
				: base(voceContestuale.Titolo)
		{
			mTipoCasellaContesto = tipoCasellaContesto;

			Text = voceContestuale.Titolo;
			name = voceContestuale.NomeInterno;
			tooltip = voceContestuale.Tooltip;
			this.Enabled = voceContestuale.IsAbilitata;
			isInContesto = voceContestuale.IsInContesto;
			isInMenu = voceContestuale.IsInMenu;
			this.Visible = voceContestuale.IsVisibile;

			if (voceContestuale.SottoMenu.Count > 0)
			{
				isNotificaClick = false;
				foreach (ComFacadeGUI.FacadeComune.VoceContestuale child in voceContestuale.SottoMenu.Values)
				{
					ContextMenuItem confi = new ContextMenuItem(child, tipoCasellaContesto);
					// Every child is wired to this entry: a child with its own sub-entries relays
					// the clicks of its leaves, so they reach the outermost entry.
					confi.MouseClick += new ContextMenuClickEventHandler(this.SubMenuItemClick);
					this.MenuItems.Add(confi);
				}
			}
		}

		public void GestioneRisposta(ComFacadeGUI.FacadeComune.VoceContestuale voce)
		{
			this.Enabled = voce.IsAbilitata;
			this.Visible = voce.IsVisibile;
			if (voce.SottoMenu.Count > 0)
			{
				foreach (ComFacadeGUI.FacadeComune.VoceContestuale child in voce.SottoMenu.Values)
				{
					// Children are matched by internal name. A description with no matching child
					// is ignored, and every child that shares the name is updated.
					foreach (ContextMenuItem c in this.MenuItems)
					{
						if (c.name == child.NomeInterno)
							c.GestioneRisposta(child);

					}
				}
			}
		}

		void SubMenuItemClick(object sender, ContextMenuClickEventArgs e)
		{
			if (this.MouseClick != null)
			{
				this.MouseClick(sender, e);
			}
		}

		protected virtual void OnMouseClick(ContextMenuClickEventArgs e)
		{
			if (this.MouseClick != null && isNotificaClick)
			{
				this.MouseClick(this, e);
			}
		}


		protected override void OnClick(EventArgs e)
		{
			this.OnMouseClick(new ContextMenuClickEventArgs(this.Text, this.name, this.GetPath(), mTipoCasellaContesto));
		}

		public string GetPath()
		{
			return GetPathRicorsiva(this);
		}

		private string GetPathRicorsiva(ContextMenuItem mi)
		{
			if (mi.Parent != null && mi.Parent is ContextMenuItem)
			{
				// Builds the path from the outermost ContextMenuItem ancestor down, joining names
				// with a fixed separator: root A, child B and leaf C give A, B, C in that order.
				// Recursion stops at a parent that is not a ContextMenuItem.
				return GetPathRicorsiva((ContextMenuItem)mi.Parent) + "$%&sns!-" + mi.name;
			}
			return mi.name;
		}
	}
}
