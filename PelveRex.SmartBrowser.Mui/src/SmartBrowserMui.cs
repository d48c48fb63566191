/*
 * Passes string lookups and control-text setting on to Ac.Mui.Localization, handing over this
 * assembly with each lookup code and default value.
 */
using System.Text;
using System.Reflection;

namespace PelveRex.SmartBrowser.Mui
{
  public static class SmartBrowserMui
  {
    /// <summary>
    /// NoInlining stops this body from being inlined into a caller in another assembly, so
    /// GetExecutingAssembly returns this assembly rather than the caller's.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    { return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue); }

    public static void SetControlsText(System.Windows.Forms.Control container)
    { Ac.Mui.Localization.SetControlsText(container); }
  }

  public class SmartBrowserMuiHack
  {
    public SmartBrowserMuiHack()
    { }
  }
}
