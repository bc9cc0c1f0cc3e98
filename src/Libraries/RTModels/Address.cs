using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace RTModels
{
    /// <summary>
    /// An address split into the fields of the address forms.
    /// </summary>
    public class AddressSimple
    {
        public string Address1 { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Zip { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
    }

    /// <summary>
    /// Splits a one-line address such as "12 Main St, Suite 4, Springfield, IL 62701, USA"
    /// (street, optional second line, city, state and zip, optional country).
    /// </summary>
    public static class AddressParser_Lite
    {
        static readonly Regex StateZip = new Regex(@"^(?<state>[A-Za-z][A-Za-z .]*?)\s+(?<zip>[A-Za-z0-9][A-Za-z0-9 -]{2,9})$");

        public static AddressSimple GetAddressFromString(string text)
        {
            var address = new AddressSimple();
            if (string.IsNullOrWhiteSpace(text)) return address;
            var parts = text.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            if (parts.Count == 0) return address;

            // The state and zip part is the last one that looks like "ST 12345"; whatever follows
            // it is the country.
            int stateIndex = -1;
            for (int i = parts.Count - 1; i >= 1; i--)
            {
                if (StateZip.IsMatch(parts[i]) && parts[i].Any(char.IsDigit)) { stateIndex = i; break; }
            }
            if (stateIndex < 0)
            {
                // No zip: street, [line 2,] city, state
                address.Address1 = parts[0];
                if (parts.Count >= 3) { address.State = parts[parts.Count - 1]; address.City = parts[parts.Count - 2]; }
                else if (parts.Count == 2) address.City = parts[1];
                if (parts.Count > 3) address.Address2 = string.Join(", ", parts.Skip(1).Take(parts.Count - 3));
                return address;
            }
            var m = StateZip.Match(parts[stateIndex]);
            address.State = m.Groups["state"].Value.Trim();
            address.Zip = m.Groups["zip"].Value.Trim();
            if (stateIndex + 1 < parts.Count) address.Country = string.Join(", ", parts.Skip(stateIndex + 1));
            address.Address1 = parts[0];
            if (stateIndex >= 2) address.City = parts[stateIndex - 1];
            if (stateIndex >= 3) address.Address2 = string.Join(", ", parts.Skip(1).Take(stateIndex - 2));
            return address;
        }
    }

    /// <summary>
    /// A place found by <see cref="GoogleApiService.QueryAsync"/>; the address lookups show and
    /// return its FormattedAddress.
    /// </summary>
    public class Place
    {
        public string FormattedAddress { get; set; }
        public string Name { get; set; }
        public override string ToString() => FormattedAddress;
    }

    /// <summary>
    /// Address suggestions from the Google Places text search. Without an API key no request is
    /// made and no suggestion is given; a failed request also gives none.
    /// </summary>
    public class GoogleApiService
    {
        static readonly Lazy<GoogleApiService> lazy = new Lazy<GoogleApiService>(() => new GoogleApiService());
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public static GoogleApiService Service => lazy.Value;

        /// <summary>Places API key; empty means no lookups.</summary>
        public string ApiKey { get; set; } = Environment.GetEnvironmentVariable("GOOGLE_PLACES_API_KEY") ?? string.Empty;

        public string BaseUrl { get; set; } = "https://maps.googleapis.com/maps/api/place/textsearch/json";

        public async Task<ICollection> QueryAsync(string text, CancellationToken token)
        {
            var places = new List<Place>();
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(ApiKey)) return places;
            try
            {
                var url = BaseUrl + "?query=" + Uri.EscapeDataString(text) + "&key=" + Uri.EscapeDataString(ApiKey);
                using (var response = await http.GetAsync(url, token).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode) return places;
                    var json = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    foreach (var result in json["results"] ?? new JArray())
                    {
                        var formatted = (string)result["formatted_address"];
                        if (!string.IsNullOrWhiteSpace(formatted))
                            places.Add(new Place { FormattedAddress = formatted, Name = (string)result["name"] });
                    }
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            return places;
        }
    }
}
