/*
 * Links a customer subtype to its customer type through column ID_CRM_TIPO_CLIENTE, loading the
 * referenced record on first read and keeping it out of serialized output.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS
{
    public partial class CrmSubtipoCliente : CrmSubtipoClienteModel
    {
        private CrmTipoCliente _CrmTipoClienteRef;
        [One2One(typeof(CrmTipoCliente), myColumn: "ID_CRM_TIPO_CLIENTE")]
        public CrmTipoCliente CrmTipoClienteRef
        {
            get { if (_CrmTipoClienteRef == null) GetOne2One(ref _CrmTipoClienteRef); return _CrmTipoClienteRef; }
            set { SetProperty(ref _CrmTipoClienteRef, value); }
        }

        public bool ShouldSerializeCrmTipoClienteRef() { return false; }
    }
}
