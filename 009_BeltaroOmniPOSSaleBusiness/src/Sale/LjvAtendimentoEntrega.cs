using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>Delivery of a sale (LJV_ATENDIMENTO_ENTREGA) with its addresses and carriers.</summary>
    public class LjvAtendimentoEntrega : LjvAtendimentoEntregaModel
    {
        ObservableCollection<LjvAtendimentoEntregaEndereco> _LjvAtendimentoEntregaEnderecoList;
        [SQLite.One2Many(typeof(LjvAtendimentoEntregaEndereco))]
        public ObservableCollection<LjvAtendimentoEntregaEndereco> LjvAtendimentoEntregaEnderecoList
        {
            get
            {
                if (_LjvAtendimentoEntregaEnderecoList == null)
                    GetOne2Many(ref _LjvAtendimentoEntregaEnderecoList);
                return _LjvAtendimentoEntregaEnderecoList;
            }
            set { SetProperty(ref _LjvAtendimentoEntregaEnderecoList, value); }
        }

        ObservableCollection<LjvAtendimentoEntregaTransportadora> _LjvAtendimentoEntregaTransportadoraList;
        [SQLite.One2Many(typeof(LjvAtendimentoEntregaTransportadora))]
        public ObservableCollection<LjvAtendimentoEntregaTransportadora> LjvAtendimentoEntregaTransportadoraList
        {
            get
            {
                if (_LjvAtendimentoEntregaTransportadoraList == null)
                    GetOne2Many(ref _LjvAtendimentoEntregaTransportadoraList);
                return _LjvAtendimentoEntregaTransportadoraList;
            }
            set { SetProperty(ref _LjvAtendimentoEntregaTransportadoraList, value); }
        }

        LjvAtendimento _LjvAtendimentoRef;
        [SQLite.One2One(typeof(LjvAtendimento), "ID_ATENDIMENTO", "")]
        public LjvAtendimento LjvAtendimentoRef
        {
            get
            {
                if (_LjvAtendimentoRef == null)
                    GetOne2One(ref _LjvAtendimentoRef);
                return _LjvAtendimentoRef;
            }
            set { SetProperty(ref _LjvAtendimentoRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoRef() => false;
    }
}
