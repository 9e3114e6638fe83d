// Stand-in for the book file server that the book shelf's REST client (TeltaVioDAL, ApiContext
// and its Auth/User/Folder/File services) talks to at HOST_PROD. Users come from appsettings.json
// (section Users); bearer tokens, books and their files are kept under the data folder (--data DIR).
// Every JSON answer is the {Code, Message, Result} envelope: Code 0 is success, a refusal has a
// non-zero Code and a Message. Start: dotnet TeltaVioServer.dll --urls http://127.0.0.1:PORT --data DIR
using System.Globalization;
using System.Text.Json;

// Serves the book shelf API on ASP.NET Core minimal routes. A middleware maps the bearer token to
// a configured user and stores it in HttpContext.Items. The book and file handlers then read that
// user through Who and ask Store only for that user's books. Store makes each change under its
// lock and then rewrites the whole of state.json. Book ids match case-insensitively and file names
// case-sensitively. Clearing the JSON naming policy keeps C# property casing in every answer. A
// missing download is the one refusal that also sets an HTTP status (404).
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

var users = app.Configuration.GetSection("Users").Get<List<UserConfig>>() ?? new List<UserConfig>();
var store = new Store(Path.GetFullPath(app.Configuration["data"] ?? "data"));

// Every route but sign-in needs a token issued by api/auth/gettoken.
app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path != "/api/auth/gettoken")
    {
        var header = ctx.Request.Headers.Authorization.ToString();
        var name = header.StartsWith("Bearer ") ? store.UserOfToken(header.Substring(7)) : null;
        var user = users.FirstOrDefault(u => string.Equals(u.UserName, name, StringComparison.OrdinalIgnoreCase));
        if (user == null)
        {
            ctx.Response.StatusCode = 401;
            return;
        }
        ctx.Items["user"] = user;
    }
    await next();
});

app.MapPost("/api/auth/gettoken", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var user = users.FirstOrDefault(u => string.Equals(u.UserName, form["username"], StringComparison.OrdinalIgnoreCase));
    if (user == null || user.Password != form["password"])
        return Fail(1, "Wrong user name or password");
    return Ok(new { Token = store.NewToken(user.UserName) });
});

app.MapGet("/api/auth/test", () => Ok(null));

app.MapGet("/api/user/info", (HttpContext c) =>
{
    var user = (UserConfig)c.Items["user"];
    string username = c.Request.Query["username"];
    if (!string.IsNullOrEmpty(username) && !string.Equals(username, user.UserName, StringComparison.OrdinalIgnoreCase))
        return Fail(7, "No access to another user's information");
    return Ok(new
    {
        Username = user.UserName, user.Name, user.Email, DiscSpaceAvailable = user.QuotaBytes,
        DiscSpaceUsed = store.UsedBytes(user.UserName), PaidUntilUTC = user.PaidUntilUtc
    });
});

app.MapGet("/api/folder/list", (HttpContext c) => Ok(store.Books(Who(c)).Select(b => store.ToFolder(b)).ToList()));

app.MapGet("/api/folder/get", (HttpContext c) =>
{
    var book = store.Book(Who(c), c.Request.Query["bookId"]);
    return book == null ? Fail(2, "Book not found") : Ok(store.ToFolder(book));
});

app.MapPost("/api/folder/create", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    string bookId = form["bookId"], name = form["name"];
    if (!Store.IsPlainName(bookId) || string.IsNullOrWhiteSpace(name))
        return Fail(6, "Book id and name are required");
    if (store.Book(Who(c), bookId) != null)
        return Fail(3, "Book already exists");
    return Ok(store.ToFolder(store.AddBook(Who(c), bookId, name)));
});

app.MapPost("/api/folder/rename", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var book = store.Book(Who(c), form["bookId"]);
    if (book == null) return Fail(2, "Book not found");
    if (string.IsNullOrWhiteSpace(form["name"])) return Fail(6, "Name is required");
    return Ok(store.ToFolder(store.Change(() => book.Name = form["name"], book)));
});

