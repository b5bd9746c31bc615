using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Modela a tabela 'TBC_PFJ' do banco de dados.
	/// </summary>
	[Table ("TBC_PFJ" , Schema="LX_TBC")]
	public class TBC_PFJ : IBeltaro
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TBC_PFJ"/>.
		/// </summary>
		public TBC_PFJ()
		{
			// A new record starts with INDICA_ESTRANGEIRO false, so it is treated as having a
			// domestic address unless a caller sets the flag. The column is a required bit, so the
			// property always carries a value on insert. The other INDICA_ flags are not set here
			// and keep the bool default of false. DATA_CADASTRO and DATA_ALTERACAO are also
			// required, but nothing here sets them, so they stay at DateTime.MinValue until a
			// caller assigns them.
			this.INDICA_ESTRANGEIRO = false;		}

		/// <summary>
		/// Obtém ou define o Identificador do cliente no banco de dados
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName="int")]		[Required		]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador do filtro de grupo econômico da combinação pessoa/empresa
		/// </summary>
		[Column("ID_GPECON_FILTRO", Order = 1, TypeName="int")]		[Precision(10)]
		public int? ID_GPECON_FILTRO { get; set; }

		/// <summary>
		/// Obtém ou define o Identificar da pessoa física ou jurídica
		/// </summary>
		[Key		]		[Column("ID_PFJ", Order = 2, TypeName="int")]		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]		[Required		][Precision(10)]
		public int ID_PFJ { get; set; }

		/// <summary>
		/// Obtém ou define a chave única utilizada para identificar a combinação pessoa/empresa
		/// </summary>
		[Column("CODIGO_PFJ", Order = 3, TypeName="char")]		[MaxLength(18)]
		public string CODIGO_PFJ { get; set; }

		/// <summary>
		/// Obtém ou define a Razão Social ou Nome Completo da combinação pessoa/empresa
		/// </summary>
		[Column("RAZAO_SOCIAL_NOME_COMPLETO", Order = 4, TypeName="varchar")]		[MaxLength(120)]
		public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }

		/// <summary>
		/// Obtém ou define o Nome Fantasia ou Apelido da combinação pessoa/empresa
		/// </summary>
		[Column("NOME_FANTASIA_APELIDO", Order = 5, TypeName="varchar")]		[MaxLength(60)]
		public string NOME_FANTASIA_APELIDO { get; set; }

		/// <summary>
		/// Obtém ou define o item do cadastro de Pessoas Físicas e Jurídicas equivalente a lista da finalidade: Física ou Jurídica
		/// </summary>
		[Column("LX_PFJ_FISICA_JURIDICA", Order = 6, TypeName="tinyint")]		[FunctionalPoint("DomainName[LX_PFJ_FISICA_JURIDICA]")]
		[Precision(3)]
		public byte? LX_PFJ_FISICA_JURIDICA { get; set; }

		/// <summary>
		/// Obtém ou define o CNPJ ou CPF da Pessoa Física ou Jurídica
		/// </summary>
		[Column("CNPJ_CPF", Order = 7, TypeName="varchar")]		[MaxLength(20)]
		public string CNPJ_CPF { get; set; }

		/// <summary>
		/// Obtém ou define a Inscrição Estadual da combinação pessoa/empresa
		/// </summary>
		[Column("INSCR_ESTADUAL", Order = 8, TypeName="varchar")]		[MaxLength(20)]
		public string INSCR_ESTADUAL { get; set; }

		/// <summary>
		/// Obtém ou define a inscrição Municipal da combinação pessoa/empresa
		/// </summary>
		[Column("INSCR_MUNICIPAL", Order = 9, TypeName="varchar")]		[MaxLength(20)]
		public string INSCR_MUNICIPAL { get; set; }

		/// <summary>
		/// Obtém ou define a Número de registro no SUFRAMA da pessoa/empresa
		/// </summary>
		[Column("INSCRICAO_SUFRAMA", Order = 10, TypeName="varchar")]		[MaxLength(20)]
		public string INSCRICAO_SUFRAMA { get; set; }

		/// <summary>
		/// Obtém ou define Identificador do indicador fiscal da Combinação pessoa/empresa
		/// </summary>
		[Column("ID_INDICADOR_FISCAL_PFJ", Order = 11, TypeName="smallint")]		[Precision(10)]
		public short? ID_INDICADOR_FISCAL_PFJ { get; set; }

		/// <summary>
		/// Obtém ou define Identificador do regime tributário da combinação pessoa/empresa utilizado no cálculo do PIS/COFINS
		/// </summary>
		[Column("ID_REGIME_TRIBUTARIO", Order = 12, TypeName="smallint")]		[Precision(10)]
		public short? ID_REGIME_TRIBUTARIO { get; set; }

		/// <summary>
		/// Obtém ou define Identificador do agrupador de regras associado a esta combinação pessoa/empresa.
		/// </summary>
		[Column("ID_AGRUPADOR_REGRA_PFJ", Order = 13, TypeName="int")]		[Display (Name="Id Lcf Agrupador Regra")		]
		public int? ID_AGRUPADOR_REGRA_PFJ { get; set; }

		/// <summary>
		/// Obtém ou define Registra a data de cadastro da combinação pessoa/empresa
		/// </summary>
		[Column("DATA_CADASTRO", Order = 14, TypeName="datetime")]		[Required		][Precision(23)]
		[Scale(3)]
		public DateTime DATA_CADASTRO { get; set; }

		/// <summary>
		/// Obtém ou define Registra a data da última alteração da combinação pessoa/empresa
		/// </summary>
		[Column("DATA_ALTERACAO", Order = 15, TypeName="datetime")]		[Required		][Precision(23)]
		[Scale(3)]
		public DateTime DATA_ALTERACAO { get; set; }

		/// <summary>
		/// Obtém ou define informa se a combinação pessoa/empresa é Cliente da loja
		/// </summary>
		[Column("INDICA_CLIENTE_LOJA", Order = 16, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_CLIENTE_LOJA { get; set; }

		/// <summary>
		/// Obtém ou define informa se a combinação pessoa/empresa é Fornecedor
		/// </summary>
		[Column("INDICA_FORNECEDOR", Order = 17, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_FORNECEDOR { get; set; }

		/// <summary>
		/// Obtém ou define informa se a combinação pessoa/empresa é Transportadora
		/// </summary>
		[Column("INDICA_TRANSPORTADORA", Order = 18, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_TRANSPORTADORA { get; set; }

		/// <summary>
		/// Obtém ou define informa se a combinação pessoa/empresa é Filial
		/// </summary>
		[Column("INDICA_FILIAL", Order = 19, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_FILIAL { get; set; }

		/// <summary>
		/// Obtém ou define informa se a combinação pessoa/empresa utiliza endereço estrangeiro
		/// </summary>
		[Column("INDICA_ESTRANGEIRO", Order = 20, TypeName="bit")]		[Required		]		[Precision(1)]
		public bool INDICA_ESTRANGEIRO { get; set; }

		/// <summary>
		/// Obtém ou define o Item do cadastro de Tipos de Logradouros
		/// </summary>
		[Column("LX_TIPO_LOGRADOURO", Order = 21, TypeName="tinyint")]		[FunctionalPoint("DomainName[LxTipoLogradouro]")]
		[Precision(3)]
		public byte? LX_TIPO_LOGRADOURO { get; set; }

		/// <summary>
		/// Obtém ou define o Logradouro do endereço
		/// </summary>
		[Column("LOGRADOURO", Order = 22, TypeName="varchar")]		[MaxLength(60)]
		public string LOGRADOURO { get; set; }

		/// <summary>
		/// Obtém ou define o Número da residência
		/// </summary>
		[Column("NUMERO", Order = 23, TypeName="varchar")]		[MaxLength(60)]
		public string NUMERO { get; set; }

		/// <summary>
		/// Obtém ou define o Complemento do endereço da combinação pessoa/empresa
		/// </summary>
		[Column("COMPLEMENTO", Order = 24, TypeName="varchar")]		[MaxLength(60)]
		public string COMPLEMENTO { get; set; }

		/// <summary>
		/// Obtém ou define o Bairro da combinação pessoa/empresa
		/// </summary>
		[Column("BAIRRO", Order = 25, TypeName="varchar")]		[MaxLength(60)]
		public string BAIRRO { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador do Município da combinação pessoa/empresa
		/// </summary>
		[Column("ID_MUNICIPIO", Order = 26, TypeName="int")]		public int? ID_MUNICIPIO { get; set; }

		/// <summary>
		/// Obtém ou define o Nome do Município da combinação pessoa/empresa
		/// </summary>
		[Column("MUNICIPIO", Order = 27, TypeName="varchar")]		[MaxLength(60)]
		public string MUNICIPIO { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador da UF da combinação pessoa/empresa
		/// </summary>
		[Column("ID_UF", Order = 28, TypeName="smallint")]		[Precision(5)]
		public short? ID_UF { get; set; }

		/// <summary>
		/// Obtém ou define a UF da combinação pessoa/empresa
		/// </summary>
		[Column("UF", Order = 29, TypeName="varchar")]		[MaxLength(4)]
		public string UF { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador do CEP do endereço da combinação pessoa/empresa
		/// </summary>
		[Column("ID_CEP", Order = 30, TypeName="int")]		public int? ID_CEP { get; set; }

		/// <summary>
		/// Obtém ou define o CEP do endereço da combinação pessoa/empresa
		/// </summary>
		[Column("CEP", Order = 31, TypeName="varchar")]		[MaxLength(10)]
		public string CEP { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador do País da combinação pessoa/empresa
		/// </summary>
		[Column("ID_PAIS", Order = 32, TypeName="smallint")]		[Precision(5)]
		public short? ID_PAIS { get; set; }

		/// <summary>
		/// Obtém ou define o País da combinação pessoa/empresa
		/// </summary>
		[Column("PAIS", Order = 33, TypeName="varchar")]		[MaxLength(60)]
		public string PAIS { get; set; }

		/// <summary>
		/// Obtém ou define observações sobre o endereço do cliente
		/// </summary>
		[Column("OBS_ENDERECO", Order = 34, TypeName="varchar")]		[MaxLength(250)]
		public string OBS_ENDERECO { get; set; }

		/// <summary>
		/// Obtém ou define o DDI do celular da combinação pessoa/empresa
		/// </summary>
		[Column("DDI_CELULAR", Order = 35, TypeName="varchar")]		[MaxLength(5)]
		public string DDI_CELULAR { get; set; }

		/// <summary>
		/// Obtém ou define o DDD do celular da combinação pessoa/empresa
		/// </summary>
		[Column("DDD_CELULAR", Order = 36, TypeName="varchar")]		[MaxLength(5)]
		public string DDD_CELULAR { get; set; }

		/// <summary>
		/// Obtém ou define o telefone do celular da combinação pessoa/empresa
		/// </summary>
		[Column("FONE_CELULAR", Order = 37, TypeName="varchar")]		[MaxLength(20)]
		public string FONE_CELULAR { get; set; }

		/// <summary>
		/// Obtém ou define o DDI do telefone fixo da combinação pessoa/empresa
		/// </summary>
		[Column("DDI_FIXO", Order = 38, TypeName="varchar")]		[MaxLength(5)]
		public string DDI_FIXO { get; set; }

		/// <summary>
		/// Obtém ou define o DDD do telefone fixo da combinação pessoa/empresa
		/// </summary>
		[Column("DDD_FIXO", Order = 39, TypeName="varchar")]		[MaxLength(5)]
		public string DDD_FIXO { get; set; }

		/// <summary>
		/// Obtém ou define o telefone fixo da combinação pessoa/empresa
		/// </summary>
		[Column("FONE_FIXO", Order = 40, TypeName="varchar")]		[MaxLength(20)]
		public string FONE_FIXO { get; set; }

		/// <summary>
		/// Obtém ou define o ramal do telefone fixo da combinação pessoa/empresa
		/// </summary>
		[Column("RAMAL", Order = 41, TypeName="varchar")]		[MaxLength(6)]
		public string RAMAL { get; set; }

		/// <summary>
		/// Obtém ou define o e-mail da combinação pessoa/empresa
		/// </summary>
		[Column("EMAIL", Order = 42, TypeName="varchar")]		[MaxLength(250)]
		public string EMAIL { get; set; }

		/// <summary>
		/// Obtém ou define o Identificador do último usuário que alterou os dados da combinação pessoa/empresa.
		/// </summary>
		[Column("ID_USUARIO", Order = 43, TypeName="bigint")]		public long? ID_USUARIO { get; set; }

		/// <summary>
		/// Obtém ou define o registro de TBC_FILIAL relacionado ao registro atual de TBC_PFJ.
		/// </summary>
		[InverseProperty("TBC_PFJ")]
		public virtual TBC_FILIAL TBC_FILIAL_LISTA { get; set; }
	}

	/// <summary>
	/// Modela o mapeamento entre a tabela 'TBC_PFJ' do banco de dados e a classe <see cref="TBC_PFJ"/>.
	/// </summary>
	public class TBC_PFJConfiguration : EntityTypeConfiguration<TBC_PFJ>
	{
		/// <summary>
		/// Inicializa uma nova instância de <see cref="TBC_PFJConfiguration"/>.
		/// </summary>
		public TBC_PFJConfiguration()
		{
		}
	}
}
