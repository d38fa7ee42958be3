using System;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// An entry of the cloud marker list: enough to tell new and newer markers apart.
    /// </summary>
    public class MarkerUpdateInfo
    {
        public int Id { get; set; }
        public string CrsId { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