app.MapPost("/api/folder/update.sync", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var book = store.Book(Who(c), form["bookId"]);
    if (book == null) return Fail(2, "Book not found");
    var syncDate = ParseDate(form["syncDate"]);
    var editDate = ParseDate(form["editDate"]);
    store.Change(() =>
    {
        if (syncDate.HasValue) book.LastSyncTimeUtc = syncDate.Value;
        if (editDate.HasValue) book.LastWriteTimeUtc = editDate.Value;
    }, book);
    return Ok(store.ToFolder(book));
});

// force 0 only marks the book deleted (LastSyncTimeUtc = DateTime.MaxValue); force 1 removes it.
app.MapPost("/api/folder/delete", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var book = store.Book(Who(c), form["bookId"]);
    if (book == null) return Fail(2, "Book not found");
    if (form["force"] == "1") store.RemoveBook(book);
    else store.Change(() => book.LastSyncTimeUtc = DateTime.MaxValue, book);
    return Ok(null);
});

app.MapGet("/api/file/download", (HttpContext c) =>
{
    var book = store.Book(Who(c), c.Request.Query["bookId"]);
    string fileName = c.Request.Query["fileName"];
    if (book == null || !book.Files.Any(f => f.Name == fileName))
        return Results.Json(new Envelope { Code = 5, Message = "File not found" }, statusCode: 404);
    return Results.File(store.FilePath(book, fileName), "application/octet-stream");
});

app.MapPost("/api/file/upload", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var book = store.Book(Who(c), form["bookId"]);
    var file = form.Files["data"];
    if (book == null) return Fail(2, "Book not found");
    if (file == null || !Store.IsPlainName(file.FileName)) return Fail(6, "A file with a plain name is required");
    var user = (UserConfig)c.Items["user"];
    var old = new FileInfo(store.FilePath(book, file.FileName));
    if (store.UsedBytes(user.UserName) - (old.Exists ? old.Length : 0) + file.Length > user.QuotaBytes)
        return Fail(4, "Disc space quota exceeded");
    return Ok(await store.SaveFile(book, file, ParseDate(form["creationTimeUTC"]), ParseDate(form["lastWriteTimeUTC"])));
});

app.MapPost("/api/file/delete", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    var book = store.Book(Who(c), form["bookId"]);
    if (book == null || !store.DeleteFile(book, form["fileName"]))
        return Fail(5, "File not found");
    return Ok(null);
});

app.Run();

static string Who(HttpContext c) => ((UserConfig)c.Items["user"]).UserName;

static IResult Ok(object result) => Results.Json(new Envelope { Result = result });

static IResult Fail(int code, string message) => Results.Json(new Envelope { Code = code, Message = message });

// The client sends dates by DateTime.ToString() of UTC values; they are taken as UTC.
static DateTime? ParseDate(string s) =>
    DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var d)
        ? DateTime.SpecifyKind(d, DateTimeKind.Unspecified) : null;

class Envelope
{
    public int Code { get; set; }
    public string Message { get; set; }
    public object Result { get; set; }
}

class UserConfig
{
    public string UserName { get; set; }
    public string Password { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public long QuotaBytes { get; set; }
    public DateTime PaidUntilUtc { get; set; }
}

class BookRecord
{
    public string User { get; set; }
    public int Id { get; set; }
    public string BookId { get; set; }
    public string Name { get; set; }
    public DateTime CreationTimeUtc { get; set; }
    public DateTime LastWriteTimeUtc { get; set; }
    public DateTime LastSyncTimeUtc { get; set; }
    public List<FileRecord> Files { get; set; } = new();
}

class FileRecord
{
    public int Id { get; set; }
    public string Name { get; set; }
    public DateTime CreationTimeUTC { get; set; }
    public DateTime LastWriteTimeUTC { get; set; }
}

class State
{
    public int NextId { get; set; } = 1;
    public Dictionary<string, string> Tokens { get; set; } = new();
    public List<BookRecord> Books { get; set; } = new();
}

/// <summary>
/// Tokens and book records in DIR/state.json, file contents in DIR/files/USER/BOOKID/NAME.
/// Dates are UTC values written without a zone mark.
/// </summary>
class Store
{
    readonly string _dir;
    readonly State _state;
    readonly object _lock = new();

    public Store(string dir)
    {
        _dir = dir;
        Directory.CreateDirectory(dir);
        var path = Path.Combine(dir, "state.json");
        _state = File.Exists(path) ? JsonSerializer.Deserialize<State>(File.ReadAllText(path)) : new State();
    }

