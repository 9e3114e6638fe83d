/*
 * Lists, reads, creates, renames and deletes books on the server, and updates their sync and edit
 * dates. Each method builds one request keyed by bookId and sends it through the shared context,
 * so the context's events fire. Only the deserialized body is returned, so callers check
 * IsSuccessful and Code on the result rather than the HTTP status.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using TeltaVio.DAL.ResultModels;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.DAL.Services
{

	public class FolderService : _BaseService
	{
		public FolderService(IApiContext context) : base(context)
		{
		}


		public async Task<BaseResultModel<List<FolderObject>>> GetList()
		{
			var request = new RestRequest("/api/folder/list");
			var result = await this._context.ExecuteRequestAsync<BaseResultModel<List<FolderObject>>>(request);

			return result.Data;
		}


		public async Task<BaseResultModel<FolderObject>> GetBookById(string bookId)
		{
			var request = new RestRequest("/api/folder/get");
			request.AddParameter("bookId", bookId);

			var result = await this._context.ExecuteRequestAsync<BaseResultModel<FolderObject>>(request);

			return result.Data;

		}

		/// <summary>
		/// Both nullable dates are added as parameters whether or not they have a value.
		/// </summary>
		public async Task<BaseResultModel<FolderObject>> UpdateBookSyncTime(string bookId, DateTime? syncDate, DateTime? editDate)
		{
			var request = new RestRequest("/api/folder/update.sync");
			request.Method = Method.POST;
			request.AddParameter("bookId", bookId);
			request.AddParameter("syncDate", syncDate);
			request.AddParameter("editDate", editDate);
			var result = await this._context.ExecuteRequestAsync<BaseResultModel<FolderObject>>(request);

			return result.Data;
		}

		/// <summary>
		/// Create and Rename send the same two parameters and differ only in the endpoint.
		/// </summary>
		public async Task<BaseResultModel<FolderObject>> Create(string name,string bookId)
		{
			var request = new RestRequest("api/folder/create");
			request.Method = Method.POST;
			request.AddParameter("bookId", bookId);
			request.AddParameter("name", name);

			var result = await this._context.ExecuteRequestAsync<BaseResultModel<FolderObject>>(request);

			return result.Data;
		}

		public async Task<BaseResultModel<FolderObject>> Rename(string name, string bookId)
		{
			var request = new RestRequest("api/folder/rename");
			request.Method = Method.POST;
			request.AddParameter("bookId", bookId);
			request.AddParameter("name", name);

			var result = await this._context.ExecuteRequestAsync<BaseResultModel<FolderObject>>(request);

			return result.Data;
		}


		/// <summary>
		/// force is sent as an integer and defaults to 0; the reply has no payload, only Code and
		/// Message.
		/// </summary>
		public async Task<BaseApiModel> Delete(string bookId, int force = 0)
		{
			var request = new RestRequest("api/folder/delete");
			request.Method = Method.POST;
			request.AddParameter("bookId", bookId);
			request.AddParameter("force", force);


			var result = await this._context.ExecuteRequestAsync<BaseApiModel>(request);

			return result.Data;
		}

	}
}
