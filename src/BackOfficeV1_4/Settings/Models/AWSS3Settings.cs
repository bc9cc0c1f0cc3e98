/*
 * Carries two parallel sets of S3 account fields for JSON binding: a plain set and a
 * Customer_-prefixed set, plus the UseCustomerSettings flag. PropertyValues returns all of them
 * keyed by their JSON names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Settings.Models
{
  [JsonObject("AWSS3Settings")]
  public class AWSS3Settings
  {
    [JsonProperty("AccountNumber")]
    public String AccountNumber { get; set; }
    [JsonProperty("AccessKey")]
    public String AccessKey { get; set; }
    [JsonProperty("SecretAccessKey")]
    public String SecretAccessKey { get; set; }
    [JsonProperty("S3BucketName")]
    public String S3BucketName { get; set; }
    /// <summary>
    /// The Customer_ fields repeat the four fields above and add client and location codes. Nothing
    /// in this class chooses between the two sets.
    /// </summary>
    [JsonProperty("Customer_AccountNumber")]
    public String Customer_AccountNumber { get; set; }
    [JsonProperty("Customer_AccessKey")]
    public String Customer_AccessKey { get; set; }
    [JsonProperty("Customer_SecretAccessKey")]
    public String Customer_SecretAccessKey { get; set; }
    [JsonProperty("Customer_S3BucketName")]
    public String Customer_S3BucketName { get; set; }
    [JsonProperty("Customer_ClientCode")]
    public String Customer_ClientCode { get; set; }
    [JsonProperty("Customer_LocationCode")]
    public String Customer_LocationCode { get; set; }
    /// <summary>
    /// Left false when the JSON does not contain it; String properties absent from the JSON stay
    /// null.
    /// </summary>
    [JsonProperty("UseCustomerSettings")]
    public Boolean UseCustomerSettings { get; set; }

    public Dictionary<String, Object> PropertyValues()
    {
      // Every value is stored as it is, so a null string becomes an entry with a null value rather
      // than a missing key. The key strings have to be kept in step with the JsonProperty names by
      // hand.
      Dictionary<String, Object> values = new Dictionary<String, Object>
      {
        { "AccountNumber", AccountNumber },
        { "AccessKey", AccessKey },
        { "SecretAccessKey", SecretAccessKey },
        { "S3BucketName", S3BucketName },
        { "Customer_AccountNumber", Customer_AccountNumber },
        { "Customer_AccessKey", Customer_AccessKey },
        { "Customer_SecretAccessKey", Customer_SecretAccessKey },
        { "Customer_S3BucketName", Customer_S3BucketName },
        { "Customer_ClientCode", Customer_ClientCode },
        { "Customer_LocationCode", Customer_LocationCode },
        { "UseCustomerSettings", UseCustomerSettings }
      };
      return values;
    }
  }
}
