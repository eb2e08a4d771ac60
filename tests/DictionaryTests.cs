using System.Data;
using System.Linq;
using System.Windows.Forms;
using myVideo;
using Xunit;

public class DictionaryTests
{
	static DataRowView Add(Control main, params object[] values)
	{
		var rows = (DataView)App.Find<DataGrid>(main, "dg_dict").DataSource;
		DataRowView added = rows.AddNew();
		for (int i = 0; i < values.Length; i++)
			added[i] = values[i];
		added.EndEdit();
		return added;
	}

	[Fact]
	public void APlaceAddedInTheListIsOfferedByTheCount()
	{
		using (var main = App.Main())
		{
			App.Click(main, "taskItem9");
			var list = App.Find<Form>(main, "addDictionary");
			Assert.Equal("地区字典", list.Parent.Text);
			var columns = ((DataView)App.Find<DataGrid>(main, "dg_dict").DataSource).Table.Columns;
			Assert.Equal(new[] { "地段编码", "地段名称" }, columns.Cast<DataColumn>().Select(c => c.ColumnName));
			Add(main, "01", "苏州");
			App.Click(main, "btnSave");
			App.Click(main, "taskItem14");
			var places = (DataTable)App.Find<ComboBox>(main, "cbArea_tj").DataSource;
			Assert.Equal("苏州", places.Rows[0]["area_name"]);
		}
	}

	[Fact]
	public void AUserAddedUnderTheAliasesCanLogIn()
	{
		using (var main = App.Main())
		{
			App.Click(main, "taskItem10");
			Add(main, "2", "zhang", "secret");
			App.Click(main, "btnSave");
		}
		clsSettings.APP_CONNECTED = false;
		var login = new frmLogin();
		login.Show();
		App.Find<TextBox>(login, "txtUser").Text = "zhang";
		App.Find<TextBox>(login, "txtPassword").Text = "secret";
		App.Click(login, "btnOK");
		Assert.True(clsSettings.APP_CONNECTED);
	}

	[Fact]
	public void ARepeatedKeyShowsTheDatabasesMessage()
	{
		using (var main = App.Main("insert into tra_employee values ('01','张三');"))
		{
			App.Click(main, "taskItem8");
			DataRowView added = Add(main, "01", "李四");
			Assert.Equal(new[] { "保存出错" }, App.Modals(() => App.Click(main, "btnSave")));
			Assert.Equal(DataRowState.Added, added.Row.RowState);
		}
	}
}
