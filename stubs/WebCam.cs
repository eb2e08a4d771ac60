// Stand-in for the webcam, a device that is not rebuilt here. Only the member that the program
// calls: each GrabFrame gives the camera's next picture, which differs from the one before.
using System;
using System.Drawing;

namespace WebCam
{
	public class Camera
	{
		private int frame;

		public Bitmap GrabFrame(int width, int height)
		{
			frame++;
			Bitmap picture = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(picture))
			{
				g.Clear(Color.FromArgb(frame * 7 % 256, 80, 160));
				int x = frame * 5 % Math.Max(1, width - 40);
				g.FillEllipse(Brushes.Yellow, x, height / 2 - 20, 40, 40);
				g.DrawString(DateTime.Now.ToString("HH:mm:ss.fff") + "  #" + frame, SystemFonts.DefaultFont, Brushes.White, 8, 8);
			}
			return picture;
		}
	}
}
