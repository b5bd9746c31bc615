/*
 * Maps one row of CRM_PROFISSAO, an int key and a description, to an object whose setters send
 * each assignment through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("CRM_PROFISSAO")]
    public class CrmProfissaoModel: ModelBase<CrmProfissaoModel>
    {
        private int _IdCrmProfissao;
        private string _DescProfissao;

        /// <summary>
        /// The caller assigns this key, because sqlite-net generates none without AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [Column("ID_CRM_PROFISSAO")]
        public int IdCrmProfissao { get => _IdCrmProfissao; set => SetProperty(ref _IdCrmProfissao, value, nameof(IdCrmProfissao)); }
        [Column("DESC_PROFISSAO")]
        public string DescProfissao { get => _DescProfissao; set => SetProperty(ref _DescProfissao, value, nameof(DescProfissao)); }
	}
}
