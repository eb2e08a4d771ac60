using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace myVideo
{
	/// <summary>
	/// 字典维护：queryStr 选出的表在 DataGrid 中编辑，保存时写回数据库。
	/// The caller sets queryStr (its aliases are the column captions) and strName (the caption)
	/// before Show.
	/// </summary>
	public class addDictionary : WeifenLuo.WinFormsUI.DockContent
	{
		public databaseConn m_cnn;
		public string queryStr;
		public string strName;

		protected System.Data.DataSet dsDict = null;
		private OleDbDataAdapter dataAdapterDict;
		private System.Windows.Forms.DataGrid dg_dict;
		private System.Windows.Forms.Button btnSave;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public addDictionary()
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
			this.dg_dict = new System.Windows.Forms.DataGrid();
			this.btnSave = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dg_dict)).BeginInit();
			this.SuspendLayout();
			// 
			// dg_dict
			// 
			this.dg_dict.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dg_dict.DataMember = "";
			this.dg_dict.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_dict.Location = new System.Drawing.Point(8, 8);
			this.dg_dict.Name = "dg_dict";
			this.dg_dict.Size = new System.Drawing.Size(584, 448);
			this.dg_dict.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Location = new System.Drawing.Point(496, 464);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(96, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// addDictionary
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 494);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.dg_dict);
			this.DockableAreas = WeifenLuo.WinFormsUI.DockAreas.Document | WeifenLuo.WinFormsUI.DockAreas.Float;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HideOnClose = true;
			this.Name = "addDictionary";
			this.Load += new System.EventHandler(this.addDictionary_Load);
			((System.ComponentModel.ISupportInitialize)(this.dg_dict)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void addDictionary_Load(object sender, System.EventArgs e)
		{
			this.Text = strName;
			this.TabText = strName;
			if(m_cnn == null)
			{
				m_cnn = new databaseConn();
				m_cnn.ConnecttoDatabase();
			}
			m_cnn.Com = new OleDbCommand(queryStr,m_cnn.cnn);
			dataAdapterDict = new OleDbDataAdapter(m_cnn.Com);
			// The builder writes added, edited and deleted rows back to the table under the aliases.
			OleDbCommandBuilder cmdbldDict = new OleDbCommandBuilder(dataAdapterDict);
			dsDict = new DataSet();
			dataAdapterDict.Fill(dsDict,"dict");
			dg_dict.DataSource = dsDict.Tables["dict"].DefaultView;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.BindingContext[dg_dict.DataSource].EndCurrentEdit();
			try
			{
				dataAdapterDict.Update(dsDict,"dict");
				// Reloaded, so that rows whose key the database gave can be edited again.
				dsDict.Clear();
				dataAdapterDict.Fill(dsDict,"dict");
			}
			catch(Exception error)
			{
				// The rows stay as typed, so the user can correct them and save again.
				MessageBox.Show(error.Message,"保存出错");
			}
		}
	}
}
