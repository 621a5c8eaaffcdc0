// Stand-in for the Welravia framework's application settings object (outside code), which the clients hand through.
namespace Welravia.Web.Utils
{
	public class CEAppSettings
	{
	}
}
