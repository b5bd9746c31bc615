using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_USUARIO_EXTERNO.
	/// </summary>
	[Table("TCS_USUARIO_EXTERNO", Schema = "LX_TCS")]
	public class TCS_USUARIO_EXTERNO : IBeltaro
	{
		/// <summary>
		/// Propriedade correspondente ao campo ID_TCS_USUARIO_EXTERNO - Identificador único do usuário na tabela TCS_USUARIO_EXTERNOS.
		/// </summary>
		[Key]
		[Column("ID_TCS_USUARIO_EXTERNO", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		public long ID_TCS_USUARIO_EXTERNO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - Identificador da empresa na tabela TBC_FILIAL ou TBC_TKN_CONSUMIDOR
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 1)]
		[Required]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo IDENTIDADE_EXTERNA - identificação do usuário externo, podendo ser um autenticador do serão (o caso do Facebook) ou email ou CNPJ/CPF
		/// </summary>
		[Column("IDENTIDADE_EXTERNA", TypeName = "varchar", Order = 2)]
		[MaxLength(250)]
		public string IDENTIDADE_EXTERNA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo NOME_USUARIO - Nome do usuário.
		/// </summary>
		[Column("NOME_USUARIO", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public string NOME_USUARIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo EMAIL - E-mail do usuário.
		/// </summary>
		[Column("EMAIL", TypeName = "varchar", Order = 4)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public string EMAIL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LX_TIPO_AUTENTICADOR - Identificação do provedor de serviço externo na origem das informações do usuário.
		/// </summary>
		[Column("LX_TIPO_AUTENTICADOR", TypeName = "tinyint", Order = 5)]
		[FunctionalPoint(@"DomainName[TipoAutenticador]")]
		public byte? LX_TIPO_AUTENTICADOR { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo DATA_CADASTRO - Data de inclusão do registro.
		/// </summary>
		[Column("DATA_CADASTRO", TypeName = "datetime", Order = 6)]
		[Required]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_CADASTRO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo FONE_CELULAR - Telefone celular do usuário.
		/// </summary>
		[Column("FONE_CELULAR", TypeName = "varchar", Order = 7)]
		[MaxLength(20)]
		public string FONE_CELULAR { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo CNPJ_CPF - Documento no formado original (sem nenhuma máscara aplicada). CNPJ (pessoas jurídicas) ou CPF (pessoas físicas).
		/// </summary>
		[Column("CNPJ_CPF", TypeName = "varchar", Order = 8)]
		[MaxLength(20)]
		public string CNPJ_CPF { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo INATIVO - Indica se o usuário está ativo ou inativo.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 9)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_DISPOSITIVO - Id do dispositivo que está logando. Usado para ecommerce.
		/// </summary>
		[Column("ID_DISPOSITIVO", TypeName = "varchar", Order = 10)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(256)]
		public string ID_DISPOSITIVO { get; set; }




        /// <summary>
        /// DATA_CADASTRO is a non-nullable DateTime and this constructor does not set it, so a new
        /// instance holds DateTime.MinValue. That date falls outside the SQL Server datetime range,
        /// which starts at 1753, so the insert fails unless the caller assigns a date first.
        /// NOME_USUARIO, EMAIL and ID_DISPOSITIVO accept empty strings but not null, so they must
        /// be set to at least "" before saving.
        /// </summary>
        public TCS_USUARIO_EXTERNO()
        {}
    }
}
