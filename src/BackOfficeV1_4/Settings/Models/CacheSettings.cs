/*
 * Holds two Boolean cache flags bound to JSON, which PropertyValues copies into a name-keyed
 * dictionary.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("CacheSettings")]
  public class CacheSettings
  {
    /// <summary>
    /// This is a plain property, and setting it takes no lock itself.
    /// </summary>
    [JsonProperty("ThreadLock")]
    public Boolean ThreadLock { get; set; }
    [JsonProperty("CacheSaved")]
    public Boolean CacheSaved { get; set; }

    public Dictionary<String, Object> PropertyValues()
    {
      Dictionary<String, Object> values = new Dictionary<String, Object>
      {
        { "ThreadLock", ThreadLock },
        { "CacheSaved", CacheSaved }
      };
      return values;
    }
  }
}
