// Stand-in for the Welravia web framework's signed-in user (outside code): only what the clients read.
namespace Welravia.Web.Framework
{
	public class CUser
	{
		public int AuthUserID { get; set; }
	}
}
