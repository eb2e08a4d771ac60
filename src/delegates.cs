/*
 * Declares a void delegate type whose handlers take one string title.
 */
using System.Windows.Forms;

namespace myVideo
{
	#region	structs
	public delegate void taskItem_Click(string strTitle);
	                                                   
	#endregion
}
