/*
 * Adds an address bar above the inherited browser page; the go button, which Enter also presses,
 * passes the trimmed address to the inherited Navigate and ignores a blank one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace myVideo
{
	/// <summary>
	/// 网路淘淘乐(搜索&amp;发布)：在网上搜索和发布视频的浏览页，地址栏加转到按钮。
	/// </summary>
	public class ffPlay : BrowserForm
	{
		private System.Windows.Forms.Panel pnlAddress;
		private System.Windows.Forms.Label lbUrl;
		private System.Windows.Forms.TextBox txtUrl;
		private System.Windows.Forms.Button btnGo;

		public ffPlay()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.pnlAddress = new System.Windows.Forms.Panel();
			this.lbUrl = new System.Windows.Forms.Label();
			this.txtUrl = new System.Windows.Forms.TextBox();
			this.btnGo = new System.Windows.Forms.Button();
			this.pnlAddress.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlAddress
			// 
			this.pnlAddress.Controls.Add(this.btnGo);
			this.pnlAddress.Controls.Add(this.txtUrl);
			this.pnlAddress.Controls.Add(this.lbUrl);
			this.pnlAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAddress.Name = "pnlAddress";
			this.pnlAddress.Size = new System.Drawing.Size(600, 36);
			this.pnlAddress.TabIndex = 1;
			// 
			// lbUrl
			// 
			this.lbUrl.Location = new System.Drawing.Point(8, 10);
			this.lbUrl.Name = "lbUrl";
			this.lbUrl.Size = new System.Drawing.Size(40, 23);
			this.lbUrl.TabIndex = 0;
			this.lbUrl.Text = "地址";
			// 
			// txtUrl
			// 
			this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtUrl.Location = new System.Drawing.Point(48, 8);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Size = new System.Drawing.Size(464, 21);
			this.txtUrl.TabIndex = 1;
			this.txtUrl.Text = "";
			// 
			// btnGo
			// 
			this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGo.Location = new System.Drawing.Point(520, 7);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(72, 23);
			this.btnGo.TabIndex = 2;
			this.btnGo.Text = "转到";
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// ffPlay
			// 
			this.AcceptButton = this.btnGo;
			this.Controls.Add(this.pnlAddress);
			this.Name = "ffPlay";
			this.TabText = "网路淘淘乐(搜索&发布)";
			this.Text = "网路淘淘乐(搜索&发布)";
			this.pnlAddress.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnGo_Click(object sender, System.EventArgs e)
		{
			string url = txtUrl.Text.Trim();
			if (url != "")
				Navigate(url);
		}
	}
}
