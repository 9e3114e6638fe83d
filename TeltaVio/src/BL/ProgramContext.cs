/*
 * Holds the state the services share: the API context, the current user, the per-user storage
 * directory and one instance of each service, all built in the constructor with this context.
 * Setting User raises OnUserChange, and the handler subscribed in the constructor repoints
 * LocalStorageDirectory, so LocalStorageService needs a user set first.
 */
using System;
using TeltaVio.BL.Interfaces;
using TeltaVio.DAL;
using TeltaVio.DAL.ResultModels.User;

namespace TeltaVio.BL
{
    public class ProgramContext
    {
        readonly string _localStoragePath;

        /// <summary>
        /// Null until a user is set, and null again after User is set to null.
        /// </summary>
        public System.IO.DirectoryInfo LocalStorageDirectory;

        private UserObject _currentUser;

        public event Action<UserObject> OnUserChange;

        public UserObject User
        {
            get => _currentUser;

            set
            {
                _currentUser = value;
                OnUserChange?.Invoke(value);
            }
        }

        public bool IsOfflineMode { get; set; } = false;

        public ApiContext ApiContext { get; private set; }

      
        public AuthAppService AuthAppService { get; private set; }
        public LocalStorageService LocalStorageService { get; set; }
        public RemoteStorageService RemoteStorageService { get; set; }
        public SynchronizationService SynchronizationService { get; set; }

        public ProgramContext(string localStoragePath, ApiContext apiContext)
        {
            _localStoragePath = localStoragePath;
            ApiContext = apiContext;           
            AuthAppService = new AuthAppService(this);
            LocalStorageService = new LocalStorageService(this);
            RemoteStorageService = new RemoteStorageService(this);
            SynchronizationService = new SynchronizationService(this, LocalStorageService, RemoteStorageService);

            // Subscribed in the constructor, so handlers other code adds later run after the
            // directory has been updated.
            OnUserChange += CurrentUserUpdateLocalStoragePath;
        }

        void CurrentUserUpdateLocalStoragePath(UserObject currentUser)
        {
            if (currentUser != null)
            {
                // Path "D:\data" with user "ann" gives "D:\data\ann", which is created if missing.
                LocalStorageDirectory = new System.IO.DirectoryInfo(_localStoragePath + "\\" + currentUser.Username);

                if (!LocalStorageDirectory.Exists) { LocalStorageDirectory.Create(); }
            }
            else
            {
                LocalStorageDirectory = null;
            }
        }
    }
}
