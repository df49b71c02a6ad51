using System.Collections.Generic;
using RenbeVel.Geometry.Extensions;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    /// <summary>
    /// Defines the direction of measurement in sloped structural framing.
    /// </summary>
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

    /// <summary>
    /// Defines the perpendicular direction on the measure direction.
    /// </summary>
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    /// <summary>
    /// Defines if the direction needs to be flip 180º in order to follow the original exercise
    /// </summary>
    public bool FlipDimension { get; set; }

    /// <summary>
    /// Defines the geometry line that holds the measurement data
    /// </summary>
    public virtual Line MeasureLine { get; set; }

    /// <summary>
    /// Defines references that takes part of the dimension sequence
    /// </summary>
    public virtual ReferenceArray References { get; set; }

    /// <summary>
    /// Defines references that can be duplicated in the take part of the dimension sequence
    /// </summary>
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

    public virtual XYZ Direction { get; set; }

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        // Both collections start empty rather than null, so references can be added right after
        // construction.
        References = new ReferenceArray();
        DuplicateReferences = [];
        // Direction starts as the zero vector, which points nowhere until a caller assigns a real
        // direction.
        Direction = XYZ.Zero;
    }

    public virtual void MoveTo(XYZ point)
    {
        // Stores the line returned by the MoveTo extension in place of the current MeasureLine, so
        // the line's new position is kept.
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    /// Only the Sloped category counts as sloped framing.
    /// </summary>
    public bool IsSlopedStrFraming()
    {
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
