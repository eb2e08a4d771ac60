using System.IO;
using System.Windows.Forms;
using myVideo;
using Xunit;

public class PlayTests
{
	[Fact]
	public void PlayShowsTheSelectedRecordsFileAndAMissingFileGivesAMessage()
	{
		string a = Path.GetTempFileName(), b = Path.GetTempFileName();
		using (var main = App.Main("insert into tra_record(tra_carid,tra_date,tra_file) values" +
			" ('A001','2026-12-10','" + a + "'),('A002','2026-12-11','" + b + "'),('A003','2026-12-12','/no/such.avi');"))
		{
			App.Click(main, "taskItem5");
			var grid = App.Find<DataGrid>(main, "dg_video");
			var player = App.Find<AxWMPLib.AxWindowsMediaPlayer>(main, "axWindowsMediaPlayer1");
			grid.CurrentRowIndex = 1;
			App.Click(main, "btnPlay");
			Assert.Equal(b, player.URL);
			grid.CurrentRowIndex = 0;
			App.Click(main, "btnPlay");
			Assert.Equal(a, player.URL);
			grid.CurrentRowIndex = 2;
			Assert.Equal(new[] { "播放我的视频" }, App.Modals(() => App.Click(main, "btnPlay")));
			Assert.Equal(a, player.URL);
		}
	}
}

public class OnlineVideoTests
{
	[Fact]
	public void AddedOnlineVideosAreSaved()
	{
		using (var main = App.Main())
		{
			App.Click(main, "taskItem12");
			var rows = (System.Data.DataView)App.Find<DataGrid>(main, "dg_dict").DataSource;
			foreach (string title in new[] { "猫", "狗" })
			{
				var added = rows.AddNew();
				added["标题"] = title;
				added["网址"] = "http://127.0.0.1/" + title;
				added.EndEdit();
			}
			App.Click(main, "btnSave");
			Assert.Equal("猫,狗", App.Sql("select group_concat(embd_title) from tra_embdvideo"));
		}
	}

	// Mono's WebBrowser has no engine: Navigate raises no event and leaves Url empty, so only the
	// branch that hands the address on, and not the address itself, can be seen here.
	[Fact]
	public void PlayWithoutAnAddressGivesAMessage()
	{
		using (var main = App.Main("insert into tra_embdvideo(embd_title,embd_url) values ('猫','http://127.0.0.1/cat'),('狗','');"))
		{
			App.Click(main, "taskItem16");
			Assert.Empty(App.Modals(() => App.Click(main, "btnPlay")));
			App.Find<DataGrid>(main, "dg_embd").CurrentRowIndex = 1;
			Assert.Equal(new[] { "播放收藏的网路视频" }, App.Modals(() => App.Click(main, "btnPlay")));
		}
	}

	[Fact]
	public void TheSearchPageDocksWithItsAddressBox()
	{
		using (var main = App.Main())
		{
			App.Click(main, "taskItem18");
			Assert.Equal("网路淘淘乐(搜索&发布)", App.Find<Form>(main, "ffPlay").Parent.Text);
			App.Find<TextBox>(main, "txtUrl").Text = "http://127.0.0.1/search";
			Assert.Empty(App.Modals(() => App.Click(main, "btnGo")));
		}
	}
}
