using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// An error of one terminal, which the monitor lists and deletes.
    /// </summary>
    [Table("MicroterminalStorageError")]
    public class MicroterminalStorageError : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<MicroterminalStorageError>
    {
        private int _IdModel;
        [Column("IdModel"), PrimaryKey]
        public int IdModel
        {
            get => _IdModel;
            set => SetProperty(ref _IdModel, value);
        }

        private int _Id;
        [Column("Id"), PrimaryKey]
        public int Id
        {
            get => _Id;
            set => SetProperty(ref _Id, value);
        }

        private int _IdError;
        [Column("IdError"), PrimaryKey]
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
