using System.Data;
using System.Windows.Forms;
using myVideo;
using Xunit;

public class StartTests
{
	const string TwoRecords = "insert into tra_record(tra_carid,tra_date,tra_area,tra_errtype,tra_file) values" +
		" ('A002','2026-12-10','杭州','风景','b.avi'),('A001','2026-11-02','北京','家庭','a.avi');";

	static frmLogin Login(string user, string password)
	{
		App.ResetDatabase();
		clsSettings.APP_CONNECTED = false;
		var login = new frmLogin();
		login.Show();
		App.Find<TextBox>(login, "txtUser").Text = user;
		App.Find<TextBox>(login, "txtPassword").Text = password;
		return login;
	}

	[Fact]
	public void TheSeededUserLogsIn()
	{
		var login = Login("admin", "admin");
		Assert.Empty(App.Modals(() => App.Click(login, "btnOK")));
		Assert.True(clsSettings.APP_CONNECTED);
		Assert.False(login.Visible);
	}

	[Fact]
	public void AWrongPasswordIsRefusedAndTheLoginStays()
	{
		var login = Login("admin", "nimda");
		Assert.Equal(new[] { "用户登录" }, App.Modals(() => App.Click(login, "btnOK")));
		Assert.False(clsSettings.APP_CONNECTED);
		Assert.True(login.Visible);
		login.Close();
	}

	[Fact]
	public void TheBrowseTaskShowsTheRecordsInDateOrder()
	{
		using (var main = App.Main(TwoRecords))
		{
			App.Click(main, "taskItem1");
			var rows = (DataView)App.Find<DataGrid>(main, "dg_browse").DataSource;
			Assert.Equal(2, rows.Count);
			Assert.Equal("A001", rows[0]["手工索引号"]);
			Assert.Equal("A002", rows[1]["手工索引号"]);
		}
	}

	[Fact]
	public void APageWhoseQueryFailsShowsTheErrorOnceAndOpens()
	{
		using (var main = App.Main("drop table tra_record; drop table tra_Area; drop table tra_errtype;"))
		{
			Assert.Equal(new[] { "General Error" }, App.Modals(() => App.Click(main, "taskItem1")));
			Assert.Empty((DataView)App.Find<DataGrid>(main, "dg_browse").DataSource);
			Assert.Equal(new[] { "General Error", "General Error" }, App.Modals(() => App.Click(main, "taskItem14")));
			Assert.Equal("视频统计", App.Find<Form>(main, "countVideo").Text);
		}
	}

	[Fact]
	public void TheMainWindowDocksTheNavigationAtTheLeftAndThePagesBesideIt()
	{
		using (var main = App.Main())
		{
			var navigation = App.Find<Form>(main, "navigateMain");
			Assert.Equal(DockStyle.Left, navigation.Parent.Dock);
			App.Click(main, "taskItem1");
			var tabs = (TabControl)App.Find<Form>(main, "browVideo").Parent.Parent;
			Assert.Equal(new[] { "迷你IE视频", "我的视频项目", "浏览我的视频信息" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.SelectedTab.Text });
			// A repeated task click replaces the page: the disposed one leaves the panel.
			App.Click(main, "taskItem1");
			Assert.Equal(3, tabs.TabPages.Count);
		}
	}
}
