/*
 * Describes one data request to the UI: field, type, length limits, message, validation regex,
 * date format and password masking. The answer comes back through Value and the SkipRequest,
 * Cancel and Back flags. Only Value, CheckFirstLine, CMC7Read and DocumentType raise
 * PropertyChanged, through SetProperty, so a bound view sees changes to those four and to no
 * others.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class RequestDataEventArgs : EventArgs, System.ComponentModel.INotifyPropertyChanged
    {
        public RequestDataEventArgs()
        {
            // Value starts as an empty string, not null. This assignment goes through SetProperty
            // before anyone can subscribe, so no listener ever sees it.
            Value = "";
        }
        
        public OnlinePaymentType OperationType { get; set; }

        public int Field { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Nullable, so an unset precision stays distinct from zero.
        /// </summary>
        public int? Precision { get; set; }

        public int MinLength { get; set; }

        public int MaxLength { get; set; }

        public string Message { get; set; }

        public string ClientVersion { get; set; }

        private string _Value;
        public string Value
        {
            get => _Value;
            set
            {
                SetProperty(ref _Value, value);
            }
        }

        public bool SkipRequest { get; set; }

        public bool Cancel { get; set; }

        public bool Back { get; set; }

        public string ExpressionRegexValidation { get; set; }

        public string ErrorMessageRegex { get; set; }

        public string DateFormat { get; set; }

        public bool IsPassword { get; set; }

        private bool _CheckFirstLine;
        public bool CheckFirstLine
        {
            get => _CheckFirstLine;
            set
            {
                SetProperty(ref _CheckFirstLine, value);
            }
        }

        private bool _CMC7Read;
        public bool CMC7Read
        {
            get => _CMC7Read;
            set
            {
                SetProperty(ref _CMC7Read, value);
            }
        }
        private int _DocumentType;
        public int DocumentType
        {
            get => _DocumentType;
            set
            {
                SetProperty(ref _DocumentType, value);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Compares with object.Equals, so assigning an equal value returns false and raises
        /// nothing. CallerMemberName fills propertyName with the calling property's name, for
        /// example "Value".
        /// </summary>
        public virtual bool SetProperty<T>(ref T storage, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        /// <summary>
        /// Public and takes any name, so outside code can signal a change for any property,
        /// including one that does not go through SetProperty.
        /// </summary>
        public void OnPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
