/*
 * Shows a live camera preview and saves snapshots from it. A timer that is enabled from
 * construction replaces the picture box image every 100 ms with a camera frame sized to the box's
 * client area. The snap button clones whatever image is showing and writes it to a chosen file in
 * a format picked from the file's extension.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
namespace myVideo.camCapture
{
	/// <summary>
	/// 视频抓拍：显示摄像头的实时画面，抓拍 把当前画面存为图片文件。
	/// </summary>
	public class CaptureForm : System.Windows.Forms.Form
	{
		private WebCam.Camera camera = new WebCam.Camera();
		private System.Windows.Forms.PictureBox picVideo;
		private System.Windows.Forms.Button btnSnap;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Timer timerFrame;
		private System.Windows.Forms.SaveFileDialog saveSnap;
		private System.ComponentModel.IContainer components;

		public CaptureForm()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.picVideo = new System.Windows.Forms.PictureBox();
			this.btnSnap = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.timerFrame = new System.Windows.Forms.Timer(this.components);
			this.saveSnap = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.picVideo)).BeginInit();
			this.SuspendLayout();
			// 
			// picVideo
			// 
			this.picVideo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picVideo.Location = new System.Drawing.Point(8, 8);
			this.picVideo.Name = "picVideo";
			this.picVideo.Size = new System.Drawing.Size(320, 240);
			this.picVideo.TabIndex = 0;
			this.picVideo.TabStop = false;
			// 
			// btnSnap
			// 
			this.btnSnap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSnap.Location = new System.Drawing.Point(152, 256);
			this.btnSnap.Name = "btnSnap";
			this.btnSnap.Size = new System.Drawing.Size(80, 23);
			this.btnSnap.TabIndex = 1;
			this.btnSnap.Text = "抓拍";
			this.btnSnap.Click += new System.EventHandler(this.btnSnap_Click);
			// 
			// btnClose
			// 
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Location = new System.Drawing.Point(248, 256);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// timerFrame
			// 
			this.timerFrame.Enabled = true;
			this.timerFrame.Interval = 100;
			this.timerFrame.Tick += new System.EventHandler(this.timerFrame_Tick);
			// 
			// saveSnap
			// 
			this.saveSnap.DefaultExt = "jpg";
			this.saveSnap.Filter = "JPEG 图片 (*.jpg)|*.jpg|位图 (*.bmp)|*.bmp|PNG 图片 (*.png)|*.png";
			this.saveSnap.Title = "保存抓拍的图片";
			// 
			// CaptureForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(336, 288);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSnap);
			this.Controls.Add(this.picVideo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "CaptureForm";
			this.Text = "视频抓拍";
			((System.ComponentModel.ISupportInitialize)(this.picVideo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void timerFrame_Tick(object sender, System.EventArgs e)
		{
			// The old frame is held until the new one is in place, then disposed, so each tick
			// frees exactly one bitmap.
			Image last = picVideo.Image;
			picVideo.Image = camera.GrabFrame(picVideo.ClientSize.Width, picVideo.ClientSize.Height);
			if (last != null)
				last.Dispose();
		}

		private void btnSnap_Click(object sender, System.EventArgs e)
		{
			// The picture of the moment of the click, not of when the file name is chosen.
			Image snap = (Image)picVideo.Image.Clone();
			if (saveSnap.ShowDialog(this) == DialogResult.OK)
			{
				string name = saveSnap.FileName.ToLower();
				// Matched on the lower-cased name: "Shot.PNG" gives Png, ".bmp" gives Bmp, and any
				// other ending, ".jpg" included, gives Jpeg.
				ImageFormat format = name.EndsWith(".bmp") ? ImageFormat.Bmp : name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg;
				try
				{
					snap.Save(saveSnap.FileName, format);
				}
				catch(Exception error)
				{
					MessageBox.Show(error.Message, "抓拍保存出错");
				}
			}
			// The clone is released whether the dialog was cancelled, the save failed or it
			// succeeded.
			snap.Dispose();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
