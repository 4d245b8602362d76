namespace Fsm.Services
{
    /// <summary>
    /// A Google Analytics custom dimension: each value is the dimension's index (1 to 20) set in the Google Analytics admin.
    /// </summary>
    public enum TrackingDimensions
    {
    }
}
