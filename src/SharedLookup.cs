using System.Collections;

namespace myVideo
{
	/// <summary>
	/// The navigation panel's task titles and their modules. frmMyVideo fills it on the first task
	/// click.
	/// </summary>
	public class SharedLookup
	{
		public static Hashtable Entries = null;
	}
}
