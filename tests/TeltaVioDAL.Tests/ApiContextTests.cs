/*
 * Calls each DAL operation through ApiContext and its services against a server started by
 * ServerFixture, and checks the replies. SignedInAsync gets a token with the fixture's user name
 * and password and sets it on a new context. NewBookAsync creates a book with a fresh id, and the
 * folder, file and event tests build on both. Each test that needs a book creates its own, so the
 * shared server's books from other tests do not interfere.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RestSharp;
using TeltaVio.DAL;
using TeltaVio.DAL.ResultModels;
using TeltaVio.Tests.Shared;
using Xunit;

namespace TeltaVio.DAL.Tests
{
    /// <summary>
    /// Each DAL job through ApiContext and its services against the server stand-in.
    /// </summary>
    public class ApiContextTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture _server;

        public ApiContextTests(ServerFixture server)
        {
            _server = server;
        }

        async Task<ApiContext> SignedInAsync()
        {
            // Each call gets a fresh context, and the token from a correct sign-in becomes its
            // authorization for later calls.
            var api = new ApiContext(_server.BaseUrl);
            var token = await api.AuthService.GetToken(ServerFixture.UserName, ServerFixture.Password);
            api.SetAuthorization(token.Result.Token);
            return api;
        }

        async Task<string> NewBookAsync(ApiContext api, string name)
        {
            // A new GUID as the book id keeps books from different tests apart on the shared
            // server.
            var bookId = Guid.NewGuid().ToString();
            Assert.True((await api.FolderService.Create(name, bookId)).IsSuccessful);
            return bookId;
        }

        [Fact]
        public async Task SignIn_TokenOpensTheServer_WrongPasswordIsRefused()
        {
            var api = new ApiContext(_server.BaseUrl);
            // A wrong password gives an unsuccessful reply, and without a token Test reports
            // false.
            Assert.False((await api.AuthService.GetToken(ServerFixture.UserName, "wrong")).IsSuccessful);
            Assert.False(await api.AuthService.Test());

            var token = await api.AuthService.GetToken(ServerFixture.UserName, ServerFixture.Password);
            Assert.True(token.IsSuccessful);
            api.SetAuthorization(token.Result.Token);
            Assert.True(await api.AuthService.Test());
        }

        [Fact]
        public async Task UserInfo_GivesTheSignedInUser()
        {
            var api = await SignedInAsync();

            var info = await api.UserService.GetInfo();

            Assert.True(info.IsSuccessful);
            Assert.Equal(ServerFixture.UserName, info.Result.Username);
            // The signed-in user must have some disc space available.
            Assert.True(info.Result.DiscSpaceAvailable > 0);
        }

        [Fact]
        public async Task Folders_CreateListGetRename()
        {
            var api = await SignedInAsync();
            var bookId = await NewBookAsync(api, "Poems");

            Assert.Contains((await api.FolderService.GetList()).Result, b => b.BookId == bookId && b.Name == "Poems");
            var renamed = await api.FolderService.Rename("Verse", bookId);
            Assert.Equal("Verse", renamed.Result.Name);
            Assert.Equal("Verse", (await api.FolderService.GetBookById(bookId)).Result.Name);
            // An unknown id gives an unsuccessful reply rather than an exception.
            Assert.False((await api.FolderService.GetBookById(Guid.NewGuid().ToString())).IsSuccessful);
        }

        [Fact]
        public async Task Folder_UpdateSync_SetsTheGivenDatesOnly()
        {
            var api = await SignedInAsync();
            var bookId = await NewBookAsync(api, "Dates");
            var sync = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
            var edit = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            // The first call sets both dates. The second passes null for the sync date, which
            // keeps the earlier value while the edit date moves one day later.
            await api.FolderService.UpdateBookSyncTime(bookId, sync, edit);
            var book = (await api.FolderService.UpdateBookSyncTime(bookId, null, edit.AddDays(1))).Result;

            Assert.Equal(sync, book.LastSyncTimeUtc);
            Assert.Equal(edit.AddDays(1), book.LastWriteTimeUtc);
        }

        [Fact]
        public async Task Folder_Delete_MarksThenRemoves()
        {
            var api = await SignedInAsync();
            var bookId = await NewBookAsync(api, "Old");

            // Delete without force only marks the book, and its sync time becomes
            // DateTime.MaxValue.
            Assert.True((await api.FolderService.Delete(bookId)).IsSuccessful);
            Assert.Equal(DateTime.MaxValue, (await api.FolderService.GetBookById(bookId)).Result.LastSyncTimeUtc);

            // Force 1 removes the book, so a later lookup fails.
            Assert.True((await api.FolderService.Delete(bookId, 1)).IsSuccessful);
            Assert.False((await api.FolderService.GetBookById(bookId)).IsSuccessful);
        }

        [Fact]
        public async Task Files_UploadDownloadDelete()
        {
            var api = await SignedInAsync();
            var bookId = await NewBookAsync(api, "Files");
            // 3000 bytes whose values run 0 to 255 and then wrap, since 256 casts to 0. Any
            // misplaced byte therefore shows up in the comparison.
            var bytes = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
            var written = new DateTime(2026, 5, 6, 7, 8, 9, DateTimeKind.Utc);

            // The file name contains a space, and the given write time is what the listing reports
            // back.
            var uploaded = await api.FileService.Upload(new MemoryStream(bytes), "page 1.txt", bookId, 0, written, written);
            Assert.True(uploaded.IsSuccessful);
            var listed = (await api.FolderService.GetBookById(bookId)).Result.Files.Single();
            Assert.Equal(bytes.Length, listed.Length);
            Assert.Equal(written, listed.LastWriteTimeUTC);

            var downloaded = new MemoryStream();
            // The callback receives the reply stream and copies it out.
            await api.FileService.Download(bookId, "page 1.txt", s => s.CopyTo(downloaded));
            Assert.Equal(bytes, downloaded.ToArray());

            // Delete takes the file name before the book id, the reverse of Download's order.
            Assert.True((await api.FileService.Delete("page 1.txt", bookId)).IsSuccessful);
            Assert.Empty((await api.FolderService.GetBookById(bookId)).Result.Files);
        }

#pragma warning disable CS0618 // the events are marked obsolete but still raised
        [Fact]
        public async Task Events_HttpFailureRaisesServerError_RefusalRaisesResponseError()
        {
            // The events are wired on a context that has no token.
            var api = new ApiContext(_server.BaseUrl);
            HttpStatusCode? serverError = null;
            BaseApiModel refusal = null;
            api.OnResponseServerError += (s, r) => serverError = r.StatusCode;
            api.OnResponseError += (s, r, data) => refusal = data;

            // Without authorization the list call returns null. It raises the server-error event
            // with 401 and not the response-error event.
            Assert.Null(await api.FolderService.GetList());
            Assert.Equal(HttpStatusCode.Unauthorized, serverError);
            Assert.Null(refusal);

            await api.AuthService.GetToken(ServerFixture.UserName, "wrong");
            // A refused sign-in raises the response-error event with the reply envelope, whose
            // code is nonzero.
            Assert.NotEqual(0, refusal.Code);

            // A reply of 200 with an empty body (an empty file asked for as an envelope) has no
            // data: no event, and the response comes back.
            refusal = null;
            api.SetAuthorization((await api.AuthService.GetToken(ServerFixture.UserName, ServerFixture.Password)).Result.Token);
            var bookId = await NewBookAsync(api, "Empty");
            // The file uploaded is an empty stream, with no dates given.
            await api.FileService.Upload(new MemoryStream(), "empty.txt", bookId);
            // The request is built by hand, with the book id and file name as parameters.
            var request = new RestRequest("api/file/download");
            request.AddParameter("bookId", bookId);
            request.AddParameter("fileName", "empty.txt");
            var empty = await api.ExecuteRequestAsync<BaseApiModel>(request);
            Assert.Equal(HttpStatusCode.OK, empty.StatusCode);
            Assert.Null(empty.Data);
            // Still null, because the empty 200 reply raised no response-error event.
            Assert.Null(refusal);
        }
#pragma warning restore CS0618
    }
}
