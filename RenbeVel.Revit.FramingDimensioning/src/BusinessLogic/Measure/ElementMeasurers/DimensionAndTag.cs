/*
 * Holds a Revit Dimension and an IndependentTag together as one settable pair.
 */
using Autodesk.Revit.DB;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    #region Auto Properties

    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    #endregion

    #region Construction

    /// <summary>
    /// Stores both arguments as given, without null checks, so either property may be null.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }

    #endregion
}
