/*
 * Maps LJV_OPERACAO_VENDA_TIPO_CLIENTE rows, each pairing an ID_OPERACAO_VENDA with an
 * ID_CRM_TIPO_CLIENTE under its own integer key. The class also carries the InMemory attribute,
 * and setters go through SetProperty from ModelBase.
 */
using SQLite;

namespace Beltaro.OmniPOS
{
    [InMemory]
    [SQLite.Table("LJV_OPERACAO_VENDA_TIPO_CLIENTE")]
    public class LjvOperacaoVendaTipoClienteModel : ModelBase<LjvOperacaoVendaTipoClienteModel>
    {
        private int _IdOperacaoVendaTipoCliente;

        /// <summary>
        /// There is no AutoIncrement, so the id comes from the caller and must be unique in the
        /// table.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("ID_OPERACAO_VENDA_TIPO_CLIENTE")]
        public int IdOperacaoVendaTipoCliente
        {
            get { return _IdOperacaoVendaTipoCliente; }
            set { SetProperty(ref _IdOperacaoVendaTipoCliente, value); }
        }

        private int _IdOperacaoVenda;
        [SQLite.Column("ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set { SetProperty(ref _IdOperacaoVenda, value); }
        }
        
        private int _IdCrmTipoCliente;
        [SQLite.Column("ID_CRM_TIPO_CLIENTE")]
        public int IdCrmTipoCliente
        {
            get { return _IdCrmTipoCliente; }
            set { SetProperty(ref _IdCrmTipoCliente, value); }
        }
    }
}
