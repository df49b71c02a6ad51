/*
 * A plain Button subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace RenbeVel.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButtonTransparent : Button
    {
    }
}
