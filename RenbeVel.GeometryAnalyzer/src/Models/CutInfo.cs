/*
 * Declares an empty class by which cut lists are typed.
 */
namespace RenbeVel.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
