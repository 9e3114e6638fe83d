/*
 * Downloads, uploads and deletes files within a book on the server through the shared context.
 * Upload and Delete return the parsed response body. Download returns the raw response, so its
 * content can be streamed.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using RestSharp;
using TeltaVio.DAL.ResultModels;
using TeltaVio.DAL.ResultModels.File;

namespace TeltaVio.DAL.Services
{

	public class FileService : _BaseService
	{
		public FileService(IApiContext context) : base(context)
		{
		}

		public Task<IRestResponse> Download(string bookId, string fileName)
		{
			return this.Download(bookId, fileName, null);
		}

		public Task<IRestResponse> Download(string bookId,string fileName, Action<Stream> responseWriter)
		{
			var request = new RestRequest("api/file/download");
			request.AddParameter("bookId", bookId);
			request.AddParameter("fileName", fileName);

			// With a writer set, RestSharp hands the response body stream to it instead of
			// buffering it into the response; null keeps the default buffering.
			request.ResponseWriter = responseWriter;

			return this._context.ExecuteRequestAsync(request);
		}


		public async Task<BaseResultModel<FileObject>> Upload(Stream fileStream, string fileName, string bookId, int force = 0, DateTime? creationTimeUTC = null, DateTime? lastWriteTimeUTC = null)
		{
			var request = new RestRequest("/api/file/upload");
			request.Method = Method.POST;
			request.AddParameter("bookId", bookId);
			request.AddParameter("force", force);
			if (creationTimeUTC.HasValue)
			{
				request.AddParameter("creationTimeUTC", creationTimeUTC.Value);
			}

			if (lastWriteTimeUTC.HasValue)
			{
				request.AddParameter("lastWriteTimeUTC", lastWriteTimeUTC.Value);
			}

			// The stream's Length is read now, but its contents are copied only when the request
			// is sent, and the stream is then disposed. Callers must therefore neither dispose it
			// early nor reuse it afterwards.
			request.AddFile(
				"data",
			    s =>
			    {
				    fileStream.CopyTo(s);
				    fileStream.Dispose();
				},
				fileName,
				fileStream.Length
				);




			var result = await _context.ExecuteRequestAsync<BaseResultModel<FileObject>>(request);

			return result.Data;
		}


		public async Task<BaseApiModel> Delete(string fileName,string bookId)
		{
			var request= new RestRequest("api/file/delete");
			request.Method = Method.POST;
			request.AddParameter("bookId",bookId);
			request.AddParameter("fileName",fileName);

			var result = await this._context.ExecuteRequestAsync<BaseApiModel>(request);

			return result.Data;
		}
	}


}
