/*
 * String HTTP content that writes its encoded bytes in 4096-byte chunks and reports percent
 * progress after each chunk. It also returns those same bytes through GetContentBytes for
 * IHttpProgressContent.
 */
using System;
using System.Net.Http;
using System.Net;
using System.IO;
using System.Text;

namespace DraneTix.WebService
{
    public class ProgressStringContent : StringContent, IHttpProgressContent
    {
        private const int CHUNKSIZE = 4096;
        private readonly byte[] _bytes;
		private readonly IProgress<double> _progress = null;

        public ProgressStringContent (string content, Encoding encoding, string mediaType, IProgress<double> progress) : base (content, encoding, mediaType)
		{
			// Encodes once with the same encoding given to the base class, so the computed length
			// and the written bytes agree.
			_bytes = encoding.GetBytes (content);

			if (progress != null)
				_progress = progress;
		}

        protected override async System.Threading.Tasks.Task SerializeToStreamAsync(Stream stream, System.Net.TransportContext context)
        {
            // Copy the content to the output stream.
            
                for (int i = 0; i < _bytes.Length; i += CHUNKSIZE)
                {
                    // For 10000 bytes the writes are 4096, 4096 and 1808 bytes long.
                    await stream.WriteAsync(_bytes, i, Math.Min(CHUNKSIZE, _bytes.Length - i));

					// Reports the offset after the chunk is written, so the last report is 100.
					// An empty string reports nothing.
					if (_progress != null)
						_progress.Report ((100.0 * (i + Math.Min(CHUNKSIZE, _bytes.Length - i))) / _bytes.Length);
                }
        }

        /// <summary>
        /// The length is the encoded byte count, not the character count: in UTF-8, "é" counts as
        /// 2.
        /// </summary>
        protected override bool TryComputeLength(out long length)
        {
            length = _bytes.Length;
            return true;
        }

        /// <summary>
        /// Returns the internal array itself, so a caller that changes it changes what is sent.
        /// </summary>
        public byte[] GetContentBytes()
        {
            return _bytes;
        }
    }
}
