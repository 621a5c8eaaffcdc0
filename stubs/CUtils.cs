// Stand-in for the Welravia framework's sign-in session (outside code): the host signs a user in through SignedIn.
using Welravia.Web.Framework;

namespace Welravia.Web.Utils
{
	public class CUtils
	{
		public static CUser SignedIn { get; set; }

		// The signed-in user, or null when nobody is signed in.
		public static CUser GetUser()
		{
			return SignedIn;
		}
	}
}
