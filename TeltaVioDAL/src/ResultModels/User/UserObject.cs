/*
 * Account details returned by the user-info request, including disk space figures and the UTC date
 * until which the account is paid.
 */
using System;
using FileServer.SyncInterface.IModels;

namespace TeltaVio.DAL.ResultModels.User
{
	public class UserObject : IUserObject
	{
        public string    Username        { get; set; }

        public string    Name            { get; set; }
        public string    Email           { get; set; }
        public long      DiscSpaceAvailable { get; set; }
        public long      DiscSpaceUsed   { get; set; }
        public DateTime  PaidUntilUTC    { get; set; }
	}
}
