/*
 * Common response envelope where Code 0 means success; BaseResultModel adds a typed Result
 * payload.
 */
namespace TeltaVio.DAL.ResultModels
{
	public class BaseApiModel
	{
		public string Message { get; set; }

		public int Code { get; set; }

		public bool IsSuccessful => this.Code == 0;
	}

	public class BaseResultModel<T> : BaseApiModel
	{
		public T Result { get; set; }
	}
}
