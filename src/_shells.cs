namespace myVideo
{
	public class BrowserForm : WeifenLuo.WinFormsUI.DockContent { public void Navigate(string url) {} }
	public class ProjectForm : WeifenLuo.WinFormsUI.DockContent { }
	public class OutputForm : WeifenLuo.WinFormsUI.DockContent { }
	public class AboutForm : System.Windows.Forms.Form { }
	public class addVideo : WeifenLuo.WinFormsUI.DockContent { }
	public class queryTraffic : WeifenLuo.WinFormsUI.DockContent { }
	public class queryVideo : WeifenLuo.WinFormsUI.DockContent { }
	public class addEmbdVideo : WeifenLuo.WinFormsUI.DockContent { }
	public class queryEmbdVideo : WeifenLuo.WinFormsUI.DockContent { }
	public class ffPlay : WeifenLuo.WinFormsUI.DockContent { }
	public class addDictionary : WeifenLuo.WinFormsUI.DockContent { public string queryStr; public string strName; }
}
namespace myVideo.camCapture
{
	public class CaptureForm : System.Windows.Forms.Form { }
}
