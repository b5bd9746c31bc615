using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace Beltaro.OmniPOS.Microterminal.Monitor.Views.Helpers
{
    /// <summary>Helpers of the monitor's windows.</summary>
    public static class VisualExtension
    {
        /// <summary>Draws the element now, before the work that follows keeps the window busy.</summary>
        public static void Refresh(this UIElement element)
        {
            element.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { }));
        }

        /// <summary>The first element of the type below this one in the visual tree; null when none.</summary>
        public static T FindChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var found = child as T ?? child.FindChild<T>();
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
