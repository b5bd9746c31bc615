using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.Tables
{
    /// <summary>
    /// The microterminal's parameters (ParametersTools).
    /// </summary>
    [Table("Parameters")]
    public class Parameters : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<Parameters>
    {
        private int _Id;
        [Column("Id"), PrimaryKey]
        public int Id
        {
            get => _Id;
            set => SetProperty(ref _Id, value);
        }

        private string _Parameter;
        [Column("Parameter")]
        public string Parameter
        {
            get => _Parameter;
            set => SetProperty(ref _Parameter, value);
        }

        private string _Description;
        [Column("Description")]
        public string Description
        {
            get => _Description;
            set => SetProperty(ref _Description, value);
        }

        private short _Type;
        [Column("Type")]
        public short Type
        {
            get => _Type;
            set => SetProperty(ref _Type, value);
        }

        private string _Value;
        [Column("Value")]
        public string Value
        {
            get => _Value;
            set => SetProperty(ref _Value, value);
        }
    }
}
