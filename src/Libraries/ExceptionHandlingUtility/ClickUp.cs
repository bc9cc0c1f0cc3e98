/*
 * Files error reports in ClickUp. POST_Task creates a task in the configured list and writes the
 * returned id back onto the task object. POST_ATTACHMENT_TO_TASK uploads a file to a task by its
 * id, so a caller creates the task first and attaches files afterwards. Both calls read the
 * settings each time they run and share one HttpClient.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ExceptionHandlingUtility
{
    /// <summary>
    /// An error report filed as a task in ClickUp.
    /// </summary>
    public class ClickUpTask
    {
        /// <summary>
        /// Ignoring null keeps the id out of the JSON when a new task is posted; POST_Task fills it
        /// in from the response.
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("description")] public string Description { get; set; }
        /// <summary>Plain-text body; ClickUp shows it as the task's content.</summary>
        [JsonProperty("markdown_description")] public string Text_Content { get; set; }
    }

    /// <summary>
    /// Holds the fields read back after a task is created; only the id is used here, to set the
    /// task's id.
    /// </summary>
    public class TaskCreationResponse
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
    }

    public class AttachmentResponse
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("url")] public string Url { get; set; }
    }

    /// <summary>
    /// Files error reports in ClickUp (API v2). The token and the list come from the environment
    /// (CLICKUP_API_TOKEN, CLICKUP_LIST_ID) or are set by the program; without them nothing is sent
    /// and the calls give null, which the callers treat as "no report filed". A failed request
    /// also gives null.
    /// </summary>
    public static class ClickUpAPIService
    {
        /// <summary>
        /// One client serves every call. A request that runs past 30 seconds is cancelled, and the
        /// catch below turns that into null.
        /// </summary>
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public static string BaseUrl { get; set; } = "https://api.clickup.com/api/v2/";
        /// <summary>
        /// The environment is read once, when the class is first used. Setting the property later
        /// takes effect on the next call, because Configured and the requests read it each time.
        /// </summary>
        public static string ApiToken { get; set; } = Environment.GetEnvironmentVariable("CLICKUP_API_TOKEN") ?? string.Empty;
        public static string ListId { get; set; } = Environment.GetEnvironmentVariable("CLICKUP_LIST_ID") ?? string.Empty;

        static bool Configured => !string.IsNullOrWhiteSpace(ApiToken) && !string.IsNullOrWhiteSpace(ListId);

        public static async Task<TaskCreationResponse> POST_Task(ClickUpTask task)
        {
            if (task == null || !Configured) return null;
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, BaseUrl + "list/" + Uri.EscapeDataString(ListId) + "/task"))
                {
                    // The token is sent as the bare Authorization value with no scheme, and
                    // TryAddWithoutValidation keeps the header parser from rejecting it.
                    request.Headers.TryAddWithoutValidation("Authorization", ApiToken);
                    request.Content = new StringContent(JsonConvert.SerializeObject(task), Encoding.UTF8, "application/json");
                    using (var response = await http.SendAsync(request).ConfigureAwait(false))
                    {
                        if (!response.IsSuccessStatusCode) return null;
                        var created = JsonConvert.DeserializeObject<TaskCreationResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                        // Writing the id back lets the caller pass task.Id straight to the
                        // attachment upload.
                        if (created != null) task.Id = created.Id;
                        return created;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<AttachmentResponse> POST_ATTACHMENT_TO_TASK(string filePath, string taskId)
        {
            // A missing file or an empty task id returns null before any request is made.
            if (!Configured || string.IsNullOrWhiteSpace(taskId) || !File.Exists(filePath)) return null;
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, BaseUrl + "task/" + Uri.EscapeDataString(taskId) + "/attachment"))
                using (var content = new MultipartFormDataContent())
                {
                    request.Headers.TryAddWithoutValidation("Authorization", ApiToken);
                    // The whole file is read into memory and sent as one part named attachment,
                    // under its own file name.
                    var file = new ByteArrayContent(File.ReadAllBytes(filePath));
                    file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    content.Add(file, "attachment", Path.GetFileName(filePath));
                    request.Content = content;
                    using (var response = await http.SendAsync(request).ConfigureAwait(false))
                    {
                        if (!response.IsSuccessStatusCode) return null;
                        return JsonConvert.DeserializeObject<AttachmentResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
