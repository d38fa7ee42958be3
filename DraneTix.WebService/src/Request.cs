/*
 * Static HTTP layer for the service. Each call builds a signed request through
 * CreateRequestMessage, sends it with a new HttpClient and turns the JSON reply into a Response.
 * The signature comes from the static RequestListener, computed from method, body, date and path,
 * so it must be set before any call. A non-empty body goes out as multipart form data, a json-data
 * part followed by optional file parts. The async paths buffer the reply through
 * downloadResponseContentStream to report download progress, and a status other than 200 ends in
 * an exception.
 */
using System;
using System.Net.Http;
using System.Net;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DraneTix.WebService.Models.Recognition;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace DraneTix.WebService
{
    public class Request
    {
        #region events

        /// <summary>
        /// Static, so one listener serves every request in the process; CreateRequestMessage asks
        /// it for the Authorization value.
        /// </summary>
        private static IRequestListener _requestListener;
        public static IRequestListener RequestListener
        {
            get
            {
                return _requestListener;
            }
            set
            {
                _requestListener = value;
            }
        }
        #endregion
        /// <summary>
        /// Throws when no listener is set; the message asks the caller to set RequestListener
        /// before using the class.
        /// </summary>
        private static void CheckRequestListener()
        {
            if (_requestListener == null)
                throw new ArgumentNullException("Prima di eseguire qualsiasi metodo della classe Request, impostare la propery RequestListener");
        }
        /// <summary>
        /// Shortcut with no files, no progress reporting and no cancellation.
        /// </summary>
        public static async Task<Response> SendServerRequestAsync(string url, string requestBody, string method)
        {
            return await SendServerRequestAsync(url, requestBody, method, null, null, null, CancellationToken.None);
        }
        public static async Task<Response> SendServerRequestAsync(string url, string requestBody, string method, List<Stream> filesToUpload, IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {


            var logStart = DateTime.Now;
            Debug.WriteLine("SendServerRequestAsync - url: " + url);
            HttpClient client = new HttpClient();
            var reqMessage = CreateRequestMessage(url, requestBody, method, filesToUpload, uploadProgress);
            HttpResponseMessage response = null;
            Debug.WriteLine("Request created at: " + (DateTime.Now - logStart).TotalMilliseconds + " milliseconds");
            string result;
            try
            {
                // ResponseHeadersRead returns as soon as headers arrive, so the body is read
                // afterwards in chunks, which lets progress and the token apply to the download.
                response = await client.SendAsync(reqMessage, HttpCompletionOption.ResponseHeadersRead, cancelToken);
                Debug.WriteLine("Request sended at: " + (DateTime.Now - logStart).TotalMilliseconds + " milliseconds");
                // Throws before reading any body when the status is not 2xx.
                var downloadStream = await downloadResponseContentStream(response, downloadProgress, cancelToken);
                Debug.WriteLine("download completed at: " + (DateTime.Now - logStart).TotalMilliseconds + " milliseconds");
                result = await new StreamReader(downloadStream).ReadToEndAsync();
                Debug.WriteLine("download content read at: " + (DateTime.Now - logStart).TotalMilliseconds + " milliseconds");
            }
            catch (WebException e)
            {
                // When the exception carries a response, its body becomes result and is raised
                // below as the message; otherwise message and stack trace are wrapped in a new
                // exception.
                if (e.Response != null)
                    using (StreamReader streamReader = new StreamReader(e.Response.GetResponseStream()))
                        result = streamReader.ReadToEnd();
                else
                    throw new Exception(e.Message + e.StackTrace, e.InnerException);
            }
            // A 2xx other than 200, such as 204, passes the download step but still ends here,
            // with the body text as the exception message.
            if (response == null || response.StatusCode != HttpStatusCode.OK)
                throw new Exception(result);
            // The body must be JSON shaped as Response: a result object and a data member.
            Response wsResponse = JsonConvert.DeserializeObject<Response>(result);
            Debug.WriteLine("response deserialized at: " + (DateTime.Now - logStart).TotalMilliseconds + " milliseconds");

            return wsResponse;
        }

        public static Response SendServerRequest(string url, string requestBody, string method, List<Stream> filesToUpload)
        {
            return SendServerRequest(url, requestBody, method, filesToUpload, null);
        }

        /// <summary>
        /// Blocking variant: waits on each task and uses ResponseContentRead, so the whole body is
        /// buffered before it is read; there is no download progress and no cancellation.
        /// </summary>
        public static Response SendServerRequest(string url, string requestBody, string method, List<Stream> filesToUpload, IProgress<double> uploadProgress)
        {
            HttpClient client = new HttpClient();
            var reqMessage = CreateRequestMessage(url, requestBody, method, filesToUpload, uploadProgress);
            Task<HttpResponseMessage> resultTask = null;
            HttpResponseMessage response = null;
            Task<string> responseStringTask = null;
            string result = null;
            try
            {
                resultTask = client.SendAsync(reqMessage, HttpCompletionOption.ResponseContentRead);
                resultTask.Wait();
                response = resultTask.Result;
                responseStringTask = response.Content.ReadAsStringAsync();
                responseStringTask.Wait();
                result = responseStringTask.Result;
            }
            catch (WebException e)
            {
                if (e.Response != null)
                    using (StreamReader streamReader = new StreamReader(e.Response.GetResponseStream()))
                        result = streamReader.ReadToEnd();
                else
                    throw new Exception(e.Message + e.StackTrace, e.InnerException);
            }

            // Any status other than 200 raises the body text as the exception message.
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(result);

            return JsonConvert.DeserializeObject<Response>(result);
        }
        private static HttpRequestMessage CreateRequestMessage(string url, string requestBody, string method, List<Stream> filesToUpload, IProgress<double> uploadProgress)
        {
            // The same RFC 1123 UTC string goes into the Date header and into the signature, so
            // both carry identical text.
            string date = DateTime.UtcNow.ToString("R");

            // A null body is signed as an empty string, so the signature input is never null.
            if (requestBody == null)
                requestBody = string.Empty;

            HttpRequestMessage reqMessage = new HttpRequestMessage(new HttpMethod(method), url);
            reqMessage.Headers.TryAddWithoutValidation("Date", date);
            // Signs method, body, date and the path with query of the parsed URI, such as
            // "/ar/reco/markers/42?download"; RequestListener must be non-null here.
            reqMessage.Headers.TryAddWithoutValidation("Authorization", RequestListener.CreateSignature(method, requestBody, date, reqMessage.RequestUri.PathAndQuery));

            // Without a body the request has no content at all; GetMarkerInfo's GET takes this
            // route.
            if (!string.IsNullOrEmpty(requestBody))
            {

                reqMessage.Content = new MultipartFormDataContent();
                // The body is the first part, named json-data, UTF-8 encoded with media type
                // text/html. uploadProgress is shared with every file part, and each part reports
                // its own 0–100 run to it.
                var dataContent = new ProgressStringContent(requestBody, Encoding.UTF8, "text/html", uploadProgress);
                dataContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data");
                dataContent.Headers.ContentDisposition.Name = "json-data";
                dataContent.Headers.ContentType.MediaType = "text/html";

                ((MultipartFormDataContent)reqMessage.Content).Add(dataContent);

                // Files are attached only inside this branch, so with an empty body filesToUpload
                // is ignored.
                if (filesToUpload != null)
                {
                    for (int i = 0; i < filesToUpload.Count; i++)
                    {
                        // Each ProgressStreamContent reports percent of its own stream, so the
                        // shared progress starts over at each file.
                        var fileContent = new ProgressStreamContent(filesToUpload[i], uploadProgress);
                        fileContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data");
                        fileContent.Headers.ContentDisposition.Name = "file";
                        // Each file part is named by its index: f-0, f-1, ...
                        fileContent.Headers.ContentDisposition.FileName = "f-" + i;
                        // Every file is labelled application/octet-stream whatever its contents.
                        fileContent.Headers.TryAddWithoutValidation("Content-Type", "application/octet-stream");

                        ((MultipartFormDataContent)reqMessage.Content).Add(fileContent);
                    }
                }
                // Setting the media type on the constructor's header keeps its boundary and sends
                // Content-Type once.
                reqMessage.Content.Headers.ContentType.MediaType = "multipart/form-data";
            }

            return reqMessage;
        }
        /// <summary>
        /// Buffers the whole body into a MemoryStream 4096 bytes at a time, checking the token
        /// before each read, and returns it rewound to 0. Progress needs a Content-Length; for
        /// 10000 bytes with full reads it reports 40.96, 81.92 and 100.
        /// </summary>
        private static async Task<Stream> downloadResponseContentStream(HttpResponseMessage response, IProgress<double> progress, CancellationToken token)
        {
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(String.Format("The request returned with HTTP status code {0}", response.StatusCode));
            }

            // -1 marks a missing Content-Length, which turns progress reporting off.
            var total = response.Content.Headers.ContentLength.HasValue ? response.Content.Headers.ContentLength.Value : -1L;
            var canReportProgress = total != -1 && progress != null;

            MemoryStream stream = new MemoryStream();

            using (Stream responseStream = await response.Content.ReadAsStreamAsync())
            {
                var totalRead = 0L;
                var buffer = new byte[4096];
                var isMoreToRead = true;

                do
                {
                    token.ThrowIfCancellationRequested();

                    var read = await responseStream.ReadAsync(buffer, 0, buffer.Length, token);

                    if (read == 0)
                    {
                        isMoreToRead = false;
                    }
                    else
                    {
                        var data = new byte[read];
                        buffer.ToList().CopyTo(0, data, 0, read);
                        await stream.WriteAsync(data, 0, data.Length);

                        totalRead += read;

                        if (canReportProgress)
                        {
                            progress.Report((totalRead * 1d) / (total * 1d) * 100);
                        }
                    }
                } while (isMoreToRead);
            }

            // Rewound so callers read from the start.
            stream.Position = 0;
            return stream;
        }
		/// <summary>
		/// POSTs to baseUrl + "/ar/reco/markers/{markerId}?download" with the form-style body
		/// deviceId=...&amp;contextType=N, N being the enum number, e.g. 3 for AndroidApp. That
		/// body is both signed and sent as the json-data part.
		/// </summary>
		public async static Task<byte[]> DownloadMarkerFileAsync(string baseUrl, string markerId, string deviceId, OperationContextType context, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            HttpClient client = new HttpClient();
			var reqMessage = CreateRequestMessage(baseUrl + "/ar/reco/markers/" + markerId + "?download", "deviceId="+deviceId+"&contextType="+(int)context, "POST", null, null);
            byte[] markerBytes;
            try
            {
                var response = await client.SendAsync(reqMessage, HttpCompletionOption.ResponseHeadersRead, cancelToken);
                var downloadStream = await downloadResponseContentStream(response, downloadProgress, cancelToken);
                // downloadResponseContentStream has already thrown for non-2xx, so this test only
                // rejects 2xx codes other than 200.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Copies the buffered stream into a second MemoryStream in 16384-byte reads to
                    // get the final array.
                    byte[] buffer = new byte[16384];
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int read;
                        while ((read = downloadStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }
                        markerBytes = ms.ToArray();
                    }
                }
                else
                {
                    throw new Exception("Invalid response");
                }
            }
            catch (WebException e)
            {
                // Only WebException is rewrapped; cancellation and other exceptions propagate
                // unchanged.
                throw new Exception(e.Message + e.StackTrace, e.InnerException);
            }
            return markerBytes;
        }

        public async static Task<GetMarkerInfo> GetMarkerInfo(string wsUri, string markerId)
        {
            // A bodyless signed GET; any status other than 200 already throws inside
            // SendServerRequestAsync.
            var response = await SendServerRequestAsync(wsUri + "/ar/reco/markers/" + markerId, String.Empty, "GET");
            if (response.Result.Success)
            {
                // Data holds the parsed JSON token, so ToString turns it back into JSON text for a
                // second, typed deserialization.
                return JsonConvert.DeserializeObject<GetMarkerInfo>(response.Data.ToString());
            }
            else
            {
                // Reached only with status 200 and success false; the service message becomes the
                // exception text.
                throw new HttpRequestException(response.Result.Message);
            }
        }

        /// <summary>
        /// Numbered from 1; DownloadMarkerFileAsync sends the number, so iOSApp goes out as 4.
        /// </summary>
        public enum OperationContextType
        {
            UnKnown = 1,
            WebApplication = 2,
            AndroidApp = 3,
            iOSApp = 4,
            WindowsPhoneApp = 5
        }
    }
}
