/*
 * Converts a bool to Visibility; XOR with isInverted flips which value gives Visible.
 */
using System.Windows;

namespace Beltaro.Tools
{
    public static class BooleanExtension
    {
        public static Visibility ToVisibility(this bool condiction, bool isInverted = false)
        {
            return (condiction ^ isInverted ? Visibility.Visible : Visibility.Collapsed);
        }
    }
}
