// Stand-in for System.Windows.Visibility (WPF's PresentationCore): the values the point of sale's
// message events carry for a button's visibility.
namespace System.Windows
{
    public enum Visibility : byte
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }
}
