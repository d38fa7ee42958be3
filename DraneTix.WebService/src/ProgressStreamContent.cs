using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace DraneTix.WebService
{
    /// <summary>
    /// Stream content that reports upload progress as a percentage of the source stream's Length
    /// while copying.
    /// </summary>
    internal class ProgressStreamContent : StreamContent, IHttpProgressContent
    {
        const int DEFAULT_BUFFER_SIZE = 4096;
        private Stream      _content;
        private int         _bufferSize;
        private bool        _contentConsumed;
        private IProgress<double> _progress;

        public ProgressStreamContent(Stream content, IProgress<double> progress) : this(content, DEFAULT_BUFFER_SIZE, progress)
        {
        }

        /// <summary>
        /// Rejects a null stream and a buffer size of zero or less. The buffer size is also passed
        /// to StreamContent.
        /// </summary>
        public ProgressStreamContent(Stream content, int bufferSize, IProgress<double> progress) : base(content, bufferSize)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            if (bufferSize <= 0)
            {
                throw new ArgumentOutOfRangeException("bufferSize");
            }

            _content        = content;
            _bufferSize     = bufferSize;
            _progress       = progress;
        }

		/// <summary>
		/// Disposes the source stream after the copy, so a second serialization finds it already
		/// disposed.
		/// </summary>
		protected override async Task SerializeToStreamAsync(Stream stream, System.Net.TransportContext context)
        {
            System.Diagnostics.Contracts.Contract.Assert(stream != null);

            PrepareContent();

            // Copy the content to the output stream.
            // Release the source content when done, even if we aren't copying the whole thing, so the file gets closed.
            var buffer = new Byte[_bufferSize];
            // Needs a stream whose Length is known. A zero length makes the progress value
            // infinite or NaN.
            var size = _content.Length;

            using (_content)
            {
                int byteRead = 0;
                while (true)
                {
                    var length = await _content.ReadAsync(buffer, 0, buffer.Length);
                    // byteRead is an int, so counts past int.MaxValue overflow.
                    byteRead += length;
                    if (length <= 0)
                    {
                        break; // no more data to copy
                    }
                    stream.Write (buffer, 0, length);
					if (_progress != null)
						_progress.Report ((100.0 * (byteRead)) / size);
                }
            }
        }

        /// <summary>
        /// Always reports the source's Length. This lets the request send a fixed Content-Length.
        /// </summary>
        protected override bool TryComputeLength(out long length)
        {
            length = _content.Length;
            return true;
        }

        /// <summary>
        /// Marks the content as consumed. A repeat call rewinds a seekable stream or throws for a
        /// stream that cannot seek.
        /// </summary>
        private void PrepareContent()
        {
            if (_contentConsumed)
            {
                // If the content needs to be written to a target stream a 2nd time, then the stream must support
                // seeking (e.g. a FileStream), otherwise the stream can't be copied a second time to a target 
                // stream (e.g. a NetworkStream).
                if (_content.CanSeek)
                {
                    _content.Position = 0;
                }
                else
                {
                    throw new InvalidOperationException("SR.net_http_content_stream_already_read");
                }
            }

            _contentConsumed = true;
        }

        /// <summary>
        /// Converts stream to a byte array
        /// </summary>
        protected byte[] ToByteArray()
        {
            byte[] buf = new byte[16384];
            using (MemoryStream ms = new MemoryStream())
            {
                int cl;
                while ((cl = _content.Read(buf, 0, buf.Length)) > 0)
                    ms.Write(buf, 0, cl);

                _content.Position = 0;
                return ms.ToArray();
            }
        }

        public byte[] GetContentBytes()
        {
            return ToByteArray();
        }
    }
}
