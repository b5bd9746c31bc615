/*
 * Exposes a store's terminals and opening hours as child collections that load on first read;
 * LjvTerminal and LjvLojaHorario point back to the store through ID_LOJA.
 */
using System.Xml.Serialization;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvLoja : LjvLojaModel
    {
        private ObservableCollection<LjvTerminal> _LjvTerminalList;
        [One2Many(typeof(LjvTerminal))]
        public ObservableCollection<LjvTerminal> LjvTerminalList
        {
            // Loaded once on first read while the field is null; assigning through the setter
            // replaces the cached list through SetProperty.
            get { if (_LjvTerminalList == null) GetOne2Many(ref _LjvTerminalList); return _LjvTerminalList; }
            set { SetProperty(ref _LjvTerminalList, value); }
        }

        private ObservableCollection<LjvLojaHorario> _LjvLojaHorarioList;
        [One2Many(typeof(LjvLojaHorario))]
        public ObservableCollection<LjvLojaHorario> LjvLojaHorarioList
        {
            get { if (_LjvLojaHorarioList == null) GetOne2Many(ref _LjvLojaHorarioList); return _LjvLojaHorarioList; }
            set { SetProperty(ref _LjvLojaHorarioList, value); }
        }
    }
}
