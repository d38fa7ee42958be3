using System;
using System.Net.Http;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DraneTix.WebService
{
    /// <summary>
    /// Multipart body that only accepts parts implementing IHttpProgressContent, so it can hold
    /// each part's raw bytes and write them in chunks with progress reports.
    /// </summary>
    public class ProgressMultipartFormDataContent : MultipartFormDataContent
    {
        private const int      CHUNKSIZE = 4096;
        private long           _dataLength;
        private List<byte[]>   _contentsBytes;
		private readonly IProgress<double> _progress = null;

        public ProgressMultipartFormDataContent(IProgress<double> progress) : base()
        {
            _contentsBytes = new List<byte[]>();

			if (progress != null)
				_progress = progress;
        }

        /// <summary>
        /// Any other content type throws ArgumentException. Each part's bytes are read once here,
        /// at Add time, and kept in memory.
        /// </summary>
        public override void Add(HttpContent content)
        {
            if (content is IHttpProgressContent)
            {
                var data = ((IHttpProgressContent)content).GetContentBytes();
                _dataLength += data.Length;
                _contentsBytes.Add(data);
                base.Add(content);
            }
            else
                throw new ArgumentException("content is not IHttpProgressContent");
        }

        /// <summary>
        /// The base overloads that take a field name or file name add the part without going
        /// through Add(HttpContent), so these set the same form-data disposition and add it there.
        /// </summary>
        public new void Add(HttpContent content, string name)
        {
            Add(content, name, null);
        }

        public new void Add(HttpContent content, string name, string fileName)
        {
            if (content.Headers.ContentDisposition == null)
                content.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data") { Name = name, FileName = fileName, FileNameStar = fileName };
            Add(content);
        }

        /// <summary>
        /// The cached part bytes are written one part after another, each after its boundary and
        /// headers as the base class frames them, so the body matches the base-computed length.
        /// </summary>
        protected override async System.Threading.Tasks.Task SerializeToStreamAsync(Stream stream, System.Net.TransportContext context)
        {
            string boundary = Headers.ContentType.Parameters.First(p => p.Name == "boundary").Value.Trim('"');
            var parts = this.ToList();
            var start = Encoding.Latin1.GetBytes("--" + boundary + "\r\n");
            await stream.WriteAsync(start, 0, start.Length);
            long written = 0;
            int part = 0;
            foreach (var contentBytes in _contentsBytes)
            {
                var head = new StringBuilder(part == 0 ? "" : "\r\n--" + boundary + "\r\n");
                foreach (var header in parts[part++].Headers.NonValidated)
                    head.Append(header.Key + ": " + string.Join(", ", header.Value) + "\r\n");
                var headBytes = Encoding.Latin1.GetBytes(head.Append("\r\n").ToString());
                await stream.WriteAsync(headBytes, 0, headBytes.Length);

                for (int i = 0; i < contentBytes.Length; i += CHUNKSIZE)
                {
                    await stream.WriteAsync(contentBytes, i, Math.Min(CHUNKSIZE, contentBytes.Length - i));

					// Progress counts all parts and is reported after each chunk, so a 10000-byte
					// body reports 40.96, 81.92 and 100.
					written += Math.Min(CHUNKSIZE, contentBytes.Length - i);
					if (_progress != null)
						_progress.Report((100.0 * written) / _dataLength);
                }
            }
            var end = Encoding.Latin1.GetBytes("\r\n--" + boundary + "--\r\n");
            await stream.WriteAsync(end, 0, end.Length);
        }

    }
}
