/*
 * Attached properties that let a PasswordBox's Password take part in data binding and optionally
 * select its text on focus. Setting BindPassword to true subscribes HandlePasswordChanged, which
 * copies each user edit into BoundPassword; a change to BoundPassword from outside is written back
 * into Password by OnBoundPasswordChanged. The private UpdatingPassword flag is raised around that
 * copy so the callback does not write the box's own text back into it. BoundPassword only reaches
 * the box while BindPassword is true on it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS
{
    public static class PasswordBoxAssistant
    {
        #region dependencyProperty

        /// <summary>
        /// Holds the text mirrored to and from the box, defaulting to an empty string.
        /// </summary>
        public static readonly DependencyProperty BoundPassword 
            = DependencyProperty.RegisterAttached(
            "BoundPassword",
            typeof(string),
            typeof(PasswordBoxAssistant),
            new PropertyMetadata(string.Empty, OnBoundPasswordChanged));

        public static readonly DependencyProperty BindPassword 
            = DependencyProperty.RegisterAttached(
            "BindPassword", typeof(bool),
            typeof(PasswordBoxAssistant), 
            new PropertyMetadata(false, OnBindPasswordChanged));

        /// <summary>
        /// Requests that the box select all its text whenever it gets focus.
        /// </summary>
        public static readonly DependencyProperty SelectAllOnFocus
           = DependencyProperty.RegisterAttached(
           "SelectAllOnFocus",
           typeof(bool),
           typeof(PasswordBoxAssistant),
           new PropertyMetadata(false, OnSelectAllOnFocus));

        /// <summary>
        /// Per-box flag that is true only while HandlePasswordChanged is copying Password into
        /// BoundPassword.
        /// </summary>
        private static readonly DependencyProperty UpdatingPassword =
            DependencyProperty.RegisterAttached(
            "UpdatingPassword",
            typeof(bool), typeof(PasswordBoxAssistant),
            new PropertyMetadata(false));

        #endregion

        #region EventController

        private static void OnBoundPasswordChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // If BoundPassword is set before BindPassword is true, that value is not pushed into
            // the box at that time.
            if (!(d is PasswordBox box) || !GetBindPassword(d))
            {
                return;
            }

            // prevent recursion:
            box.PasswordChanged -= HandlePasswordChanged;

            string newPassword = (string)e.NewValue;

            // While the flag is up the new value came from this box, so it already holds the text.
            if (!GetUpdatingPassword(box))
            {
                box.Password = newPassword;
            }

            // Re-subscribing only after the assignment keeps the Password change from re-entering
            // HandlePasswordChanged.
            box.PasswordChanged += HandlePasswordChanged;
        }

        private static void OnBindPasswordChanged(
            DependencyObject dp, DependencyPropertyChangedEventArgs e)
        {
            // when the BindPassword attached property is set on a PasswordBox,
            // start listening to its PasswordChanged event

            if (!(dp is PasswordBox box))
            {
                return;
            }

            // The change callback runs only when the value differs, so exactly one branch runs:
            // true to false unsubscribes and false to true subscribes once.
            bool wasBound = (bool)(e.OldValue);
            bool needToBind = (bool)(e.NewValue);

            if (wasBound)
            {
                box.PasswordChanged -= HandlePasswordChanged;
            }

            if (needToBind)
            {
                box.PasswordChanged += HandlePasswordChanged;
            }
        }

        /// <summary>
        /// Setting BoundPassword raises OnBoundPasswordChanged, which sees the flag and leaves
        /// Password alone.
        /// </summary>
        private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox box = sender as PasswordBox;

            // set a flag to indicate that we're updating the password
            SetUpdatingPassword(box, true);
            // push the new password into the BoundPassword property
            SetBoundPassword(box, box.Password);
            // Lowering the flag again lets later binding updates reach the box.
            SetUpdatingPassword(box, false);
        }

        private static void OnSelectAllOnFocus(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
            {
                return;
            }

            // Subscribes box_GotFocus whenever the value changes.
            PasswordBox box = d as PasswordBox;
            box.GotFocus += box_GotFocus;
        }

        private static void box_GotFocus(object sender, RoutedEventArgs e)
        {
            PasswordBox box = sender as PasswordBox;
            box.SelectAll();
        }
        #endregion

        #region Metod

        /// <summary>
        /// The Get/Set pairs follow the naming XAML uses to read and write attached properties.
        /// </summary>
        public static void SetBindPassword(
            DependencyObject dp, bool value)
        {
            dp.SetValue(BindPassword, value);
        }

        public static bool GetBindPassword(DependencyObject dp)
        {
            return (bool)dp.GetValue(BindPassword);
        }

        public static string GetBoundPassword(DependencyObject dp)
        {
            return (string)dp.GetValue(BoundPassword);
        }

        public static void SetBoundPassword(
            DependencyObject dp, string value)
        {
            dp.SetValue(BoundPassword, value);
        }

        private static bool GetUpdatingPassword(
            DependencyObject dp)
        {
            return (bool)dp.GetValue(UpdatingPassword);
        }

        private static void SetUpdatingPassword(
            DependencyObject dp, bool value)
        {
            dp.SetValue(UpdatingPassword, value);
        }

        public static void SetSelectAllOnFocus(
            DependencyObject dp, bool value)
        {
            dp.SetValue(SelectAllOnFocus, value);
        }

        public static bool GetSelectAllOnFocus(DependencyObject dp)
        {
            return (bool)dp.GetValue(SelectAllOnFocus);
        } 
        #endregion
    }
}
