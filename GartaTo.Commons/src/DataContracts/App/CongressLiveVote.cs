namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// One answer to a congress question; Answer is the index in CongressLive.Answers.
    /// </summary>
    public class CongressLiveVote
    {
        public int CongressId { get; set; }
        public int QuestionId { get; set; }
        public int Answer { get; set; }
        public int UserId { get; set; }
    }
}
