// Stand-in for the Synergy server: its data, the seed file plus the rows the app posts.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace SynergyApi;

/// <summary>
/// The seed rows and the posted transactions, in memory and in the data folder
/// (transactions.jsonl, photos/). Rows stay JSON objects shaped as the app's Syn models.
/// </summary>
public sealed class Store
{
    const int AdhocTaskBase = 1_000_000;
    static readonly Regex TimeOfDay = new(@"^T\d\d:\d\d:\d\d$");

    readonly JsonObject _seed;
    readonly List<JsonObject> _rows = new();
    readonly Dictionary<long, long> _assigned = new();
    readonly string _rowsFile;
    long _lastId = 1000;

    public Store(string seedFile, string dataFolder)
    {
        _seed = JsonNode.Parse(File.ReadAllText(seedFile)).AsObject();
        PhotoFolder = Directory.CreateDirectory(Path.Combine(dataFolder, "photos")).FullName;
        _rowsFile = Path.Combine(dataFolder, "transactions.jsonl");
        if (File.Exists(_rowsFile))
        {
            foreach (var line in File.ReadLines(_rowsFile).Where(l => l.Length > 0))
                Add(JsonNode.Parse(line).AsObject(), false);
        }
        else
        {
            foreach (var (url, rows) in _seed["transactions"].AsObject())
                Post(url, OnDay(rows, DateTime.Today).AsArray());
        }
    }

    public string PhotoFolder { get; }

    public long ProjectId => Num(_seed["Project_Id"]);

    #region Reading JSON

    public static long Num(JsonNode node) =>
        node is JsonValue value && decimal.TryParse(value.ToJsonString().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? (long)number : 0;

    public static decimal Dec(JsonNode node) =>
        node is JsonValue value && decimal.TryParse(value.ToJsonString().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

    public static string Str(JsonNode node) => node is JsonValue value && value.TryGetValue(out string text) ? text : null;

    /// <summary>
    ///     A date as local wall-clock time; the app posts local times with their offset.
    /// </summary>
    public static DateTime? When(JsonNode node) =>
        Str(node) is { } text && DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var date) ? date.LocalDateTime : null;

    /// <summary>
    ///     Dates go out as local times without an offset, as the app compares them with its own.
    /// </summary>
    public static JsonNode Date(DateTime date) => date.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);

    /// <summary>
    ///     A copy of a seed template with each "Thh:mm:ss" string set to that time on the day.
    /// </summary>
    public static JsonNode OnDay(JsonNode node, DateTime day) => node switch
    {
        JsonObject o => new JsonObject(o.Select(p => KeyValuePair.Create(p.Key, OnDay(p.Value, day)))),
        JsonArray a => new JsonArray(a.Select(v => OnDay(v, day)).ToArray()),
        JsonValue v when Str(v) is { } text && TimeOfDay.IsMatch(text) => Date(day.Date + TimeSpan.Parse(text[1..], CultureInfo.InvariantCulture)),
        _ => node?.DeepClone()
    };

    static JsonObject Pick(JsonObject source, params string[] keys) =>
        new(keys.Select(k => KeyValuePair.Create(k, source?[k]?.DeepClone())));

    /// <summary>
    ///     A stored row as the app reads it back: without the stand-in's own "_" keys.
    /// </summary>
    static JsonObject Out(JsonObject row) =>
        new(row.Where(p => !p.Key.StartsWith('_')).Select(p => KeyValuePair.Create(p.Key, p.Value?.DeepClone())));

    IEnumerable<JsonObject> Seed(string name) => _seed[name]?.AsArray().Select(n => n.AsObject()) ?? [];

    #endregion

    #region Users, outlets, products, tasks

    public IEnumerable<JsonObject> Users => Seed("users");

    public JsonObject User(long id) => Users.FirstOrDefault(u => Num(u["FF_Id"]) == id);

    public JsonObject SignIn(string name, string passwordHash) => Users.FirstOrDefault(u =>
        string.Equals(Str(u["App_User_Id"]), name, StringComparison.OrdinalIgnoreCase) &&
        string.Equals(Str(u["Password"]), passwordHash, StringComparison.OrdinalIgnoreCase));

    public static string Role(JsonObject user) => Str(user?["App_Role"]);

    /// <summary>
    ///     The staff a user sees: a supervisor's team and the supervisor, or the user alone.
    /// </summary>
    public List<long> Team(JsonObject user) => Role(user) == "SUPERVISOR"
        ? Users.Where(u => Num(u["Supervisor_FF_Id"]) == Num(user["FF_Id"])).Select(u => Num(u["FF_Id"])).Append(Num(user["FF_Id"])).ToList()
        : [Num(user["FF_Id"])];

