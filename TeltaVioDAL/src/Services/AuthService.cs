/*
 * Requests a token from a username and password, and checks whether the current authorization is
 * accepted.
 */
using System;
using System.Threading.Tasks;
using RestSharp;
using RestSharp.Authenticators;
using TeltaVio.DAL.ResultModels;
using TeltaVio.DAL.ResultModels.Auth;

namespace TeltaVio.DAL.Services
{
	public class AuthService : _BaseService
	{
		public AuthService(IApiContext context) : base(context)
		{
		}

		public async Task<BaseResultModel<GetTokenResultModel>> GetToken(string userName, string password)
		{
			var request = new RestRequest("api/auth/gettoken",Method.POST);

			request.AddParameter("username",userName);
			request.AddParameter("password", password);

			// The HTTP status is not returned; callers see only the parsed body, and failures are
			// reported through the context's events.
			var result = await this._context.ExecuteRequestAsync<BaseResultModel<GetTokenResultModel>>(request);

			return result.Data;
		}

		public async Task<bool> Test()
		{
			var request = new RestRequest("/api/auth/test");

			// This uses the untyped call, so success means only a 2xx response, and the body's
			// Code is not checked.
			var result = await _context.ExecuteRequestAsync(request);

			return result.IsSuccessful;

		}
	}


}
