/*
 * Declares an empty class by which face lists are typed.
 */
namespace RenbeVel.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
