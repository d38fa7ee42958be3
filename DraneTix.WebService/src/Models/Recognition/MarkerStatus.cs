/*
 * Processing states of a marker; zero means no status has been set.
 */
namespace DraneTix.WebService.Models.Recognition
{
    public enum MarkerStatus
    {
        NotSet = 0,
        ToProcess = 1,
        Processing = 2,
        Enable = 3,
        Failed = 4
    }
}
