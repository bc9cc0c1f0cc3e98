// Stand-in for IdeaBlade DevForce's IdeaBlade.Util: tracing, configuration, hashing and small helpers.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
  /// <summary>Trace output.</summary>
  public static class TraceFns
  {
    public static void WriteLineIf(bool condition, string message)
    {
      if (condition) Trace.WriteLine(message);
    }
  }

  /// <summary>The persistence configuration of the process.</summary>
  public class IdeaBladeConfig
  {
    static readonly IdeaBladeConfig sInstance = new IdeaBladeConfig();

    public static IdeaBladeConfig Instance
    {
      get { return sInstance; }
    }

    public RemotingConfig Remoting { get; } = new RemotingConfig();

    /// <summary>Where a remote persistence server would be; the store here is in process whatever these say.</summary>
    public class RemotingConfig
    {
      public bool RemotePersistenceEnabled { get; set; }
      /// <summary>The server's base address, as the suite's configuration defaults it.</summary>
      public string RemoteBaseUrl { get; set; } = "http://localhost";
      string mRemoteServerUrl;
      /// <summary>The persistence server's address: as set, else the base address with the default port and service.</summary>
      public string RemoteServerUrl
      {
        get { return mRemoteServerUrl ?? (RemoteBaseUrl ?? "http://localhost") + ":9009/PersistenceServer"; }
        set { mRemoteServerUrl = value; }
      }
    }
  }

  /// <summary>The most characters a text property holds.</summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
  public class MaxTextLengthAttribute : Attribute
  {
    public MaxTextLengthAttribute(int maxLength)
    {
      MaxLength = maxLength;
    }

    public int MaxLength { get; private set; }
  }

  /// <summary>Hashing and simple symmetric encryption of text.</summary>
  public static class CryptoFns
  {
    public static byte[] MD5Hash(string text, Encoding encoding)
    {
      using (MD5 md5 = MD5.Create())
        return md5.ComputeHash(encoding.GetBytes(text ?? ""));
    }

    /// <summary>The MD5 of the text's UTF-16 bytes, as hexadecimal.</summary>
    public static string MD5HashUTF16ToString(string text)
    {
      var sb = new StringBuilder();
      foreach (byte b in MD5Hash(text, Encoding.Unicode)) sb.Append(b.ToString("x2"));
      return sb.ToString();
    }

    /// <summary>DES over the text's UTF-8 bytes, key and IV from the MD5 of the key text; base64 out.</summary>
    public static string SimpleDESEncrypt(string text, string key)
    {
      using (DES des = Des(key))
      using (var ms = new MemoryStream())
      {
        using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
        {
          byte[] data = Encoding.UTF8.GetBytes(text ?? "");
          cs.Write(data, 0, data.Length);
        }
        return Convert.ToBase64String(ms.ToArray());
      }
    }

    /// <summary>Undoes SimpleDESEncrypt.</summary>
    public static string SimpleDESDecrypt(string encrypted, string key)
    {
      byte[] data = Convert.FromBase64String(encrypted ?? "");
      using (DES des = Des(key))
      using (var ms = new MemoryStream())
      {
        using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
          cs.Write(data, 0, data.Length);
        return Encoding.UTF8.GetString(ms.ToArray());
      }
    }

    static DES Des(string key)
    {
      byte[] hash = MD5Hash(key ?? "", Encoding.UTF8);
      DES des = DES.Create();
      var k = new byte[8];
      var iv = new byte[8];
      Array.Copy(hash, 0, k, 0, 8);
      Array.Copy(hash, 8, iv, 0, 8);
      des.Key = k;
      des.IV = iv;
      return des;
    }
  }
}
