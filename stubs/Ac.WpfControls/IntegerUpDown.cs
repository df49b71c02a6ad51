// Stand-in for Ac.WpfControls, a host control library that no package registry serves. The project
// only creates an IntegerUpDown to make the library load, so the class is empty.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
