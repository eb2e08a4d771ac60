/*
 * Hosts the main window of a video cataloguing tool: a maximized MDI form whose dock panel holds a
 * browser panel, a project panel and a navigation panel, all created on load. When a navigation
 * task is clicked, the task's title is looked up in a shared table of module ids, and the switch
 * opens the matching docked panel, shows a notice, or exits. Each reopenable panel is cached in a
 * field and replaced by a fresh instance when it is opened again. Toolbar buttons and menu items
 * either reuse the same panel-opening code or show the same notice box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.ComponentModel;
using System.Collections;
using WeifenLuo.WinFormsUI;
using System.Drawing.Imaging;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using myVideo;


namespace myVideo
{
	/// <summary>
	/// Main window; the constructor only builds the controls, and the docked panels and database
	/// connection are created later in the Load handler.
	/// </summary>
	public class frmMyVideo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Module ids for navigation tasks; CreateProjectForm(string) stores them as int values
		/// keyed by task title and switches on them, so each value must match one case label.
		/// </summary>
		private enum moduleEnum
		{
			MY_VIDEO_BROWSE,
			MY_VIDEO_INDEX,
			MY_VIDEO_VIEW,
			MY_ONLINEVIDEOADD,
			MY_ONLINEVIDEOQUERY,
			MY_ONLINEVIDEOCOUNT,
			MY_ONLINEVIDEOPLAY,
			MY_ONLINEVIDEOPLANET,
			MY_VIDEO_OUTPUT_WEBFRIEND,
			MY_VIDEO_OUTPUT_WEB,
			MY_VIDEO_OUTPUT_EMAIL,
			MY_DICTIONARY_EMP,
			MY_DICTIONARY_AREA,
			MY_DICTIONARY_USER,
			MY_DICTIONARY_ERRTYPE,
			ABOUT_MY_VIDEO,
			EXIT
		}

		private System.Windows.Forms.StatusBar statusBar;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu trayMenu;
		private System.Windows.Forms.ImageList ButtonImages;
		private System.Windows.Forms.ToolBar toolBar1;
		private WeifenLuo.WinFormsUI.DockPanel dockPanel;
		private System.Windows.Forms.Button tbSearch;
		private System.Windows.Forms.Button tbGraph;
		private System.Windows.Forms.Button tbBrowser;
		private System.Windows.Forms.Button tbOutput;
		public System.Windows.Forms.ImageList LargeImages;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem mnuApplication;
		private System.Windows.Forms.MenuItem mnuToTray;
		private System.Windows.Forms.MenuItem mnuShow;
		private System.Windows.Forms.MenuItem mnuSearch;
		private System.Windows.Forms.MenuItem mnuGraph;
		private System.Windows.Forms.MenuItem mnuBrowser;
		private System.Windows.Forms.MenuItem mnuOutput;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuRealHelp;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuCredits;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		/// <summary>
		/// Cached panel instances, null until first opened; each open path checks its field to
		/// decide between creating and replacing.
		/// </summary>
		private BrowserForm browserForm;
		private OutputForm	outputForm;
		private ProjectForm projectForm;
		private navigateMain navigateForm;
		private addVideo projectaddVideo;
		private addEmbdVideo projectaddEmbdVideo;
		private browVideo projectbrowVideo;
		private queryVideo projectqueryVideo;
		private queryTraffic  projectqueryTraffic;
		private queryEmbdVideo projectqueryEmbdVideo;
		private addDictionary projectaddDictionary;
		private addDictionary ryDictionary ;
		private addDictionary ddDictionary ;
		private addDictionary typeDictionary ;
		private addDictionary userDictionary ;
		private countVideo  projectcountVideo;
		private ffPlay  Playff ;
		private System.Windows.Forms.Button button1;
		



		/// <summary>
		/// Public so a caller can assign a connection before Load; Load creates and connects one
		/// only when this is still null.
		/// </summary>
		public databaseConn Connection;

		public frmMyVideo()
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
			// The components container owns both image lists, so disposing it releases them along
			// with the form.
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMyVideo));
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.ButtonImages = new System.Windows.Forms.ImageList(this.components);
			this.tbSearch = new System.Windows.Forms.Button();
			this.dockPanel = new WeifenLuo.WinFormsUI.DockPanel();
			this.tbGraph = new System.Windows.Forms.Button();
			this.tbBrowser = new System.Windows.Forms.Button();
			this.tbOutput = new System.Windows.Forms.Button();
			this.LargeImages = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuApplication = new System.Windows.Forms.MenuItem();
			this.mnuToTray = new System.Windows.Forms.MenuItem();
			this.mnuShow = new System.Windows.Forms.MenuItem();
			this.mnuSearch = new System.Windows.Forms.MenuItem();
			this.mnuGraph = new System.Windows.Forms.MenuItem();
			this.mnuBrowser = new System.Windows.Forms.MenuItem();
			this.mnuOutput = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuRealHelp = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuCredits = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.AutoSize = false;
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.ButtonImages;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(912, 40);
			this.toolBar1.TabIndex = 6;
			// 
			// ButtonImages
			// 
			this.ButtonImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ButtonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ButtonImages.ImageStream")));
			this.ButtonImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tbSearch
			// 
			this.tbSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbSearch.ImageIndex = 1;
			this.tbSearch.ImageList = this.ButtonImages;
			this.tbSearch.Location = new System.Drawing.Point(8, 8);
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(96, 23);
			this.tbSearch.TabIndex = 7;
			this.tbSearch.Text = "我的视频";
			this.tbSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbSearch.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// dockPanel
			// 
			this.dockPanel.ActiveAutoHideContent = null;
			this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dockPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.dockPanel.Location = new System.Drawing.Point(0, 40);
			this.dockPanel.Name = "dockPanel";
			this.dockPanel.Size = new System.Drawing.Size(912, 552);
			this.dockPanel.TabIndex = 8;
			// 
			// tbGraph
			// 
			this.tbGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbGraph.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbGraph.ImageIndex = 3;
			this.tbGraph.ImageList = this.ButtonImages;
			this.tbGraph.Location = new System.Drawing.Point(109, 8);
			this.tbGraph.Name = "tbGraph";
			this.tbGraph.Size = new System.Drawing.Size(96, 23);
			this.tbGraph.TabIndex = 9;
			this.tbGraph.Text = "我的像集";
			this.tbGraph.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbGraph.Click += new System.EventHandler(this.tbGraph_Click);
			// 
			// tbBrowser
			// 
			this.tbBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbBrowser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbBrowser.ImageIndex = 2;
			this.tbBrowser.ImageList = this.ButtonImages;
			this.tbBrowser.Location = new System.Drawing.Point(210, 8);
			this.tbBrowser.Name = "tbBrowser";
			this.tbBrowser.Size = new System.Drawing.Size(96, 23);
			this.tbBrowser.TabIndex = 10;
			this.tbBrowser.Text = "迷你IE视频";
			this.tbBrowser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbBrowser.Click += new System.EventHandler(this.tbBrowser_Click);
			// 
			// tbOutput
			// 
			this.tbOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tbOutput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbOutput.ImageIndex = 0;
			this.tbOutput.ImageList = this.ButtonImages;
			this.tbOutput.Location = new System.Drawing.Point(311, 8);
			this.tbOutput.Name = "tbOutput";
			this.tbOutput.Size = new System.Drawing.Size(96, 23);
			this.tbOutput.TabIndex = 11;
			this.tbOutput.Text = "打包&刻盘";
			this.tbOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tbOutput.Click += new System.EventHandler(this.tbGraph_Click);
			// 
			// LargeImages
			// 
			this.LargeImages.ImageSize = new System.Drawing.Size(32, 32);
			this.LargeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("i32x32.ImageStream")));
			this.LargeImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuApplication,
																					  this.mnuHelp});
			// 
			// mnuApplication
			// 
			this.mnuApplication.Index = 0;
			this.mnuApplication.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuToTray,
																							this.mnuShow,
																							this.menuItem3,
																							this.menuItem4,
																							this.menuItem5});
			this.mnuApplication.Text = "系统总管";
			// 
			// mnuToTray
			// 
			this.mnuToTray.Index = 0;
			this.mnuToTray.Text = "托盘图标";
			// 
			// mnuShow
			// 
			this.mnuShow.Index = 1;
			this.mnuShow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuSearch,
																					this.mnuGraph,
																					this.mnuBrowser,
																					this.mnuOutput});
			this.mnuShow.Text = "浏览";
			// 
			// mnuSearch
			// 
			this.mnuSearch.Index = 0;
			this.mnuSearch.Text = "搜索";
			this.mnuSearch.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// mnuGraph
			// 
			this.mnuGraph.Index = 1;
			this.mnuGraph.Text = "网路抓图";
			this.mnuGraph.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// mnuBrowser
			// 
			this.mnuBrowser.Index = 2;
			this.mnuBrowser.Text = "浏览器";
			this.mnuBrowser.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// mnuOutput
			// 
			this.mnuOutput.Index = 3;
			this.mnuOutput.Text = "输出";
			this.mnuOutput.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "刷新";
			this.menuItem4.Click += new System.EventHandler(this.tbSearch_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Text = "退出";
			this.menuItem5.Click += new System.EventHandler(this.Exit_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 1;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuRealHelp,
																					this.menuItem1,
																					this.mnuCredits,
																					this.menuItem2,
																					this.mnuAbout});
			this.mnuHelp.Text = "帮助";
			// 
			// mnuRealHelp
			// 
			this.mnuRealHelp.Index = 0;
			this.mnuRealHelp.Text = "系统帮助";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// mnuCredits
			// 
			this.mnuCredits.Index = 2;
			this.mnuCredits.Text = "使用授权";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Index = 4;
			this.mnuAbout.Text = "关于本系统";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 570);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(912, 22);
			this.statusBar.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.ImageIndex = 4;
			this.button1.ImageList = this.ButtonImages;
			this.button1.Location = new System.Drawing.Point(416, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 23);
			this.button1.TabIndex = 13;
			this.button1.Text = "视频抓拍";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmMyVideo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(912, 592);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tbOutput);
			this.Controls.Add(this.tbBrowser);
			this.Controls.Add(this.tbGraph);
			this.Controls.Add(this.dockPanel);
			this.Controls.Add(this.tbSearch);
			this.Controls.Add(this.toolBar1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.MinimumSize = new System.Drawing.Size(520, 600);
			this.Name = "frmMyVideo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "流光倒映>>我的视频精灵 Beta 0.88>>通过好友和社区即可共享你的视频，照片与激情时刻";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmMyVideo_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Panels are docked in the order browser, project, navigation; the navigation panel's task
		/// event is wired inside CreateNavigateForm, so tasks work once Load finishes.
		/// </summary>
		private void frmMyVideo_Load(object sender, System.EventArgs e)
		{
			CreateBrowserForm();
			CreateProjectForm();
			CreateNavigateForm();
			if (Connection == null)
			{
				Connection = new databaseConn();
				Connection.ConnecttoDatabase();
			}
		}
		protected void Exit_Click(object sender, System.EventArgs e) 
		{
			System.Windows.Forms.Application.Exit();
		}

		/// <summary>
		/// Unlike the output and project panels, no cached instance is reused, so every call docks
		/// another browser panel.
		/// </summary>
		private void CreateBrowserForm()
		{
			browserForm = new BrowserForm();
			browserForm.Show(this.dockPanel);
			browserForm.Navigate("http://www.vendor.example/myvideo.htm");
		}

		/// <summary>
		/// Reuses the cached panel if one exists and only shows it again in the dock panel.
		/// </summary>
		private void CreateOutputForm()
		{
			if (outputForm == null)
				outputForm = new OutputForm();
			outputForm.Show(this.dockPanel);
		}
		private void CreateProjectForm()
		{
			if (projectForm == null)
				projectForm = new ProjectForm();
			projectForm.Show(this.dockPanel);
		}
		/// <summary>
		/// Handler for the navigation panel's task event; maps a task title to a module and opens
		/// that module's docked panel.
		/// </summary>
		private void CreateProjectForm(string strTitle)
		{
			// The lookup table is static and shared, so it is filled only on the first call; later
			// calls reuse it, and the keys must stay distinct because Hashtable.Add throws on a
			// duplicate.
			if (SharedLookup.Entries==null)
			{
				// Initial capacity 36 with load factor 0.5, which is room for the 17 entries
				// listed below.
				SharedLookup.Entries=new Hashtable(36,.5f); 

				SharedLookup.Entries.Add("浏览我的视频信息",(int)moduleEnum.MY_VIDEO_BROWSE);
				SharedLookup.Entries.Add("索引我的视频信息(CRUD)",(int)moduleEnum.MY_VIDEO_INDEX);
				SharedLookup.Entries.Add("播放我的视频",(int)moduleEnum.MY_VIDEO_VIEW);
				
				SharedLookup.Entries.Add("索引网路视频信息",(int)moduleEnum.MY_ONLINEVIDEOADD);
				SharedLookup.Entries.Add("仅仅查询视频信息",(int)moduleEnum.MY_ONLINEVIDEOQUERY);
				SharedLookup.Entries.Add("统计视频记录",(int)moduleEnum.MY_ONLINEVIDEOCOUNT);
				SharedLookup.Entries.Add("播放收藏的网路视频",(int)moduleEnum.MY_ONLINEVIDEOPLAY);
				SharedLookup.Entries.Add("网路淘淘乐(搜索&发布)",(int)moduleEnum.MY_ONLINEVIDEOPLANET);

				SharedLookup.Entries.Add("上载至网站与好友分享",(int)moduleEnum.MY_VIDEO_OUTPUT_WEBFRIEND);
				SharedLookup.Entries.Add("上载至网站分享",(int)moduleEnum.MY_VIDEO_OUTPUT_WEB);
				SharedLookup.Entries.Add("发Email与好友分享",(int)moduleEnum.MY_VIDEO_OUTPUT_EMAIL);

				SharedLookup.Entries.Add("人员字典",(int)moduleEnum.MY_DICTIONARY_EMP);
				SharedLookup.Entries.Add("地区字典",(int)moduleEnum.MY_DICTIONARY_AREA);
				SharedLookup.Entries.Add("用户管理",(int)moduleEnum.MY_DICTIONARY_USER);
				SharedLookup.Entries.Add("视频类型字典",(int)moduleEnum.MY_DICTIONARY_ERRTYPE);
				
				SharedLookup.Entries.Add("关于我的视频",(int)moduleEnum.ABOUT_MY_VIDEO);
				SharedLookup.Entries.Add("退出",(int)moduleEnum.EXIT);



			}//if
			// A null title, or a title not in the table (the Hashtable indexer returns null),
			// becomes -1, which falls to the default notice. For example, an unknown title gives
			// module null, so the switch value is -1.
			object module = strTitle != null ? SharedLookup.Entries[strTitle] : null;
			switch (module != null ? (int)module : -1)
			{
				case (int)moduleEnum.MY_VIDEO_BROWSE:
					// If a panel is already cached, it is disposed and closed and then replaced,
					// so reopening always shows a fresh instance rather than bringing the old one
					// forward.
					if(projectbrowVideo==null)
					{
						projectbrowVideo = new browVideo();
						projectbrowVideo.Show(dockPanel);
					}
					else
					{
						projectbrowVideo.Dispose();
						projectbrowVideo.Close();
						projectbrowVideo = new browVideo();
						projectbrowVideo.Show(dockPanel);

					}
					break;

				case (int)moduleEnum.MY_VIDEO_INDEX:
					if(projectaddVideo==null)
					{
						projectaddVideo = new addVideo();
						projectaddVideo.Show(dockPanel);
					}
					else
					{
						projectaddVideo.Dispose();
						projectaddVideo.Close();
						projectaddVideo = new addVideo();
						projectaddVideo.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_VIDEO_VIEW:
					if(projectqueryVideo==null)
					{
						projectqueryVideo = new queryVideo();
						projectqueryVideo.Show(dockPanel);
					}
					else
					{
						projectqueryVideo.Dispose();
						projectqueryVideo.Close();
						projectqueryVideo = new queryVideo();
						projectqueryVideo.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_ONLINEVIDEOADD:
					if(projectaddEmbdVideo==null)
					{
						projectaddEmbdVideo = new addEmbdVideo();
						projectaddEmbdVideo.Show(dockPanel);
					}
					else
					{
						projectaddEmbdVideo.Dispose();
						projectaddEmbdVideo.Close();
						projectaddEmbdVideo = new addEmbdVideo();
						projectaddEmbdVideo.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_ONLINEVIDEOQUERY:
					if(projectqueryTraffic==null)
					{
						projectqueryTraffic = new queryTraffic();
						projectqueryTraffic.Show(dockPanel);
					}
					else
					{
						projectqueryTraffic.Dispose();
						projectqueryTraffic.Close();
						projectqueryTraffic = new queryTraffic();
						projectqueryTraffic.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_ONLINEVIDEOCOUNT:
					if(projectcountVideo==null)
					{
						projectcountVideo = new countVideo();
						projectcountVideo.Show(dockPanel);
					}
					else
					{
						projectcountVideo.Dispose();
						projectcountVideo.Close();
						projectcountVideo = new countVideo();
						projectcountVideo.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_ONLINEVIDEOPLAY:
					if(projectqueryEmbdVideo==null)
					{
						projectqueryEmbdVideo = new queryEmbdVideo();
						projectqueryEmbdVideo.Show(dockPanel);
					}
					else
					{
						projectqueryEmbdVideo.Dispose();
						projectqueryEmbdVideo.Close();
						projectqueryEmbdVideo = new queryEmbdVideo();
						projectqueryEmbdVideo.Show(dockPanel);

					}
					break;
				case (int)moduleEnum.MY_ONLINEVIDEOPLANET:
					if(Playff==null)
					{
						Playff = new ffPlay();
						Playff.Show(dockPanel);
					}
					else
					{
						Playff.Dispose();
						Playff.Close();
						Playff = new ffPlay();
						Playff.Show(dockPanel);

					}
					break;
				// The three sharing modules show only a notice and open no panel.
				case (int)moduleEnum.MY_VIDEO_OUTPUT_WEBFRIEND:
					Interaction.MsgBox("Beta版不具备上载至网站与好友分享功能!敬请联系开发商E-mail："+"support@vendor.example",MsgBoxStyle.Exclamation,"敬请关注");
					break;
				case (int)moduleEnum.MY_VIDEO_OUTPUT_WEB:
					Interaction.MsgBox("Beta版不具备上载至网站分享功能!敬请联系开发商E-mail："+"support@vendor.example",MsgBoxStyle.Exclamation,"敬请关注");
					break;
				case (int)moduleEnum.MY_VIDEO_OUTPUT_EMAIL:
					Interaction.MsgBox("Beta版不具备发发Email与好友分享功能!敬请联系开发商E-mail："+"support@vendor.example",MsgBoxStyle.Exclamation,"敬请关注");
					break;
				case (int)moduleEnum.MY_DICTIONARY_EMP:
					// One addDictionary class serves all four dictionaries; each case gives it its
					// own query and title, and sets both before Show.
					if(ryDictionary==null)
					{

						ryDictionary = new addDictionary();
						ryDictionary.queryStr ="select emp_no as [编号],emp_name as [姓名] from tra_employee ";
						ryDictionary.strName  ="人员字典";
						ryDictionary.Show(dockPanel);
					}
					else
					{
						ryDictionary.Dispose();
						ryDictionary.Close();
						ryDictionary = new addDictionary();
						ryDictionary.queryStr ="select emp_no as [编号],emp_name as [姓名] from tra_employee ";
						ryDictionary.strName  ="人员字典";
						ryDictionary.Show(dockPanel);
					}
					break;
				case (int)moduleEnum.MY_DICTIONARY_AREA:
					if(ddDictionary==null)
					{

						ddDictionary = new addDictionary();
						ddDictionary.queryStr ="select area_no as [地段编码],area_name as [地段名称] from tra_area ";
						ddDictionary.strName  ="地区字典";
						ddDictionary.Show(dockPanel);
					}
					else
					{
						ddDictionary.Dispose();
						ddDictionary.Close();
						ddDictionary = new addDictionary();
						ddDictionary.queryStr ="select area_no as [地段编码],area_name as [地段名称] from tra_area ";
						ddDictionary.strName  ="地区字典";
						ddDictionary.Show(dockPanel);
					}
					break;
				case (int)moduleEnum.MY_DICTIONARY_USER:
					if(userDictionary==null)
					{

						userDictionary = new addDictionary();
						// The user dictionary query spans two concatenated literals; the leading
						// space in the second keeps the column list valid SQL.
						userDictionary.queryStr ="select user_no as [用户编号],user_name as [用户名称],user_password as [密码],"
							+" user_roleid as [用户角色],user_mark as [备注] from tra_user ";
						userDictionary.strName  ="用户管理";
						userDictionary.Show(dockPanel);
					}
					else
					{
						userDictionary.Dispose();
						userDictionary.Close();
						userDictionary = new addDictionary();
						userDictionary.queryStr ="select user_no as [用户编号],user_name as [用户名称],user_password as [密码],"
							+" user_roleid as [用户角色],user_mark as [备注] from tra_user ";
						userDictionary.strName  ="用户管理";
						userDictionary.Show(dockPanel);
					}
					break;
				case (int)moduleEnum.MY_DICTIONARY_ERRTYPE:
					if(typeDictionary==null)
					{

						typeDictionary = new addDictionary();
						typeDictionary.queryStr ="select err_no as [视频类型编码],err_name as [视频类型介绍] from tra_errtype ";
						typeDictionary.strName  ="视频类型字典";
						typeDictionary.Show(dockPanel);
					}
					else
					{
						typeDictionary.Dispose();
						typeDictionary.Close();
						typeDictionary = new addDictionary();
						typeDictionary.queryStr ="select err_no as [视频类型编码],err_name as [视频类型介绍] from tra_errtype ";
						typeDictionary.strName  ="视频类型字典";
						typeDictionary.Show(dockPanel);
					}
					break;
				// ShowDialog blocks until the About box closes, and a form shown as a dialog is
				// hidden rather than disposed on close, hence the explicit Dispose.
				case (int)moduleEnum.ABOUT_MY_VIDEO:
					AboutForm about = new AboutForm();
					about.ShowDialog();
					about.Dispose();
					break;
				// Application.Exit ends the message loop for the whole application, not just this
				// window.
				case (int)moduleEnum.EXIT:
					System.Windows.Forms.Application.Exit();
					break;
				default:
					Interaction.MsgBox("Beta版不具备发该功能!敬请联系开发商E-mail："+"support@vendor.example",MsgBoxStyle.Exclamation,"敬请关注");
					break;
			}//switch 

		}
		/// <summary>
		/// Shared notice for features that have no implementation; the toolbar graph and output
		/// buttons both end up here.
		/// </summary>
		private void IntMsn()
		{
			Interaction.MsgBox("Beta版不具备发该功能!敬请联系开发商E-mail："+"support@vendor.example",MsgBoxStyle.Exclamation,"敬请关注");
			
		}

		/// <summary>
		/// Called only from Load, so the task handler is subscribed once; a second call would
		/// subscribe it again, and each task click would then open its module twice.
		/// </summary>
		private void CreateNavigateForm()
		{
			if (navigateForm == null)
				navigateForm = new navigateMain();
			navigateForm.Show(dockPanel);
			navigateForm.OntaskItem_Clicked+=new taskItem_Click(CreateProjectForm);

		}


		/// <summary>
		/// Wired to both the graph button and the output button in InitializeComponent.
		/// </summary>
		private void tbGraph_Click(object sender, System.EventArgs e)
		{
			IntMsn();
		}

		/// <summary>
		/// Runs for the my-video toolbar button, the four Browse submenu items and the refresh
		/// item; all of them open the same addVideo panel as the MY_VIDEO_INDEX module, replacing
		/// any cached one.
		/// </summary>
		private void tbSearch_Click(object sender, System.EventArgs e)
		{
			if(projectaddVideo==null)
			{
				projectaddVideo = new addVideo();
				projectaddVideo.Show(dockPanel);
			}
			else
			{
				projectaddVideo.Dispose();
				projectaddVideo.Close();
				projectaddVideo = new addVideo();
				projectaddVideo.Show(dockPanel);

			}
		}
		/// <summary>
		/// The capture window is shown as a separate top-level form outside the dock panel, and a
		/// new one opens on every click.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			new myVideo.camCapture.CaptureForm().Show();
		}

		/// <summary>
		/// Each click docks an additional browser panel, because CreateBrowserForm never reuses the
		/// previous one.
		/// </summary>
		private void tbBrowser_Click(object sender, System.EventArgs e)
		{
			CreateBrowserForm();
		}

		/// <summary>
		/// Same modal show-then-dispose sequence as the ABOUT_MY_VIDEO module case.
		/// </summary>
		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			AboutForm about = new AboutForm();
			about.ShowDialog();
			about.Dispose();
		}
	}
}
