/*
 * Describes one menu level: its attribute definition, a variant flag, an optional parent attribute
 * id and the items selected at that level. Every property except the selection list is a plain
 * accessor with no checks. Assigning the selection list also subscribes this object to that
 * collection's change events.
 */
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class MenuDefinicao
    {
        private string _Descricao;
        private int _Nivel;
        private int _IdAtributoDefinicao;
        private bool _Variante;
        private int? _IdAtributoSuperior;
        private ObservableCollection<MenuSelecionado> _ListaSelecionado;

        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }

        public int Nivel
        {
            get { return _Nivel; }
            set { _Nivel = value; }
        }

        public int IdAtributoDefinicao
        {
            get { return _IdAtributoDefinicao; }
            set { _IdAtributoDefinicao = value; }
        }

        public bool Variante
        {
            get { return _Variante; }
            set { _Variante = value; }
        }

        public int? IdAtributoSuperior
        {
            get { return _IdAtributoSuperior; }
            set { _IdAtributoSuperior = value; }
        }

        public ObservableCollection<MenuSelecionado> ListaSelecionado
        {
            get { return _ListaSelecionado; }
            // The value must be non-null, because the handler is attached to it straight away.
            // Each assignment subscribes again without unsubscribing, so assigning the same
            // collection twice makes the handler run twice per change.
            set
            {
                _ListaSelecionado = value;
                _ListaSelecionado.CollectionChanged += ListaSelecionado_CollectionChanged;
            }
        }

        private void ListaSelecionado_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
