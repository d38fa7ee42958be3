/*
 * Internal contract for content that can return its whole payload as bytes.
 */
using System.Net.Http;

namespace DraneTix.WebService
{
    internal interface IHttpProgressContent
    {
        byte[] GetContentBytes();
    }
}
