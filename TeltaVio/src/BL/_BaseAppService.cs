/*
 * Base for application services, holding the shared ProgramContext that subclasses read, e.g. for
 * offline mode.
 */
namespace TeltaVio.BL
{
    public class _BaseAppService
    {
        #region Protected fields

        protected readonly ProgramContext _context;

        #endregion Protected fields

        #region Ctor

        public _BaseAppService(ProgramContext context)
        {
            _context = context;
        }

        #endregion Ctor
    }
}
