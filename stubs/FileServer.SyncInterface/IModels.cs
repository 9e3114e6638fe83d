// Stand-in for the file server's shared contract library: the model interfaces that the
// book shelf's REST client implements. Nothing calls a member through them.
namespace FileServer.SyncInterface.IModels
{
    public interface IFileObject { }

    public interface IFolderObject { }

    public interface IUserObject { }
}
