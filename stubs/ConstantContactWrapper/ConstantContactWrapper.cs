// Stand-in for ConstantContactWrapper, a client library of the Constant Contact v3 API that no
// package registry here serves: the members that src/ConstantContact/cConstantContact.cs calls.
// Requests go over HTTP to the API base URL that the caller gives (the Constant Contact setting
// "Url"), with the API key as bearer token. Without a network they fail; the callers catch that.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ConstantContactWrapper.Components;
using ConstantContactWrapper.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ConstantContactWrapper
{
    /// <summary>Authorises a client for one API key and base URL.</summary>
    public static class CTAuth
    {
        static string _lastAuthUrl = string.Empty;

        /// <summary>
        /// Checks the key against the API (reads the account's lists). Gives the client when the
        /// API accepts the key, else null; <see cref="GetLastAuthURL"/> then tells where the key
        /// can be authorised in a web browser.
        /// </summary>
        public static CTClient Authorize(string apiKey, string url)
        {
            if (string.IsNullOrWhiteSpace(apiKey) || string.IsNullOrWhiteSpace(url)) return null;
            var client = new CTClient(apiKey, url);
            _lastAuthUrl = client.BaseUrl + "idfed?client_id=" + Uri.EscapeDataString(apiKey);
            try
            {
                var lists = Task.Run(() => client.GetContactLists(false)).Result;
                return lists != null ? client : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string GetLastAuthURL() => _lastAuthUrl;
    }

    /// <summary>Contacts and contact lists of one account.</summary>
    public class CTClient
    {
        readonly HttpClient _http;

        internal string BaseUrl { get; }

        internal CTClient(string apiKey, string url)
        {
            BaseUrl = url.EndsWith("/") ? url : url + "/";
            _http = new HttpClient { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromSeconds(30) };
            _http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);
        }

        async Task<JObject> SendAsync(HttpMethod method, string path, object body = null)
        {
            using (var request = new HttpRequestMessage(method, path))
            {
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (var response = await _http.SendAsync(request).ConfigureAwait(false))
                {
                    string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase + ": " + text);
                    return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                }
            }
        }

        public async Task<ContactSearchResults> FindContactsByEmail(string email)
        {
            var json = await SendAsync(HttpMethod.Get, "contacts?email=" + Uri.EscapeDataString(email ?? "") + "&include=list_memberships").ConfigureAwait(false);
            return new ContactSearchResults { Results = (json["contacts"] ?? new JArray()).ToObject<List<Contact>>() };
        }

        public async Task<ContactLists> GetContactLists(bool includeCount)
        {
            var json = await SendAsync(HttpMethod.Get, "contact_lists?include_membership_count=" + (includeCount ? "all" : "none")).ConfigureAwait(false);
            return new ContactLists { Results = (json["lists"] ?? new JArray()).ToObject<List<ContactList>>() };
        }

        public async Task<Contact> CreateContact(Contact contact)
        {
            var json = await SendAsync(HttpMethod.Post, "contacts", contact).ConfigureAwait(false);
            return json.ToObject<Contact>();
        }

        public async Task<Contact> UpdateContact(Contact contact)
        {
            var json = await SendAsync(HttpMethod.Put, "contacts/" + Uri.EscapeDataString(contact.Id ?? ""), contact).ConfigureAwait(false);
            return json.ToObject<Contact>();
        }
    }
}

namespace ConstantContactWrapper.Components
{
    public class ContactSearchResults
    {
        public List<Contact> Results { get; set; }
    }

    public class ContactLists
    {
        public List<ContactList> Results { get; set; }
    }
}

namespace ConstantContactWrapper.Objects
{
    /// <summary>Who creates a contact: the account owner or the contact himself.</summary>
    public enum ContactCreateSource
    {
        Account,
        Contact
    }

    public class EmailAddress
    {
        public EmailAddress() { }
        public EmailAddress(string address) { Address = address; }

        [JsonProperty("address")] public string Address { get; set; }
    }

    public class Contact
    {
        public Contact() { }
        public Contact(ContactCreateSource createSource) { CreateSource = createSource; }

        [JsonProperty("contact_id", NullValueHandling = NullValueHandling.Ignore)] public string Id { get; set; }
        [JsonProperty("first_name")] public string FirstName { get; set; }
        [JsonProperty("last_name")] public string LastName { get; set; }
        [JsonProperty("email_address")] public EmailAddress EmailAddress { get; set; }
        [JsonProperty("create_source"), JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))] public ContactCreateSource CreateSource { get; set; }
        [JsonProperty("list_memberships")] public List<string> Lists { get; set; } = new List<string>();
    }

    public class ContactList
    {
        [JsonProperty("list_id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }
}
