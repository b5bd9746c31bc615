using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// An error of the service or application, not of one terminal, which the monitor lists and deletes.
    /// </summary>
    [Table("MicroterminalStorageApplicationError")]
    public class MicroterminalStorageApplicationError : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<MicroterminalStorageApplicationError>
    {
        private int _IdError;
        [Column("IdError"), PrimaryKey, AutoIncrement]
        public int IdError
        {
            get => _IdError;
            set => SetProperty(ref _IdError, value);
        }

        private DateTime _DateTime;
        [Column("DateTime")]
        public DateTime DateTime
        {
            get => _DateTime;
            set => SetProperty(ref _DateTime, value);
        }

        private string _ErrorDescription;
        [Column("ErrorDescription")]
        public string ErrorDescription
        {
            get => _ErrorDescription;
            set => SetProperty(ref _ErrorDescription, value);
        }
    }
}
