using System;
using System.Windows;
using System.Windows.Threading;

namespace Resources
{
    public static class UIElementExtension
    {
        /// <summary>
        /// Lets the element's dispatcher render what is pending before going on (the wait window
        /// shows its message while its thread keeps looping).
        /// </summary>
        public static void Refresh(this UIElement element)
        {
            element.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { }));
        }
    }
}
