/*
 * Calls the web-service client's static Request methods against the service from ServiceFixture
 * and checks the answers against its ServiceData. The tests cover marker info, marker file
 * downloads with progress and cancellation, multipart uploads with progress, the sync request's
 * enumerator and the blocking call. The constructor installs Signer as the shared request listener
 * when none is set. Recorder gathers progress reports under a lock and is read after each awaited
 * call ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DraneTix.WebService;
using DraneTix.WebService.Models.Recognition;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalleVan.Tests
{
    /// <summary>L1: the web-service client (DraneTix.WebService) against the service stand-in.</summary>
    public class WebServiceTests
    {
        /// <summary>
        /// The signature is "DV " followed by the Base64 SHA-256 of method, body, date and
        /// path-and-query joined with no separator. Concatenating a null body adds nothing, so a
        /// GET with no body hashes only GET, the date and the path.
        /// </summary>
        private class Signer : IRequestListener
        {
            public string CreateSignature(string method, string body, string date, string pathAndQuery)
            {
                return "DV " + Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(method + body + date + pathAndQuery)));
            }
        }

        private class Recorder : IProgress<double>
        {
            public readonly List<double> Values = new List<double>();
            /// <summary>
            /// Report takes a lock because progress may arrive from other threads while the list
            /// grows.
            /// </summary>
            public void Report(double value) { lock (Values) Values.Add(value); }
        }

        public WebServiceTests()
        {
            // RequestListener is static and shared by every test. It is set only when null, so a
            // listener already in place stays.
            if (Request.RequestListener == null)
                Request.RequestListener = new Signer();
        }

        [Fact]
        public async Task SignedRequestAndMarkerInfo_AnswerFromServiceData()
        {
            // A GET with no body. response.Data is the marker's JSON object.
            var response = await Request.SendServerRequestAsync(ServiceFixture.BaseUri + "/ar/reco/markers/mk-0001", null, "GET");
            Assert.True(response.Result.Success);
            Assert.Equal("mk-0001", ((JObject)response.Data)["id"].ToString());

            var seed = ServiceFixture.Data.FindMarker("mk-0002");
            var info = await Request.GetMarkerInfo(ServiceFixture.BaseUri, "mk-0002");
            // Comparing tuples lets one assertion cover every field. The status must come back as
            // Enable.
            Assert.Equal(("mk-0002", seed.Name, seed.DatabaseCode, seed.CustomData, seed.Width), (info.UniqueId, info.Name, info.DatabaseCode, info.CustomData, info.Width));
            Assert.Equal((seed.UpdateDate, seed.PublishedTo, MarkerStatus.Enable), (info.UpdateDate, info.PublishedTo, info.Status));

            // An unknown id throws HttpRequestException, and the message must name the marker.
            var missing = await Assert.ThrowsAsync<HttpRequestException>(() => Request.GetMarkerInfo(ServiceFixture.BaseUri, "mk-none"));
            Assert.Equal("Marker mk-none not found", missing.Message);
        }

        [Fact]
        public async Task DownloadMarkerFile_ReturnsStoredBytesWithProgress()
        {
            var progress = new Recorder();
            // The service records AndroidApp as "3", as the Downloads check below shows.
            var bytes = await Request.DownloadMarkerFileAsync(ServiceFixture.BaseUri, "mk-0001", "dev-42", Request.OperationContextType.AndroidApp, progress, CancellationToken.None);

            Assert.Equal(ServiceFixture.Data.ReadFile(ServiceFixture.Data.FindMarker("mk-0001").File), bytes);
            // More than one report, ending at 100, shows that progress came in steps up to
            // completion.
            Assert.True(progress.Values.Count > 1);
            Assert.Equal(100, progress.Values.Last());
            Assert.Contains(ServiceFixture.Data.Downloads, d => d.SequenceEqual(new[] { "mk-0001", "dev-42", "3" }));

            // An unknown marker must fail with some exception. No progress recorder is passed
            // here.
            await Assert.ThrowsAnyAsync<Exception>(() => Request.DownloadMarkerFileAsync(ServiceFixture.BaseUri, "mk-none", "dev-42", Request.OperationContextType.AndroidApp, null, CancellationToken.None));

            // A token that is already cancelled must throw OperationCanceledException, and the
            // service must record no download for dev-43.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => Request.DownloadMarkerFileAsync(ServiceFixture.BaseUri, "mk-0001", "dev-43", Request.OperationContextType.AndroidApp, null, new CancellationToken(true)));
            Assert.DoesNotContain(ServiceFixture.Data.Downloads, d => d[1] == "dev-43");
        }

        [Fact]
        public async Task RequestWithFiles_GoesOutAsMultipartWithUploadProgress()
        {
            // The (byte)i cast wraps, so the 10,000 values cycle through 0 to 255.
            var first = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
            var second = Encoding.UTF8.GetBytes("second file");
            var progress = new Recorder();

            // The JSON body and both streams go out in one multipart request. The answer lists one
            // entry per file, in order, each with its size and fileUrl.
            var response = await Request.SendServerRequestAsync(ServiceFixture.BaseUri + "/ar/rendering/media", "{\"name\":\"clip\",\"typeCode\":2}", "POST",
                new List<Stream> { new MemoryStream(first), new MemoryStream(second) }, progress, null, CancellationToken.None);

            var stored = (JArray)response.Data;
            Assert.Equal(new[] { 10000, second.Length }, stored.Select(f => (int)f["size"]));
            // The fileUrl starts with /files/, and the rest is the key under which Uploads holds
            // the stored bytes.
            Assert.Equal(second, ServiceFixture.Data.Uploads[stored[1]["fileUrl"].ToString().Substring("/files/".Length)]);
            Assert.Contains(progress.Values, v => v > 0 && v < 100);
            Assert.Equal(100, progress.Values.Last());

            // The upload count is taken before the cancelled call and must not change after it.
            var uploads = ServiceFixture.Data.Uploads.Count;
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => Request.SendServerRequestAsync(ServiceFixture.BaseUri + "/ar/rendering/media", "{\"name\":\"clip\"}", "POST",
                new List<Stream> { new MemoryStream(second) }, null, null, new CancellationToken(true)));
            Assert.Equal(uploads, ServiceFixture.Data.Uploads.Count);
        }

        [Fact]
        public async Task ProgressMultipartContent_PostsItsNamedPartsAsAForm()
        {
            // Builds the form by hand with a json-data part and a file part named f-0, and sets
            // the Date and a DV Authorization header directly instead of going through Request.
            var content = new ProgressMultipartFormDataContent(null);
            content.Add(new ProgressStringContent("{\"name\":\"clip\"}", Encoding.UTF8, "text/html", null), "json-data");
            content.Add(new ProgressStringContent("file text", Encoding.UTF8, "application/octet-stream", null), "file", "f-0");
            var message = new HttpRequestMessage(HttpMethod.Post, ServiceFixture.BaseUri + "/ar/rendering/media") { Content = content };
            message.Headers.TryAddWithoutValidation("Date", DateTime.UtcNow.ToString("R"));
            message.Headers.TryAddWithoutValidation("Authorization", "DV test");

            // The answer's data array lists the stored files, and its first entry is the file
            // part.
            var stored = JObject.Parse(await (await new HttpClient().SendAsync(message)).Content.ReadAsStringAsync())["data"];
            Assert.Equal("file text", Encoding.UTF8.GetString(ServiceFixture.Data.Uploads[stored[0]["fileUrl"].ToString().Substring("/files/".Length)]));
        }

        [Fact]
        public void MarkersSyncRequest_StepsThroughItsMarkersAsAnEnumerator()
        {
            // Two comma-separated ids pair with two dates in each of the next two lists.
            IEnumerator<KeyValuePair<string, MarkersSyncRequest.MarkerSyncData>> request = new MarkersSyncRequest("mk-0001,mk-0002", "2017-01-01,2017-02-01", "2017-03-01,2017-04-01", 5);
            var ids = new List<string>();
            // The loop stops at three ids, so the test ends even if MoveNext never returns false.
            // Exactly the two markers must come out, in order.
            while (ids.Count < 3 && request.MoveNext())
                ids.Add(request.Current.Key);
            Assert.Equal(new[] { "mk-0001", "mk-0002" }, ids);
        }

        [Fact]
        public async Task BlockingRequest_AnswersAndNonOkStatusThrows()
        {
            // SendServerRequest blocks until the answer arrives. Here it is called with no body
            // and null as the last argument.
            var response = Request.SendServerRequest(ServiceFixture.BaseUri + "/ar/reco/markers/mk-0003", null, "GET", null);
            Assert.Equal("Apartment plan", ((JObject)response.Data)["name"].ToString());

            // An unknown path must fail in both the blocking and the async form, and the async
            // message must carry the NotFound status name.
            Assert.ThrowsAny<Exception>(() => Request.SendServerRequest(ServiceFixture.BaseUri + "/ar/reco/unknown/x", null, "GET", null));
            var notFound = await Assert.ThrowsAnyAsync<Exception>(() => Request.SendServerRequestAsync(ServiceFixture.BaseUri + "/ar/reco/unknown/x", null, "GET"));
            Assert.Contains("NotFound", notFound.Message);
        }
    }
}