    public JsonObject Outlet(long id) => Seed("outlets").FirstOrDefault(o => Num(o["Project_Outlet_Id"]) == id);

    JsonObject ProjectOutlet(long id, bool isPlanned)
    {
        var outlet = Outlet(id).DeepClone().AsObject();
        outlet["Is_Outlet_For_Today"] = isPlanned;
        return outlet;
    }

    string OutletName(JsonNode id) => Str(Outlet(Num(id))?["Project_Outlet_Detail"]?["Project_Outlet_Name"]);

    public JsonObject Product(long id) => Seed("products").FirstOrDefault(p => Num(p["Item_Id"]) == id);

    JsonObject MasterList(long id)
    {
        var list = Seed("lists").First(l => Num(l["List_Id"]) == id).DeepClone().AsObject();
        foreach (var item in list["Master_List_Items"].AsArray().Select(i => i.AsObject()))
        {
            item["List_Id"] = id;
            item["Item"] = Product(Num(item["Item_Id"])).DeepClone();
            item.Remove("Item_Id");
        }
        return list;
    }

    /// <summary>
    ///     The task template behind an outlet task id (Project_Outlet_Id * 100 + template number).
    /// </summary>
    JsonObject Template(long outletTaskId) => Seed("tasks").FirstOrDefault(t =>
        Num(t["Outlet_Task_Id"]) == outletTaskId % 100 && Outlet(outletTaskId / 100) != null &&
        (t["Project_Outlet_Ids"] is not JsonArray outlets || outlets.Any(o => Num(o) == outletTaskId / 100)));

    JsonObject TaskAt(JsonObject template, long outletId, DateTime day)
    {
        var task = OnDay(template, day).AsObject();
        task["Outlet_Task_Id"] = outletId * 100 + Num(template["Outlet_Task_Id"]);
        task["Project_Outlet_Id"] = outletId;
        task["Effective_Date"] = Date(day.Date);
        task["Expiry_Date"] = Date(day.Date.AddDays(1).AddSeconds(-1));
        if (task["List_Id"] is { } listId)
            task["Master_List"] = MasterList(Num(listId));
        task.Remove("List_Id");
        task.Remove("Project_Outlet_Ids");
        return task;
    }

    /// <summary>
    ///     An outlet's tasks on a day: the templates for the outlet and campaign (none = the
    ///     merchandisers' tasks), and the user's ad hoc tasks there as task type -1.
    /// </summary>
    public JsonArray Tasks(JsonObject user, long outletId, DateTime day, long? campaignId)
    {
        if (Outlet(outletId) is null)
            return null;

        var tasks = Seed("tasks")
            .Where(t => Template(outletId * 100 + Num(t["Outlet_Task_Id"])) == t && (long?)t["Activation_Campaign_Id"] == campaignId)
            .Select(t => TaskAt(t, outletId, day));
        var adhocTasks = AdhocTasks(user, day)
            .Where(a => Role(user) != "SUPERVISOR" && Num(a["Project_Outlet_Id"]) == outletId && (long?)a["Activation_Campaign_Id"] == campaignId)
            .Select(a => new JsonObject
            {
                ["Outlet_Task_Id"] = AdhocTaskBase + Num(a["Adhoc_Event_Id"]),
                ["Project_Outlet_Id"] = outletId,
                ["Activation_Campaign_Id"] = campaignId,
                ["Effective_Date"] = a["Effective_Date"].DeepClone(),
                ["Expiry_Date"] = a["Expiry_Date"].DeepClone(),
                ["Project_Task_Type"] = TaskType(-1, Str(a["Adhoc_Event_Title"])),
                ["Adhoc_Task_Detail"] = a
            });
        return new JsonArray(tasks.Concat(adhocTasks).ToArray<JsonNode>());
    }

    JsonObject TaskType(long id, string name) => new()
    {
        ["Project_Task_Type_Id"] = id, ["Project_Id"] = ProjectId, ["Task_Type"] = new JsonObject { ["Task_Type_Id"] = id },
        ["Task_Type_Display_Name"] = name, ["Project_Task_Type_Mode"] = 0
    };

    public JsonArray FeedbackTypes() => new(Seed("feedbackTypes").Select(f => f.DeepClone()).ToArray());

    public JsonArray ScoringQuestions() => new(Seed("scoringQuestions").Select(q => q.DeepClone()).ToArray());

    public JsonNode GradeWeightage() => _seed["gradeWeightage"].DeepClone();

    public JsonArray Settings(string baseUrl) => new(Seed("settings").Select(s =>
    {
        var setting = s.DeepClone().AsObject();
        if (Str(s["Reg_Key"]) == "MOB_BASE_URL")
            setting["Reg_Value"] = baseUrl;
        return setting;
    }).ToArray<JsonNode>());

