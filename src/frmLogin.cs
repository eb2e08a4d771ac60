/*
 * Checks a user name and password against tra_user. On load it opens its own databaseConn unless
 * m_cnn was assigned first. Success sets clsSettings.APP_CONNECTED and closes the form; cancel
 * closes it without touching that flag, so a caller reads the flag once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace myVideo
{
	/// <summary>
	/// frmLogin 的摘要说明：用户名和密码对照 tra_user 验证。
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		/// <summary>
		/// May be assigned before the form is shown to share a connection; otherwise the load
		/// handler creates and opens one.
		/// </summary>
		public databaseConn m_cnn;
		private System.Windows.Forms.Label lbUser;
		private System.Windows.Forms.Label lbPassword;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmLogin()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lbUser = new System.Windows.Forms.Label();
			this.lbPassword = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbUser
			// 
			this.lbUser.Location = new System.Drawing.Point(24, 24);
			this.lbUser.Name = "lbUser";
			this.lbUser.Size = new System.Drawing.Size(64, 23);
			this.lbUser.TabIndex = 0;
			this.lbUser.Text = "用户名";
			// 
			// lbPassword
			// 
			this.lbPassword.Location = new System.Drawing.Point(24, 64);
			this.lbPassword.Name = "lbPassword";
			this.lbPassword.Size = new System.Drawing.Size(64, 23);
			this.lbPassword.TabIndex = 2;
			this.lbPassword.Text = "密码";
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(96, 24);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(160, 21);
			this.txtUser.TabIndex = 1;
			this.txtUser.Text = "";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(96, 64);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 21);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(96, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "登录";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(184, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 150);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lbPassword);
			this.Controls.Add(this.lbUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户登录 - 我的视频宝贝";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			// A database that cannot be opened ends the program from databaseConn's own message.
			if(m_cnn == null)
			{
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			string user = txtUser.Text.Trim();
			OleDbCommand cmd = m_cnn.cnn.CreateCommand();
			// OLE DB binds the "?" markers by position, so the parameters must stay in the order
			// user, then password.
			cmd.CommandText = "select COUNT(*) FROM tra_user where user_name=? and user_password=?";
			cmd.Parameters.AddWithValue("@user", user);
			cmd.Parameters.AddWithValue("@password", txtPassword.Text);
			// A blank user name is rejected by short-circuit before the query runs; otherwise any
			// count of one or more matching rows accepts.
			if (user != "" && (int)cmd.ExecuteScalar() > 0)
			{
				clsSettings.APP_CONNECTED = true;
				this.Close();
			}
			else
			{
				MessageBox.Show("用户名或密码错误，请重新输入！", "用户登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Only the password is cleared and focused, so the user name stays for the next
				// try.
				txtPassword.Text = "";
				txtPassword.Focus();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
