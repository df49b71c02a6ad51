namespace RenbeVel.BimCore.Enums
{
    /// <summary>
    /// A parameter takes the first member unless a project source is set.
    /// </summary>
    public enum ParameterSource
    {
        Undefined,
        Project
    }
}
