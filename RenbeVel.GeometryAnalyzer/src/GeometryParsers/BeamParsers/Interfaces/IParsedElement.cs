/*
 * Declares an empty marker interface; ICutsPrecollector takes its implementations as input.
 */
namespace RenbeVel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
