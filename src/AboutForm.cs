/*
 * Shows a fixed dialog of static labels for program name, version and support contact; its one
 * button, also bound to Enter and Esc, closes it with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace myVideo
{
	/// <summary>
	/// 关于本系统：程序名称、版本与技术支持地址。
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbVersion;
		private System.Windows.Forms.Label lbSupport;
		private System.Windows.Forms.Button btnOK;

		public AboutForm()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.lbName = new System.Windows.Forms.Label();
			this.lbVersion = new System.Windows.Forms.Label();
			this.lbSupport = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbName
			// 
			this.lbName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbName.Location = new System.Drawing.Point(24, 24);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(320, 23);
			this.lbName.TabIndex = 0;
			this.lbName.Text = "流光倒映>>我的视频精灵";
			// 
			// lbVersion
			// 
			this.lbVersion.Location = new System.Drawing.Point(24, 56);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(320, 23);
			this.lbVersion.TabIndex = 1;
			this.lbVersion.Text = "版本：Beta 0.88";
			// 
			// lbSupport
			// 
			this.lbSupport.Location = new System.Drawing.Point(24, 88);
			this.lbSupport.Name = "lbSupport";
			this.lbSupport.Size = new System.Drawing.Size(320, 23);
			this.lbSupport.TabIndex = 2;
			this.lbSupport.Text = "技术支持 E-mail：support@vendor.example";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(272, 128);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "确定";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(368, 168);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbSupport);
			this.Controls.Add(this.lbVersion);
			this.Controls.Add(this.lbName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关于本系统";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
