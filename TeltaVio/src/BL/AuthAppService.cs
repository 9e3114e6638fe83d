/*
 * Manages sign-in state in the shared program context. Online sign-in gets a token, stores it in
 * the API context and application settings, then loads the user's info. Offline sign-in sets only
 * a username. The token and the last online username persist in Settings.Default, where Read and
 * GetOfflineModeUsername recover them.
 */
using TeltaVio.DAL.ResultModels.User;
using System.Threading.Tasks;
using TeltaVio.Properties;

namespace TeltaVio.BL
{
    public class AuthAppService : _BaseAppService
    {
        public AuthAppService(ProgramContext context) : base(context) { }

        public async Task<bool> SignInAsync(string username, string password)
        {
            var result = await _context.ApiContext.AuthService.GetToken(username, password);

            if (result?.IsSuccessful == true)
            {
                // The token is set before GetInfo runs; if GetInfo then fails, the token stays
                // stored but false is returned.
                SaveToken(result.Result.Token);

                var userInfoResult = await EngineRoot.ApiServices.UserService.GetInfo();

                if (userInfoResult?.IsSuccessful == true)
                {
                    _context.IsOfflineMode = false;
                    _context.User = userInfoResult.Result;
                    // Kept for a later offline sign-in.
                    SetOfflineModeUsername(_context.User.Username);
                    return true;
                }
            }

            return false;
        }

        public void SignInOfflineAsync(string username)
        {
            _context.IsOfflineMode = true;
            // Offline mode sets no token.
            _context.User = new UserObject
            {
                Username = username
            };
        }

        /// <summary>
        /// Null clears the user, the API authorization and the stored token.
        /// </summary>
        public void SignOut() => SaveToken(null);

        public async Task<UserObject> UpdateCurrentUserInformationAsync()
        {
            var userInfoResult = await EngineRoot.ApiServices.UserService.GetInfo();

            if (userInfoResult?.IsSuccessful == true)
            {
                _context.User = userInfoResult.Result;
                return userInfoResult.Result;
            }
            else
                return null;
        }

        public string GetOfflineModeUsername() => Settings.Default.USER_NAME;

        public void SetOfflineModeUsername(string username)
        {
            Settings.Default.USER_NAME = username;
            Settings.Default.Save();
            Settings.Default.Upgrade();
        }

        public string Read()
        {
            string token = Settings.Default.USER_TOKEN;
            // An empty stored token counts as none, so callers need only check for null.
            return (token?.Length > 0) ? token : null;
        }

        private void SaveToken(string token)
        {
            // Any token change drops the current user.
            _context.User = null;
            _context.ApiContext.SetAuthorization(token);
            Settings.Default.USER_TOKEN = token;
            Settings.Default.Save();
            Settings.Default.Upgrade();
        }
    }
}