    public JsonObject VersionStatus(string version)
    {
        var required = Str(_seed["Required_App_Version"]);
        var isOld = Version.TryParse(version, out var current) && current < Version.Parse(required);
        return new JsonObject
        {
            ["Required_App_Version"] = required,
            ["Status"] = isOld ? "Force" : "None",
            ["Message"] = isOld ? $"Please update the app to version {required}." : null
        };
    }

    #endregion

    #region Itineraries, campaign events, staff

    /// <summary>
    ///     Campaign event slots on a day with their campaign and promoter (FF_Id, 0 = open slot).
    /// </summary>
    IEnumerable<JsonObject> Events(DateTime day) =>
        from campaign in Seed("campaigns")
        from e in campaign["Events"].AsArray()
        let slot = OnDay(e, day).AsObject()
        select new JsonObject(slot.Select(p => KeyValuePair.Create(p.Key, p.Value?.DeepClone())))
        {
            ["Activation_Campaign_Id"] = campaign["Activation_Campaign_Id"].DeepClone(),
            ["Campaign_Title"] = campaign["Campaign_Title"].DeepClone(),
            ["FF_Id"] = _assigned.TryGetValue(Num(e["Activation_Event_Id"]), out var promoter) ? promoter : Num(e["FF_Id"])
        };

    /// <summary>
    ///     The visit plan of a day: merchandiser itineraries and promoters' event slots of the
    ///     user's team.
    /// </summary>
    public JsonArray Itineraries(JsonObject user, DateTime day)
    {
        var team = Team(user);
        var rows = Seed("itineraries").Select(i => OnDay(i, day).AsObject())
            .Concat(Events(day).Where(e => Num(e["FF_Id"]) != 0).Select(e => new JsonObject
            {
                ["Activation_Event_Id"] = e["Activation_Event_Id"].DeepClone(),
                ["Activation_Event_Title"] = e["Activation_Event_Title"].DeepClone(),
                ["Activation_Campaign_Id"] = e["Activation_Campaign_Id"].DeepClone(),
                ["Campaign_Title"] = e["Campaign_Title"].DeepClone(),
                ["Project_Id"] = ProjectId,
                ["FF_Id"] = e["FF_Id"].DeepClone(),
                ["Project_Outlet_Id"] = e["Project_Outlet_Id"].DeepClone(),
                ["IsRoutePlan"] = true,
                ["Type"] = "ActivationEvent",
                ["Effective_Date"] = e["Effective_Date"].DeepClone(),
                ["Expiry_Date"] = e["Expiry_Date"].DeepClone()
            }))
            .Where(i => team.Contains(Num(i["FF_Id"])))
            .ToList();
        foreach (var row in rows)
        {
            row["Project_Outlet"] = ProjectOutlet(Num(row["Project_Outlet_Id"]), true);
            row.Remove("Project_Outlet_Id");
        }
        return new JsonArray(rows.ToArray<JsonNode>());
    }

    /// <summary>
    ///     Outlets as SynItinerary rows: every project outlet, planned if the user visits it today,
    ///     or (with a staff and date) the outlets of that staff's plan.
    /// </summary>
    public JsonArray OutletItineraries(JsonObject user, long? staffId = null, DateTime? day = null)
    {
        var planned = Itineraries(staffId is null ? user : User(staffId.Value) ?? user, day ?? DateTime.Today)
            .Where(i => Num(i["FF_Id"]) == (staffId ?? Num(user["FF_Id"])))
            .ToList();
        var outlets = day is null
            ? Seed("outlets").Select(o => Num(o["Project_Outlet_Id"]))
            : planned.Select(i => Num(i["Project_Outlet"]["Project_Outlet_Id"])).Distinct();
        return new JsonArray(outlets.Select(id =>
        {
            var plan = planned.FirstOrDefault(i => Num(i["Project_Outlet"]["Project_Outlet_Id"]) == id);
            return (JsonNode)new JsonObject
            {
                ["Is_Itinerary_For_Today"] = plan != null && (day ?? DateTime.Today) == DateTime.Today,
                ["Itinerary_Id"] = Num(plan?["Itinerary_Id"]),
                ["Itinerary_Event_Id"] = Num(plan?["Itinerary_Event_Id"]),
                ["Staff_Id"] = staffId ?? Num(user["FF_Id"]),
                ["Effective_Date"] = plan?["Effective_Date"]?.DeepClone() ?? Date(DateTime.Today),
                ["Expiry_Date"] = plan?["Expiry_Date"]?.DeepClone() ?? Date(DateTime.Today),
                ["Project_Outlet"] = ProjectOutlet(id, plan != null)
            };
        }).ToArray());
    }