    public static bool IsPlainName(string name) =>
        !string.IsNullOrWhiteSpace(name) && name != "." && name != ".." && Path.GetFileName(name) == name && !name.Contains('\\');

    void Save() => File.WriteAllText(Path.Combine(_dir, "state.json"), JsonSerializer.Serialize(_state));

    string BookDir(BookRecord b) => Path.Combine(_dir, "files", b.User, b.BookId);

    public string FilePath(BookRecord b, string name) => Path.Combine(BookDir(b), name);

    public string NewToken(string user)
    {
        lock (_lock)
        {
            var token = Guid.NewGuid().ToString("N");
            _state.Tokens[token] = user;
            Save();
            return token;
        }
    }

    public string UserOfToken(string token)
    {
        lock (_lock) return _state.Tokens.GetValueOrDefault(token);
    }

    public long UsedBytes(string user)
    {
        var dir = new DirectoryInfo(Path.Combine(_dir, "files", user));
        return dir.Exists ? dir.EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) : 0;
    }

    public List<BookRecord> Books(string user)
    {
        lock (_lock) return _state.Books.Where(b => b.User == user).ToList();
    }

    public BookRecord Book(string user, string bookId)
    {
        lock (_lock) return _state.Books.FirstOrDefault(b => b.User == user && string.Equals(b.BookId, bookId, StringComparison.OrdinalIgnoreCase));
    }

    public object ToFolder(BookRecord b)
    {
        lock (_lock)
            return new
            {
                b.Id, b.Name, b.BookId, b.LastSyncTimeUtc, b.CreationTimeUtc, b.LastWriteTimeUtc,
                Files = b.Files.Select(f => ToFile(b, f)).ToList()
            };
    }

    object ToFile(BookRecord b, FileRecord f) =>
        new { f.Id, f.Name, Path = b.BookId + "/" + f.Name, new FileInfo(FilePath(b, f.Name)).Length, f.CreationTimeUTC, f.LastWriteTimeUTC };

    /// <summary>
    /// A new book has not been written or synced yet (both dates DateTime.MinValue).
    /// </summary>
    public BookRecord AddBook(string user, string bookId, string name)
    {
        lock (_lock)
        {
            var b = new BookRecord { User = user, Id = _state.NextId++, BookId = bookId, Name = name, CreationTimeUtc = Now() };
            Directory.CreateDirectory(BookDir(b));
            _state.Books.Add(b);
            Save();
            return b;
        }
    }

    public BookRecord Change(Action change, BookRecord b)
    {
        lock (_lock)
        {
            change();
            Save();
            return b;
        }
    }

    public void RemoveBook(BookRecord b)
    {
        lock (_lock)
        {
            _state.Books.Remove(b);
            if (Directory.Exists(BookDir(b))) Directory.Delete(BookDir(b), true);
            Save();
        }
    }

    /// <summary>
    /// Overwrites a file of the same name; missing dates are taken as now.
    /// </summary>
    public async Task<object> SaveFile(BookRecord b, IFormFile file, DateTime? creationTimeUtc, DateTime? lastWriteTimeUtc)
    {
        var path = FilePath(b, file.FileName);
        Directory.CreateDirectory(BookDir(b));
        using (var s = File.Create(path))
            await file.CopyToAsync(s);
        lock (_lock)
        {
            var f = b.Files.FirstOrDefault(x => x.Name == file.FileName);
            if (f == null)
                b.Files.Add(f = new FileRecord { Id = _state.NextId++, Name = file.FileName });
            f.CreationTimeUTC = creationTimeUtc ?? Now();
            f.LastWriteTimeUTC = lastWriteTimeUtc ?? Now();
            Save();
            return ToFile(b, f);
        }
    }

    public bool DeleteFile(BookRecord b, string name)
    {
        lock (_lock)
        {
            var f = b.Files.FirstOrDefault(x => x.Name == name);
            if (f == null) return false;
            b.Files.Remove(f);
            File.Delete(FilePath(b, name));
            Save();
            return true;
        }
    }

    static DateTime Now() => DateTime.SpecifyKind(DateTime.UtcNow, DateTimeKind.Unspecified);
}
