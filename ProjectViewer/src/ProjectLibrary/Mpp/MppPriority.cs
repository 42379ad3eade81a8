namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// The named steps of a task's priority (0 to 1000). A value between two steps keeps its
    /// number.
    /// </summary>
    public enum MppPriority
    {
        Lowest = 100,
        VeryLow = 200,
        Lower = 300,
        Low = 400,
        Medium = 500,
        High = 600,
        Higher = 700,
        VeryHigh = 800,
        Highest = 900,
        DoNotLevel = 1000
    }
}
