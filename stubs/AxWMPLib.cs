// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player control, a renderer that is
// not rebuilt here. Only the member that the program calls: setting URL plays that file, and the
// control shows which file it plays.
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Control
	{
		private string url = "";

		public AxWindowsMediaPlayer()
		{
			BackColor = Color.Black;
			ForeColor = Color.White;
		}

		public string URL
		{
			get { return url; }
			set
			{
				url = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			string status = url == "" ? "就绪" : "正在播放：" + url;
			TextRenderer.DrawText(e.Graphics, status, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}
}
