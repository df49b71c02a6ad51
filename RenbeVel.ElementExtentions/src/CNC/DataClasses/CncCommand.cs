namespace RenbeVel.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The kind of a CNC command; no member is named by the code yet.
    /// </summary>
    public enum CncCommand
    {
    }
}
