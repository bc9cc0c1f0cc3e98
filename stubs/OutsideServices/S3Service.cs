// Stand-in for the Amazon S3 object calls the head office makes through AWSSDK.S3 (AWS/S3/AWSS3.cs,
// pointed here by its config's ServiceURL with path-style addresses): PUT (plain or aws-chunked
// body), GET and DELETE of /{bucket}/{key}, and the V2 list of a bucket (GET /{bucket}?list-type=2).
// Each object is the file s3/{bucket}/{key}. Requests are not checked against their signatures.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace OutsideServices
{
    public class S3Service : HttpService
    {
        private const int ListMax = 1000;

        public S3Service(string folder) : base(folder) { }

        public override string Name { get { return "S3 (ServiceURL, path style)"; } }

        public override void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath.TrimStart('/'));
            int slash = path.IndexOf('/');
            string bucket = slash < 0 ? path : path.Substring(0, slash);
            string key = slash < 0 ? "" : path.Substring(slash + 1);
            if (bucket == "" || bucket.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || key.Split('/').Any(p => p == ".." || p == "."))
            {
                Error(context, 400, "InvalidRequest", "Bad bucket or key.");
                return;
            }
            string bucketFolder = Path.Combine(Folder, bucket);
            string file = Path.Combine(bucketFolder, key.Replace('/', Path.DirectorySeparatorChar));

            if (key == "" && request.HttpMethod == "GET")
            {
                List(context, bucketFolder, bucket);
                return;
            }
            switch (request.HttpMethod)
            {
                case "PUT":
                    byte[] body = ReadObject(request);
                    // Makes the bucket folder on demand, whereas Amazon S3 refuses a PUT into a
                    // bucket that does not exist with NoSuchBucket.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllBytes(file, body);
                    context.Response.AddHeader("ETag", ETag(body));
                    context.Response.StatusCode = 200;
                    context.Response.Close();
                    break;
                case "GET":
                case "HEAD":
                    if (!File.Exists(file))
                    {
                        Error(context, 404, "NoSuchKey", "The specified key does not exist.");
                        break;
                    }
                    // The whole file is always sent and a Range header is ignored, whereas Amazon
                    // S3 answers a range request with 206 and only the asked-for bytes.
                    byte[] content = File.ReadAllBytes(file);
                    context.Response.StatusCode = 200;
                    // The type is guessed from the file extension, whereas Amazon S3 returns the
                    // Content-Type that was stored with the object when it was put.
                    context.Response.ContentType = ContentType(file);
                    context.Response.AddHeader("ETag", ETag(content));
                    context.Response.AddHeader("Last-Modified", File.GetLastWriteTimeUtc(file).ToString("R"));
                    context.Response.ContentLength64 = content.Length;
                    if (request.HttpMethod == "GET") context.Response.OutputStream.Write(content, 0, content.Length);
                    context.Response.Close();
                    break;
                case "DELETE":
                    if (File.Exists(file)) File.Delete(file);
                    context.Response.StatusCode = 204;
                    context.Response.Close();
                    break;
                default:
                    Error(context, 405, "MethodNotAllowed", "The specified method is not allowed against this resource.");
                    break;
            }
        }

        /// <summary>The object's bytes; an aws-chunked body ("size;chunk-signature=...") is taken out of its chunks.</summary>
        private static byte[] ReadObject(HttpListenerRequest request)
        {
            MemoryStream raw = new MemoryStream();
            request.InputStream.CopyTo(raw);
            byte[] bytes = raw.ToArray();
            string sha = request.Headers["x-amz-content-sha256"] ?? "";
            if (!sha.StartsWith("STREAMING-") && (request.Headers["Content-Encoding"] ?? "").IndexOf("aws-chunked", StringComparison.OrdinalIgnoreCase) < 0)
                return bytes;
            MemoryStream data = new MemoryStream();
            int at = 0;
            while (at < bytes.Length)
            {
                int lineEnd = IndexOf(bytes, at);
                if (lineEnd < 0) break;
                string header = Encoding.ASCII.GetString(bytes, at, lineEnd - at);
                int size = int.Parse(header.Split(';')[0], NumberStyles.HexNumber);
                if (size == 0) break;
                data.Write(bytes, lineEnd + 2, size);
                at = lineEnd + 2 + size + 2;
            }
            return data.ToArray();
        }

        private static int IndexOf(byte[] bytes, int from)
        {
            for (int i = from; i + 1 < bytes.Length; i++)
                if (bytes[i] == '\r' && bytes[i + 1] == '\n') return i;
            return -1;
        }

        private void List(HttpListenerContext context, string bucketFolder, string bucket)
        {
            var query = context.Request.QueryString;
            string prefix = query["prefix"] ?? "";
            // A bucket with no folder lists as empty, where Amazon S3 answers 404 NoSuchBucket,
            // and a delimiter parameter is ignored, so keys are never grouped into CommonPrefixes
            // as S3 groups them.
            var keys = (Directory.Exists(bucketFolder) ? Directory.GetFiles(bucketFolder, "*", SearchOption.AllDirectories) : new string[0])
                .Select(f => f.Substring(bucketFolder.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .Where(k => k.StartsWith(prefix, StringComparison.Ordinal))
                .OrderBy(k => k, StringComparer.Ordinal)
                .ToList();
            int start = 0;
            if (!string.IsNullOrEmpty(query["continuation-token"])) int.TryParse(query["continuation-token"], out start);
            int max;
            if (!int.TryParse(query["max-keys"], out max) || max < 1 || max > ListMax) max = ListMax;
            var page = keys.Skip(start).Take(max).ToList();
            bool truncated = start + page.Count < keys.Count;

            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ListBucketResult xmlns=\"http://s3.amazonaws.com/doc/2006-03-01/\">");
            xml.Append("<Name>").Append(SecurityElement.Escape(bucket)).Append("</Name><Prefix>").Append(SecurityElement.Escape(prefix)).Append("</Prefix>");
            xml.Append("<KeyCount>").Append(page.Count).Append("</KeyCount><MaxKeys>").Append(max).Append("</MaxKeys>");
            xml.Append("<IsTruncated>").Append(truncated ? "true" : "false").Append("</IsTruncated>");
            if (truncated) xml.Append("<NextContinuationToken>").Append(start + page.Count).Append("</NextContinuationToken>");
            foreach (string key in page)
            {
                string file = Path.Combine(bucketFolder, key.Replace('/', Path.DirectorySeparatorChar));
                xml.Append("<Contents><Key>").Append(SecurityElement.Escape(key)).Append("</Key>")
                    .Append("<LastModified>").Append(File.GetLastWriteTimeUtc(file).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture)).Append("</LastModified>")
                    .Append("<ETag>").Append(SecurityElement.Escape(ETag(File.ReadAllBytes(file)))).Append("</ETag>")
                    .Append("<Size>").Append(new FileInfo(file).Length).Append("</Size><StorageClass>STANDARD</StorageClass></Contents>");
            }
            xml.Append("</ListBucketResult>");
            Reply(context, 200, "application/xml", xml.ToString());
        }

        private static string ETag(byte[] content)
        {
            using (MD5 md5 = MD5.Create())
                return "\"" + BitConverter.ToString(md5.ComputeHash(content)).Replace("-", "").ToLowerInvariant() + "\"";
        }

        private static string ContentType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".txt": return "text/plain";
                case ".html": return "text/html";
                default: return "application/octet-stream";
            }
        }

        private static void Error(HttpListenerContext context, int status, string code, string message)
        {
            Reply(context, status, "application/xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>" + code + "</Code><Message>"
                + SecurityElement.Escape(message) + "</Message></Error>");
        }
    }
}