    /// <summary>
    ///     A user as SynStaff, with the day's check-in, latest task and average grading.
    /// </summary>
    public JsonObject Staff(JsonObject user, DateTime day)
    {
        var id = Num(user["FF_Id"]);
        var staff = Pick(user, "FF_Id", "FF_Img", "Full_Name", "App_User_Id", "IC_No", "Contact_No", "Email", "Status");
        staff["Agency_Id"] = Num(user["Agency_Id"]);
        staff["Staff_Code"] = Str(user["App_User_Id"])?.ToUpperInvariant();
        staff["Position"] = Role(user);
        staff["Project_Id"] = ProjectId;
        staff["IsAssigned"] = false;
        var ratings = Rows("Supervisor/AuditManPowerGradings").Where(r => Num(r["FF_Id"]) == id).ToList();
        staff["Average_Score"] = ratings.Count == 0 ? 0 : ratings.Average(r => Dec(r["Rating"]));
        var work = Rows().Where(r => IsWork(r) && Num(r["FF_Id"]) == id && Day(r) == day.Date).ToList();
        if (work.LastOrDefault(IsCheckIn) is { } checkIn)
            staff["CheckIn_DateTime"] = checkIn["Trx_Date"].DeepClone();
        if (work.LastOrDefault() is { } latest)
            staff["Latest_Task"] = new JsonObject
            {
                ["Task"] = Str(TaskTypeOf(latest)["Task_Type_Display_Name"]),
                ["Trx_Date"] = latest["Trx_Date"].DeepClone(),
                ["Project_Outlet_Detail"] = Outlet(Num(latest["Project_Outlet_Id"]))?["Project_Outlet_Detail"]?.DeepClone()
            };
        return staff;
    }

    public JsonArray SupervisorStaff(JsonObject user) => new(Team(user).Select(User)
        .Where(u => Role(u) == "MERCHANDISER").Select(u => Staff(u, DateTime.Today)).ToArray<JsonNode>());

    /// <summary>
    ///     The team's promoters, IsAssigned when one of their event slots overlaps the period.
    /// </summary>
    public JsonArray Promoters(JsonObject user, DateTime from, DateTime to) => new(Team(user).Select(User)
        .Where(u => Role(u) == "PROMOTER")
        .Select(u =>
        {
            var staff = Staff(u, from);
            staff["IsAssigned"] = Events(from).Any(e => Num(e["FF_Id"]) == Num(u["FF_Id"]) &&
                                                        When(e["Effective_Date"]) < to && When(e["Expiry_Date"]) > from);
            return staff;
        }).ToArray<JsonNode>());

    public JsonArray CampaignEvents() => new(Seed("campaigns").Select(c => (JsonNode)new JsonObject
    {
        ["Activation_Campaign_Id"] = c["Activation_Campaign_Id"].DeepClone(),
        ["Campaign_Title"] = c["Campaign_Title"].DeepClone(),
        ["AssignOutlets"] = new JsonArray(Events(DateTime.Today)
            .Where(e => Num(e["Activation_Campaign_Id"]) == Num(c["Activation_Campaign_Id"]))
            .GroupBy(e => Num(e["Project_Outlet_Id"]))
            .Select(g => (JsonNode)new JsonObject
            {
                ["Project_Outlet_Id"] = g.Key,
                ["Project_Outlet_Code"] = Outlet(g.Key)["Project_Outlet_Detail"]["Project_Outlet_Code"].DeepClone(),
                ["Project_Outlet_Name"] = OutletName(g.Key),
                ["AssignDates"] = new JsonArray(g.Select(e => (JsonNode)Pick(e, "Activation_Event_Id", "Activation_Event_Title", "Effective_Date", "Expiry_Date")).ToArray())
            }).ToArray())
    }).ToArray());

    /// <summary>
    ///     An outlet on a day: its campaigns' event slots with their promoters, and the planned
    ///     merchandisers of the user's team.
    /// </summary>
    public JsonObject OutletStatus(JsonObject user, long outletId, DateTime day)
    {
        var slots = Events(day).Where(e => Num(e["Project_Outlet_Id"]) == outletId).ToList();
        var merchandisers = Itineraries(user, day)
            .Where(i => Num(i["Project_Outlet"]["Project_Outlet_Id"]) == outletId)
            .Select(i => User(Num(i["FF_Id"])))
            .Where(u => Role(u) == "MERCHANDISER")
            .Distinct();
        return new JsonObject
        {
            ["Trx_Date"] = Date(day.Date),
            ["PromoterDetails"] = new JsonArray(slots.GroupBy(e => Num(e["Activation_Campaign_Id"])).Select(g => (JsonNode)new JsonObject
            {
                ["Activation_Campaign_Id"] = g.Key,
                ["Campaign_Title"] = g.First()["Campaign_Title"].DeepClone(),
                ["Project_Id"] = ProjectId,
                ["Activation_Events_Detail"] = new JsonArray(g.Select(e =>
                {
                    var promoter = User(Num(e["FF_Id"]));
                    var slot = Pick(e, "Activation_Event_Id", "Activation_Event_Title", "FF_Id");
                    slot["Full_Name"] = promoter?["Full_Name"]?.DeepClone();
                    slot["Staff_Img"] = promoter?["FF_Img"]?.DeepClone();
                    slot["CheckIn_DateTime"] = promoter is null ? null : Staff(promoter, day)["CheckIn_DateTime"]?.DeepClone();
                    return (JsonNode)slot;
                }).ToArray())
            }).ToArray()),
            ["MerchandiserDetails"] = new JsonArray(merchandisers.Select(u => (JsonNode)Staff(u, day)).ToArray())
        };
    }

