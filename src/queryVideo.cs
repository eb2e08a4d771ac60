/*
 * Lists every tra_record row by shooting date in a read-only grid and plays the selected row's
 * recording file in an embedded Windows Media Player that fills the space below the list. The load
 * handler opens a connection when none was assigned and fills dv; the play button reads the
 * current grid row through that same view, so playing relies on load having run first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
namespace myVideo
{
	/// <summary>
	/// 播放我的视频：视频记录列在表中，播放 在页面的播放器中播放选中记录的视频录像文件。
	/// </summary>
	public class queryVideo : WeifenLuo.WinFormsUI.DockContent
	{
		/// <summary>
		/// Assign before showing to share a connection; otherwise load opens one.
		/// </summary>
		public databaseConn m_cnn;
		protected System.Data.DataView dv;
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.DataGrid dg_video;
		private System.Windows.Forms.Button btnPlay;
		private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public queryVideo()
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
			this.pnlList = new System.Windows.Forms.Panel();
			this.dg_video = new System.Windows.Forms.DataGrid();
			this.btnPlay = new System.Windows.Forms.Button();
			this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			((System.ComponentModel.ISupportInitialize)(this.dg_video)).BeginInit();
			this.pnlList.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlList
			// 
			this.pnlList.Controls.Add(this.btnPlay);
			this.pnlList.Controls.Add(this.dg_video);
			this.pnlList.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlList.Name = "pnlList";
			this.pnlList.Size = new System.Drawing.Size(600, 200);
			this.pnlList.TabIndex = 0;
			// 
			// dg_video
			// 
			this.dg_video.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_video.DataMember = "";
			this.dg_video.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_video.Location = new System.Drawing.Point(8, 8);
			this.dg_video.Name = "dg_video";
			this.dg_video.ReadOnly = true;
			this.dg_video.Size = new System.Drawing.Size(480, 184);
			this.dg_video.TabIndex = 0;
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
			// axWindowsMediaPlayer1
			// 
			this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
			this.axWindowsMediaPlayer1.TabIndex = 1;
			// 
			// queryVideo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.Controls.Add(this.axWindowsMediaPlayer1);
			this.Controls.Add(this.pnlList);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HideOnClose = true;
			this.Name = "queryVideo";
			this.TabText = "播放我的视频";
			this.Text = "播放我的视频";
			this.Load += new System.EventHandler(this.queryVideo_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_video)).EndInit();
			this.pnlList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void queryVideo_Load(object sender, System.EventArgs e)
		{
			if(m_cnn == null)
			{
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
			m_cnn.Com = new OleDbCommand("select tra_carid as [手工索引号],tra_date as [拍摄日期],tra_area as [拍摄地点],tra_file as [视频录像],tra_sxr as [摄像],tra_bjr as [编辑],tra_mark as [备注],tra_check as [审核]" +
				" from tra_record order by tra_date",m_cnn.cnn);
			OleDbDataAdapter dataAdapterTra = new OleDbDataAdapter(m_cnn.Com);
			DataSet dsTra = new DataSet();
			dataAdapterTra.Fill(dsTra,"tra");
			dv = dsTra.Tables["tra"].DefaultView;
			// Drops the grid's blank new-row entry so the current row index always names a stored
			// record.
			dv.AllowNew = false;
			dg_video.DataSource = dv;
		}

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			string file = "";
			// An empty list leaves file blank, which the next check reports as having no
			// recording.
			if (dv.Count > 0)
				file = dv[dg_video.CurrentRowIndex]["视频录像"].ToString().Trim();
			// A blank path and a path not found on disk each get their own message; only an
			// existing file is handed to the player by setting its URL.
			if (file == "")
				MessageBox.Show("该记录没有视频录像文件！","播放我的视频");
			else if (!File.Exists(file))
				MessageBox.Show("找不到视频录像文件：" + file,"播放我的视频");
			else
				axWindowsMediaPlayer1.URL = file;
		}
	}
}
