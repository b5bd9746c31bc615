/*
 * Records one menu choice: the level, the attribute definition, whether it is a variant, and the
 * chosen attribute id. The properties simply wrap fields with no validation, so any value is
 * accepted.
 */
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class MenuSelecao
    {
        int _Nivel;
        int _IdAtributoDefinicao;
        bool _Variante;
        int _IdAtributo;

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

        public int IdAtributo
        {
            get { return _IdAtributo; }
            set { _IdAtributo = value; }
        }
    }
}
