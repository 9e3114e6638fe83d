/*
 * Fetches account information for a named user, or with a null username through the parameterless
 * overload.
 */
using System;
using System.Threading.Tasks;
using RestSharp;
using TeltaVio.DAL.ResultModels;
using TeltaVio.DAL.ResultModels.User;

namespace TeltaVio.DAL.Services
{
	public class UserService : _BaseService
	{
		public UserService(IApiContext context) : base(context)
		{
		}


		public Task<BaseResultModel<UserObject>> GetInfo()
		{
			return this.GetInfo(null);
		}
		public async Task<BaseResultModel<UserObject>> GetInfo(string username)
		{
			var request = new RestRequest("api/user/info");
			request.AddParameter("username", username);

			// Only the parsed body is returned; the HTTP status is visible only through the
			// context's events.
			var result = await this._context.ExecuteRequestAsync<BaseResultModel<UserObject>>(request);

			return result.Data;
		}
	}
}
