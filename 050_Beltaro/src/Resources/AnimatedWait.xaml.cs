/*
 * A WPF user control that starts or stops a Storyboard resource keyed "Storyboard" to match the
 * boolean On property. A change to On runs PropertyOnModified, which looks up the storyboard on
 * first use and then calls Begin or Stop. The Loaded handler looks the resource up again and
 * applies the current On value, so a value set before loading still takes effect. Assigning the
 * Storyboard property raises PropertyChanged through SetProperty.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Resources
{
    /// <summary>
    /// Interaction logic for AnimatedWait.xaml
    /// </summary>
    public partial class AnimatedWait : UserControl
    {
        public AnimatedWait()
        {
            this.InitializeComponent();
        }

        public static readonly DependencyProperty OnProperty = DependencyProperty.Register("On", typeof(bool), typeof(AnimatedWait), 
                new PropertyMetadata(false, PropertyOnModified));

        public bool On
        {
            get
            {
                return (bool)GetValue(OnProperty);
            }
            // Setting On from code runs the change callback inside SetValue and then calls Begin
            // or Stop again here. Bindings bypass this setter and rely only on the callback.
            set
            {
                SetValue(OnProperty, value);

                if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                {
                    // no op in design mode
                }
                else
                {
                    if (value && this.Storyboard != null)
                    {
                        this.Storyboard.Begin();
                    }
                    else
                    {
                        if (this.Storyboard != null)
                        {
                            this.Storyboard.Stop();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The callback fires only when the value actually changes. Setting false on a fresh
        /// control, where the default is already false, does nothing. The lookup is done here
        /// because the callback can run before Loaded has found the resource.
        /// </summary>
        public static void PropertyOnModified(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((d as AnimatedWait).Storyboard == null)
            {
                (d as AnimatedWait).Storyboard = (d as AnimatedWait).TryFindResource("Storyboard") as Storyboard;
            }

            if ((bool)e.NewValue)
            {
                (d as AnimatedWait).Storyboard.Begin();
            }
            else
            {
                (d as AnimatedWait).Storyboard.Stop();
            }
        }

        private Storyboard _Storyboard;

        public Storyboard Storyboard
        {
            get { return _Storyboard; }
            set { SetProperty(ref _Storyboard, value); }
        }

        /// <summary>
        /// Outside the designer, each load fetches the resource again and begins or stops it
        /// according to the current value of On.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // no op in design mode
            }
            else
            {
                this.Storyboard = this.TryFindResource("Storyboard") as Storyboard;

                if (On)
                {
                    this.Storyboard.Begin();
                }
                else
                {
                    this.Storyboard.Stop();
                }
            }
        }

        public Thread ThreadGetFiles { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// If the new value equals the stored one under object.Equals, nothing is raised and the
		/// method returns false. For example, assigning the same Storyboard twice raises
		/// PropertyChanged only once. CallerMemberName supplies the name of the calling property.
		/// </summary>
		public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
		{
			if (object.Equals(storage, value)) return false;

			storage = value;
			OnPropertyChanged(propertyName);
			return true;
		}

		/// <summary>
		/// When nothing is subscribed, the null check makes this a no-op.
		/// </summary>
		public void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
