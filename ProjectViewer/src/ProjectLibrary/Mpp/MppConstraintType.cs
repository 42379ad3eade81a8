namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// A task's constraint. The names are those of the model's constraint classes.
    /// </summary>
    public enum MppConstraintType
    {
        AsSoonAsPossible,
        AsLateAsPossible,
        MustStartOn,
        MustFinishOn,
        StartNoEarlierThan,
        StartNoLaterThan,
        FinishNoEarlierThan,
        FinishNoLaterThan
    }
}
