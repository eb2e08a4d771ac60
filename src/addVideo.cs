/*
 * Gives the inherited addDictionary page a name, a title and a query over every tra_record field,
 * aliased to display names and sorted by tra_date.
 */
namespace myVideo
{
	/// <summary>
	/// 索引我的视频信息(CRUD)：tra_record 的全部字段在 DataGrid 中增删改，保存时写回数据库。
	/// </summary>
	public class addVideo : addDictionary
	{
		public addVideo()
		{
			this.Name = "addVideo";
			this.queryStr = "select tra_id as [序号],tra_carid as [手工索引号],tra_date as [拍摄日期],tra_time as [拍摄时段],tra_area as [拍摄地点],tra_errtype as [视频类型]," +
				"tra_file as [视频录像],tra_sxr as [摄像],tra_bjr as [编辑],tra_mark as [备注],tra_check as [审核] from tra_record order by tra_date";
			this.strName = "索引我的视频信息(CRUD)";
		}
	}
}
