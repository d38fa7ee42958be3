namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// A live congress session and the question the audience votes on; Votes counts the
    /// answers received so far.
    /// </summary>
    public class CongressLive
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public int QuestionId { get; set; }
        public string Question { get; set; }
        public string[] Answers { get; set; }
        public int Votes { get; set; }
    }
}
