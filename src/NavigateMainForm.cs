/*
 * Builds a dockable navigation panel that holds four collapsible groups of clickable items, and
 * turns a click on any item into one event that carries a text label. InitializeComponent creates
 * every control and sets its look and position. It then nests the items into their groups and the
 * groups into the task pane, and wires each item's Click to a private handler. Every handler
 * raises OntaskItem_Clicked with a literal equal to the Text of the item wired to it, so a
 * listener can tell items apart only by that string. The handler numbers do not follow the field
 * numbers, so read the mapping from the Click wiring lines.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;

namespace myVideo
{
	// FORM COMPONENTS

	public class navigateMain : DockContent
	{
		//	FIELDS

		private global::XPExplorerBar.TaskPane taskPane1;
		/// <summary>
		/// The four Expando fields are the collapsible groups. Each group owns the TaskItem fields
		/// listed after it here, in the same order they are passed to that group's Items.AddRange
		/// in InitializeComponent.
		/// </summary>
		private global::XPExplorerBar.Expando expando1;
		private global::XPExplorerBar.TaskItem taskItem1;
		private global::XPExplorerBar.TaskItem taskItem2;
		private global::XPExplorerBar.TaskItem taskItem5;
		private global::XPExplorerBar.TaskItem taskItem4;
		private global::XPExplorerBar.TaskItem taskItem14;
		private global::XPExplorerBar.Expando expando2;
		private global::XPExplorerBar.TaskItem taskItem18;
		private global::XPExplorerBar.TaskItem taskItem12;
		private global::XPExplorerBar.TaskItem taskItem16;
		private global::XPExplorerBar.Expando expando3;
		private global::XPExplorerBar.TaskItem taskItem6;
		private global::XPExplorerBar.TaskItem taskItem7;
		private global::XPExplorerBar.TaskItem taskItem15;
		private global::XPExplorerBar.Expando expando4;
		private global::XPExplorerBar.TaskItem taskItem8;
		private global::XPExplorerBar.TaskItem taskItem9;
		private global::XPExplorerBar.TaskItem taskItem10;
		private global::XPExplorerBar.TaskItem taskItem11;
		private global::XPExplorerBar.TaskItem taskItem13;
		private global::XPExplorerBar.TaskItem taskItem17;
		/// <summary>
		/// Holds non-control components that would need disposing. InitializeComponent adds none,
		/// so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;



		// CONSTRUCTORS

		public navigateMain()
		{
			// Builds and wires every control. A caller receives the item labels by subscribing to
			// OntaskItem_Clicked after construction.
			this.InitializeComponent();
		}



		//	DESTRUCTORS

		protected override void Dispose (bool disposing)
		{
			// Only a disposing call releases the managed components. When disposing is false, the
			// method goes straight to the base class.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Runs in every case, so DockContent and Form can release the window handle and the
			// child controls, including the task pane added to Controls.
			base.Dispose(disposing);
		}



		//	INTERFACE

		private void InitializeComponent ()
		{
			// Title and item images are read from this class's embedded resources by key strings
			// such as "taskItem1.Image". If a field is renamed without renaming its resource key,
			// that lookup no longer matches and returns null.
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(navigateMain));
			// All controls are created before any is configured, because later lines link them to
			// each other; for example, the pane's Expandos.AddRange needs all four groups to exist
			// already.
			this.taskPane1 = new global::XPExplorerBar.TaskPane();
			this.expando1 = new global::XPExplorerBar.Expando();
			this.taskItem1 = new global::XPExplorerBar.TaskItem();
			this.taskItem2 = new global::XPExplorerBar.TaskItem();
			this.taskItem5 = new global::XPExplorerBar.TaskItem();
			this.taskItem4 = new global::XPExplorerBar.TaskItem();
			this.taskItem14 = new global::XPExplorerBar.TaskItem();
			this.expando2 = new global::XPExplorerBar.Expando();
			this.taskItem18 = new global::XPExplorerBar.TaskItem();
			this.taskItem12 = new global::XPExplorerBar.TaskItem();
			this.taskItem16 = new global::XPExplorerBar.TaskItem();
			this.expando3 = new global::XPExplorerBar.Expando();
			this.taskItem6 = new global::XPExplorerBar.TaskItem();
			this.taskItem7 = new global::XPExplorerBar.TaskItem();
			this.taskItem15 = new global::XPExplorerBar.TaskItem();
			this.expando4 = new global::XPExplorerBar.Expando();
			this.taskItem8 = new global::XPExplorerBar.TaskItem();
			this.taskItem9 = new global::XPExplorerBar.TaskItem();
			this.taskItem10 = new global::XPExplorerBar.TaskItem();
			this.taskItem11 = new global::XPExplorerBar.TaskItem();
			this.taskItem13 = new global::XPExplorerBar.TaskItem();
			this.taskItem17 = new global::XPExplorerBar.TaskItem();
			((global::System.ComponentModel.ISupportInitialize)(this.taskPane1)).BeginInit();
			// BeginInit and SuspendLayout on the pane and on each group defer initialization and
			// layout until every property below is set. Each pair is closed again at the end of
			// this method.
			this.taskPane1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
			this.expando1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
			this.expando2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.expando3)).BeginInit();
			this.expando3.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.expando4)).BeginInit();
			this.expando4.SuspendLayout();
			// The form's own layout is suspended last and resumed last, so it wraps all the child
			// setup.
			this.SuspendLayout();
			// Anchored to all four sides, so the pane stretches with the form both horizontally
			// and vertically.
			this.taskPane1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			// The 12-pixel margin matches the group spacing: expando1 starts at (12, 12), and each
			// following group starts 12 pixels below the bottom of the previous one.
			this.taskPane1.AutoScrollMargin = new global::System.Drawing.Size(12, 12);
			this.taskPane1.CustomSettings.GradientEndColor = global::System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
			this.taskPane1.CustomSettings.GradientStartColor = global::System.Drawing.Color.FromArgb(((byte)(210)), ((byte)(233)), ((byte)(210)));
			// Adds the four groups to the pane in this order. Their Location values below stack
			// them top to bottom in the same order.
			this.taskPane1.Expandos.AddRange(new global::XPExplorerBar.Expando[] {
            this.expando1,
            this.expando2,
            this.expando3,
            this.expando4});
			this.taskPane1.Location = new global::System.Drawing.Point(8, 8);
			this.taskPane1.Name = "taskPane1";
			// The width works out as 280 = 12 + 256 + 12, which is the 256-pixel group width plus
			// a 12-pixel margin on each side.
			this.taskPane1.Size = new global::System.Drawing.Size(280, 776);
			this.taskPane1.TabIndex = 1;
			// Groups anchor only to Top, Left and Right, so they widen with the pane but keep
			// their own height.
			this.expando1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			// These header and body colour settings are repeated unchanged in all four group
			// blocks, so a style change has to be made in each block.
			this.expando1.CustomHeaderSettings.NormalBackColor = global::System.Drawing.Color.DarkTurquoise;
			this.expando1.CustomHeaderSettings.NormalGradientEndColor = global::System.Drawing.Color.FromArgb(((byte)(195)), ((byte)(208)), ((byte)(240)));
			this.expando1.CustomHeaderSettings.NormalGradientStartColor = global::System.Drawing.Color.FromArgb(((byte)(249)), ((byte)(248)), ((byte)(255)));
			this.expando1.CustomHeaderSettings.SpecialBorderColor = global::System.Drawing.Color.FromArgb(((byte)(64)), ((byte)(64)), ((byte)(0)));
			this.expando1.CustomHeaderSettings.SpecialTitleColor = global::System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(64)), ((byte)(0)));
			this.expando1.CustomHeaderSettings.TitleGradient = true;
			this.expando1.CustomSettings.NormalBackColor = global::System.Drawing.Color.FromArgb(((byte)(216)), ((byte)(229)), ((byte)(248)));
			this.expando1.CustomSettings.SpecialBackColor = global::System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(192)), ((byte)(255)));
			// 158 matches the Size height below. It fits five items placed every 24 pixels from y
			// 40; the last item starts at 136, is 16 high and ends at 152.
			this.expando1.ExpandedHeight = 158;
			this.expando1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			// Adding the items to the group's Items makes the group their parent, so their
			// Location values are measured from the group, not from the pane.
			this.expando1.Items.AddRange(new global::System.Windows.Forms.Control[] {
            this.taskItem1,
            this.taskItem2,
            this.taskItem5,
            this.taskItem4,
            this.taskItem14});
			// The first group sits exactly at the pane's 12-pixel scroll margin.
			this.expando1.Location = new global::System.Drawing.Point(12, 12);
			this.expando1.Name = "expando1";
			this.expando1.Size = new global::System.Drawing.Size(256, 158);
			this.expando1.TabIndex = 0;
			this.expando1.Text = "我的视频(自拍/收藏)";
			// The cast assumes the resource entry is an Image. If the key is missing, GetObject
			// returns null and the header shows no image.
			this.expando1.TitleImage = ((global::System.Drawing.Image)(resources.GetObject("expando1.TitleImage")));
			this.taskItem1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem1.BackColor = global::System.Drawing.Color.Transparent;
			// Items use 宋体 at 9 points, while the group headers use Tahoma at 8.25. The last
			// argument is the gdiCharSet byte passed to the Font constructor.
			this.taskItem1.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem1.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem1.Image")));
			// Items sit 8 pixels in from the group's left edge and start 40 pixels down, below the
			// header. Each later item in this group is 24 pixels lower: 40, 64, 88, 112, 136.
			this.taskItem1.Location = new global::System.Drawing.Point(8, 40);
			this.taskItem1.Name = "taskItem1";
			// At x 8, a 234-pixel width ends at 242, which leaves 14 pixels of the 256-pixel group
			// width on the right.
			this.taskItem1.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem1.TabIndex = 0;
			this.taskItem1.Text = "浏览我的视频信息";
			this.taskItem1.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Handler numbers need not match item numbers. Here taskItem1 uses taskItem1_Click,
			// but taskItem5 below uses taskItem3_Click.
			this.taskItem1.Click += new global::System.EventHandler(this.taskItem1_Click);
			this.taskItem2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem2.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem2.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem2.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem2.Image")));
			this.taskItem2.Location = new global::System.Drawing.Point(8, 64);
			this.taskItem2.Name = "taskItem2";
			this.taskItem2.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem2.TabIndex = 1;
			this.taskItem2.Text = "索引我的视频信息(CRUD)";
			this.taskItem2.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.taskItem2.Click += new global::System.EventHandler(this.taskItem2_Click);
			this.taskItem5.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem5.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem5.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem5.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem5.Image")));
			this.taskItem5.Location = new global::System.Drawing.Point(8, 88);
			this.taskItem5.Name = "taskItem5";
			this.taskItem5.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem5.TabIndex = 0;
			this.taskItem5.Text = "播放我的视频";
			this.taskItem5.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem3_Click, which sends the same text as this item's Text.
			this.taskItem5.Click += new global::System.EventHandler(this.taskItem3_Click);
			this.taskItem4.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem4.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem4.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem4.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem4.Image")));
			this.taskItem4.Location = new global::System.Drawing.Point(8, 112);
			this.taskItem4.Name = "taskItem4";
			this.taskItem4.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem4.TabIndex = 1;
			this.taskItem4.Text = "仅仅查询视频信息";
			this.taskItem4.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.taskItem4.Click += new global::System.EventHandler(this.taskItem4_Click);
			this.taskItem14.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem14.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem14.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem14.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem14.Image")));
			this.taskItem14.Location = new global::System.Drawing.Point(8, 136);
			this.taskItem14.Name = "taskItem14";
			this.taskItem14.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem14.TabIndex = 2;
			this.taskItem14.Text = "统计视频记录";
			this.taskItem14.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem5_Click, whose literal matches this item's Text.
			this.taskItem14.Click += new global::System.EventHandler(this.taskItem5_Click);
			this.expando2.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.expando2.CustomHeaderSettings.NormalBackColor = global::System.Drawing.Color.DarkTurquoise;
			this.expando2.CustomHeaderSettings.NormalGradientEndColor = global::System.Drawing.Color.FromArgb(((byte)(195)), ((byte)(208)), ((byte)(240)));
			this.expando2.CustomHeaderSettings.NormalGradientStartColor = global::System.Drawing.Color.FromArgb(((byte)(249)), ((byte)(248)), ((byte)(255)));
			this.expando2.CustomHeaderSettings.SpecialBorderColor = global::System.Drawing.Color.FromArgb(((byte)(64)), ((byte)(64)), ((byte)(0)));
			this.expando2.CustomHeaderSettings.SpecialTitleColor = global::System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(64)), ((byte)(0)));
			this.expando2.CustomHeaderSettings.TitleGradient = true;
			this.expando2.CustomSettings.NormalBackColor = global::System.Drawing.Color.FromArgb(((byte)(216)), ((byte)(229)), ((byte)(248)));
			this.expando2.CustomSettings.SpecialBackColor = global::System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(192)), ((byte)(255)));
			// 117 leaves room for the lowest item in this group, taskItem18, which ends at 96 + 16
			// = 112.
			this.expando2.ExpandedHeight = 117;
			this.expando2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			// Items are added in the order 18, 12, 16, but their Location values put taskItem12 at
			// y 40, taskItem16 at 68 and taskItem18 at 96, each 28 pixels apart.
			this.expando2.Items.AddRange(new global::System.Windows.Forms.Control[] {
            this.taskItem18,
            this.taskItem12,
            this.taskItem16});
			// 182 = 12 + 158 + 12: the previous group's top, plus its height, plus the 12-pixel
			// gap.
			this.expando2.Location = new global::System.Drawing.Point(12, 182);
			this.expando2.Name = "expando2";
			this.expando2.Size = new global::System.Drawing.Size(256, 117);
			this.expando2.TabIndex = 1;
			this.expando2.Text = "网路视频";
			this.expando2.TitleImage = ((global::System.Drawing.Image)(resources.GetObject("expando2.TitleImage")));
			this.taskItem18.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem18.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem18.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem18.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem18.Image")));
			// The largest y in this group, so this item is the lowest of the three even though it
			// was added first.
			this.taskItem18.Location = new global::System.Drawing.Point(8, 96);
			this.taskItem18.Name = "taskItem18";
			this.taskItem18.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem18.TabIndex = 3;
			this.taskItem18.Text = "网路淘淘乐(搜索&发布)";
			this.taskItem18.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem8_Click.
			this.taskItem18.Click += new global::System.EventHandler(this.taskItem8_Click);
			this.taskItem12.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem12.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem12.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem12.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem12.Image")));
			this.taskItem12.Location = new global::System.Drawing.Point(8, 40);
			this.taskItem12.Name = "taskItem12";
			this.taskItem12.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem12.TabIndex = 1;
			this.taskItem12.Text = "索引网路视频信息";
			this.taskItem12.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem6_Click.
			this.taskItem12.Click += new global::System.EventHandler(this.taskItem6_Click);
			this.taskItem16.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem16.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem16.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem16.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem16.Image")));
			this.taskItem16.Location = new global::System.Drawing.Point(8, 68);
			this.taskItem16.Name = "taskItem16";
			this.taskItem16.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem16.TabIndex = 2;
			this.taskItem16.Text = "播放收藏的网路视频";
			this.taskItem16.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem7_Click.
			this.taskItem16.Click += new global::System.EventHandler(this.taskItem7_Click);
			this.expando3.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.expando3.CustomHeaderSettings.NormalBackColor = global::System.Drawing.Color.DarkTurquoise;
			this.expando3.CustomHeaderSettings.NormalGradientEndColor = global::System.Drawing.Color.FromArgb(((byte)(195)), ((byte)(208)), ((byte)(240)));
			this.expando3.CustomHeaderSettings.NormalGradientStartColor = global::System.Drawing.Color.FromArgb(((byte)(249)), ((byte)(248)), ((byte)(255)));
			this.expando3.CustomHeaderSettings.SpecialBorderColor = global::System.Drawing.Color.FromArgb(((byte)(64)), ((byte)(64)), ((byte)(0)));
			this.expando3.CustomHeaderSettings.SpecialTitleColor = global::System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(64)), ((byte)(0)));
			this.expando3.CustomHeaderSettings.TitleGradient = true;
			this.expando3.CustomSettings.NormalBackColor = global::System.Drawing.Color.FromArgb(((byte)(216)), ((byte)(229)), ((byte)(248)));
			this.expando3.CustomSettings.SpecialBackColor = global::System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(192)), ((byte)(255)));
			// 127 fits the lowest item, taskItem15, which ends at 96 + 16 = 112.
			this.expando3.ExpandedHeight = 127;
			this.expando3.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			this.expando3.Items.AddRange(new global::System.Windows.Forms.Control[] {
            this.taskItem6,
            this.taskItem7,
            this.taskItem15});
			// 311 = 182 + 117 + 12: expando2's top, plus its height, plus the gap.
			this.expando3.Location = new global::System.Drawing.Point(12, 311);
			this.expando3.Name = "expando3";
			this.expando3.Size = new global::System.Drawing.Size(256, 127);
			this.expando3.TabIndex = 2;
			this.expando3.Text = "分享我的视频";
			this.expando3.TitleImage = ((global::System.Drawing.Image)(resources.GetObject("expando3.TitleImage")));
			this.taskItem6.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem6.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem6.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem6.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem6.Image")));
			// Items in this group are spaced 28 pixels apart: 40, 68, 96.
			this.taskItem6.Location = new global::System.Drawing.Point(8, 40);
			this.taskItem6.Name = "taskItem6";
			this.taskItem6.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem6.TabIndex = 0;
			this.taskItem6.Text = "上载至网站与好友分享";
			this.taskItem6.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem9_Click.
			this.taskItem6.Click += new global::System.EventHandler(this.taskItem9_Click);
			this.taskItem7.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem7.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem7.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem7.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem7.Image")));
			this.taskItem7.Location = new global::System.Drawing.Point(8, 68);
			this.taskItem7.Name = "taskItem7";
			this.taskItem7.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem7.TabIndex = 1;
			this.taskItem7.Text = "上载至网站分享";
			this.taskItem7.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem10_Click.
			this.taskItem7.Click += new global::System.EventHandler(this.taskItem10_Click);
			this.taskItem15.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem15.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem15.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem15.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem15.Image")));
			this.taskItem15.Location = new global::System.Drawing.Point(8, 96);
			this.taskItem15.Name = "taskItem15";
			this.taskItem15.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem15.TabIndex = 2;
			this.taskItem15.Text = "发Email与好友分享";
			this.taskItem15.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem11_Click.
			this.taskItem15.Click += new global::System.EventHandler(this.taskItem11_Click);
			this.expando4.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.expando4.CustomHeaderSettings.NormalBackColor = global::System.Drawing.Color.DarkTurquoise;
			this.expando4.CustomHeaderSettings.NormalGradientEndColor = global::System.Drawing.Color.FromArgb(((byte)(195)), ((byte)(208)), ((byte)(240)));
			this.expando4.CustomHeaderSettings.NormalGradientStartColor = global::System.Drawing.Color.FromArgb(((byte)(249)), ((byte)(248)), ((byte)(255)));
			this.expando4.CustomHeaderSettings.SpecialBorderColor = global::System.Drawing.Color.FromArgb(((byte)(64)), ((byte)(64)), ((byte)(0)));
			this.expando4.CustomHeaderSettings.SpecialTitleColor = global::System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(64)), ((byte)(0)));
			this.expando4.CustomHeaderSettings.TitleGradient = true;
			this.expando4.CustomSettings.NormalBackColor = global::System.Drawing.Color.FromArgb(((byte)(216)), ((byte)(229)), ((byte)(248)));
			this.expando4.CustomSettings.SpecialBackColor = global::System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(192)), ((byte)(255)));
			// Fits six items placed at 24-pixel steps from y 40 to y 160; the last ends at 176.
			this.expando4.ExpandedHeight = 188;
			this.expando4.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
			// Unlike expando2, the add order here matches the vertical order of the Location
			// values.
			this.expando4.Items.AddRange(new global::System.Windows.Forms.Control[] {
            this.taskItem8,
            this.taskItem9,
            this.taskItem10,
            this.taskItem11,
            this.taskItem13,
            this.taskItem17});
			// 450 = 311 + 127 + 12. With a height of 190, this group ends at 640, inside the
			// 776-pixel pane.
			this.expando4.Location = new global::System.Drawing.Point(12, 450);
			this.expando4.Name = "expando4";
			this.expando4.Size = new global::System.Drawing.Size(256, 190);
			this.expando4.TabIndex = 3;
			this.expando4.Text = "系统管理";
			this.expando4.TitleImage = ((global::System.Drawing.Image)(resources.GetObject("expando4.TitleImage")));
			this.taskItem8.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem8.BackColor = global::System.Drawing.Color.Transparent;
			// Unlike every other item, this one uses Tahoma instead of 宋体.
			this.taskItem8.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem8.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem8.Image")));
			this.taskItem8.Location = new global::System.Drawing.Point(8, 40);
			this.taskItem8.Name = "taskItem8";
			this.taskItem8.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem8.TabIndex = 0;
			this.taskItem8.Text = "人员字典";
			this.taskItem8.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem12_Click.
			this.taskItem8.Click += new global::System.EventHandler(this.taskItem12_Click);
			this.taskItem9.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem9.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem9.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem9.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem9.Image")));
			this.taskItem9.Location = new global::System.Drawing.Point(8, 64);
			this.taskItem9.Name = "taskItem9";
			this.taskItem9.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem9.TabIndex = 1;
			this.taskItem9.Text = "地区字典";
			this.taskItem9.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem13_Click.
			this.taskItem9.Click += new global::System.EventHandler(this.taskItem13_Click);
			this.taskItem10.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem10.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem10.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem10.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem10.Image")));
			this.taskItem10.Location = new global::System.Drawing.Point(8, 88);
			this.taskItem10.Name = "taskItem10";
			this.taskItem10.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem10.TabIndex = 2;
			this.taskItem10.Text = "用户管理";
			this.taskItem10.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem14_Click.
			this.taskItem10.Click += new global::System.EventHandler(this.taskItem14_Click);
			this.taskItem11.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem11.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem11.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem11.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem11.Image")));
			this.taskItem11.Location = new global::System.Drawing.Point(8, 112);
			this.taskItem11.Name = "taskItem11";
			this.taskItem11.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem11.TabIndex = 3;
			this.taskItem11.Text = "视频类型字典";
			this.taskItem11.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem15_Click.
			this.taskItem11.Click += new global::System.EventHandler(this.taskItem15_Click);
			this.taskItem13.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem13.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem13.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem13.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem13.Image")));
			this.taskItem13.Location = new global::System.Drawing.Point(8, 136);
			this.taskItem13.Name = "taskItem13";
			this.taskItem13.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem13.TabIndex = 4;
			this.taskItem13.Text = "关于我的视频";
			this.taskItem13.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// Wired to taskItem16_Click.
			this.taskItem13.Click += new global::System.EventHandler(this.taskItem16_Click);
			this.taskItem17.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.taskItem17.BackColor = global::System.Drawing.Color.Transparent;
			this.taskItem17.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taskItem17.Image = ((global::System.Drawing.Image)(resources.GetObject("taskItem17.Image")));
			this.taskItem17.Location = new global::System.Drawing.Point(8, 160);
			this.taskItem17.Name = "taskItem17";
			this.taskItem17.Size = new global::System.Drawing.Size(234, 16);
			this.taskItem17.TabIndex = 6;
			this.taskItem17.Text = "退出";
			this.taskItem17.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
			// This is the only wiring where the item number and the handler number are the same.
			this.taskItem17.Click += new global::System.EventHandler(this.taskItem17_Click);
			// 6 by 14 is the design-time font cell size. WinForms scales control sizes by the
			// ratio between the runtime font's cell size and this one.
			this.AutoScaleBaseSize = new global::System.Drawing.Size(6, 14);
			this.ClientSize = new global::System.Drawing.Size(304, 662);
			// Only the pane is added directly to the form; the groups and items reach the form
			// through the pane.
			this.Controls.Add(this.taskPane1);
			this.Name = "navigateMain";
			// Tells the docking host to dock this content on the left when it is shown without an
			// explicit dock state.
			this.ShowHint = WeifenLuo.WinFormsUI.DockState.DockLeft;
			// TabText labels the dock tab and Text is the window caption; both use the same
			// string.
			this.TabText = "系统导航";
			this.Text = "系统导航";
			((global::System.ComponentModel.ISupportInitialize)(this.taskPane1)).EndInit();
			// Each EndInit runs before its ResumeLayout, closing the BeginInit and SuspendLayout
			// pairs from the top. Passing false resumes layout without forcing an immediate layout
			// pass.
			this.taskPane1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
			this.expando1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
			this.expando2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.expando3)).EndInit();
			this.expando3.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.expando4)).EndInit();
			this.expando4.ResumeLayout(false);
			// The form resumes last, after every child has finished initializing.
			this.ResumeLayout(false);
		}
		// EVENTS

		public event taskItem_Click OntaskItem_Clicked;

		/// <summary>
		/// Every handler below ignores sender and e and raises OntaskItem_Clicked with a string
		/// literal equal to its item's Text. The Text and the literal are separate strings, so a
		/// change to one must be copied to the other by hand.
		/// </summary>
		private void taskItem1_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("浏览我的视频信息");
		}

		private void taskItem2_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("索引我的视频信息(CRUD)");
		}

		/// <summary>
		/// Wired to taskItem5, not to any field named taskItem3.
		/// </summary>
		private void taskItem3_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("播放我的视频");
		}

		/// <summary>
		/// Wired to taskItem4, one of the few handlers whose number matches its item.
		/// </summary>
		private void taskItem4_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("仅仅查询视频信息");
		}

		/// <summary>
		/// Wired to taskItem14.
		/// </summary>
		private void taskItem5_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("统计视频记录");
		}

		/// <summary>
		/// Wired to taskItem12.
		/// </summary>
		private void taskItem6_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("索引网路视频信息");
		}

		/// <summary>
		/// Wired to taskItem16.
		/// </summary>
		private void taskItem7_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("播放收藏的网路视频");
		}

		/// <summary>
		/// Wired to taskItem18.
		/// </summary>
		private void taskItem8_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("网路淘淘乐(搜索&发布)");
		}

		/// <summary>
		/// Wired to taskItem6.
		/// </summary>
		private void taskItem9_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("上载至网站与好友分享");
		}

		/// <summary>
		/// Wired to taskItem7.
		/// </summary>
		private void taskItem10_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("上载至网站分享");
		}

		/// <summary>
		/// Wired to taskItem15.
		/// </summary>
		private void taskItem11_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("发Email与好友分享");
		}

		/// <summary>
		/// Wired to taskItem8, the Tahoma-styled item.
		/// </summary>
		private void taskItem12_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("人员字典");
		}

		/// <summary>
		/// Wired to taskItem9.
		/// </summary>
		private void taskItem13_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("地区字典");
		}

		/// <summary>
		/// Wired to taskItem10.
		/// </summary>
		private void taskItem14_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("用户管理");
		}

		/// <summary>
		/// Wired to taskItem11.
		/// </summary>
		private void taskItem15_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("视频类型字典");
		}

		/// <summary>
		/// Wired to taskItem13.
		/// </summary>
		private void taskItem16_Click(object sender, EventArgs e)
		{
			this.OntaskItem_Clicked("关于我的视频");
		}

		/// <summary>
		/// Wired to taskItem17, the last item in the fourth group.
		/// </summary>
		private void taskItem17_Click(object sender, EventArgs e)
		{
			// The exit label is raised like the others, and this form does nothing else on the
			// click, so any closing happens in whatever handles the event.
			this.OntaskItem_Clicked("退出");
		}

	}
}
