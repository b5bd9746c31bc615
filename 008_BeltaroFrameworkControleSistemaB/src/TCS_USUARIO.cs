using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Framework.ControleSistema.BM
{
	/// <summary>
	/// Objeto que representa a entidade TCS_USUARIO.
	/// </summary>
	[Table("TCS_USUARIO", Schema = "LX_TCS")]
	public class TCS_USUARIO
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public TCS_USUARIO()
        {
            // A fresh Guid is assigned on construction so that [Required] on UID_USUARIO never
            // sees Guid.Empty for a new user. Entity Framework also calls this constructor when
            // loading, then overwrites the value with the stored one, so an existing user keeps
            // its identifier. ID_USUARIO is marked DatabaseGeneratedOption.None and gets no value
            // here, so callers must assign a unique key before insert; otherwise it stays 0, and a
            // second unsaved user would collide with the first on that key.
            UID_USUARIO = Guid.NewGuid();
        }

		/// <summary>
		/// Propriedade correspondente ao campo ID_USUARIO - Chave primária do objeto da tabela TCS_USUARIO.
		/// </summary>
		[Key]
		[Column("ID_USUARIO", TypeName = "bigint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public long ID_USUARIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo UID_USUARIO - Id único para controle de autorização.
		/// </summary>
		[Column("UID_USUARIO", TypeName = "uniqueidentifier", Order = 1)]
		[Required]
		public Guid UID_USUARIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo NOME_USUARIO - Nome do usuário.
		/// </summary>
		[Column("NOME_USUARIO", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(250)]
		public string NOME_USUARIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo ID_BELTARO - Identificador da empresa na tabela TBC_FILIAL.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 3)]
		[Required]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo EMAIL - E-mail do usuário.
		/// </summary>
		[Column("EMAIL", TypeName = "varchar", Order = 4)]
		[MaxLength(250)]
		public string EMAIL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LX_PFJ_FISICA_JURIDICA - Flag que indica se a pessoa do cadastro é Física, Jurídica ou Ambas.
		/// </summary>
		[Column("LX_PFJ_FISICA_JURIDICA", TypeName = "tinyint", Order = 5)]
		[FunctionalPoint(@"DomainName[LX_PFJ_FISICA_JURIDICA]")]
		public byte? LX_PFJ_FISICA_JURIDICA { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo CNPJ_CPF - CNPJ ou CPF, de acordo com o tipo de pessoa selecionado.
		/// </summary>
		[Column("CNPJ_CPF", TypeName = "varchar", Order = 6)]
		[MaxLength(20)]
		public string CNPJ_CPF { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo INSCR_ESTADUAL_RG - Inscrição Estadual ou RG, de acordo com o tipo de pessoa selecionado.
		/// </summary>
		[Column("INSCR_ESTADUAL_RG", TypeName = "varchar", Order = 7)]
		[MaxLength(20)]
		public string INSCR_ESTADUAL_RG { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LX_TIPO_LOGRADOURO - Ruaa, avenida, viela etc.
		/// </summary>
		[Column("LX_TIPO_LOGRADOURO", TypeName = "tinyint", Order = 8)]
		[FunctionalPoint(@"DomainName[LxTipoLogradouro]")]
		public byte? LX_TIPO_LOGRADOURO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo LOGRADOURO - Rua, avenida, viela etc.
		/// </summary>
		[Column("LOGRADOURO", TypeName = "varchar", Order = 9)]
		[MaxLength(60)]
		public string LOGRADOURO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo NUMERO - Número.
		/// </summary>
		[Column("NUMERO", TypeName = "varchar", Order = 10)]
		[MaxLength(60)]
		public string NUMERO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo COMPLEMENTO - Informações adicionais sobre o endereço.
		/// </summary>
		[Column("COMPLEMENTO", TypeName = "varchar", Order = 11)]
		[MaxLength(60)]
		public string COMPLEMENTO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo BAIRRO - Bairro.
		/// </summary>
		[Column("BAIRRO", TypeName = "varchar", Order = 12)]
		[MaxLength(60)]
		public string BAIRRO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo MUNICIPIO - Município.
		/// </summary>
		[Column("MUNICIPIO", TypeName = "varchar", Order = 13)]
		[MaxLength(60)]
		public string MUNICIPIO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo UF - Unidade Federativa.
		/// </summary>
		[Column("UF", TypeName = "varchar", Order = 14)]
		[MaxLength(4)]
		public string UF { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo CEP - CEP.
		/// </summary>
		[Column("CEP", TypeName = "varchar", Order = 15)]
		[MaxLength(10)]
		public string CEP { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo OBS_ENDERECO - Informações adicionais sobre o endereço, normalmente usado como ponto de referência para localizar o endereço.
		/// </summary>
		[Column("OBS_ENDERECO", TypeName = "varchar", Order = 16)]
		[MaxLength(250)]
		public string OBS_ENDERECO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo FONE_CELULAR - Telefone celular do usuário.
		/// </summary>
		[Column("FONE_CELULAR", TypeName = "varchar", Order = 17)]
		[MaxLength(20)]
		public string FONE_CELULAR { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo FONE_FIXO - Telefone fixo do usuário.
		/// </summary>
		[Column("FONE_FIXO", TypeName = "varchar", Order = 18)]
		[MaxLength(20)]
		public string FONE_FIXO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo RAMAL - Ramal telefônico do usuário.
		/// </summary>
		[Column("RAMAL", TypeName = "varchar", Order = 19)]
		[MaxLength(6)]
		public string RAMAL { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo DATA_CADASTRO - Data de inclusão do registro.
		/// </summary>
		[Column("DATA_CADASTRO", TypeName = "datetime", Order = 20)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_CADASTRO { get; set; }


		/// <summary>
		/// Propriedade correspondente ao campo DATA_ALTERACAO - Data da última alteração no registro.
		/// </summary>
		[Column("DATA_ALTERACAO", TypeName = "datetime", Order = 21)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_ALTERACAO { get; set; }




        /// <summary>
        /// Each collection pairs with a navigation named TCS_USUARIO on the dependent entity.
        /// InverseProperty must match that property name exactly, or Entity Framework builds a
        /// second, separate relationship with its own foreign key column. None of these collections
        /// is initialised in the constructor, so on a newly created user they are null until lazy
        /// loading or the caller assigns them. Code that adds items to a new instance must first
        /// create the list.
        /// </summary>
        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_FILTRO> TCS_FILTRO_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_OBJETO_PERMISSAO> TCS_OBJETO_PERMISSAO_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_FAVORITO> TCS_USUARIO_FAVORITO_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_FILIAL> TCS_USUARIO_FILIAL_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_REGRA_COLUNA> TCS_USUARIO_REGRA_COLUNA_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_REGRA_MODULO> TCS_USUARIO_REGRA_MODULO_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_REGRA_TRANSACAO> TCS_USUARIO_REGRA_TRANSACAO_LISTA { get; set; }
        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_USUARIO_BANDEIRA_REDE> TCS_USUARIO_BANDEIRA_REDE_LISTA { get; set; }

        [InverseProperty("TCS_USUARIO")]
        public virtual ICollection<TCS_LAYOUT_USUARIO> TCS_LAYOUT_USUARIO_LISTA { get; set; }
    }
}
