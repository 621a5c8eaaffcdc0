// Stand-in for the Welravia library's entity types (outside code): only what the clients and services use.
using System;
using System.Collections.Generic;
using Welravia.Web.Utils;

namespace Welravia.Library.Entities
{
	[Serializable]
	public class CEntityBase
	{
	}

	public class CEntityArrayReturn : List<CEntityBase>
	{
	}

	// A list of error messages: valid when it is empty.
	public class CValidationResult : List<string>
	{
	}

	// A caller's own operation, which the service runs for the signed-in user and hands itself to.
	public interface IServiceAction
	{
		object Perform(object service, int authUserID, CEAppSettings appSettings);
	}
}
