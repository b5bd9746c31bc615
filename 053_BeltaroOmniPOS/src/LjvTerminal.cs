/*
 * Ties a terminal to its store through ID_LOJA, fetching the store on first read and leaving that
 * reference out of serialization.
 */
using System.Xml.Serialization;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class LjvTerminal : LjvTerminalModel
    {
        private LjvLoja _LjvLojaRef;
        [One2One(typeof(LjvLoja), myColumn: "ID_LOJA")]
        public LjvLoja LjvLojaRef
        {
            get { if (_LjvLojaRef == null) GetOne2One(ref _LjvLojaRef); return _LjvLojaRef; }
            set { SetProperty(ref _LjvLojaRef, value); }
        }

        public bool ShouldSerializeLjvLojaRef() { return false; }
    }
}
