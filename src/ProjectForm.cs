/*
 * An empty dockable page, placeable in the document area or floating, that sets nothing but its
 * size, font and tab title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace myVideo
{
	/// <summary>
	/// 我的视频项目：主窗口启动时停靠在导航栏旁的页面。
	/// </summary>
	public class ProjectForm : WeifenLuo.WinFormsUI.DockContent
	{
		public ProjectForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ProjectForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "ProjectForm";
			this.TabText = "我的视频项目";
			this.Text = "我的视频项目";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
