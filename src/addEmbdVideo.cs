/*
 * Gives the inherited addDictionary page only a name, a tra_embdvideo select query with aliased
 * columns, and a title.
 */
namespace myVideo
{
	/// <summary>
	/// 索引网路视频信息：收藏的网路视频（标题、网址、备注）在 DataGrid 中增删改，保存时写回数据库。
	/// </summary>
	public class addEmbdVideo : addDictionary
	{
		public addEmbdVideo()
		{
			this.Name = "addEmbdVideo";
			this.queryStr = "select embd_no as [编号],embd_title as [标题],embd_url as [网址],embd_mark as [备注] from tra_embdvideo";
			this.strName = "索引网路视频信息";
		}
	}
}
