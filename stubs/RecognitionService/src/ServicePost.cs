// Stand-in for the recognition/content cloud service: reads the multipart body the client's Request sends.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;

namespace RecognitionService
{
    /// <summary>
    /// A posted body: the "json-data" part (JSON or form-encoded text) and the bytes of each
    /// "file" part in order.
    /// </summary>
    public class ServicePost
    {
        public string JsonData { get; private set; }
        public List<byte[]> Files { get; } = new List<byte[]>();
        private Dictionary<string, StringValues> _fields;

        /// <summary>A value of form-encoded json-data, e.g. Field("deviceId"); null when absent.</summary>
        public string Field(string name)
        {
            var fields = _fields ?? (_fields = QueryHelpers.ParseQuery(JsonData));
            return fields.TryGetValue(name, out var value) ? value.ToString() : null;
        }

        /// <summary>
        /// The boundary is taken from the raw Content-Type header ("multipart/form-data; boundary=…").
        /// A body that is not multipart is empty.
        /// </summary>
        public static async Task<ServicePost> ReadAsync(HttpRequest request)
        {
            var post = new ServicePost();
            string type = request.Headers.ContentType.ToString();
            int at = type.IndexOf("boundary=");
            if (at < 0)
                return post;
            string boundary = type.Substring(at + 9).Split(';', ',')[0].Trim().Trim('"');
            var reader = new MultipartReader(boundary, request.Body);
            MultipartSection section;
            while ((section = await reader.ReadNextSectionAsync()) != null)
            {
                var disposition = ContentDispositionHeaderValue.Parse(section.ContentDisposition);
                if (disposition.Name.Value.Trim('"') == "json-data")
                {
                    post.JsonData = await new StreamReader(section.Body).ReadToEndAsync();
                }
                else
                {
                    var bytes = new MemoryStream();
                    await section.Body.CopyToAsync(bytes);
                    post.Files.Add(bytes.ToArray());
                }
            }
            return post;
        }
    }
}
