// Stand-in for the Synergy server: hosts its REST API on loopback under /dev/api/ and /sp1.1/api/.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Logging;

namespace SynergyApi;

/// <summary>
/// The running stand-in. Each call of the app's IFetchService is a route below: it checks the
/// Basic auth of the app (user name and upper-case hex SHA1 password) and answers from the Store.
/// </summary>
public sealed class Server : IAsyncDisposable, IDisposable
{
    static readonly byte[] SpeedCheckBody = new byte[256 * 1024];
    static readonly JsonSerializerOptions JsonOptions = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    static readonly string[] TransactionPaths =
    [
        "Task/TrxAttendances", "Promoter/TrxPromoterAttendances", "Task/TrxOutOfStocks", "Supervisor/AuditOutOfStocks",
        "Promoter/TrxShelfOutOfStock", "Task/TrxPriceChecks", "Supervisor/AuditPriceChecks", "Task/TrxAgings",
        "Supervisor/AuditAgings", "Task/TrxInventories", "Supervisor/AuditInventories", "Promoter/TrxChecklist",
        "Task/TrxShareOfShelves", "Supervisor/AuditShareOfShelfs", "Promoter/TrxSales", "Task/TrxPromotions",
        "Supervisor/AuditPromotions", "Task/TrxSurveys", "Task/TrxPlanograms", "Supervisor/AuditPlanograms",
        "Promoter/TrxInstructional", "Promoter/TrxStockRequests", "Promoter/TrxRedemption", "Promoter/TrxEngagement",
        "Task/TrxAdhocEventDetails", "Promoter/TrxPromoterAdhoc", "Supervisor/AdhocTasks", "Supervisor/AuditManPowerGradings",
        "Supervisor/AuditManPowerScorings", "Supervisor/AssignPromoter", "Task/TrxFeedbacks", "Promoter/TrxManPowerFeedback",
        "Task/TrxTradeReturns", "EmergencyLeave"
    ];

    readonly WebApplication _app;
    readonly Dictionary<string, Func<Call, IResult>> _routes;

