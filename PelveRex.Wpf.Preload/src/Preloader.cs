/*
 * Creates and immediately discards one instance each of eight types, which makes the runtime load
 * every assembly defining them.
 */
namespace PelveRex.Wpf.Preload
{
  public static class Preloader
	{
		public static void Load()
		{
			// No reference is kept, so only what construction triggers lasts after this method
			// returns.
			new Extensions.WpfStylesPreload();
			new Styles.WpfStylesPreload();
			new Controls.Preload();
			new Common.Preload();
			new Ac.WpfControls.IntegerUpDown();
			new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
			new HelpWindow.ToolTipModlessWindow.HelpItem();
			new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
		}
	}
}
