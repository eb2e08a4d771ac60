// Stand-in for WeifenLuo.WinFormsUI, the docking library, which no registry serves under this
// namespace (NuGet's DockPanelSuite has another one and shows nothing here without a theme).
// Only the members that the program uses: a DockLeft content docks at the left of the panel, the
// others become pages of the rest of it, the newest in front, and a disposed content leaves it.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
	public enum DockState { Unknown, Float, DockTop, DockLeft, DockBottom, DockRight, Document }

	[Flags]
	public enum DockAreas { Float = 1, DockLeft = 2, DockRight = 4, DockTop = 8, DockBottom = 16, Document = 32 }

	public class DockPanel : Panel
	{
		private Panel leftArea = new Panel();
		private TabControl documents = new TabControl();

		public DockContent ActiveAutoHideContent { get; set; }

		public DockPanel()
		{
			documents.Dock = DockStyle.Fill;
			documents.SizeMode = TabSizeMode.Fixed;
			documents.ItemSize = new System.Drawing.Size(160, 22);
			leftArea.Dock = DockStyle.Left;
			leftArea.Visible = false;
			Controls.Add(documents);
			Controls.Add(leftArea);
		}

		internal void Add(DockContent content)
		{
			content.TopLevel = false;
			content.FormBorderStyle = FormBorderStyle.None;
			if (content.ShowHint == DockState.DockLeft)
			{
				leftArea.Width = content.Width;
				leftArea.Controls.Add(content);
				leftArea.Visible = true;
				content.Disposed += delegate { leftArea.Visible = leftArea.Controls.Count > 0; };
			}
			else
			{
				TabPage page = new TabPage(content.TabText);
				page.Controls.Add(content);
				documents.TabPages.Add(page);
				documents.SelectedTab = page;
				content.Disposed += delegate { documents.TabPages.Remove(page); };
			}
			content.Show();
			// Filled only once shown, so that its anchored controls stretch with it.
			content.Dock = DockStyle.Fill;
		}
	}

	public class DockContent : Form
	{
		private string tabText;

		public DockState ShowHint { get; set; }
		public DockAreas DockableAreas { get; set; }
		public bool HideOnClose { get; set; }

		/// <summary>
		/// The caption of the content's page, also when it is set after Show.
		/// </summary>
		public string TabText
		{
			get { return tabText; }
			set
			{
				tabText = value;
				if (Parent is TabPage)
					Parent.Text = value;
			}
		}

		public void Show(DockPanel dockPanel)
		{
			dockPanel.Add(this);
		}
	}
}
