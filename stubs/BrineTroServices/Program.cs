// Stand-in for the two SOAP services that TTSAPP's WCF clients call (BasicHttpBinding, SOAP 1.1):
// - the update service (contract UpdateService, TTSAPP/UpdateService/UpdateService.cs) at /UpdateService.svc:
//   GetLatestSEBaseVersionEXECompatible answers the newest version found among the names of the files in
//   the releases folder (e.g. "TTSAPP-1.2.0.0.zip"), with a download address served under /releases/;
// - the demo licence key service (contract IBrineTroDemoKeyService, TTSAPP/ttservice/) at
//   /BrineTroDemoKeyService.svc: GetDemoLicenseKey refuses every request with a SOAP fault.
// Start: dotnet BrineTroServices.dll --urls http://127.0.0.1:5090 --releases <folder>
using System.Text.RegularExpressions;
using System.Xml.Linq;

var app = WebApplication.CreateBuilder(args).Build();
string releases = Path.GetFullPath(app.Configuration["releases"] ?? "releases");
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace tempuri = "http://tempuri.org/";
XNamespace dc = "http://schemas.datacontract.org/2004/07/TLVersionWService";
var versionInName = new Regex(@"\d+(\.\d+){1,3}");

app.MapPost("/UpdateService.svc", async (HttpRequest req) =>
{
    var (action, _) = await ReadEnvelope(req);
    if (action != "http://tempuri.org/UpdateService/GetLatestSEBaseVersionEXECompatible")
        return Fault("Client", $"The action '{action}' is not served here.");
    var newest = (Directory.Exists(releases) ? Directory.GetFiles(releases) : [])
        .Select(Path.GetFileName)
        .Select(name => (name, match: versionInName.Match(name!)))
        .Where(f => f.match.Success && Version.TryParse(f.match.Value, out _))
        .OrderByDescending(f => Version.Parse(f.match.Value))
        .FirstOrDefault();
    if (newest.name == null)
        return Fault("Server", $"No release is found in {releases}.");
    var result = new XElement(tempuri + "GetLatestSEBaseVersionEXECompatibleResult",
        new XAttribute(XNamespace.Xmlns + "a", dc),
        new XElement(dc + "Name", newest.match.Value),
        new XElement(dc + "Uri", $"{req.Scheme}://{req.Host}/releases/{Uri.EscapeDataString(newest.name)}"));
    return Envelope(new XElement(tempuri + "GetLatestSEBaseVersionEXECompatibleResponse", result), 200);
});

app.MapGet("/releases/{name}", (string name) =>
{
    string path = Path.Combine(releases, Path.GetFileName(name));
    return File.Exists(path) ? Results.File(path, "application/octet-stream", Path.GetFileName(path)) : Results.NotFound();
});

app.MapPost("/BrineTroDemoKeyService.svc", async (HttpRequest req) =>
{
    var (action, body) = await ReadEnvelope(req);
    if (action != "http://tempuri.org/IBrineTroDemoKeyService/GetDemoLicenseKey" || body == null)
        return Fault("Client", $"The action '{action}' is not served here.");
    string keySet = (string?)body.Element(tempuri + "keySetName") ?? "";
    string identifier = (string?)body.Element(tempuri + "identifier") ?? "";
    return Fault("Server", $"No demo key is issued for key set '{keySet}' to '{identifier}'.");
});

app.Run();

// The SOAPAction header (quoted) and the operation element inside the envelope's body.
async Task<(string action, XElement? body)> ReadEnvelope(HttpRequest req)
{
    string action = req.Headers["SOAPAction"].ToString().Trim('"');
    try
    {
        var envelope = await XDocument.LoadAsync(req.Body, LoadOptions.None, default);
        return (action, envelope.Root?.Element(soap + "Body")?.Elements().FirstOrDefault());
    }
    catch (System.Xml.XmlException)
    {
        return (action, null);
    }
}

IResult Envelope(XElement content, int status) =>
    Results.Text(new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap),
        new XElement(soap + "Body", content))).ToString(SaveOptions.DisableFormatting),
        "text/xml; charset=utf-8", System.Text.Encoding.UTF8, status);

IResult Fault(string code, string reason) =>
    Envelope(new XElement(soap + "Fault", new XElement("faultcode", "s:" + code), new XElement("faultstring", reason)), 500);
