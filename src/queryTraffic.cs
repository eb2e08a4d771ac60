/*
 * Searches tra_record by index number, location, video type and a date range, showing matches
 * read-only. Loading opens a connection when none was assigned and fills the location and type
 * drop-downs from their lookup tables. Each query click builds a new parameterized command from
 * only the filled criteria and binds the grid to a fresh view. The page hides instead of closing,
 * so its lists and last results stay.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace myVideo
{
	/// <summary>
	/// 仅仅查询视频信息：按索引编号、拍摄地点、视频类型和日期范围查询视频记录，只读显示。
	/// An empty criterion, or an unchecked date, does not filter.
	/// </summary>
	public class queryTraffic : WeifenLuo.WinFormsUI.DockContent
	{
		/// <summary>
		/// Assign before showing to share a connection; the load handler opens its own while this
		/// is still null.
		/// </summary>
		public databaseConn m_cnn;
		private System.Windows.Forms.Label lbcar;
		private System.Windows.Forms.Label lbarea;
		private System.Windows.Forms.Label lberrtype;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtcarid_cx;
		private System.Windows.Forms.ComboBox cbArea_cx;
		private System.Windows.Forms.ComboBox cbErrtype_cx;
		private System.Windows.Forms.DateTimePicker dtpSdate;
		private System.Windows.Forms.DateTimePicker dtpEdate;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.DataGrid dg_query;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public queryTraffic()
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
			this.lbcar = new System.Windows.Forms.Label();
			this.lbarea = new System.Windows.Forms.Label();
			this.lberrtype = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtcarid_cx = new System.Windows.Forms.TextBox();
			this.cbArea_cx = new System.Windows.Forms.ComboBox();
			this.cbErrtype_cx = new System.Windows.Forms.ComboBox();
			this.dtpSdate = new System.Windows.Forms.DateTimePicker();
			this.dtpEdate = new System.Windows.Forms.DateTimePicker();
			this.btnQuery = new System.Windows.Forms.Button();
			this.dg_query = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dg_query)).BeginInit();
			this.SuspendLayout();
			// 
			// lbcar
			// 
			this.lbcar.Location = new System.Drawing.Point(8, 16);
			this.lbcar.Name = "lbcar";
			this.lbcar.Size = new System.Drawing.Size(64, 23);
			this.lbcar.TabIndex = 0;
			this.lbcar.Text = "索引编号";
			// 
			// lbarea
			// 
			this.lbarea.Location = new System.Drawing.Point(200, 16);
			this.lbarea.Name = "lbarea";
			this.lbarea.Size = new System.Drawing.Size(64, 23);
			this.lbarea.TabIndex = 2;
			this.lbarea.Text = "拍摄地点";
			// 
			// lberrtype
			// 
			this.lberrtype.Location = new System.Drawing.Point(392, 16);
			this.lberrtype.Name = "lberrtype";
			this.lberrtype.Size = new System.Drawing.Size(64, 23);
			this.lberrtype.TabIndex = 4;
			this.lberrtype.Text = "视频类型";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 6;
			this.label1.Text = "起始日期";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(200, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 23);
			this.label2.TabIndex = 8;
			this.label2.Text = "结束日期";
			// 
			// txtcarid_cx
			// 
			this.txtcarid_cx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtcarid_cx.Location = new System.Drawing.Point(72, 16);
			this.txtcarid_cx.Name = "txtcarid_cx";
			this.txtcarid_cx.Size = new System.Drawing.Size(112, 21);
			this.txtcarid_cx.TabIndex = 1;
			this.txtcarid_cx.Text = "";
			// 
			// cbArea_cx
			// 
			this.cbArea_cx.ItemHeight = 12;
			this.cbArea_cx.Location = new System.Drawing.Point(264, 16);
			this.cbArea_cx.Name = "cbArea_cx";
			this.cbArea_cx.Size = new System.Drawing.Size(112, 20);
			this.cbArea_cx.TabIndex = 3;
			// 
			// cbErrtype_cx
			// 
			this.cbErrtype_cx.ItemHeight = 12;
			this.cbErrtype_cx.Location = new System.Drawing.Point(456, 16);
			this.cbErrtype_cx.Name = "cbErrtype_cx";
			this.cbErrtype_cx.Size = new System.Drawing.Size(112, 20);
			this.cbErrtype_cx.TabIndex = 5;
			// 
			// dtpSdate
			// 
			this.dtpSdate.Checked = false;
			this.dtpSdate.CustomFormat = "yyyy-MM-dd";
			this.dtpSdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSdate.Location = new System.Drawing.Point(72, 48);
			this.dtpSdate.Name = "dtpSdate";
			this.dtpSdate.ShowCheckBox = true;
			this.dtpSdate.Size = new System.Drawing.Size(112, 21);
			this.dtpSdate.TabIndex = 7;
			// 
			// dtpEdate
			// 
			this.dtpEdate.Checked = false;
			this.dtpEdate.CustomFormat = "yyyy-MM-dd";
			this.dtpEdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEdate.Location = new System.Drawing.Point(264, 48);
			this.dtpEdate.Name = "dtpEdate";
			this.dtpEdate.ShowCheckBox = true;
			this.dtpEdate.Size = new System.Drawing.Size(112, 21);
			this.dtpEdate.TabIndex = 9;
			// 
			// btnQuery
			// 
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnQuery.Location = new System.Drawing.Point(456, 48);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(112, 23);
			this.btnQuery.TabIndex = 10;
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// dg_query
			// 
			this.dg_query.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_query.DataMember = "";
			this.dg_query.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_query.Location = new System.Drawing.Point(8, 88);
			this.dg_query.Name = "dg_query";
			this.dg_query.ReadOnly = true;
			this.dg_query.Size = new System.Drawing.Size(584, 400);
			this.dg_query.TabIndex = 11;
			// 
			// queryTraffic
			// 
			this.AcceptButton = this.btnQuery;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.Controls.Add(this.dg_query);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.dtpEdate);
			this.Controls.Add(this.dtpSdate);
			this.Controls.Add(this.cbErrtype_cx);
			this.Controls.Add(this.cbArea_cx);
			this.Controls.Add(this.txtcarid_cx);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lberrtype);
			this.Controls.Add(this.lbarea);
			this.Controls.Add(this.lbcar);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HideOnClose = true;
			this.Name = "queryTraffic";
			this.TabText = "仅仅查询视频信息";
			this.Text = "仅仅查询视频信息";
			this.Load += new System.EventHandler(this.queryTraffic_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_query)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void queryTraffic_Load(object sender, System.EventArgs e)
		{
			if(m_cnn == null)
			{
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
			// The lists offer the names; the boxes stay empty until one is chosen or typed.
			PopulateCombo(cbArea_cx, "SELECT area_name FROM tra_area");
			PopulateCombo(cbErrtype_cx, "SELECT err_name FROM tra_errtype");
		}

		/// <summary>
		/// Appends the first column of each row returned by sql to cb's list; nothing is cleared
		/// first, so a second call for the same box lists every name twice.
		/// </summary>
		private void PopulateCombo(ComboBox cb, string sql)
		{
			// Reuses m_cnn.Com as the command slot, replacing whatever command it held before.
			m_cnn.Com = new OleDbCommand(sql,m_cnn.cnn);
			OleDbDataAdapter dataAdapter = new OleDbDataAdapter(m_cnn.Com);
			DataSet ds = new DataSet();
			dataAdapter.Fill(ds,"list");
			foreach (DataRow row in ds.Tables["list"].Rows)
				cb.Items.Add(row[0].ToString());
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			OleDbCommand cmd = m_cnn.cnn.CreateCommand();
			// Only the criteria that are given become conditions; "?" binds them in this order.
			string where = " where 1=1";
			// The box forces typed text to upper case, so the index number is always compared in
			// upper case.
			if (txtcarid_cx.Text.Trim() != "")
			{
				where += " and tra_carid=?";
				cmd.Parameters.AddWithValue("@carid", txtcarid_cx.Text.Trim());
			}
			if (cbArea_cx.Text.Trim() != "")
			{
				where += " and tra_area=?";
				cmd.Parameters.AddWithValue("@area", cbArea_cx.Text.Trim());
			}
			if (cbErrtype_cx.Text.Trim() != "")
			{
				where += " and tra_errtype=?";
				cmd.Parameters.AddWithValue("@errtype", cbErrtype_cx.Text.Trim());
			}
			// Both date bounds are inclusive; with both ticked and the start after the end, no row
			// can match.
			if (dtpSdate.Checked)
			{
				where += " and tra_date>=?";
				// Only the yyyy-MM-dd text of the picked value is bound, so its time of day is
				// dropped.
				cmd.Parameters.AddWithValue("@sdate", dtpSdate.Value.ToString("yyyy-MM-dd"));
			}
			if (dtpEdate.Checked)
			{
				where += " and tra_date<=?";
				cmd.Parameters.AddWithValue("@edate", dtpEdate.Value.ToString("yyyy-MM-dd"));
			}
			// With no criteria the clause is just "where 1=1", so every record comes back, ordered
			// by tra_date.
			cmd.CommandText = "select tra_carid as [手工索引号],tra_date as [拍摄日期],tra_area as [拍摄地点],tra_file as [视频录像],tra_sxr as [摄像],tra_bjr as [编辑],tra_mark as [备注],tra_check as [审核]" +
				" from tra_record" + where + " order by tra_date";
			OleDbDataAdapter dataAdapterTra = new OleDbDataAdapter(cmd);
			DataSet dsTra = new DataSet();
			dataAdapterTra.Fill(dsTra,"tra");
			DataView dv = dsTra.Tables["tra"].DefaultView;
			dv.AllowNew = false;
			dg_query.DataSource = dv;
		}
	}
}
