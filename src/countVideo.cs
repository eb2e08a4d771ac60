/*
 * Counts video records in tra_record within a date range, by index number, place, type or time
 * slot. Load moves the start date back one month, opens the shared connection if none is set, and
 * fills the place and type lists from their tables. Each button then runs a parameterized COUNT on
 * that same connection and writes the result as a sentence in the label beside it, so Load must
 * finish before any button is used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
namespace myVideo
{
	/// <summary>
	/// Summary description for countVideo.
	/// </summary>
	public class countVideo : WeifenLuo.WinFormsUI.DockContent
	{
		/// <summary>
		/// A caller may set this before the form loads; if it is still null at Load, a new
		/// connection is created and opened there.
		/// </summary>
		public databaseConn m_cnn;
		private System.Windows.Forms.Label lbtime;
		private System.Windows.Forms.Label lberrtype;
		private System.Windows.Forms.Label lbarea;
		private System.Windows.Forms.Label lbcar;
		private System.Windows.Forms.ComboBox cbArea_tj;
		/// <summary>
		/// Offers slots from "0-1" to "16-17", and the chosen text is compared exactly with
		/// tra_time. It starts hidden, as do btntime and lbtime.
		/// </summary>
		private System.Windows.Forms.DomainUpDown dudTime_tj;
		private System.Windows.Forms.ComboBox cbErrtype_tj;
		private System.Windows.Forms.TextBox txtcarid_tj;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpEdate;
		/// <summary>
		/// Both pickers use the yyyy-MM-dd format, and their Text is sent unchanged as the date
		/// bounds of every query.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpSdate;
		private System.Windows.Forms.Button btntime;
		private System.Windows.Forms.Button btnerrtype;
		private System.Windows.Forms.Button btnarea;
		private System.Windows.Forms.Button btncar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public countVideo()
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
				if (components != null) 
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
			this.lbtime = new System.Windows.Forms.Label();
			this.lberrtype = new System.Windows.Forms.Label();
			this.lbarea = new System.Windows.Forms.Label();
			this.lbcar = new System.Windows.Forms.Label();
			this.cbArea_tj = new System.Windows.Forms.ComboBox();
			this.dudTime_tj = new System.Windows.Forms.DomainUpDown();
			this.cbErrtype_tj = new System.Windows.Forms.ComboBox();
			this.txtcarid_tj = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpEdate = new System.Windows.Forms.DateTimePicker();
			this.dtpSdate = new System.Windows.Forms.DateTimePicker();
			this.btntime = new System.Windows.Forms.Button();
			this.btnerrtype = new System.Windows.Forms.Button();
			this.btnarea = new System.Windows.Forms.Button();
			this.btncar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbtime
			// 
			this.lbtime.Location = new System.Drawing.Point(312, 160);
			this.lbtime.Name = "lbtime";
			this.lbtime.Size = new System.Drawing.Size(352, 23);
			this.lbtime.TabIndex = 72;
			this.lbtime.Visible = false;
			// 
			// lberrtype
			// 
			this.lberrtype.Location = new System.Drawing.Point(312, 128);
			this.lberrtype.Name = "lberrtype";
			this.lberrtype.Size = new System.Drawing.Size(352, 23);
			this.lberrtype.TabIndex = 71;
			// 
			// lbarea
			// 
			this.lbarea.Location = new System.Drawing.Point(312, 96);
			this.lbarea.Name = "lbarea";
			this.lbarea.Size = new System.Drawing.Size(352, 23);
			this.lbarea.TabIndex = 70;
			// 
			// lbcar
			// 
			this.lbcar.Location = new System.Drawing.Point(312, 64);
			this.lbcar.Name = "lbcar";
			this.lbcar.Size = new System.Drawing.Size(352, 23);
			this.lbcar.TabIndex = 69;
			// 
			// cbArea_tj
			// 
			this.cbArea_tj.AccessibleDescription = "Suppliers Combo box";
			this.cbArea_tj.AccessibleName = "Suppliers";
			this.cbArea_tj.ItemHeight = 12;
			this.cbArea_tj.Location = new System.Drawing.Point(40, 96);
			this.cbArea_tj.Name = "cbArea_tj";
			this.cbArea_tj.Size = new System.Drawing.Size(144, 20);
			this.cbArea_tj.TabIndex = 68;
			// 
			// dudTime_tj
			// 
			this.dudTime_tj.Items.Add("0-1");
			this.dudTime_tj.Items.Add("1-2");
			this.dudTime_tj.Items.Add("2-3");
			this.dudTime_tj.Items.Add("3-4");
			this.dudTime_tj.Items.Add("4-5");
			this.dudTime_tj.Items.Add("5-6");
			this.dudTime_tj.Items.Add("6-7");
			this.dudTime_tj.Items.Add("7-8");
			this.dudTime_tj.Items.Add("8-9");
			this.dudTime_tj.Items.Add("9-10");
			this.dudTime_tj.Items.Add("10-11");
			this.dudTime_tj.Items.Add("11-12");
			this.dudTime_tj.Items.Add("12-13");
			this.dudTime_tj.Items.Add("13-14");
			this.dudTime_tj.Items.Add("14-15");
			this.dudTime_tj.Items.Add("15-16");
			this.dudTime_tj.Items.Add("16-17");
			this.dudTime_tj.Location = new System.Drawing.Point(128, 160);
			this.dudTime_tj.Name = "dudTime_tj";
			this.dudTime_tj.Size = new System.Drawing.Size(56, 21);
			this.dudTime_tj.TabIndex = 66;
			this.dudTime_tj.Text = "7-8";
			this.dudTime_tj.Visible = false;
			// 
			// cbErrtype_tj
			// 
			this.cbErrtype_tj.AccessibleDescription = "Suppliers Combo box";
			this.cbErrtype_tj.AccessibleName = "Suppliers";
			this.cbErrtype_tj.ItemHeight = 12;
			this.cbErrtype_tj.Location = new System.Drawing.Point(40, 128);
			this.cbErrtype_tj.Name = "cbErrtype_tj";
			this.cbErrtype_tj.Size = new System.Drawing.Size(144, 20);
			this.cbErrtype_tj.TabIndex = 67;
			// 
			// txtcarid_tj
			// 
			this.txtcarid_tj.AccessibleDescription = "Product Name Text box";
			this.txtcarid_tj.AccessibleName = "Product Name";
			this.txtcarid_tj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtcarid_tj.Location = new System.Drawing.Point(40, 64);
			this.txtcarid_tj.Name = "txtcarid_tj";
			this.txtcarid_tj.Size = new System.Drawing.Size(144, 21);
			this.txtcarid_tj.TabIndex = 65;
			this.txtcarid_tj.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(288, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 64;
			this.label2.Text = "结束日期";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(88, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 23);
			this.label1.TabIndex = 63;
			this.label1.Text = "起始日期";
			// 
			// dtpEdate
			// 
			this.dtpEdate.CustomFormat = "yyyy-MM-dd";
			this.dtpEdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEdate.Location = new System.Drawing.Point(360, 24);
			this.dtpEdate.Name = "dtpEdate";
			this.dtpEdate.Size = new System.Drawing.Size(88, 21);
			this.dtpEdate.TabIndex = 62;
			// 
			// dtpSdate
			// 
			this.dtpSdate.CustomFormat = "yyyy-MM-dd";
			this.dtpSdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSdate.Location = new System.Drawing.Point(160, 24);
			this.dtpSdate.Name = "dtpSdate";
			this.dtpSdate.Size = new System.Drawing.Size(88, 21);
			this.dtpSdate.TabIndex = 61;
			// 
			// btntime
			// 
			this.btntime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btntime.Location = new System.Drawing.Point(192, 160);
			this.btntime.Name = "btntime";
			this.btntime.Size = new System.Drawing.Size(96, 23);
			this.btntime.TabIndex = 60;
			this.btntime.Text = "按视频时段统计";
			this.btntime.Visible = false;
			this.btntime.Click += new System.EventHandler(this.btntime_Click);
			// 
			// btnerrtype
			// 
			this.btnerrtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnerrtype.Location = new System.Drawing.Point(192, 128);
			this.btnerrtype.Name = "btnerrtype";
			this.btnerrtype.Size = new System.Drawing.Size(96, 23);
			this.btnerrtype.TabIndex = 59;
			this.btnerrtype.Text = "按视频类型统计";
			this.btnerrtype.Click += new System.EventHandler(this.btnerrtype_Click);
			// 
			// btnarea
			// 
			this.btnarea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnarea.Location = new System.Drawing.Point(192, 96);
			this.btnarea.Name = "btnarea";
			this.btnarea.Size = new System.Drawing.Size(96, 23);
			this.btnarea.TabIndex = 58;
			this.btnarea.Text = "按视频地点统计";
			this.btnarea.Click += new System.EventHandler(this.btnarea_Click);
			// 
			// btncar
			// 
			this.btncar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btncar.Location = new System.Drawing.Point(192, 64);
			this.btncar.Name = "btncar";
			this.btncar.Size = new System.Drawing.Size(96, 23);
			this.btncar.TabIndex = 57;
			this.btncar.Text = "按索引编号统计";
			this.btncar.Click += new System.EventHandler(this.btncar_Click);
			// 
			// countVideo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(640, 478);
			this.Controls.Add(this.lbtime);
			this.Controls.Add(this.lberrtype);
			this.Controls.Add(this.lbarea);
			this.Controls.Add(this.lbcar);
			this.Controls.Add(this.cbArea_tj);
			this.Controls.Add(this.dudTime_tj);
			this.Controls.Add(this.cbErrtype_tj);
			this.Controls.Add(this.txtcarid_tj);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtpEdate);
			this.Controls.Add(this.dtpSdate);
			this.Controls.Add(this.btntime);
			this.Controls.Add(this.btnerrtype);
			this.Controls.Add(this.btnarea);
			this.Controls.Add(this.btncar);			
			this.Name = "countVideo";
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HideOnClose = true;
			this.TabText = "视频统计";
			this.Text = "视频统计";
			this.Load += new System.EventHandler(this.countVideo_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void btncar_Click(object sender, System.EventArgs e)
		{
			string carid = txtcarid_tj.Text.Trim();
			string sdate = dtpSdate.Text;
			string edate = dtpEdate.Text;
			// Uses the connection that Load opened; it is not reopened here.
			OleDbCommand cmd = m_cnn.cnn.CreateCommand();

			// OLE DB binds each ? by position and ignores parameter names, so the three values
			// must be added in this order. Both date bounds are inclusive.
			cmd.CommandText = "select COUNT(tra_carid) FROM tra_record where tra_carid=? and tra_date>=? and tra_date<=?";
			cmd.Parameters.AddWithValue("@carid", carid);
			cmd.Parameters.AddWithValue("@sdate", sdate);
			cmd.Parameters.AddWithValue("@edate", edate);
			// COUNT yields a single value that is cast to int; a count of zero selects the "no
			// records" message below.
			int count = (int)cmd.ExecuteScalar();

			if ( count == 0)
				lbcar.Text =carid+"这段时间未有视频记录！" ;
			else
				lbcar.Text =carid+"这段时间共视频"+count+"次！";
		}
		/// <summary>
		/// The loop body runs once, because both the success path and the failure path clear
		/// myflag.
		/// </summary>
		private void PopulateErrTypeCombo()
		{
			OleDbDataAdapter dataAdapter;
			string sql;
			DataSet ds;

			bool   myflag   =true;  
				while   (   myflag   )
				{
				// On failure the error is shown and the loop exits, leaving the list empty.
				try
				{

					sql   =   "SELECT err_no, err_name FROM tra_errtype";

					m_cnn.Com  = new OleDbCommand(sql,m_cnn.cnn);
					dataAdapter = new OleDbDataAdapter(m_cnn.Com);

					OleDbCommandBuilder cmdbldErrType = new OleDbCommandBuilder(dataAdapter);
					ds=new DataSet();

					dataAdapter.Fill(ds,"ErrType");

					cbErrtype_tj.DataSource=ds.Tables["ErrType"];
					cbErrtype_tj.DisplayMember="err_name";
					// DisplayMember and ValueMember are both the name, so the combo's Text, which
					// btnerrtype_Click reads, is the type name matched against tra_errtype.
					cbErrtype_tj.ValueMember="err_name";
					myflag=false;
				}
				catch(Exception error)
				{ 
					MessageBox.Show(error.Message,"General Error");
					myflag=false;
				}
				}
		}
		private void PopulatecbAreaCombo()
		{
			OleDbDataAdapter dataAdapter;
			string sql;
			DataSet ds;
			bool   myflag   =true;  
				while   (   myflag   )
				{
				try
				{

					sql   =   "SELECT area_no, area_name FROM tra_Area";

					m_cnn.Com  = new OleDbCommand(sql,m_cnn.cnn);
					dataAdapter = new OleDbDataAdapter(m_cnn.Com);

					OleDbCommandBuilder cmdbldArea = new OleDbCommandBuilder(dataAdapter);
					ds=new DataSet();

					dataAdapter.Fill(ds,"Area");

					cbArea_tj.DataSource=ds.Tables["Area"];
					cbArea_tj.DisplayMember="area_name";
					// The area name serves as both display and value, and btnarea_Click compares
					// it with tra_area.
					cbArea_tj.ValueMember="area_name";
					myflag=false;
				}
				catch(Exception error)
				{ 
					MessageBox.Show(error.Message,"General Error");
					myflag=false;
				}
				}
		}

		private void countVideo_Load(object sender, System.EventArgs e)
		{
			string dd;
			// Steps the start date back one month, so month 1 wraps to month 12 of the previous
			// year. The day is kept, or the last day of a shorter month, and the parts are not
			// zero-padded.
			int mm =dtpSdate.Value.Month;
			int yy =dtpSdate.Value.Year;
			int dyy =dtpSdate.Value.Day;
			if(mm>1)
				mm=mm-1;
			else
			{
				mm=12;
				yy=yy-1;
			}
			// Example: 2023-03-31 becomes month 2 of 2023, which has 28 days, so the day becomes
			// 28 and the text is "2023-2-28". Likewise, 2024-01-15 wraps to "2023-12-15".
			dyy=Math.Min(dyy,DateTime.DaysInMonth(yy,mm));
			dd=yy.ToString()+"-"+ mm.ToString()+"-"+dyy.ToString();
			dtpSdate.Value=DateTime.Parse(dd);

			// The connection must be open before the two lists are filled, because both of them
			// query through m_cnn.cnn.
			if(m_cnn == null)
			{		
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
			PopulatecbAreaCombo();
			PopulateErrTypeCombo();
		}

		private void btnarea_Click(object sender, System.EventArgs e)
		{
			string area = cbArea_tj.Text.Trim();
			string sdate = dtpSdate.Text;
			string edate = dtpEdate.Text;
			OleDbCommand cmd =m_cnn.cnn.CreateCommand();
			// The place text, trimmed from the combo, takes the first position, ahead of the two
			// dates.
			cmd.CommandText = "select COUNT(tra_carid) FROM tra_record where tra_area=? and tra_date>=? and tra_date<=?";
			cmd.Parameters.AddWithValue("@area", area);
			cmd.Parameters.AddWithValue("@sdate", sdate);
			cmd.Parameters.AddWithValue("@edate", edate);
			int count = (int)cmd.ExecuteScalar();
			if ( count == 0)
				lbarea.Text =area+"这段时间未有视频记录！" ;
			else
				lbarea.Text =area+"这段时间共视频"+count+"次！";
		}

		private void btnerrtype_Click(object sender, System.EventArgs e)
		{
			string errtype = cbErrtype_tj.Text.Trim();
			string sdate = dtpSdate.Text;
			string edate = dtpEdate.Text;
			OleDbCommand cmd =m_cnn.cnn.CreateCommand();
			// Uses the same positional binding as the other counts: the type name first, then the
			// start date and the end date.
			cmd.CommandText = "select COUNT(tra_carid) FROM tra_record where tra_errtype=? and tra_date>=? and tra_date<=?";
			cmd.Parameters.AddWithValue("@errtype", errtype);
			cmd.Parameters.AddWithValue("@sdate", sdate);
			cmd.Parameters.AddWithValue("@edate", edate);
			int count = (int)cmd.ExecuteScalar();
			if ( count == 0)
				lberrtype.Text =errtype+"这段时间未有视频记录！" ;
			else
				lberrtype.Text =errtype+"类视频这段时间共有"+count+"次！";
		}

		private void btntime_Click(object sender, System.EventArgs e)
		{
			string time = dudTime_tj.Text.Trim();
			string sdate = dtpSdate.Text;
			string edate = dtpEdate.Text;
			OleDbCommand cmd =m_cnn.cnn.CreateCommand();
			// The time-slot count follows the same pattern, with the slot text first.
			cmd.CommandText = "select COUNT(tra_carid) FROM tra_record where tra_time=? and tra_date>=? and tra_date<=?";
			cmd.Parameters.AddWithValue("@time", time);
			cmd.Parameters.AddWithValue("@sdate", sdate);
			cmd.Parameters.AddWithValue("@edate", edate);
			int count = (int)cmd.ExecuteScalar();
			if ( count == 0)
				lbtime.Text ="这段时间"+time+"时段未有视频记录！" ;
			else
				lbtime.Text =time+"时段这段时间内共发生拍摄视频"+count+"次！";
		}
	}
}
