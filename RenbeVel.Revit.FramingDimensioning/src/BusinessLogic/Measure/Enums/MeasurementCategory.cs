namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    /// <summary>
    /// A new measurement takes the first member, so it is not sloped.
    /// </summary>
    public enum MeasurementCategory
    {
        Regular,
        Sloped
    }
}
