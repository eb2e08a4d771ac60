/*
 * An empty dockable page that can sit in the document area or float, with only its tab title set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace myVideo
{
	/// <summary>
	/// 输出：停靠的输出页面。
	/// </summary>
	public class OutputForm : WeifenLuo.WinFormsUI.DockContent
	{
		public OutputForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// OutputForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "OutputForm";
			this.TabText = "输出";
			this.Text = "输出";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