    public JsonObject StaffHistory(long staffId, DateTime day)
    {
        var user = User(staffId);
        if (user is null)
            return null;

        var supervisor = User(Num(user["Supervisor_FF_Id"]));
        var outlets = Rows().Where(r => IsWork(r) && Num(r["FF_Id"]) == staffId && Day(r) == day.Date)
            .Select(r => Num(r["Project_Outlet_Id"])).Where(id => id != 0).Distinct();
        return new JsonObject
        {
            ["FF_Id"] = staffId,
            ["Full_Name"] = user["Full_Name"].DeepClone(),
            ["Supervisors"] = supervisor is null ? new JsonArray() : new JsonArray(new JsonObject
            {
                ["Supervisor_FF_Id"] = supervisor["FF_Id"].DeepClone(),
                ["Supervisor_Name"] = supervisor["Full_Name"].DeepClone(),
                ["Supervisor_Image"] = supervisor["FF_Img"]?.DeepClone(),
                ["Hierarchy_Id"] = 1
            }),
            ["Servicing_Outlets_History"] = new JsonArray(outlets.Select(id => (JsonNode)new JsonObject
            {
                ["Project_Outlet_Id"] = id,
                ["Project_Outlet_Name"] = OutletName(id),
                ["Task_Histories"] = new JsonArray(History(id, day, staffId)
                    .Select(h => (JsonNode)Pick(h.AsObject(), "Trx_Id", "Outlet_Task_Id", "Trx_Date", "Project_Task_Type")).ToArray())
            }).ToArray())
        };
    }

    public JsonArray Kpis(long staffId, DateTime day) => new(Seed("kpis").Where(k => Num(k["FF_Id"]) == staffId).Select(k =>
    {
        var kpi = k.DeepClone().AsObject();
        var taskTypeId = Num(k["Project_Task_Type_Id"]);
        kpi["Effective_Date"] = Date(day.Date);
        kpi["Expiry_Date"] = Date(day.Date.AddDays(1).AddSeconds(-1));
        kpi["Current_Progress"] = Rows().Where(r => IsWork(r) && Num(r["FF_Id"]) == staffId && Day(r) == day.Date &&
                                                    (taskTypeId == 0 ? IsCheckIn(r) : Num(TaskTypeOf(r)["Project_Task_Type_Id"]) == taskTypeId))
            .Select(r => Num(r["Project_Outlet_Id"])).Distinct().Count();
        return (JsonNode)kpi;
    }).ToArray());

