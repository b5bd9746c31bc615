// ReSharper disable InconsistentNaming

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Tools;


namespace SolsaDex.BM
{	
	/// <summary>DESCRIÇÃO:	Identificação do aplicativo PAF-ECF e Software House
	/// <para>Tabela: LJV_ID_PAF_ECF</para></summary>
	[Table(@"LJV_ID_PAF_ECF", Schema = "LX_LJV")]
	public class LJV_ID_PAF_ECF : IBeltaro
	{
		/// <summary>CAMPO: ID_BELTARO <para>Tabela: LJV_ID_PAF_ECF</para></summary>
		[Column("ID_BELTARO", Order = 0), Required, Precision(10)]
		public int ID_BELTARO { get; set; }
		
		/// <summary>DESCRIÇÃO:	LX Column: [Impotrante: Não remover] Identificador único da tabela
		/// <para>CAMPO: ID_PAF_ECF</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
		[Key, Column("ID_PAF_ECF", Order = 1), Required]
		[Precision(10)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID_PAF_ECF { get; set; }

        /// <summary>DESCRIÇÃO:	Versão do Arquivo de Requisitos do PAF-ECF 
        /// <para>CAMPO: VERSAO_PAF_ECF</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("VERSAO_PAF_ECF", Order = 2), Required(AllowEmptyStrings = true), MaxLength(20)]
        public string VERSAO_PAF_ECF { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nome comercial do PAF-ECF 
        /// <para>CAMPO: NOME_COMERCIAL</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("NOME_COMERCIAL", Order = 3), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string NOME_COMERCIAL { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nome do arquivo executável para a nomação legal do PAF-ECF 
        /// <para>CAMPO: PRINCIPAL_EXE_NOME</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("PRINCIPAL_EXE_NOME", Order = 4), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string PRINCIPAL_EXE_NOME { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o MD5 de cada arquivo identificado em 'PRINCIPAL_EXE_NOME' 
        /// <para>CAMPO: PRINCIPAL_EXE_MD5</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("PRINCIPAL_EXE_MD5", Order = 5), Required(AllowEmptyStrings = true), MaxLength(32)]
        public string PRINCIPAL_EXE_MD5 { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o MD5 do arquivo listArq.exe (arquivo de especificação via macros para geração do AT Report) 
        /// <para>CAMPO: LISTA_EXE_MD5</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("LISTA_EXE_MD5", Order = 6), Required(AllowEmptyStrings = true), MaxLength(32)]
        public string LISTA_EXE_MD5 { get; set; }

        /// <summary>DESCRIÇÃO:	Informar a versão do Executável Principal do PAF-ECF - Obrigatório informar a Versão e Release 
        /// <para>CAMPO: VERSAO_ER_PAF_ECF</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("VERSAO_ER_PAF_ECF", Order = 7), Required(AllowEmptyStrings = true), MaxLength(10)]
        public string VERSAO_ER_PAF_ECF { get; set; }

        /// <summary>DESCRIÇÃO:	Nº do Laudo da versão do executável principal do PAF-ECF 
        /// <para>CAMPO: LAUDO_PAF_ECF</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("LAUDO_PAF_ECF", Order = 8), Required(AllowEmptyStrings = true), MaxLength(20)]
        public string LAUDO_PAF_ECF { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nome empresarial da Software House que comercializa este PAF-ECF 
        /// <para>CAMPO: SH_RAZAO_SOCIAL</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_RAZAO_SOCIAL", Order = 9), Required(AllowEmptyStrings = true), MaxLength(90)]
        public string SH_RAZAO_SOCIAL { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o CNPJ da Software House (pessoa jurídica) que comercializa este PAF-ECF 
        /// <para>CAMPO: SH_CNPJ</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_CNPJ", Order = 10), Required(AllowEmptyStrings = true), MaxLength(19)]
        public string SH_CNPJ { get; set; }

        /// <summary>DESCRIÇÃO:	Informar a Inscrição Estadual da Software House (pessoa jurídica) que comercializa este PAF-ECF 
        /// <para>CAMPO: SH_IE</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_IE", Order = 11), Required(AllowEmptyStrings = true), MaxLength(19)]
        public string SH_IE { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nº de inscrição municipal da Software House (pessoa jurídica) que comercializa este PAF-ECF, caso possua 
        /// <para>CAMPO: SH_IM</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_IM", Order = 12), Required(AllowEmptyStrings = true), MaxLength(19)]
        public string SH_IM { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o endereço completo da Software House que comercializa este PAF-ECF. Nos casos em que o vendedor for pessoa física, informar o seu endereço residencial 
        /// <para>CAMPO: SH_ENDERECO</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_ENDERECO", Order = 13), MaxLength(100)]
        public string SH_ENDERECO { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nº de telefone de contato da Software House que comercializa este PAF-ECF 
        /// <para>CAMPO: SH_TELEFONE</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_TELEFONE", Order = 14), MaxLength(20)]
        public string SH_TELEFONE { get; set; }

        /// <summary>DESCRIÇÃO:	Informar o nome do contato da Software House que comercializa este PAF-ECF 
        /// <para>CAMPO: SH_CONTATO</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("SH_CONTATO", Order = 15), Required(AllowEmptyStrings = true), MaxLength(90)]
        public string SH_CONTATO { get; set; }

        /// <summary>DESCRIÇÃO:	LX Column: Status de sincronismo das informações via web. (1-PENDENTE, 2-PROCESSADO, 9-ERRO)
        /// <para>CAMPO: LX_STATUS_REGISTRO</para><para>Tabela: LJV_ID_PAF_ECF</para></summary>
        [Column("LX_STATUS_REGISTRO", Order = 16), Required, Precision(3)]
        public byte LX_STATUS_REGISTRO { get; set; }


		// Relacionamentos
		[InverseProperty("LJV_ID_PAF_ECF")]
		public virtual ICollection<LJV_ID_PAF_ECF_AUTORIZADO> LJV_ID_PAF_ECF_AUTORIZADO_LISTA { get; set; } // LJV_ID_PAF_ECF_AUTORIZADO.FK_LJV_ID_PAF_ECF
	}
	
	// Classes auxiliares
	public class LJV_ID_PAF_ECFConfiguration : EntityTypeConfiguration<LJV_ID_PAF_ECF>
	{
		/// <summary>
		/// This class adds no fluent rules. The mapping comes entirely from the attributes,
		/// including the identity key ID_PAF_ECF, which the database fills in on insert and which
		/// EF reads back after SaveChanges. Authorised rows that need this value as their foreign
		/// key must therefore be saved in the same unit of work, through the navigation property,
		/// or after the parent has been saved. The class has no decimal columns, so no precision
		/// override is needed.
		/// </summary>
		public LJV_ID_PAF_ECFConfiguration()
		{			
		}
	}
}
