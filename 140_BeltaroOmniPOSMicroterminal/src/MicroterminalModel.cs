using System;
using SQLite;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// A microterminal model (RS-485, Shellby, VT100, Gradual): whether it is the one in use, its port and its terminals.
    /// </summary>
    [Table("MicroterminalModel")]
    public class MicroterminalModel : Beltaro.OmniPOS.Microterminal.ModelBase.ModelBase<MicroterminalModel>
    {
        private int _IdModel;
        [Column("IdModel"), PrimaryKey]
        public int IdModel
        {
            get => _IdModel;
            set => SetProperty(ref _IdModel, value);
        }

        private string _Description;
        [Column("Description")]
        public string Description
        {
            get => _Description;
            set => SetProperty(ref _Description, value);
        }

        private bool _IsSelected;
        [Column("IsSelected")]
        public bool IsSelected
        {
            get => _IsSelected;
            set => SetProperty(ref _IsSelected, value);
        }

        private int? _Port;
        [Column("Port")]
        public int? Port
        {
            get => _Port;
            set => SetProperty(ref _Port, value);
        }

        /// <summary>The model's terminals, read from MicroterminalModelTerminal.</summary>
        [Ignore]
        public System.Collections.ObjectModel.ObservableCollection<MicroterminalModelTerminal> MicroterminalModelTerminalList
        {
            get => _MicroterminalModelTerminalList ?? (_MicroterminalModelTerminalList = MicroterminalModelTerminal.Query(it => it.IdModel == IdModel));
            set => _MicroterminalModelTerminalList = value;
        }
        private System.Collections.ObjectModel.ObservableCollection<MicroterminalModelTerminal> _MicroterminalModelTerminalList;
    }
}
