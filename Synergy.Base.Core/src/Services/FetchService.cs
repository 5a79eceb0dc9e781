/*
 * Wraps the field app's REST API. Each public call builds a URL from the development or production
 * base address, or from a configured host override. It sends the request through one of two lazily
 * created HttpClient instances and turns the JSON reply into model objects with one shared
 * Newtonsoft serializer. Both clients carry HTTP Basic credentials: these come from the signed-in
 * profile when a client is first built, are replaced after a successful SignIn, and are cleared
 * from the shared client by SignOut. API calls catch their exceptions, report them to App Center
 * unless they look like ordinary network or cancellation failures, and return null, an error
 * status or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Replies;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Services
{
    /// <summary>
    /// Single gateway between the app and the remote API. Callers get plain model objects or lists
    /// back, and a null result (or empty string, or Error status) stands for any failure, whether a
    /// network error, a non-success HTTP status or a bad reply body.
    /// </summary>
    public class FetchService : BaseService, IFetchService, INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// The preference service is kept so that every URL build can read IsDevApi at call time.
        /// Switching that preference therefore redirects all later requests without recreating the
        /// clients.
        /// </summary>
        public FetchService(IPreferenceService preference)
        {
            _preference = preference;
        }

        #endregion

        #region Objects, Variables

        /// <summary>
        /// Applies only to the shared client. The upload client keeps the HttpClient default
        /// timeout of 100 seconds, which leaves room for large photo bodies.
        /// </summary>
        private const int DefaultHttpTimeoutInSeconds = 15;
        /// <summary>
        /// Public so other code can read the base addresses. When AppConfiguration.ApiAddress is
        /// set, only the path part of these constants (/dev/api/ or /sp1.1/api/) is kept and placed
        /// after the override host.
        /// </summary>
        public const string DevelopmentApiBaseUrl = "https://api.fieldapp.example/dev/api/";
        public const string ProductionApiBaseUrl = "https://api.fieldapp.example/sp1.1/api/";

        /// <summary>
        /// Backing field for SharedHttpClient. It stays null until the first request, and after
        /// that the same instance is reused for every non-upload call for the life of the service.
        /// </summary>
        private HttpClient _sharedHttpClient;
        /// <summary>
        /// Backing field for UploadHttpClient, created on the first photo upload.
        /// AddAuthorizationHeaderToHttpClient checks it for null before touching its headers.
        /// </summary>
        private HttpClient _uploadHttpClient;
        /// <summary>
        /// One serializer instance reused by every ConvertStreamToJsonObject call, so
        /// deserialization settings stay the same across all endpoints.
        /// </summary>
        private JsonSerializer _sharedJsonSerializer;

        /// <summary>
        /// Source of the IsDevApi flag that GetFullURL reads to choose between the development and
        /// production base URL.
        /// </summary>
        private readonly IPreferenceService _preference;

        #endregion

        #region Properties

        /// <summary>
        ///     Shared HttpClient
        /// </summary>
        private HttpClient SharedHttpClient
        {
            // Creates the client on first access and returns the same instance afterwards. Every
            // GET call and PostTransactionAsync go through here.
            get
            {
                if (_sharedHttpClient is null)
                {
                    // Gets the 15-second timeout from DefaultHttpTimeoutInSeconds. A request that
                    // runs longer surfaces as a TaskCanceledException, which LogException then
                    // leaves unreported.
                    _sharedHttpClient = new HttpClient(new HttpClientHandler())
                    {
                        Timeout = TimeSpan.FromSeconds(DefaultHttpTimeoutInSeconds)
                    };

                    // Runs after the field is assigned so that the null guard in
                    // AddAuthorizationHeaderToHttpClient sees a client. With no arguments it pulls
                    // credentials from the signed-in profile, and it also refreshes the header on
                    // the upload client if that one already exists.
                    AddAuthorizationHeaderToHttpClient();
                }

                return _sharedHttpClient;
            }
        }

        /// <summary>
        ///     Shared HttpClient for upload
        /// </summary>
        private HttpClient UploadHttpClient
        {
            // Lazily creates the client used only by UploadPhotoAsync for multipart POSTs.
            get
            {
                if (_uploadHttpClient is null)
                {
                    // No Timeout is set here, so this client uses the HttpClient default rather
                    // than the 15-second value of the shared client.
                    _uploadHttpClient = new HttpClient(new HttpClientHandler());

                    // Same order as in SharedHttpClient: the field must be set before this call,
                    // or the method would return early without attaching credentials.
                    AddAuthorizationHeaderToHttpClient();
                }

                return _uploadHttpClient;
            }
        }

        /// <summary>
        ///     Shared JsonSerializer
        /// </summary>
        private JsonSerializer SharedJsonSerializer
        {
            get
            {
                // Built once on first use; later calls return the cached instance.
                if (_sharedJsonSerializer is null)
                    _sharedJsonSerializer = new JsonSerializer();

                return _sharedJsonSerializer;
            }
        }

        #endregion

        #region HttpClient

        /// <summary>
        ///     Authentication Header
        /// </summary>
        private void AddAuthorizationHeaderToHttpClient(string username = null, string password = null)
        {
            // Nothing to attach the header to yet. Each getter calls this method again right after
            // it creates its client, so credentials are still applied at creation time.
            if (_sharedHttpClient is null && _uploadHttpClient is null)
                return;

            // When either explicit value is missing, both are taken from the signed-in profile. A
            // full pair passed in by SignIn therefore takes precedence over the stored profile.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                var profile = Mvx.IoCProvider.Resolve<IAuthenticationService>()?.GetSignedInProfile();
                if (!(profile is null))
                {
                    username = profile.Username;
                    password = profile.Password;
                }
            }

            // If no usable pair was found, the clients keep whatever Authorization header they
            // already had; nothing is cleared here.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return;

            // Basic scheme value: the ASCII bytes of "username:password", Base64 encoded. For
            // example, user "ab" and password "cd" give "ab:cd", which encodes to "YWI6Y2Q=".
            var authenticationHeader = System.Text.Encoding.ASCII.GetBytes($"{username}:{password}");

            // The same header value goes onto each client that exists, so uploads and ordinary
            // calls authenticate as the same user.
            if (!(_sharedHttpClient is null))
                _sharedHttpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationHeader));

            if (!(_uploadHttpClient is null))
                _uploadHttpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationHeader));
        }

        /// <summary>
        ///     Remove Authentication Header
        /// </summary>
        private void RemoveAuthorizationHeaderFromHttpClient()
        {
            // Only the shared client's header is cleared. The upload client keeps its previous
            // credentials until a later AddAuthorizationHeaderToHttpClient call replaces them.
            if (!(_sharedHttpClient is null))
                _sharedHttpClient.DefaultRequestHeaders.Authorization = null;
        }

        /// <summary>
        ///     Deserialize a json stream into an object type
        /// </summary>
        private T ConvertStreamToJsonObject<T>(Stream stream, bool isDisposeStreamWhenDone = true)
        {
            // A null stream skips parsing and returns default(T), which is null for the reference
            // types used throughout this class.
            var result = default(T);

            if (!(stream is null))
            {
                // Reads the body as a stream rather than loading it into one string first.
                // Malformed JSON raises a JsonReaderException that reaches the caller's catch
                // block, and PostTransactionAsync handles that exception type separately.
                using (var streamReader = new StreamReader(stream))
                using (var jsonTextReader = new JsonTextReader(streamReader))
                {
                    result = SharedJsonSerializer.Deserialize<T>(jsonTextReader);
                }

                if (isDisposeStreamWhenDone)
                    stream.Dispose();
            }

            return result;
        }

        /// <summary>
        ///     Get Full URL for End Url Point
        /// </summary>
        private string GetFullURL(string path)
        {
            // Joins the path directly after the base URL, which ends in a slash. Callers pass
            // paths such as "Settings" or "Tasks?projectOutletId=5&date=..." with any query string
            // already built.
            return $"{GetApiBaseUrl(_preference.IsDevApi)}{path}";
        }

        /// <summary>
        ///     Development or production API address, on AppConfiguration.ApiAddress when it is set
        /// </summary>
        public static string GetApiBaseUrl(bool isDevApi)
        {
            // Picks the built-in address from the flag before any override is considered.
            var baseUrl = isDevApi ? DevelopmentApiBaseUrl : ProductionApiBaseUrl;
            // When an override host is configured, a trailing slash on it is dropped and the path
            // of the chosen constant is added. With the flag false, the result is the override
            // host followed by /sp1.1/api/. With no override, the constant is returned unchanged.
            return string.IsNullOrEmpty(AppConfiguration.ApiAddress) ? baseUrl : AppConfiguration.ApiAddress.TrimEnd('/') + new Uri(baseUrl).AbsolutePath;
        }


        /// <summary>
        /// Returns the address only and sends no request, so the caller can time its own download
        /// against the current base URL.
        /// </summary>
        public string GetSpeedCheckUrl()
        {
            return GetFullURL("SpeedCheck");
        }

        /// <summary>
        ///     Serialize an object into a json http content
        /// </summary>
        private HttpContent ConvertObjectToJsonHttpContent(object obj)
        {
            // Serializes with JsonConvert's default settings. Encoding.Unicode makes the body
            // UTF-16 and the Content-Type carries charset=utf-16, so the server must accept that
            // encoding.
            return new StringContent(JsonConvert.SerializeObject(obj), System.Text.Encoding.Unicode,
                "application/json");
        }

        /// <summary>
        ///     Convert a Json string in a Syn transaction type into a http content json
        /// </summary>
        private HttpContent ConvertToHttpContent(UploadableJson uploadable)
        {
            // The transaction JSON is sent exactly as stored in the uploadable, with no
            // re-serialization, using the same UTF-16 encoding and JSON media type.
            return new StringContent(uploadable.SynTransactionJson, System.Text.Encoding.Unicode,
                "application/json");
        }

        #endregion      

        #region Methods

        /// <summary>
        ///     Get a DateTime as string with the format - yyyy-mm-dd
        /// </summary>
        private static string GetDateString(DateTime dateTime)
        {
            // Four-digit year, two-digit month and two-digit day joined by hyphens. Every endpoint
            // that takes a plain date uses this form.
            return dateTime.ToString("yyyy-MM-dd");
        }

        private static string GetDateTimeString(DateTime dateTime)
        {
            // The T and the trailing Z are written as literal characters, and the time uses the
            // 24-hour clock. The value is formatted as it stands, with no conversion to UTC.
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
        }

        /// <summary>
        /// Reports the exception to App Center only if both the exception and its immediate inner
        /// exception pass the LogableException filter.
        /// </summary>
        private void LogException(Exception ex)
        {
            // Expected network or cancellation failures stop here, so they never reach crash
            // reporting.
            if (!LogableException(ex))
                return;

            // Wrapped failures are checked too: for example, an HttpRequestException whose inner
            // IOException says "Connection reset by peer." is suppressed even if the outer message
            // matches nothing. Only one level of nesting is inspected.
            if (!(ex.InnerException is null) && !LogableException(ex.InnerException))
                return;

            Crashes.TrackError(ex);
        }

        /// <summary>
        /// Same filtering as the single-argument overload, but the report also records which
        /// endpoint failed.
        /// </summary>
        private void LogException(Exception ex, string url)
        {
            if (!LogableException(ex))
                return;

            if (!(ex.InnerException is null) && !LogableException(ex.InnerException))
                return;

            // The URL goes in as a custom property so reports can be grouped by endpoint.
            var properties = new Dictionary<string, string>
            {
                { "Url", url }
            };
            Crashes.TrackError(ex, properties);
        }

        /// <summary>
        /// Returns false for failures that count as normal on a mobile connection.
        /// </summary>
        private bool LogableException(Exception ex)
        {
            // Any timeout or cancellation type is excluded whatever its message says.
            // WebException, HttpRequestException and IOException are excluded only when the
            // message equals one of the listed texts exactly, including case and punctuation, so a
            // localized or reworded message is still reported.
            return !(ex is TaskCanceledException ||
                     ex is OperationCanceledException ||
                     ex is TimeoutException ||
                     ex is WebException && (ex.Message == "The operation has timed out." ||
                                            ex.Message == "The request was aborted: The request was canceled." ||
                                            ex.Message == "Error: ConnectFailure (Network is unreachable)" ||
                                            ex.Message == "Error: NameResolutionFailure") ||
                     ex is HttpRequestException && (ex.Message == "The operation has timed out." ||
                                                    ex.Message == "Connection reset by peer" ||
                                                    ex.Message == "Network subsystem is down" ||
                                                    ex.Message == "Network is unreachable" ||
                                                    ex.Message == "No route to host" ||
                                                    ex.Message == "No such host is known") ||
                     ex is IOException && (ex.Message ==
                                           "Unable to read data from the transport connection: Network subsystem is down." ||
                                           ex.Message ==
                                           "Unable to write data to the transport connection: Network subsystem is down." ||
                                           ex.Message ==
                                           "Unable to read data to the transport connection: The socket has been shut down." ||
                                           ex.Message ==
                                           "Unable to write data to the transport connection: The socket has been shut down." ||
                                           ex.Message ==
                                           "Unable to read data from the transport connection: Connection reset by peer." ||
                                           ex.Message ==
                                           "Unable to write data to the transport connection: Connection reset by peer." ||
                                           ex.Message ==
                                           "Unable to read data from the transport connection: Connection timed out." ||
                                           ex.Message ==
                                           "Unable to write data to the transport connection: Connection timed out." ||
                                           ex.Message ==
                                           "Unable to write data from the transport connection: Connection timed out."));
        }


        #region Auth/Sign In/Sign Out

        /// <summary>
        /// Checks the credentials against the Login endpoint and turns the outcome into a
        /// LoginReply status.
        /// </summary>
        public async Task<LoginReply> SignIn(string username, string password)
        {
            // Starts as Error so that any path not assigning a status returns Error.
            var result = AuthenticationStatus.Error;
            SynCurrentUser staff = null;

            try
            {
                // Credentials travel in the query string, escaped so that reserved characters
                // survive: a password "a&b" becomes "a%26b". A null username or password is sent
                // as an empty value.
                var url = GetFullURL($"Login?username={Uri.EscapeDataString(username ?? "")}&password={Uri.EscapeDataString(password ?? "")}");
                // Uses the shared client. If a profile was signed in earlier, the header from that
                // profile may go with this request until it is replaced below.
                using (var response = await SharedHttpClient.GetAsync(url))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        await response.Content.ReadAsStringAsync();
                        // A JSON null body deserializes to null, which is treated as a rejected
                        // login further down.
                        staff = ConvertStreamToJsonObject<SynCurrentUser>(await response.Content.ReadAsStreamAsync());
                        if (staff != null)
                        {
                            result = AuthenticationStatus.Successful;
                            // Credentials are stored on the clients only after the server returned
                            // a user. Later calls then authenticate as this user without the
                            // profile lookup.
                            AddAuthorizationHeaderToHttpClient(username, password);
                        }
                        else
                        {
                            // A success status with no user object counts as a wrong username or
                            // password rather than a server error.
                            result = AuthenticationStatus.InvalidUsernameOrPassword;
                        }
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    {
                        // A 401 reply counts as bad credentials. Every other non-success status
                        // falls through to Error.
                        result = AuthenticationStatus.InvalidUsernameOrPassword;
                    }
                    else
                    {
                        // Covers every non-success status other than 401.
                        result = AuthenticationStatus.Error;
                    }
                }
            }
            catch (Exception ex)
            {
                // Network failures and timeouts are filtered out of crash reporting by
                // LogException, but the caller still sees Error.
                LogException(ex);
                result = AuthenticationStatus.Error;
            }

            return new LoginReply(result, staff);
        }

        /// <summary>
        /// Makes no server call. It only drops the shared client's credentials.
        /// </summary>
        public async Task<bool> SignOut()
        {
            // The upload client is not touched here, so its header stays until replaced.
            RemoveAuthorizationHeaderFromHttpClient();
            // Always completes with true, because clearing a header cannot fail.
            return await Task.FromResult(true);
        }

        #endregion

        #region Synergy API Calls

        /// <summary>
        /// Downloads the settings registry. It shows the pattern the GET helpers below repeat:
        /// build the URL, GET through the shared client, require a success status, deserialize, and
        /// return null on any exception.
        /// </summary>
        public async Task<List<SynRegistry>> GetSettings()
        {
            List<SynRegistry> result = null;
            try
            {
                var url = GetFullURL("Settings");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    // A non-success status throws HttpRequestException, which the catch below
                    // turns into a null result. Callers cannot tell a server error from a network
                    // failure.
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynRegistry>>(await response.Content.ReadAsStreamAsync());
                    // Returning inside the using block disposes the response only after the body
                    // has been fully deserialized.
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Setting result to null is explicit because the exception may occur after
                // deserialization has already assigned it.
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Asks the server whether the given app version is still accepted. The reply says so, and
        /// null means the check itself failed.
        /// </summary>
        public async Task<SynVersionStatus> VerifyAppVersion(string currentVersion)
        {
            SynVersionStatus result = null;
            try
            {
                // The version string is inserted into the query as given.
                var url = GetFullURL($"VerifyAppVersion?userCurrentAppVersion={currentVersion}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynVersionStatus>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches the fixed Outlets/Itineraries list and reduces each itinerary to its project
        /// outlet.
        /// </summary>
        public async Task<List<SynProjectOutlet>> GetProjectOutlets(long userId)
        {
            List<SynProjectOutlet> result = null;
            try
            {
                var url = GetFullURL("Outlets/Itineraries");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var itineraries = ConvertStreamToJsonObject<List<SynItinerary>>(await response.Content.ReadAsStreamAsync());
                    // Yields one outlet per itinerary in server order, keeping duplicates. A JSON
                    // null list makes Select throw ArgumentNullException, which the catch turns
                    // into a null result.
                    result = itineraries.Select(i => i.ProjectOutlet).ToList();
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Same projection as the overload above, but against the Outlets endpoint, filtered by
        /// staff id and day.
        /// </summary>
        public async Task<List<SynProjectOutlet>> GetProjectOutlets(long userId, DateTime date)
        {
            List<SynProjectOutlet> result = null;
            try
            {
                // The date part is GetDateString output, so only the calendar day reaches the
                // server, not the time.
                var url = GetFullURL($"Outlets?staffId={userId}&date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var itineraries = ConvertStreamToJsonObject<List<SynItinerary>>(await response.Content.ReadAsStreamAsync());
                    result = itineraries.Select(i => i.ProjectOutlet).ToList();
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Returns the grouped itineraries for one visit day as the server sends them, with no
        /// client-side grouping.
        /// </summary>
        public async Task<List<SynGroupedItinerary>> GetItineraries(DateTime visitDate)
        {
            List<SynGroupedItinerary> result = null;
            try
            {
                var url = GetFullURL($"Outlets/Itineraries?date={GetDateString(visitDate)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynGroupedItinerary>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches the status of one project outlet on a given day.
        /// </summary>
        public async Task<SynOutletStatus> GetOutletStaffStatus(int outletId, DateTime date)
        {
            SynOutletStatus result = null;
            try
            {                
                // Built by concatenating three interpolated parts. The query names
                // Project_Outlet_Id and Date must match what the server expects.
                var url = GetFullURL($"Supervisor/OutletStatus" + $"?Project_Outlet_Id={outletId}" + $"&Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynOutletStatus>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches the grading weightage object. The request takes no parameters.
        /// </summary>
        public async Task<SynGradeWeightage> GetGradeWeightage()
        {
            SynGradeWeightage result = null;
            try
            {
                var url = GetFullURL($"Supervisor/GradeWeightage");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynGradeWeightage>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }



        /// <summary>
        /// Fetches tasks for one project outlet and visit day, with no campaign filter.
        /// </summary>
        public async Task<List<SynOutletTask>> GetOutletTasks(int projectOutletId, DateTime visitDate)
        {
            List<SynOutletTask> result = null;
            try
            {
                var url = GetFullURL($"Tasks?projectOutletId={projectOutletId}&date={GetDateString(visitDate)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynOutletTask>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Same as the overload above, plus an activationCampaignId parameter that narrows the
        /// tasks to one campaign.
        /// </summary>
        public async Task<List<SynOutletTask>> GetOutletTasks(int projectOutletId, DateTime visitDate, int activationCampaignId)
        {
            List<SynOutletTask> result = null;
            try
            {
                var url = GetFullURL($"Tasks?projectOutletId={projectOutletId}&date={GetDateString(visitDate)}&activationCampaignId={activationCampaignId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynOutletTask>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Uploads one photo as multipart form data and returns the first path the server sends
        /// back. The result is an empty string when the photo is null, the reply holds no paths, or
        /// any step fails.
        /// </summary>
        public async Task<string> UploadPhotoAsync(SynPhoto photo, long projectId, int? projectTaskTypeId = null, int? projectOutletDetailId = null)
        {
            // Starts empty, so every early exit returns an empty string rather than null.
            string urlPath = "";

            try
            {
                if (photo != null)
                {
                    // projectId is always present; the two optional ids are appended below.
                    var url = GetFullURL($"UploadPhotos?projectId={projectId}");

                    // Adds only the ids that have values: both, one, or none. For example, a task
                    // type of 3 with no outlet detail adds only "&projectTaskTypeId=3".
                    if (projectTaskTypeId.HasValue && projectOutletDetailId.HasValue)
                    {
                        url += $"&projectTaskTypeId={projectTaskTypeId.Value}&projectOutletDetailId={projectOutletDetailId.Value}";
                    }
                    else if(projectTaskTypeId.HasValue)
                    {
                        url += $"&projectTaskTypeId={projectTaskTypeId.Value}";
                    }
                    else if(projectOutletDetailId.HasValue)
                    {
                        url += $"&projectOutletDetailId={projectOutletDetailId.Value}";
                    }

                    // One file part: the form field name comes from photo.Name and the file name
                    // from photo.FileName, with the byte array as the body. If photo.Bytes is
                    // null, a NullReferenceException is thrown and caught by the outer handler.
                    var content = new MultipartFormDataContent
                    {
                        { new ByteArrayContent(photo.Bytes, 0, photo.Bytes.Length), photo.Name, photo.FileName }
                    };

                    // Sent through the upload client, which has no 15-second limit, and
                    // authenticated with the same Basic header.
                    using (HttpResponseMessage response = await UploadHttpClient.PostAsync(url, content))
                    {
                        // A failed status throws here, is caught by the outer handler, and leaves
                        // the result as an empty string.
                        response.EnsureSuccessStatusCode();
                        try
                        {
                            // The reply is expected to be a JSON array of strings. Only the first
                            // element is used, and an empty or null array keeps the empty result.
                            var urlPaths = ConvertStreamToJsonObject<List<string>>(await response.Content.ReadAsStreamAsync());
                            if (urlPaths != null && urlPaths.Any())
                            {
                                urlPath = urlPaths.First();
                            }
                        }
                        catch (Exception exq)
                        {
                            // A reply that cannot be parsed is reported directly to App Center,
                            // bypassing the LogableException filter, and the method still returns
                            // the empty string.
                            Crashes.TrackError(exq);
                            return urlPath;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network and status failures go through the filtered logger before the empty path
                // is returned.
                LogException(ex);
                return urlPath;
            }

            return urlPath;
        }


        /// <summary>
        /// Fetches the staff list for the Supervisor/Staffs endpoint, with no parameters.
        /// </summary>
        public async Task<List<SynStaff>> GetSupervisorStaff()
        {
            List<SynStaff> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/Staffs");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynStaff>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches feedback entries for one transaction day, sent as Trx_Date.
        /// </summary>
        public async Task<List<SynFeedback>> GetFeedbacks(DateTime date)
        {
            List<SynFeedback> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/GetFeedbacks?Trx_Date=" + GetDateString(date));
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynFeedback>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }


        /// <summary>
        /// Fetches the feedback types configured for a project, passed as project_id.
        /// </summary>
        public async Task<List<SynFeedbackType>> GetFeedbackTypes(long projectId)
        {
            List<SynFeedbackType> result = null;
            try
            {
                var url = GetFullURL($"GetFeedbackTypes?project_id={projectId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynFeedbackType>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches transaction history filtered by staff, project outlet and transaction day.
        /// </summary>
        public async Task<List<SynTransactionHistory>> GetTransactionHistory(int staffId, int outletId, DateTime date)
        {
            List<SynTransactionHistory> result = null;
            try
            {
                // Query parameters are concatenated in a fixed order. All three are required by
                // this overload.
                var url = GetFullURL($"Supervisor/TransactionHistory" + $"?Staff_Id={staffId}" +
                    $"&Project_Outlet_Id={outletId}" + $"&Trx_Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionHistory>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Same endpoint as GetTransactionHistory, but without Staff_Id, so history for every staff
        /// member at the outlet is requested.
        /// </summary>
        public async Task<List<SynTransactionHistory>> GetTransactionHistoryInOutletAsync(int outletId, DateTime date)
        {
            List<SynTransactionHistory> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/TransactionHistory" + $"?Project_Outlet_Id={outletId}" + $"&Trx_Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionHistory>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches ad hoc tasks for a day, with an optional outlet filter and an optional reason
        /// filter.
        /// </summary>
        public async Task<List<SynAdhocTask>> GetAdhocTasks(DateTime date, int? projectOutletId, string reason = null, bool all = false)
        {
            List<SynAdhocTask> result = null;
            try
            {
                // The bool is formatted by its default string form, so the query carries All=True
                // or All=False.
                var url = GetFullURL($"AdhocTasks?Date={GetDateString(date)}&All={all}");
                if (projectOutletId.HasValue)
                {
                    // The outlet filter is sent only when a value is supplied. Otherwise the
                    // server receives no Project_Outlet_Id at all.
                    url += $"&Project_Outlet_Id={projectOutletId}";
                }
                if (!string.IsNullOrEmpty(reason))
                {
                    // The reason is free text, so it is escaped. Null or empty reasons are left
                    // out entirely.
                    url += $"&Reason={Uri.EscapeDataString(reason)}";
                }
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynAdhocTask>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches planogram transactions linked to one transaction through Related_Trx_Id. The six
        /// GetRelated calls differ only in path and result type.
        /// </summary>
        public async Task<List<SynTransactionPlanogram>> GetRelatedPlanogramTransactions(long transactionId)
        {
            List<SynTransactionPlanogram> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxPlanograms?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionPlanogram>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches promotion transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionPromotion>> GetRelatedPromotionTransactions(long transactionId)
        {
            List<SynTransactionPromotion> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxPromotions?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionPromotion>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches out-of-stock transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionOutOfStock>> GetRelatedOutOfStockTransactions(long transactionId)
        {
            List<SynTransactionOutOfStock> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxOutOfStocks?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionOutOfStock>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches price check transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionPriceCheck>> GetRelatedPriceCheckTransactions(long transactionId)
        {
            List<SynTransactionPriceCheck> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxPriceChecks?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionPriceCheck>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches inventory transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionInventory>> GetRelatedInventoryTransactions(long transactionId)
        {
            List<SynTransactionInventory> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxInventories?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionInventory>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches share-of-shelf transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionShareOfShelf>> GetRelatedShareOfShelfTransactions(long transactionId)
        {
            List<SynTransactionShareOfShelf> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxShareOfShelves?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionShareOfShelf>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches aging transactions linked to the given transaction id.
        /// </summary>
        public async Task<List<SynTransactionAging>> GetRelatedAgingTransactions(long transactionId)
        {
            List<SynTransactionAging> result = null;
            try
            {
                var url = GetFullURL($"Task/TrxAgings?Related_Trx_Id={transactionId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionAging>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches grouped KPI figures for one staff member on one day.
        /// </summary>
        public async Task<List<SynStaffGroupKPI>> GetSupervisorKpiAsync(long userId, DateTime date)
        {
            List<SynStaffGroupKPI> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/Kpi?Staff_Id={userId}&Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynStaffGroupKPI>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches stock requests for a day. The staffId argument is sent as Supervisor_id.
        /// </summary>
        public async Task<List<SynTransactionStockRequests>> GetStockRequest(long staffId, DateTime date)
        {
            List<SynTransactionStockRequests> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/StockRequest?Supervisor_id={staffId}&Trx_Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynTransactionStockRequests>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches campaign events. ForAdhoc is sent as True or False, and defaults to False when
        /// the caller omits it.
        /// </summary>
        public async Task<List<SynCampaignEvent>> GetCampaignEvent(bool forAdhoc = false)
        {
            List<SynCampaignEvent> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/CampaignEvents?ForAdhoc={forAdhoc}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynCampaignEvent>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches one staff member's history for a day. The user id is sent as FF_Id.
        /// </summary>
        public async Task<SynStaffHistory> GetStaffHistory(DateTime date, long userId)
        {
            SynStaffHistory result = null;
            try
            {
                var url = GetFullURL($"StaffHistory?Trx_Date={GetDateString(date)}&FF_Id={userId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynStaffHistory>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches promoters for a date range. Unlike the other calls, both bounds are sent as full
        /// date-times from GetDateTimeString rather than plain days.
        /// </summary>
        public async Task<List<SynStaff>> GetPromoter(DateTime effectiveDate, DateTime expiryDate)
        {
            List<SynStaff> result = null;
            try
            {
                // The date-time strings contain colons and are placed in the query as formatted.
                var url = GetFullURL($"Supervisor/PromoterList?Effective_Date=" + GetDateTimeString(effectiveDate) +
                    $"&Expiry_Date={GetDateTimeString(expiryDate)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynStaff>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches a man-power rating for one staff member, limited to the given count and day, and
        /// optionally scoped to one activation campaign.
        /// </summary>
        public async Task<SynManPowerRating> GetManPowerRatingAsync(long userId, int limit, DateTime date, int? activationCampaignId)
        {
            SynManPowerRating result = null;
            try
            {
                string url = "";
                // The campaign parameter is added only when a value exists, so a missing campaign
                // is never sent as an empty parameter.
                if (activationCampaignId.HasValue)
                {
                    url = GetFullURL($"Promoter/GetManPowerRating?FF_Id={userId}&limit={limit}&Trx_Date={GetDateString(date)}&Activation_Campaign_Id={activationCampaignId}");
                }
                else
                {
                    url = GetFullURL($"Promoter/GetManPowerRating?FF_Id={userId}&limit={limit}&Trx_Date={GetDateString(date)}");
                }
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynManPowerRating>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches the activation scoring questions configured for a project.
        /// </summary>
        public async Task<List<SynActivationScoringQuestion>> GetActivationScoringQuestions(long projectId)
        {
            List<SynActivationScoringQuestion> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/ActivationScoringQuestions?Project_id={projectId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynActivationScoringQuestion>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Fetches scoring summaries for one project outlet on one day within a project.
        /// </summary>
        public async Task<List<SynActivationScoringSummary>> GetActivationScoringHistory(long projectId, int projectOutletId, DateTime date)
        {
            List<SynActivationScoringSummary> result = null;
            try
            {
                var url = GetFullURL($"Supervisor/ActivationScoringHistory?Project_Id={projectId}&Project_Outlet_Id={projectOutletId}&Date={GetDateString(date)}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<List<SynActivationScoringSummary>>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Issued as a GET; the server creates a new password for the given promoter and returns
        /// the updated profile. Null means the request or parsing failed.
        /// </summary>
        public async Task<SynPromoterProfile> GetGenerateNewPromoterPassword(long userId)
        {
            SynPromoterProfile result = null;
            try
            {
                var url = GetFullURL($"Supervisor/GenerateNewPromoterPassword?FF_Id={userId}");
                using (HttpResponseMessage response = await SharedHttpClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    result = ConvertStreamToJsonObject<SynPromoterProfile>(await response.Content.ReadAsStreamAsync());
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = null;
            }

            return result;
        }

        #endregion

        #region Syn Transactions

        /// <summary>
        /// Upload a Syn transaction
        /// </summary>
        /// <param name="uploadable"></param>
        /// <returns>
        ///     Return the list of integers in the reply when the upload is successful,
        ///     an empty list when the reply is not valid json, otherwise null.
        /// </returns>
        public async Task<List<int>> PostTransactionAsync(UploadableJson uploadable)
        {
            // The URL path comes from the uploadable itself, so one method serves every
            // transaction type. If uploadable is null, reading its Url throws
            // NullReferenceException, which the general catch logs without a URL and turns into a
            // null result.
            try
            {
                var url = GetFullURL(uploadable.Url);
                var content = ConvertToHttpContent(uploadable);

                // Uses the shared client, so the post is subject to the 15-second timeout and
                // carries the signed-in Basic credentials.
                using (var response = await SharedHttpClient.PostAsync(url, content))
                {
                    // A non-success status throws HttpRequestException, which is logged with the
                    // transaction path and turned into null.
                    response.EnsureSuccessStatusCode();
                    var stream = await response.Content.ReadAsStreamAsync();
                    // The reply is expected to be a JSON array of integers. An empty body or a
                    // JSON null yields null here rather than a list.
                    return ConvertStreamToJsonObject<List<int>>(stream);
                }
            }
            catch (JsonReaderException)
            {
                // A success status with a body that is not valid JSON still counts as accepted:
                // the caller gets an empty list, and nothing is logged.
                return new List<int>();
            }
            catch (Exception ex)
            {
                // Logs with the endpoint path when the uploadable is available; otherwise it falls
                // back to the overload without the URL.
                if (uploadable != null)
                {
                    LogException(ex, uploadable.Url);
                }
                else
                    LogException(ex);

                // Null tells the caller the upload did not go through, as opposed to the empty
                // list returned for an unreadable reply.
                return null;
            }
        }
        #endregion        

        #endregion
    }
}
