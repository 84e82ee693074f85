// A small stand-in for Telerik's Office2019DarkTheme, written from the project's callers
// (AlgoDCopy/src/ConnectionsForm.cs, which only constructs it). It is not the vendor's code
// and applies no theme.
namespace Telerik.WinControls.Themes
{
    public class Office2019DarkTheme
    {
    }
}
