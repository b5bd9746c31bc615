/*
 * Maps each row of the VW_GOVERNANCA table onto one object whose public properties carry
 * sqlite-net Column names, and every setter hands the new value to SetProperty from ModelBase
 * instead of writing its field directly. These Column names are also the keys that GetColumnType,
 * GetColumnValue and SetColumnValue match by exact, case-sensitive comparison, so renaming one
 * here changes what those helpers find.
 */
using SQLite;

namespace Beltaro.RalvaVex
{
    [Table("VW_GOVERNANCA")]
    public class VwGovernancaModel : ModelBase<VwGovernancaModel>
    {

		/// <summary>
		/// Backing fields are only written through SetProperty in the setters, so assigning one
		/// directly skips whatever that call does.
		/// </summary>
		private int _IdPerfil;
        private string _DescPerfil;
        private int _IdVendedor;
        private string _CodLoja;
        private string _DescLoja;
        private string _DescModulo;
        private string _DescTransacao;
        /// <summary>
        /// Held as a byte, so this value is limited to the range 0 to 255.
        /// </summary>
        private byte _LxRegraAcessoModulo;
        private bool _IndicaTodos;

		/// <summary>
		/// id de autenticação
		/// </summary>
		[Column("ID_PERFIL")]
		public int IdPerfil
        {
            get { return _IdPerfil; }
            set
            {
                // The field is passed by ref so that SetProperty itself can assign it, and the
                // generic argument matches the field's type.
                SetProperty<int>(ref _IdPerfil, value);
            }
        }

		/// <summary>
		/// descrição de autenticação
		/// </summary>
		[Column("DESC_PERFIL")]
		public string DescPerfil
        {
            get { return _DescPerfil; }
            set
            {
                SetProperty<string>(ref _DescPerfil, value);
            }
        }

		[Column("ID_VENDEDOR")]
		public int IdVendedor
        {
            get { return _IdVendedor; }
            set
            {
                SetProperty<int>(ref _IdVendedor, value);
            }
        }

		[Column("COD_LOJA")]
		public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                SetProperty<string>(ref _CodLoja, value);
            }
        }

		[Column("DESC_LOJA")]
		public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                SetProperty<string>(ref _DescLoja, value);
            }
        }

		[Column("DESC_MODULO")]
		public string DescModulo
        {
            get { return _DescModulo; }
            set
            {
                SetProperty<string>(ref _DescModulo, value);
            }
        }

		[Column("DESC_TRANSACAO")]
		public string DescTransacao
        {
            get { return _DescTransacao; }
            set
            {
                SetProperty<string>(ref _DescTransacao, value);
            }
        }

		/// <summary>
		/// This byte property can be reached by name through GetColumnValue and SetColumnValue as
		/// "LX_REGRA_ACESSO_MODULO".
		/// </summary>
		[Column("LX_REGRA_ACESSO_MODULO")]
		public byte LxRegraAcessoModulo
        {
            get { return _LxRegraAcessoModulo; }
            set
            {
                SetProperty<byte>(ref _LxRegraAcessoModulo, value);
            }
        }

		/// <summary>
		/// Se o usuario possui acesso a alguma transação deste cenário
		/// </summary>
		[Column("INDICA_TODOS")]
		public bool IndicaTodos
        {
            get { return _IndicaTodos; }
            set
            {
                // Like the other setters, this one gives SetProperty a reference to its own field,
                // so a new bool property must follow the same pattern.
                SetProperty<bool>(ref _IndicaTodos, value);
            }
        }
    }
}
