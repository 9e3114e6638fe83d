/*
 * Adds an "Authorization: Bearer" header with the stored token to every request the client sends.
 */
using RestSharp;
using RestSharp.Authenticators;

namespace TeltaVio.DAL
{
	public class BearerAuthenticator : IAuthenticator
	{
		private readonly string _token;

		public BearerAuthenticator(string token)
		{
			_token = token;
		}

		public void Authenticate(IRestClient client, IRestRequest request)
		{
			request.AddHeader("Authorization",$"Bearer {_token}");
		}
	}
}
