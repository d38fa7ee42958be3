namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// A content reference sent to the cloud inside a ContentRequest.
    /// </summary>
    public class BaseContent
    {
        public int Id { get; set; }
        public int ContentType { get; set; }
        public int ContentView { get; set; }

        public BaseContent(int id, int contentType, int contentView)
        {
            Id = id;
            ContentType = contentType;
            ContentView = contentView;
        }
    }
}
