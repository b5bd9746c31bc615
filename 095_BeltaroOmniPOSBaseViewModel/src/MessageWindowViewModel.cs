/*
 * Prepares the state a message window binds to. SetArguments copies the text and icon from
 * DisplayMessageWindowEventArgs, writes log entries chosen by image type, message text and any
 * attached exception, and derives button captions, button visibility and initial focus from the
 * requested button set. Every derived value passes through a setter that calls SetProperty, so a
 * bound view sees each change. Until SetArguments runs, the three visibility flags keep their true
 * defaults and all texts are null.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class MessageWindowViewModel : ViewModelBase
    {
        private string _Message;
        private string _ImageIcon;
        private MessageWindowReturn _Return;
        private DisplayMessageWindowEventArgs _DisplayArgs;
        private string _Button1Text;
        private string _Button2Text;
        private bool _IsButtonsFocusable;
        private bool _IsKeyPressAvailable;
        private string _Button3Text;
        private bool _OkYesAbortVisible = true;
        private bool _CancelNoRetryVisible = true;
        private bool _CancelIgnoreVisible = true;

        public ICommand Copy { get; set; }
        public ICommand Ok { get; set; }
        public ICommand Cancel { get; set; }
        public ICommand Ignore { get; set; }
        
        public MessageWindowViewModel()
        {
            // CopyCommand is given this view model, while the other three commands are constructed
            // with no reference to it.
            this.Copy = new CopyCommand(this);
            this.Ok = new OkCommand();
            this.Cancel = new CancelCommand();
            this.Ignore = new IgnoreCommand();
        }

        public string Message
        {
            get { return _Message; }
            set { SetProperty(ref _Message, value); }
        }

        public string ImageIcon
        {
            get { return _ImageIcon; }
            set { SetProperty(ref _ImageIcon, value); }
        }

        public bool OkYesAbortVisible
        {
            get { return _OkYesAbortVisible; }
            set { SetProperty(ref _OkYesAbortVisible, value); }
        }

        public bool CancelNoRetryVisible
        {
            get { return _CancelNoRetryVisible; }
            set { SetProperty(ref _CancelNoRetryVisible, value); }
        }

        public bool CancelIgnoreVisible
        {
            get { return _CancelIgnoreVisible; }
            set { SetProperty(ref _CancelIgnoreVisible, value); }
        }

        public MessageWindowReturn Return
        {
            get { return _Return; }
            set { SetProperty(ref _Return, value); }
        }

        public DisplayMessageWindowEventArgs DisplayArgs
        {
            get { return _DisplayArgs; }
            set { SetProperty(ref _DisplayArgs, value); }
        }

        public string Button1Text
        {
            get { return _Button1Text; }
            set { SetProperty(ref _Button1Text, value); }
        }
        
        public string Button2Text
        {
            get { return _Button2Text; }
            set { SetProperty(ref _Button2Text, value); }
        }

        public bool IsButtonsFocusable
        {
            get { return _IsButtonsFocusable; }
            set { SetProperty(ref _IsButtonsFocusable, value); }
        }

        public bool IsKeyPressAvailable
        {
            get { return _IsKeyPressAvailable; }
            set { SetProperty(ref _IsKeyPressAvailable, value); }
        }

        public string Button3Text
        {
            get { return _Button3Text; }
            set { SetProperty(ref _Button3Text, value); }
        }

        /// <summary>
        /// Reads displayArgs without a null check, so a null argument throws at the first member
        /// access. A repeated call overwrites every property except Button3Text, which the
        /// two-button branch leaves untouched.
        /// </summary>
        public void SetArguments(DisplayMessageWindowEventArgs displayArgs)
        {
            this.DisplayArgs = displayArgs;
            this.Message = displayArgs.Message;
            this.ImageIcon = displayArgs.ImageIcon;

            // Frame 1 is the method that called SetArguments, so the log entries below are tied to
            // that caller rather than to this method.
            var ParameterHash = new ParameterHashLog(new StackTrace().GetFrame(1).GetMethod());

            // Logging happens before any exception text is appended, so these entries carry only
            // the caller's message. The lowercased substring test means a message containing that
            // text is logged as CustomerMessage even when the image is Information or Warning.
            if ((displayArgs.Image == MessageWindowImage.Error) || ((this.Message != null) && this.Message.ToLower().Contains("erro")))
            {
                Logging.Write(Logging.Event.CustomerMessage, this.Message, ParameterHash, 0);
            }
            else if ((displayArgs.Image == MessageWindowImage.Information) || (displayArgs.Image == MessageWindowImage.Warning))
            {
                Logging.Write(Logging.Event.Excessoes_Conhecidas, this.Message, ParameterHash, 0);
            }

            if (displayArgs.Exception != null)
            {
                // Appends the full exception text after two newlines, or uses it alone when
                // Message is null. For example, "Failed" plus exception text E becomes "Failed", a
                // blank line, then E.
                this.Message = (this.Message == null ? "" : this.Message + "\n\n") + displayArgs.Exception.GetCompleteExceptionMessage();
                // This entry is written in addition to any one above, so an Error image with an
                // exception produces two log writes.
                Logging.Write(Logging.Event.ExcessoesInesperadas, this.Message, ParameterHash, 0);
            }


            // Captions fall back to fixed defaults only when the supplied text is null, empty or
            // whitespace. In YesNoCancel the third slot defaults to "C". In All the defaults shift
            // one slot right, with "A" first.
            if (displayArgs.Buttons.InList(MessageWindowButton.YesNoCancel))
            {
                this.Button1Text = string.IsNullOrWhiteSpace(displayArgs.Button1Text) ? "\uF00C" : displayArgs.Button1Text;
                this.Button2Text = string.IsNullOrWhiteSpace(displayArgs.Button2Text) ? "\uF00D" : displayArgs.Button2Text;
                this.Button3Text = string.IsNullOrWhiteSpace(displayArgs.Button3Text) ? "C" : displayArgs.Button3Text;

            }
            else if (displayArgs.Buttons.InList(MessageWindowButton.All))
            {
                this.Button1Text = string.IsNullOrWhiteSpace(displayArgs.Button1Text) ? "A" : displayArgs.Button1Text;
                this.Button2Text = string.IsNullOrWhiteSpace(displayArgs.Button2Text) ? "\uF00C" : displayArgs.Button2Text;
                this.Button3Text = string.IsNullOrWhiteSpace(displayArgs.Button3Text) ? "\uF00D" : displayArgs.Button3Text;
            }
            else
            {
                // Any other button set assigns only two captions.
                this.Button1Text = string.IsNullOrWhiteSpace(displayArgs.Button1Text) ? "\uF00C" : displayArgs.Button1Text;
                this.Button2Text = string.IsNullOrWhiteSpace(displayArgs.Button2Text) ? "\uF00D" : displayArgs.Button2Text;
            }

            // Each flag is a membership test on the button set. Ok shows only the first slot, and
            // OkCancel, RetryCancel and YesNo show the first two. YesNoCancel and All show all
            // three. A value in none of these lists hides every slot.
            this.OkYesAbortVisible = displayArgs.Buttons.InList(
                MessageWindowButton.Ok, MessageWindowButton.OkCancel, MessageWindowButton.RetryCancel, MessageWindowButton.YesNo, MessageWindowButton.YesNoCancel, MessageWindowButton.All);

            this.CancelNoRetryVisible = displayArgs.Buttons.InList(
                MessageWindowButton.OkCancel, MessageWindowButton.RetryCancel, MessageWindowButton.YesNo, MessageWindowButton.YesNoCancel, MessageWindowButton.All);

            this.CancelIgnoreVisible = displayArgs.Buttons.InList(
                MessageWindowButton.YesNoCancel, MessageWindowButton.All);

            // Both flags are copied as given, and nothing else in this class reads them.
            this.IsButtonsFocusable = displayArgs.IsButtonsFocusable;
            this.IsKeyPressAvailable = displayArgs.IsKeyPressAvailable;
            // Focus is moved only when the default is the second button (Cancel, in OkCancel and
            // RetryCancel). The name passed is the Cancel command
            // property.
            if (displayArgs.DefaultButton == MessageWindowDefaultButton.SecondButton)
            {
                base.RaiseMoveFocus(nameof(Cancel));
            }
        }
    }
}