    Server(WebApplication app, Store store)
    {
        _app = app;
        Store = store;
        _routes = new Dictionary<string, Func<Call, IResult>>(StringComparer.OrdinalIgnoreCase)
        {
            ["GET Login"] = c => Store.SignIn(c.Query["username"], c.Query["password"]) is { } user ? Json(SignedIn(user)) : Results.Unauthorized(),
            ["GET SpeedCheck"] = c => Results.Bytes(SpeedCheckBody, "application/octet-stream"),
            ["GET Settings"] = c => Json(Store.Settings(Url)),
            ["GET VerifyAppVersion"] = c => Json(Store.VersionStatus(c.Query["userCurrentAppVersion"])),
            ["GET Outlets/Itineraries"] = c => Json(c.Has("date") ? Store.Itineraries(c.User, c.Day("date")) : Store.OutletItineraries(c.User)),
            ["GET Outlets"] = c => Json(Store.OutletItineraries(c.User, c.Id("staffId"), c.Day("date"))),
            ["GET Tasks"] = c => Json(Store.Tasks(c.User, c.Id("projectOutletId"), c.Day("date"), c.Has("activationCampaignId") ? c.Id("activationCampaignId") : null)),
            ["GET Supervisor/Staffs"] = c => Json(Store.SupervisorStaff(c.User)),
            ["GET Supervisor/GetFeedbacks"] = c => Json(Store.Feedbacks(c.User, c.Day("Trx_Date"))),
            ["GET GetFeedbackTypes"] = c => Json(c.Id("project_id") == Store.ProjectId ? Store.FeedbackTypes() : new JsonArray()),
            ["GET Supervisor/TransactionHistory"] = c => Json(Store.History(c.Id("Project_Outlet_Id"), c.Day("Trx_Date"), c.Has("Staff_Id") ? c.Id("Staff_Id") : null)),
            ["GET AdhocTasks"] = c => Json(new JsonArray(Store.AdhocTasks(c.User, c.Day("Date"))
                .Where(a => !c.Has("Project_Outlet_Id") || Store.Num(a["Project_Outlet_Id"]) == c.Id("Project_Outlet_Id"))
                .Where(a => !c.Has("Reason") || string.Equals(Store.Str(a["Reason"]), c.Query["Reason"].ToString().Replace('_', ' '), StringComparison.OrdinalIgnoreCase))
                .ToArray<JsonNode>())),
            ["GET Supervisor/Kpi"] = c => Json(Store.Kpis(c.Id("Staff_Id"), c.Day("Date"))),
            ["GET Supervisor/StockRequest"] = c => Json(Store.StockRequests(c.User, c.Day("Trx_Date"))),
            ["GET Supervisor/CampaignEvents"] = c => Json(Store.CampaignEvents()),
            ["GET StaffHistory"] = c => Json(Store.StaffHistory(c.Id("FF_Id"), c.Day("Trx_Date"))),
            ["GET Supervisor/PromoterList"] = c => Json(Store.Promoters(c.User, c.Time("Effective_Date"), c.Time("Expiry_Date"))),
            ["GET Promoter/GetManPowerRating"] = c => Json(Store.ManPowerRating(c.Id("FF_Id"), (int)c.Id("limit"), c.Day("Trx_Date"), c.Has("Activation_Campaign_Id") ? c.Id("Activation_Campaign_Id") : null)),
            ["GET Supervisor/ActivationScoringQuestions"] = c => Json(c.Id("Project_id") == Store.ProjectId ? Store.ScoringQuestions() : new JsonArray()),
            ["GET Supervisor/ActivationScoringHistory"] = c => Json(Store.ScoringHistory(c.Id("Project_Outlet_Id"), c.Day("Date"))),
            ["GET Supervisor/OutletStatus"] = c => Json(Store.Outlet(c.Id("Project_Outlet_Id")) is null ? null : Store.OutletStatus(c.User, c.Id("Project_Outlet_Id"), c.Day("Date"))),
            ["GET Supervisor/GradeWeightage"] = c => Json(Store.GradeWeightage()),
            ["GET Supervisor/GenerateNewPromoterPassword"] = c => Json(Store.NewPromoterPassword(c.User, c.Id("FF_Id"))),
            ["POST UploadPhotos"] = c => c.Photo is { Length: > 0 } ? Json(new JsonArray(Url + Store.SavePhoto(c.Photo))) : Results.BadRequest()
        };
        foreach (var path in new[] { "Planograms", "Promotions", "OutOfStocks", "PriceChecks", "Inventories", "ShareOfShelves", "Agings" })
            _routes[$"GET Task/Trx{path}"] = c => Json(Store.Related(c.Id("Related_Trx_Id")));
        foreach (var path in TransactionPaths)
            _routes[$"POST {path}"] = c => JsonNode.Parse(c.Body) is JsonArray rows ? Json(Store.Post(path, rows)) : Results.BadRequest();
    }

    public Store Store { get; }

    /// <summary>
    ///     The stand-in's address, http://127.0.0.1:port; the settings give it as MOB_BASE_URL.
    /// </summary>
    public string Url => _app.Urls.First();

