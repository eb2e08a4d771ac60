using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using WeifenLuo.WinFormsUI;
namespace myVideo
{
	/// <summary>
	/// Summary description for browVideo.
	/// </summary>
	public class browVideo : WeifenLuo.WinFormsUI.DockContent
	{
		public databaseConn m_cnn;

		protected System.Data.DataSet dsTra = null;
		private static string strQuery =" ";
		private static string connectionstring =" ";
		protected System.Data.DataTable dt;
        protected System.Data.DataView dv;
		private System.Windows.Forms.DataGrid dg_browse;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public browVideo()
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
			this.dg_browse = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dg_browse)).BeginInit();
			this.SuspendLayout();
			// 
			// dg_browse
			// 
			this.dg_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_browse.DataMember = "";
			this.dg_browse.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_browse.Location = new System.Drawing.Point(8, 8);
			this.dg_browse.Name = "dg_browse";
			this.dg_browse.ReadOnly = true;
			this.dg_browse.Size = new System.Drawing.Size(584, 480);
			this.dg_browse.TabIndex = 0;
			// 
			// browVideo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.Controls.Add(this.dg_browse);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HideOnClose = true;
			this.Name = "browVideo";
			this.TabText = "浏览我的视频信息";
			this.Text = "浏览我的视频信息";
			this.Click += new System.EventHandler(this.browTraffic_Click);
			this.Load += new System.EventHandler(this.browTraffic_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_browse)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void browTraffic_Load(object sender, System.EventArgs e)
		{
			// The name "tra" must match the table name passed to Fill in GetDataSource.
			dt = GetDataSource().Tables["tra"];
			// A failed load has shown its message; an empty table keeps the grid bound.
			if (dt == null)
				dt = new DataTable("tra");
			dv = dt.DefaultView;
			// The grid is read-only; a view that allows new rows makes Mono's DataGrid fail on focus when it is empty.
			dv.AllowNew = false;
			// Binding the default view lets the grid sort and filter without reloading the data.
			dg_browse.DataSource=dv;
		}

		protected DataSet GetDataSource()
		{
			OleDbDataAdapter dataAdapterTra;
			DataSet dsTra= null;
			strQuery =" ";
			bool   myflag   =true;  
				// This loop exits after Fill succeeds, or after a failure has shown its message.
				while ( myflag )
				{
				try
				{
					// The connection is created on first load unless the host has already assigned
					// m_cnn.
					if(m_cnn == null)
					{		
						m_cnn = new databaseConn();
						m_cnn.ConnecttoDatabase();
					}
					// Column aliases become the grid's column captions. Rows are ordered by date.
					strQuery ="select tra_carid as [手工索引号],tra_date as [拍摄日期],tra_area as [拍摄地点],tra_file as [视频录像],tra_sxr as [摄像],tra_bjr as [编辑],tra_mark as [备注],tra_check as [审核]" +
						" " +
						" from tra_record order by tra_date";

					m_cnn.Com  = new OleDbCommand(strQuery,m_cnn.cnn);
					dataAdapterTra = new OleDbDataAdapter(m_cnn.Com);

					OleDbCommandBuilder cmdbldTra = new OleDbCommandBuilder(dataAdapterTra);
					dsTra=new DataSet();
					dataAdapterTra.Fill(dsTra,"tra");
					myflag = false;
				}
				catch(Exception error)
				{
					MessageBox.Show(error.Message,"General Error");
					myflag = false;
				}
				}
				return dsTra;
		}
	

		/// <summary>
		/// Walks every cell and overwrites any whose text trims to empty with String.Empty. This
		/// includes DBNull cells, whose ToString is empty.
		/// </summary>
		private void setNull(DataTable dt)
		{
			int iRowCount = dt.Rows.Count;
			int iColCount = dt.Columns.Count;
			string sTest;

			if(iRowCount > 0)
			{
				for (int j=0;j<iRowCount;j++)
				{
					for (int i =0;i<iColCount;i++)
					{
						sTest = dt.Rows[j][i].ToString().Trim();
						if (sTest == "")
							dt.Rows[j][i] = String.Empty;
					}
				}
			}

		}
		private void browTraffic_Click(object sender, System.EventArgs e)
		{
			// Clicking the form highlights the whole row of the grid's current cell.
			dg_browse.Select(dg_browse.CurrentCell.RowNumber);
		}
	}
}
