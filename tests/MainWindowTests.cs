using System.Windows.Forms;
using myVideo;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void BothAboutEntriesOpenTheAboutBox()
	{
		using (var main = App.Main())
		{
			Assert.Equal(new[] { "关于本系统" }, App.Modals(() => App.Click(main, "taskItem13")));
			MenuItem about = main.Menu.MenuItems[1].MenuItems[4];
			Assert.Equal(new[] { "关于本系统" }, App.Modals(() => about.PerformClick()));
		}
	}

	[Fact]
	public void EachBrowserClickDocksOneMoreBrowserPage()
	{
		using (var main = App.Main())
		{
			Assert.Single(main.Controls.Find("BrowserForm", true));
			App.Click(main, "tbBrowser");
			Assert.Equal(2, main.Controls.Find("BrowserForm", true).Length);
		}
	}

	[Fact]
	public void TheFeaturesOfLaterVersionsShowTheirBetaNotices()
	{
		using (var main = App.Main())
		{
			foreach (string button in new[] { "tbGraph", "tbOutput", "taskItem6", "taskItem7", "taskItem15" })
				Assert.Equal(new[] { "敬请关注" }, App.Modals(() => App.Click(main, button)));
		}
	}
}
