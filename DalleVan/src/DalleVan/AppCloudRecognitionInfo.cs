/*
 * Subclasses the recognition library's CloudRecognitionInfo, passing the request URL and database
 * names unchanged to the base constructor.
 */
using GartaTo.DataContracts.App;
using Com.Teltador.AR.Recognition.Data;

namespace DalleVan
{
    public class AppCloudRecognitionInfo : CloudRecognitionInfo
    {
        public AppCloudRecognitionInfo(string requestUrl, string[] databases) : base(requestUrl, databases)
        {
        }
    }
}
