using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// A terminal configured for a model: its id on the device and, for the network models (VT100, Gradual), its address.
    /// </summary>
    [Table("MicroterminalModelTerminal")]
    public class MicroterminalModelTerminal : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<MicroterminalModelTerminal>
    {
        private int _IdModel;
        [Column("IdModel"), PrimaryKey]
        public int IdModel
        {
            get => _IdModel;
            set => SetProperty(ref _IdModel, value);
        }

        private int? _Id;
        [Column("Id"), PrimaryKey]
        public int? Id
        {
            get => _Id;
            set => SetProperty(ref _Id, value);
        }

        private string _IPForVT100;
        [Column("IPForVT100")]
        public string IPForVT100
        {
            get => _IPForVT100;
            set => SetProperty(ref _IPForVT100, value);
        }
    }
}
