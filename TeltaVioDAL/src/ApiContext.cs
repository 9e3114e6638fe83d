/*
 * Wraps one RestSharp client for the file-sync server and exposes four service objects that all
 * send their requests through it. The constructor builds the client from the host address and
 * passes itself to each service, so every service shares one client and the one bearer token set
 * by SetAuthorization. Every request goes through ExecuteRequestAsync. It raises OnRequest before
 * sending and OnResponse after the reply, then at most one error event, chosen by whether the HTTP
 * call failed or the API result code did. Subscribers to these events therefore see the calls made
 * by all services.
 */
using System;
using System.Threading.Tasks;
using FileServer.SyncInterface.IModels;
using RestSharp;
using TeltaVio.DAL.ResultModels;
using TeltaVio.DAL.Services;

namespace TeltaVio.DAL
{
	public interface IApiContext
	{
		AuthService AuthService { get; }

		UserService UserService { get; }

		FileService FileService { get; }

		FolderService FolderService { get; }

		event Action<object, IRestRequest>                                 OnRequest;
		event Action<object, IRestResponse, BaseApiModel>                  OnResponse;
		event Action<object, IRestResponse, BaseApiModel>                  OnResponseError;
		event Action<object, IRestResponse>                                OnResponseServerError;

		Task<IRestResponse<T>>                                             ExecuteRequestAsync<T>(IRestRequest request) where T : BaseApiModel;

		Task<IRestResponse>                                                ExecuteRequestAsync(IRestRequest request);

		void SetAuthorization(string token);
	}

	public class ApiContext : IApiContext
	{
		public event Action<object, IRestRequest>                          OnRequest;
		public event Action<object, IRestResponse, BaseApiModel>           OnResponse;
		[Obsolete]
		public event Action<object, IRestResponse, BaseApiModel>           OnResponseError;
		[Obsolete]
		public event Action<object, IRestResponse>                         OnResponseServerError;

		internal  void OnRequestInvoker(object sender, IRestRequest request)
		{
			OnRequest?.Invoke(sender, request);
		}

		internal void OnResponseInvoker(object sender, IRestResponse response, BaseApiModel data)
		{
			OnResponse?.Invoke(sender, response, data);
		}

		internal  void OnResponseErrorInvoker(object sender, IRestResponse response, BaseApiModel data)
		{
			OnResponseError?.Invoke(sender, response, data);
		}

		internal void OnResponseServerErrorInvoker(object sender, IRestResponse response)
		{
			OnResponseServerError?.Invoke(sender, response);
		}

		/// <summary>
		/// Shared by all services through this context, so replacing its Authenticator changes
		/// every later request from every service.
		/// </summary>
		protected internal RestClient       client;

		public ApiContext(string host)
		{
			this.client       = new RestClient(new Uri(host));
			this.AuthService  = new AuthService(this);
			this.UserService  = new UserService(this);
			this.FileService  = new FileService(this);
			this.FolderService = new FolderService(this);
		}

		/// <summary>
		/// Replaces any previous authenticator, so only the latest token is sent from then on.
		/// </summary>
		public virtual void SetAuthorization(string token)
		{
			this.client.Authenticator = new BearerAuthenticator(token);
		}

		public virtual async Task<IRestResponse<T>> ExecuteRequestAsync<T>(IRestRequest request) where T : BaseApiModel
		{
			this.OnRequestInvoker(this, request);
			var result = await this.client.ExecuteTaskAsync<T>(request);

			// OnResponse fires for every response, successful or not, and always before either
			// error event.
			this.OnResponseInvoker(this,result,result.Data);

			// A transport failure or a non-2xx status raises only the server-error event. An HTTP
			// 200 whose body carries Code 3 skips this branch and raises OnResponseError instead,
			// because the model's IsSuccessful is false.
			if (!result.IsSuccessful)
			{
				this.OnResponseServerErrorInvoker(this, result);
			}
			else if (result.IsSuccessful && result.Data != null && !result.Data.IsSuccessful)
			{
				this.OnResponseErrorInvoker(this,result,result.Data);
			}

			return result;
		}

		/// <summary>
		/// In the untyped variant the body is not parsed, so OnResponse gets null data and no
		/// API-level error event can be raised.
		/// </summary>
		public virtual async Task<IRestResponse> ExecuteRequestAsync(IRestRequest request)
		{
			this.OnRequestInvoker(this, request);
			var result = await this.client.ExecuteTaskAsync(request);

			this.OnResponseInvoker(this, result,null);

			if (!result.IsSuccessful)
			{
				this.OnResponseServerErrorInvoker(this, result);
			}

			return result;
		}

		public AuthService                        AuthService   { get; private set; }

		public UserService                        UserService   { get; private set; }

		public FileService                        FileService   { get; private set; }

		public FolderService                      FolderService { get; private set; }
	}

}