    /// <summary>
    ///     Sets a new password for a promoter of the user's team; null if there is none.
    /// </summary>
    public JsonObject NewPromoterPassword(JsonObject user, long promoterId)
    {
        var promoter = User(promoterId);
        if (Role(promoter) != "PROMOTER" || !Team(user).Contains(promoterId))
            return null;

        var password = RandomNumberGenerator.GetString("abcdefghjkmnpqrstuvwxyz23456789", 8);
        var hash = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(password)));
        Post("Supervisor/GenerateNewPromoterPassword", new JsonArray(new JsonObject { ["FF_Id"] = promoterId, ["Password"] = hash }));
        return new JsonObject
        {
            ["Promoter_Name"] = promoter["Full_Name"].DeepClone(),
            ["Promoter_User_Id"] = promoter["App_User_Id"].DeepClone(),
            ["Promoter_Password"] = password
        };
    }

    #endregion

    #region Posted transactions

    IEnumerable<JsonObject> Rows(string url = null) =>
        _rows.Where(r => url is null || string.Equals(Str(r["_Url"]), url, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    ///     Work done by staff at outlets (not audits, gradings or assignments).
    /// </summary>
    static bool IsWork(JsonObject row) => Str(row["_Url"]) is { } url && (url.StartsWith("Task/") || url.StartsWith("Promoter/"));

    static bool IsCheckIn(JsonObject row) => Str(row["_Url"]).EndsWith("Attendances") && Str(row["Type"]) == "In";

    static DateTime Day(JsonObject row) => (When(row["Trx_Date"]) ?? When(row["Audit_Date"]) ?? When(row["Effective_Date"]) ?? DateTime.MinValue).Date;

    static long OutletTaskIdOf(JsonObject row) =>
        row["Adhoc_Event_Id"] is { } adhocId && IsWork(row) ? AdhocTaskBase + Num(adhocId) : Num(row["Outlet_Task_Id"]);

    /// <summary>
    ///     The task a row was posted for, as SynProjectTaskType (named after the row when it has
    ///     no outlet task: Check In, Check Out, Feedback, ...).
    /// </summary>
    JsonObject TaskTypeOf(JsonObject row)
    {
        var url = Str(row["_Url"]);
        if (row["Adhoc_Event_Id"] is { } adhocId && IsWork(row))
            return TaskType(-1, Str(Rows("Supervisor/AdhocTasks").FirstOrDefault(a => Num(a["Adhoc_Event_Id"]) == Num(adhocId))?["Adhoc_Event_Title"]) ?? "Ad hoc task");
        if (Template(Num(row["Outlet_Task_Id"])) is { } template)
            return template["Project_Task_Type"].DeepClone().AsObject();
        return TaskType(0, url.EndsWith("Attendances") ? (Str(row["Type"]) == "In" ? "Check In" : "Check Out")
            : url.EndsWith("Feedbacks") || url.EndsWith("ManPowerFeedback") ? "Feedback"
            : url.EndsWith("TradeReturns") ? "Trade Return"
            : url.Split('/').Last());
    }

    /// <summary>
    ///     Stores the valid rows of a posted array and returns the indexes of the others, as the
    ///     app expects: a row is rejected when it names a staff, outlet, outlet task, product,
    ///     event or project the stand-in does not have (or an outlet task of another outlet; the
    ///     ageing audit names no outlet).
    /// </summary>
    public JsonArray Post(string url, JsonArray rows)
    {
        var rejected = new JsonArray();
        for (var i = 0; i < rows.Count; i++)
        {
            if (rows[i] is JsonObject row && IsValid(row))
            {
                var stored = row.DeepClone().AsObject();
                stored["_Url"] = url;
                Add(stored, true);
            }
            else
            {
                rejected.Add(i);
            }
        }
        return rejected;
    }

    bool IsValid(JsonObject row)
    {
        bool Known(string key, Func<long, bool> exists) => Num(row[key]) is var id && (id == 0 || exists(id));

        return Known("FF_Id", id => User(id) != null) && Known("Audit_FF_Id", id => User(id) != null) &&
               Known("Host_FF_Id", id => User(id) != null) && Known("Project_Id", id => id == ProjectId) &&
               Known("Project_Outlet_Id", id => Outlet(id) != null) && Known("Item_Id", id => Product(id) != null) &&
               Known("Outlet_Task_Id", id => Template(id) != null && (row["Project_Outlet_Id"] is null || id / 100 == Num(row["Project_Outlet_Id"]))) &&
               Known("Activation_Event_Id", id => Events(DateTime.Today).Any(e => Num(e["Activation_Event_Id"]) == id));
    }

    void Add(JsonObject row, bool isNew)
    {
        var url = Str(row["_Url"]);
        var idKey = url.StartsWith("Supervisor/Audit") ? "Audit_Id" : url == "Supervisor/AdhocTasks" ? "Adhoc_Event_Id" : "Trx_Id";
        if (Num(row[idKey]) == 0 && url != "Supervisor/GenerateNewPromoterPassword")
            row[idKey] = ++_lastId;
        _lastId = Math.Max(_lastId, Num(row[idKey]));

        foreach (var key in row.Select(p => p.Key).Where(k => k.EndsWith("_Date")).ToList())
            if (When(row[key]) is { } date)
                row[key] = Date(date);

        if (url == "Supervisor/AssignPromoter")
            _assigned[Num(row["Activation_Event_Id"])] = Num(row["FF_Id"]);
        if (url == "Supervisor/GenerateNewPromoterPassword")
            User(Num(row["FF_Id"]))["Password"] = Str(row["Password"]);

        _rows.Add(row);
        if (isNew)
            File.AppendAllText(_rowsFile, row.ToJsonString() + "\n");
    }

    /// <summary>
    ///     An outlet's timeline of a day: one SynTransactionHistory row per staff and task (and per
    ///     check-in, check-out or feedback), newest first.
    /// </summary>
    public JsonArray History(long outletId, DateTime day, long? staffId = null) => new(Rows()
        .Where(r => IsWork(r) && Num(r["Project_Outlet_Id"]) == outletId && Day(r) == day.Date && (staffId is null || Num(r["FF_Id"]) == staffId))
        .GroupBy(r => (Str(r["_Url"]), Num(r["FF_Id"]), OutletTaskIdOf(r), OutletTaskIdOf(r) == 0 ? Num(r["Trx_Id"]) : 0))
        .Select(g => g.Last())
        .OrderByDescending(r => When(r["Trx_Date"]))
        .Select(r => (JsonNode)new JsonObject
        {
            ["Staff_Id"] = r["FF_Id"].DeepClone(),
            ["Staff_Name"] = User(Num(r["FF_Id"]))["Full_Name"].DeepClone(),
            ["Project_Outlet_Name"] = OutletName(outletId),
            ["Project_Task_Type"] = TaskTypeOf(r),
            ["Trx_Date"] = r["Trx_Date"].DeepClone(),
            ["Trx_Id"] = r["Trx_Id"].DeepClone(),
            ["Outlet_Task_Id"] = OutletTaskIdOf(r)
        }).ToArray());

    /// <summary>
    ///     The rows posted with the one of a history row's Trx_Id: same path, staff, outlet, task
    ///     and day, newest first.
    /// </summary>
    public JsonArray Related(long trxId)
    {
        var key = Rows().FirstOrDefault(r => IsWork(r) && Num(r["Trx_Id"]) == trxId);
        return new JsonArray(Rows()
            .Where(r => key != null && Str(r["_Url"]) == Str(key["_Url"]) && Num(r["FF_Id"]) == Num(key["FF_Id"]) &&
                        Num(r["Project_Outlet_Id"]) == Num(key["Project_Outlet_Id"]) && OutletTaskIdOf(r) == OutletTaskIdOf(key) && Day(r) == Day(key))
            .Reverse().Select(r => (JsonNode)Out(r)).ToArray());
    }

    public JsonArray Feedbacks(JsonObject user, DateTime day)
    {
        var team = Team(user);
        return new JsonArray(Rows("Task/TrxFeedbacks").Concat(Rows("Promoter/TrxManPowerFeedback"))
            .Where(r => team.Contains(Num(r["FF_Id"])) && Day(r) == day.Date)
            .Select(r =>
            {
                var staff = User(Num(r["FF_Id"]));
                var feedback = Out(r);
                feedback["Photos"] ??= new JsonArray();
                feedback["Full_Name"] = staff["Full_Name"].DeepClone();
                feedback["Role"] = Role(staff);
                feedback["Staff_Img"] = staff["FF_Img"]?.DeepClone();
                feedback["Project_Outlet_Name"] = OutletName(r["Project_Outlet_Id"]);
                feedback["Campaign_Title"] = Seed("campaigns").FirstOrDefault(c => Num(c["Activation_Campaign_Id"]) == Num(r["Activation_Campaign_Id"]))?["Campaign_Title"]?.DeepClone();
                return (JsonNode)feedback;
            }).ToArray());
    }

    public JsonArray StockRequests(JsonObject user, DateTime day)
    {
        var team = Team(user);
        return new JsonArray(Rows("Promoter/TrxStockRequests")
            .Where(r => team.Contains(Num(r["FF_Id"])) && (When(r["Trx_Planned_Date"]) ?? Day(r)).Date == day.Date)
            .Select(r =>
            {
                var request = Out(r);
                request["Trx_Planned_Date"] = Date(day.Date);
                request["Project_Outlet_Code"] = Outlet(Num(r["Project_Outlet_Id"]))["Project_Outlet_Detail"]["Project_Outlet_Code"].DeepClone();
                request["Project_Outlet_Name"] = OutletName(r["Project_Outlet_Id"]);
                request["Full_Name"] = User(Num(r["FF_Id"]))["Full_Name"].DeepClone();
                request["Trx_StockRequest_Details"] ??= new JsonArray();
                foreach (var detail in request["Trx_StockRequest_Details"].AsArray().Select(d => d.AsObject()))
                {
                    detail["Item_Name"] = Product(Num(detail["Item_Id"]))?["Item_Name"]?.DeepClone();
                    detail["Item_Img"] = Product(Num(detail["Item_Id"]))?["Item_Img"]?.DeepClone();
                }
                return (JsonNode)request;
            }).ToArray());
    }

    /// <summary>
    ///     The ad hoc tasks of a user active on a day: hosted by a supervisor, assigned to a
    ///     merchandiser, or to one of a promoter's event slots.
    /// </summary>
    public IEnumerable<JsonObject> AdhocTasks(JsonObject user, DateTime day)
    {
        var id = Num(user["FF_Id"]);
        var events = Events(day).ToList();
        return Rows("Supervisor/AdhocTasks")
            .Where(a => When(a["Effective_Date"]) <= day.Date.AddDays(1) && When(a["Expiry_Date"]) >= day.Date)
            .Where(a => Role(user) switch
            {
                "SUPERVISOR" => Num(a["Host_FF_Id"]) == id,
                "PROMOTER" => a["Activation_Events_Id"] is JsonArray ids && ids.Any(e => events.Any(s => Num(s["Activation_Event_Id"]) == Num(e) && Num(s["FF_Id"]) == id)),
                _ => a["FF_Ids"] is JsonArray ids && ids.Any(f => Num(f) == id)
            })
            .Select(a =>
            {
                var task = Out(a);
                var slots = events.Where(s => a["Activation_Events_Id"] is JsonArray ids && ids.Any(e => Num(e) == Num(s["Activation_Event_Id"]))).ToList();
                var staff = slots.Count > 0 ? slots.Select(s => Num(s["FF_Id"])) : (a["FF_Ids"] as JsonArray ?? []).Select(Num);
                task["Project_Outlet_Name"] = OutletName(a["Project_Outlet_Id"]);
                task["Reason"] = (Str(a["Reason"]) ?? "Task").Replace('_', ' ').ToUpperInvariant();
                task["FieldForces"] = new JsonArray(staff.Distinct().Select(User).Where(u => u != null).Select(u => (JsonNode)Staff(u, day)).ToArray());
                task["Activation_Campaign_Id"] = slots.FirstOrDefault()?["Activation_Campaign_Id"]?.DeepClone();
                task["Activation_Campaign_Title"] = slots.FirstOrDefault()?["Campaign_Title"]?.DeepClone();
                return task;
            });
    }

    public JsonObject ManPowerRating(long staffId, int limit, DateTime day, long? campaignId)
    {
        var gradings = Rows("Supervisor/AuditManPowerGradings")
            .Where(r => Num(r["FF_Id"]) == staffId && Day(r) <= day.Date && (campaignId is null || Num(r["Activation_Campaign_Id"]) == campaignId))
            .Reverse().Take(limit)
            .Select(r =>
            {
                var grading = Out(r);
                grading["Grader_FullName"] = User(Num(r["Audit_FF_Id"]))?["Full_Name"]?.DeepClone();
                return grading;
            }).ToList();
        return new JsonObject
        {
            ["Rating_Average"] = gradings.Count == 0 ? 0 : gradings.Average(g => Dec(g["Rating"])),
            ["Trx_ManPower_Gradings"] = new JsonArray(gradings.ToArray<JsonNode>())
        };
    }

    /// <summary>
    ///     The scorings of an outlet on a day, each scored as the sum of its chosen options' values.
    /// </summary>
    public JsonArray ScoringHistory(long outletId, DateTime day)
    {
        var options = Seed("scoringQuestions").SelectMany(q => q["Project_Question_Options"]?.AsArray() ?? []).ToList();
        return new JsonArray(Rows("Supervisor/AuditManPowerScorings")
            .Where(r => Num(r["Project_Outlet_Id"]) == outletId && Day(r) == day.Date)
            .Select(r =>
            {
                var details = r["Audit_ManPower_Scoring_Details"] as JsonArray ?? [];
                return (JsonNode)new JsonObject
                {
                    ["Audit_Id"] = r["Audit_Id"].DeepClone(),
                    ["Project_Id"] = r["Project_Id"].DeepClone(),
                    ["Activation_Campaign_Name"] = Seed("campaigns").FirstOrDefault(c => Num(c["Activation_Campaign_Id"]) == Num(r["Activation_Campaign_Id"]))?["Campaign_Title"]?.DeepClone(),
                    ["Project_Outlet_Id"] = outletId,
                    ["Project_Outlet_Name"] = OutletName(outletId),
                    ["ManPower_Name"] = User(Num(r["FF_Id"]))?["Full_Name"]?.DeepClone(),
                    ["Supervisor_Name"] = User(Num(r["Audit_FF_Id"]))?["Full_Name"]?.DeepClone(),
                    ["Total_Score"] = details.Sum(d => Dec(options.FirstOrDefault(o => Num(o["Option_Id"]) == Num(d?["Option_Id"]) && d?["Option_Id"] != null)?["Option_Value"])),
                    ["Remarks"] = details.Select(d => Str(d?["Textbox"])).FirstOrDefault(t => !string.IsNullOrEmpty(t)),
                    ["Trx_Date"] = r["Trx_Date"].DeepClone(),
                    ["Signee"] = r["Signee"]?.DeepClone()
                };
            }).ToArray());
    }

    /// <summary>
    ///     Keeps an uploaded photo and returns the path it is served at, below the stand-in's address.
    /// </summary>
    public string SavePhoto(byte[] photo)
    {
        var name = $"{Guid.NewGuid():N}.jpg";
        File.WriteAllBytes(Path.Combine(PhotoFolder, name), photo);
        return $"/photos/{name}";
    }

    #endregion
}
