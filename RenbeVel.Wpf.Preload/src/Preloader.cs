/*
 * Creates throwaway instances of types from several libraries, so the runtime loads their
 * assemblies and runs their constructors when Load is called.
 */
using Ac.WpfControls;
using RenbeVel.HelpWindow.ToolTipModlessWindow;
using RenbeVel.TreeListViewControl;
using RenbeVel.Wpf.Controls;
using RenbeVel.Wpf.Extensions;
using RenbeVel.Wpf.Styles;
using System.Runtime;
using static RenbeVel.TreeListViewControl.TreeListViewCustom;

namespace RenbeVel.Wpf.Preload
{
  public static class Preloader
  {
    public static void Load() 
    {
      new RenbeVel.Wpf.Extensions.WpfStylesPreload();
      new RenbeVel.Wpf.Styles.WpfStylesPreload();
      new RenbeVel.Wpf.Controls.Preload();
      new RenbeVel.Wpf.Common.Preload();



      // Each object is dropped at once. Only the side effects of constructing it matter here, such
      // as loading the assembly that defines its type.
      new Ac.WpfControls.IntegerUpDown();
      new RenbeVel.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
      new RenbeVel.HelpWindow.ToolTipModlessWindow.HelpItem();
      new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
  }
}
