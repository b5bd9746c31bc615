using System;
using System.Windows;
using System.Windows.Threading;

namespace Resources
{
    public static class UIElementExtension
    {
        /// <summary>Lets the element's dispatcher draw it now (the wait window's thread loops without yielding).</summary>
        public static void Refresh(this UIElement element)
        {
            element.Dispatcher.Invoke(DispatcherPriority.Render, new Action(() => { }));
        }
    }
}
