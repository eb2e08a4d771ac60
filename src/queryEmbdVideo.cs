/*
 * Lists saved web videos in a read-only grid and opens the selected row's address in the inherited
 * browser. The load handler fills dv, which the play button later reads, so playing relies on load
 * having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace myVideo
{
	/// <summary>
	/// 播放收藏的网路视频：收藏的网路视频列在表中，播放 在页面的浏览器中打开选中一行的网址。
	/// </summary>
	public class queryEmbdVideo : BrowserForm
	{
		public databaseConn m_cnn;
		protected System.Data.DataView dv;
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.DataGrid dg_embd;
		private System.Windows.Forms.Button btnPlay;

		public queryEmbdVideo()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.pnlList = new System.Windows.Forms.Panel();
			this.dg_embd = new System.Windows.Forms.DataGrid();
			this.btnPlay = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dg_embd)).BeginInit();
			this.pnlList.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlList
			// 
			this.pnlList.Controls.Add(this.btnPlay);
			this.pnlList.Controls.Add(this.dg_embd);
			this.pnlList.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlList.Name = "pnlList";
			this.pnlList.Size = new System.Drawing.Size(600, 200);
			this.pnlList.TabIndex = 1;
			// 
			// dg_embd
			// 
			this.dg_embd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_embd.DataMember = "";
			this.dg_embd.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_embd.Location = new System.Drawing.Point(8, 8);
			this.dg_embd.Name = "dg_embd";
			this.dg_embd.ReadOnly = true;
			this.dg_embd.Size = new System.Drawing.Size(480, 184);
			this.dg_embd.TabIndex = 0;
			// 
			// btnPlay
			// 
			this.btnPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPlay.Location = new System.Drawing.Point(496, 8);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(96, 23);
			this.btnPlay.TabIndex = 1;
			this.btnPlay.Text = "播放";
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// queryEmbdVideo
			// 
			this.Controls.Add(this.pnlList);
			this.Name = "queryEmbdVideo";
			this.TabText = "播放收藏的网路视频";
			this.Text = "播放收藏的网路视频";
			this.Load += new System.EventHandler(this.queryEmbdVideo_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_embd)).EndInit();
			this.pnlList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void queryEmbdVideo_Load(object sender, System.EventArgs e)
		{
			if(m_cnn == null)
			{
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
			m_cnn.Com = new OleDbCommand("select embd_title as [标题],embd_url as [网址],embd_mark as [备注] from tra_embdvideo",m_cnn.cnn);
			OleDbDataAdapter dataAdapterEmbd = new OleDbDataAdapter(m_cnn.Com);
			DataSet dsEmbd = new DataSet();
			dataAdapterEmbd.Fill(dsEmbd,"embd");
			dv = dsEmbd.Tables["embd"].DefaultView;
			// Removes the grid's blank new-row entry, so every index into dv is a real record.
			dv.AllowNew = false;
			dg_embd.DataSource = dv;
		}

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			string url = "";
			if (dv.Count > 0)
				url = dv[dg_embd.CurrentRowIndex]["网址"].ToString().Trim();
			// Both an empty list and a selected row with a blank address end here with a prompt.
			if (url == "")
				MessageBox.Show("请选择一个有网址的网路视频！","播放收藏的网路视频");
			else
				Navigate(url);
		}
	}
}
