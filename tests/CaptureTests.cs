using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using myVideo.camCapture;
using Xunit;

public class CaptureTests
{
	static Bitmap Frame(CaptureForm capture)
	{
		for (int i = 0; i < 5; i++)
		{
			Thread.Sleep(100);
			Application.DoEvents();
		}
		return new Bitmap(App.Find<PictureBox>(capture, "picVideo").Image);
	}

	[Fact]
	public void EachClickOpensACaptureWindowWithAMovingPicture()
	{
		using (var main = App.Main())
		{
			App.Click(main, "button1");
			App.Click(main, "button1");
			var captures = Application.OpenForms.OfType<CaptureForm>().ToList();
			Assert.Equal(2, captures.Count);
			Bitmap first = Frame(captures[0]), second = Frame(captures[0]);
			Assert.NotEqual(first.GetPixel(0, 0), second.GetPixel(0, 0));
			captures.ForEach(c => c.Close());
		}
	}
}
