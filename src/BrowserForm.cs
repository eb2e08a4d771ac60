using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace myVideo
{
	/// <summary>
	/// 迷你IE视频：一个 WebBrowser 充满的浏览页。
	/// </summary>
	public class BrowserForm : WeifenLuo.WinFormsUI.DockContent
	{
		protected System.Windows.Forms.WebBrowser webBrowser;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BrowserForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.TabIndex = 0;
			// 
			// BrowserForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.Controls.Add(this.webBrowser);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "BrowserForm";
			this.TabText = "迷你IE视频";
			this.Text = "迷你IE视频";
			this.ResumeLayout(false);

		}
		#endregion

		public void Navigate(string url)
		{
			webBrowser.Navigate(url);
		}
	}
}
