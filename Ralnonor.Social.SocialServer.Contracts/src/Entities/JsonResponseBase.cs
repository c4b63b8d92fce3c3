/*
 * Typed JSON result that adds ErrorCode: OK gives 0 and success true, ERROR gives 1 and false, and
 * each read builds a fresh instance.
 */
using Ralnonor.Web.Framework.Infrastructure.Json;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class JsonResponseBase : MessageResult
	{
        public int ErrorCode { get; set; }

		public static JsonResponseBase OK
		{
			get { return new JsonResponseBase {ErrorCode = 0, Message = "Success", success = true}; }
		}

		public static JsonResponseBase ERROR
		{
			get { return new JsonResponseBase {ErrorCode = 1, Message = "General error occured", success = false}; }
		}
	}
}