    /// <summary>
    ///     Starts the stand-in on 127.0.0.1:port (0 picks a free port) with its data in dataFolder
    ///     (null: a new temporary folder) and its seed from seedFile (null: seed.json beside it).
    /// </summary>
    public static Server Start(int port, string dataFolder = null, string seedFile = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        seedFile ??= Path.Combine(AppContext.BaseDirectory, "seed.json");
        var server = new Server(app, new Store(seedFile, dataFolder ?? Directory.CreateTempSubdirectory("SynergyApi").FullName));

        app.Map("/dev/api/{**path}", server.Answer);
        app.Map("/sp1.1/api/{**path}", server.Answer);
        app.MapGet("/photos/{name}", (string name) =>
        {
            var file = Path.Combine(server.Store.PhotoFolder, Path.GetFileName(name));
            return File.Exists(file) ? Results.File(file, "image/jpeg") : Results.NotFound();
        });

        // The files the seed names (Item_Img, Attachment_Url): blank placeholders in files/ beside it.
        var files = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedFile)), "files");
        var types = new FileExtensionContentTypeProvider();
        app.MapGet("/files/{name}", (string name) =>
        {
            var file = Path.Combine(files, Path.GetFileName(name));
            return File.Exists(file) && types.TryGetContentType(file, out var type) ? Results.File(file, type) : Results.NotFound();
        });
        app.StartAsync().GetAwaiter().GetResult();
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    async Task Answer(HttpContext context, string path)
    {
        var request = context.Request;
        string body = null;
        byte[] photo = null;
        if (request.HasFormContentType)
        {
            if ((await request.ReadFormAsync()).Files.FirstOrDefault() is { } file)
            {
                using var bytes = new MemoryStream();
                await file.CopyToAsync(bytes);
                photo = bytes.ToArray();
            }
        }
        else if (HttpMethods.IsPost(request.Method))
        {
            using var reader = new StreamReader(request.Body, request.GetTypedHeaders().ContentType?.Encoding ?? Encoding.UTF8);
            body = await reader.ReadToEndAsync();
        }

        IResult result;
        lock (Store)
        {
            // The API base the app called (/dev/api/ or /sp1.1/api/) shows in requests.log.
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(Store.PhotoFolder), "requests.log"), $"{request.Method} {request.Path}\n");
            result = Route($"{request.Method} {path?.Trim('/')}", request, body, photo);
        }
        await result.ExecuteAsync(context);
    }

    IResult Route(string key, HttpRequest request, string body, byte[] photo)
    {
        if (!_routes.TryGetValue(key, out var route))
            return Results.NotFound();

        var user = Authenticate(request);
        if (user is null && !key.Equals("GET Login", StringComparison.OrdinalIgnoreCase) && !key.Equals("GET SpeedCheck", StringComparison.OrdinalIgnoreCase))
            return Results.Unauthorized();

        try
        {
            return route(new Call(user, request.Query, body, photo));
        }
        catch (Exception e) when (e is FormatException or JsonException or ArgumentException)
        {
            return Results.BadRequest(e.Message);
        }
    }

    /// <summary>
    ///     The signed-in user as SynCurrentUser (without the stand-in's own keys).
    /// </summary>
    static JsonObject SignedIn(JsonObject user)
    {
        var reply = user.DeepClone().AsObject();
        reply.Remove("Password");
        reply.Remove("Supervisor_FF_Id");
        return reply;
    }

    JsonObject Authenticate(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            return null;

        try
        {
            var pair = Encoding.ASCII.GetString(Convert.FromBase64String(header[6..].Trim())).Split(':', 2);
            return pair.Length == 2 ? Store.SignIn(pair[0], pair[1]) : null;
        }
        catch (FormatException)
        {
            return null;
        }
    }

    static IResult Json(JsonNode node) => node is null ? Results.NotFound() : Results.Content(node.ToJsonString(JsonOptions), "application/json");

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();

    /// <summary>
    ///     One call: the signed-in user, the query (names as the app sends them) and the body.
    /// </summary>
    sealed record Call(JsonObject User, IQueryCollection Query, string Body, byte[] Photo)
    {
        public bool Has(string name) => !string.IsNullOrEmpty(Query[name]);

        public long Id(string name) => long.Parse(Query[name].ToString(), CultureInfo.InvariantCulture);

        public DateTime Day(string name) => DateTime.ParseExact(Query[name].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        ///     A local time that the app sends with a literal "Z" (yyyy-MM-ddTHH:mm:ssZ).
        /// </summary>
        public DateTime Time(string name) => DateTime.Parse(Query[name].ToString().TrimEnd('Z'), CultureInfo.InvariantCulture);
    }
}
