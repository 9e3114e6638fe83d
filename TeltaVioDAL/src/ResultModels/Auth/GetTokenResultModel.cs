/*
 * Payload of the token request: the token string returned by the server.
 */
namespace TeltaVio.DAL.ResultModels.Auth
{
	public class GetTokenResultModel
	{
		public string Token { get; set; }		
	}
}
