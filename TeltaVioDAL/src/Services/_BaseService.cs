/*
 * Stores the API context passed to the constructor, for derived classes to use.
 */
namespace TeltaVio.DAL.Services
{
    public abstract class _BaseService
    {
        protected readonly IApiContext _context;
        public _BaseService(IApiContext context)
        {
            _context = context;
        }
    }
}
