// Stand-in for the MailChimp.Net client library (MailChimp.Net.V3, not served by the package
// registry here): the members that cMailChimp calls, talking to the Mailchimp Marketing API v3
// over HTTP (https://<dc>.api.mailchimp.com/3.0/, the data centre taken from the API key's
// suffix). Without a network the calls fail with MailChimpException, which the callers catch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using MailChimp.Net.Core;
using MailChimp.Net.Interfaces;
using MailChimp.Net.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MailChimp.Net.Interfaces
{
    public interface IMailChimpManager
    {
        IListLogic Lists { get; }
        IMemberLogic Members { get; }
    }

    public interface IListLogic
    {
        /// <summary>
        /// Takes no request argument, unlike MailChimp.Net, whose GetAllAsync accepts an optional
        /// ListRequest; this stub asks for a single page of at most 1000 lists and never fetches
        /// more.
        /// </summary>
        Task<IEnumerable<List>> GetAllAsync();
    }

    public interface IMemberLogic
    {
        Task<Member> AddOrUpdateAsync(string listId, Member member);
        /// <summary>
        /// Unlike MailChimp.Net, which takes an optional MemberRequest here, the stub has no
        /// request argument and reads one page of at most 1000 members, so later members never show
        /// up.
        /// </summary>
        Task<IEnumerable<Member>> GetAllAsync(string listId);
    }
}

namespace MailChimp.Net.Core
{
    /// <summary>An error answer of the API, or a request that could not be sent.</summary>
    public class MailChimpException : Exception
    {
        /// <summary>
        /// Carries only a message, unlike MailChimp.Net's MailChimpException, which also exposes
        /// the API's problem fields such as Detail, Title and Status.
        /// </summary>
        public MailChimpException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>The HTTP side shared by the logic classes.</summary>
    internal sealed class MailChimpClient
    {
        readonly HttpClient _http;

        public MailChimpClient(string apiKey)
        {
            apiKey = apiKey ?? string.Empty;
            int dash = apiKey.LastIndexOf('-');
            string dc = dash >= 0 ? apiKey.Substring(dash + 1) : "us1";
            _http = new HttpClient { BaseAddress = new Uri("https://" + dc + ".api.mailchimp.com/3.0/"), Timeout = TimeSpan.FromSeconds(30) };
            _http.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("apikey:" + apiKey)));
        }

        public async Task<JObject> SendAsync(HttpMethod method, string path, object body = null)
        {
            try
            {
                using (var request = new HttpRequestMessage(method, path))
                {
                    if (body != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    using (var response = await _http.SendAsync(request).ConfigureAwait(false))
                    {
                        string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        if (!response.IsSuccessStatusCode)
                        {
                            string detail = text;
                            try { detail = (string)JObject.Parse(text)["detail"] ?? text; } catch (JsonException) { }
                            throw new MailChimpException((int)response.StatusCode + " " + response.ReasonPhrase + ": " + detail);
                        }
                        return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                    }
                }
            }
            catch (MailChimpException) { throw; }
            catch (Exception ex)
            {
                throw new MailChimpException(ex.Message, ex);
            }
        }
    }
}

namespace MailChimp.Net
{
    /// <summary>Entry point of the client: one API key, the list and member calls.</summary>
    public class MailChimpManager : IMailChimpManager
    {
        public MailChimpManager(string apiKey)
        {
            var client = new MailChimpClient(apiKey);
            Lists = new ListLogic(client);
            Members = new MemberLogic(client);
        }

        public IListLogic Lists { get; }
        public IMemberLogic Members { get; }

        sealed class ListLogic : IListLogic
        {
            readonly MailChimpClient _client;
            public ListLogic(MailChimpClient client) { _client = client; }

            public async Task<IEnumerable<List>> GetAllAsync()
            {
                var json = await _client.SendAsync(HttpMethod.Get, "lists?count=1000").ConfigureAwait(false);
                return (json["lists"] ?? new JArray()).ToObject<List<List>>();
            }
        }

        sealed class MemberLogic : IMemberLogic
        {
            readonly MailChimpClient _client;
            public MemberLogic(MailChimpClient client) { _client = client; }

            /// <summary>PUT to the member's hash: adds a new member or updates an existing one.</summary>
            public async Task<Member> AddOrUpdateAsync(string listId, Member member)
            {
                string hash = Hash(member.EmailAddress);
                var json = await _client.SendAsync(HttpMethod.Put, "lists/" + Uri.EscapeDataString(listId ?? "") + "/members/" + hash, member).ConfigureAwait(false);
                return json.ToObject<Member>();
            }

            public async Task<IEnumerable<Member>> GetAllAsync(string listId)
            {
                var json = await _client.SendAsync(HttpMethod.Get, "lists/" + Uri.EscapeDataString(listId ?? "") + "/members?count=1000").ConfigureAwait(false);
                return (json["members"] ?? new JArray()).ToObject<List<Member>>();
            }

            static string Hash(string email)
            {
                using (var md5 = MD5.Create())
                {
                    var bytes = md5.ComputeHash(Encoding.UTF8.GetBytes((email ?? "").ToLowerInvariant()));
                    return string.Concat(bytes.Select(b => b.ToString("x2")));
                }
            }
        }
    }
}

namespace MailChimp.Net.Models
{
    /// <summary>An audience (mailing list).</summary>
    public class List
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public enum Status
    {
        [System.Runtime.Serialization.EnumMember(Value = "subscribed")] Subscribed,
        [System.Runtime.Serialization.EnumMember(Value = "unsubscribed")] Unsubscribed,
        [System.Runtime.Serialization.EnumMember(Value = "cleaned")] Cleaned,
        [System.Runtime.Serialization.EnumMember(Value = "pending")] Pending,
        [System.Runtime.Serialization.EnumMember(Value = "transactional")] Transactional
    }

    /// <summary>A member of a list; MergeFields holds FNAME, LNAME and the like.</summary>
    public class Member
    {
        /// <summary>
        /// Only these four fields exist, whereas MailChimp.Net's Member also has Status and many
        /// more, so an update through this stub can never change an existing member's status.
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)] public string Id { get; set; }
        [JsonProperty("email_address")] public string EmailAddress { get; set; }
        [JsonProperty("status_if_new"), JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))] public Status StatusIfNew { get; set; }
        [JsonProperty("merge_fields")] public Dictionary<string, object> MergeFields { get; set; } = new Dictionary<string, object>();
    }
}
