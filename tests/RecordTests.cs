using System;
using System.Data;
using System.Windows.Forms;
using myVideo;
using Xunit;

public class RecordTests
{
	const string ThreeRecords = "insert into tra_record(tra_carid,tra_date,tra_time,tra_area,tra_errtype,tra_file) values" +
		" ('A001','2026-12-10','7-8','北京','风景','a.avi'),('A001','2026-12-12','8-9','杭州','家庭','b.avi'),('A002','2026-12-13','7-8','北京','风景','c.avi');";

	static DataView Rows(Control main, string grid)
	{
		return (DataView)App.Find<DataGrid>(main, grid).DataSource;
	}

	[Fact]
	public void AddedEditedAndDeletedRecordsAreSaved()
	{
		using (var main = App.Main("insert into tra_record(tra_carid,tra_date) values ('A000','2026-01-01');"))
		{
			App.Click(main, "tbSearch");
			DataView rows = Rows(main, "dg_dict");
			DataRowView added = rows.AddNew();
			added["手工索引号"] = "A001";
			added["拍摄日期"] = new DateTime(2026, 12, 10);
			added["拍摄地点"] = "北京";
			added.EndEdit();
			rows[0]["拍摄地点"] = "上海";
			rows[0].Row.Delete();
			App.Click(main, "btnSave");
			Assert.Equal("A001|2026-12-10|北京", App.Sql("select group_concat(tra_carid||'|'||tra_date||'|'||tra_area) from tra_record"));
		}
	}

	[Fact]
	public void ASaveThatTheDatabaseRefusesShowsItsMessageAndKeepsTheRow()
	{
		using (var main = App.Main())
		{
			App.Click(main, "taskItem2");
			DataRowView added = Rows(main, "dg_dict").AddNew();
			added["拍摄地点"] = "北京";
			added.EndEdit();
			Assert.Equal(new[] { "保存出错" }, App.Modals(() => App.Click(main, "btnSave")));
			Assert.Equal(DataRowState.Added, added.Row.RowState);
			Assert.Equal(0L, App.Sql("select count(*) from tra_record"));
		}
	}

	[Fact]
	public void TheQueryFiltersByTheCriteriaGivenAndIncludesBothEndDates()
	{
		using (var main = App.Main(ThreeRecords))
		{
			App.Click(main, "taskItem4");
			var carid = App.Find<TextBox>(main, "txtcarid_cx");
			carid.Text = "A001";
			App.Click(main, "btnQuery");
			Assert.Equal(2, Rows(main, "dg_query").Count);
			carid.Text = "Z999";
			App.Click(main, "btnQuery");
			Assert.Equal(0, Rows(main, "dg_query").Count);
			carid.Text = "";
			var from = App.Find<DateTimePicker>(main, "dtpSdate");
			var to = App.Find<DateTimePicker>(main, "dtpEdate");
			from.Value = new DateTime(2026, 12, 12);
			to.Value = new DateTime(2026, 12, 13);
			from.Checked = to.Checked = true;
			App.Click(main, "btnQuery");
			Assert.Equal(new[] { "b.avi", "c.avi" }, new[] { Rows(main, "dg_query")[0]["视频录像"], Rows(main, "dg_query")[1]["视频录像"] });
		}
	}

	[Fact]
	public void TheCountTaskCountsByIndexPlaceTypeAndTimeSlotUpToTheEndDate()
	{
		using (var main = App.Main(ThreeRecords))
		{
			App.Click(main, "taskItem14");
			App.Find<DateTimePicker>(main, "dtpSdate").Value = new DateTime(2026, 12, 1);
			App.Find<DateTimePicker>(main, "dtpEdate").Value = new DateTime(2026, 12, 12);
			App.Find<TextBox>(main, "txtcarid_tj").Text = "A001";
			App.Find<ComboBox>(main, "cbArea_tj").Text = "北京";
			App.Find<ComboBox>(main, "cbErrtype_tj").Text = "家庭";
			App.Click(main, "btncar");
			App.Click(main, "btnarea");
			App.Click(main, "btnerrtype");
			// The time slot is hidden in the designer; shown, it counts too.
			App.Find<Button>(main, "btntime").Visible = true;
			App.Click(main, "btntime");
			Assert.Equal("A001这段时间共视频2次！", App.Find<Label>(main, "lbcar").Text);
			Assert.Equal("北京这段时间共视频1次！", App.Find<Label>(main, "lbarea").Text);
			Assert.Equal("家庭类视频这段时间共有1次！", App.Find<Label>(main, "lberrtype").Text);
			Assert.Equal("7-8时段这段时间内共发生拍摄视频1次！", App.Find<Label>(main, "lbtime").Text);
			App.Find<TextBox>(main, "txtcarid_tj").Text = "A002";
			App.Click(main, "btncar");
			Assert.Equal("A002这段时间未有视频记录！", App.Find<Label>(main, "lbcar").Text);
		}
	}
}
