using System;
using System.Net.Http;
using System.Collections.Generic;
using System.IO;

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
        /// Only the cached part bytes are written, one part after another. Base-class boundaries
        /// and part headers are not written by this override.
        /// </summary>
        protected override async System.Threading.Tasks.Task SerializeToStreamAsync(Stream stream, System.Net.TransportContext context)
        {
            foreach (var contentBytes in _contentsBytes)
            {
                for (int i = 0; i < contentBytes.Length; i += CHUNKSIZE)
                {
                    await stream.WriteAsync(contentBytes, i, Math.Min(CHUNKSIZE, contentBytes.Length - i));

					// Progress restarts for each part and is reported before the chunk offset
					// moves on. A 10000-byte part reports 0, 40.96 and 81.92, never 100.
					if (_progress != null)
						_progress.Report((100.0 * (i)) / contentBytes.Length);
                }
            }
        }

    }
}
