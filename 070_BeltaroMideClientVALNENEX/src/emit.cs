using System; 
using System.ComponentModel.DataAnnotations; 
using System.ComponentModel.DataAnnotations.Schema; 

namespace Beltaro.Mid_e.Client.VALNENEX
{ 
	/// <summary>
	/// Issuing branch with its tax and address data.
	/// </summary>
	[Table("emit", Schema = "dbo")] 
	public class emit
	{
		#region Propriedades
		[Column("Id_emit", Order = 0)] 
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public Int32 Id_emit {get; set;} 

		/// <summary>
		/// CNPJ is limited to 14 characters, so it is stored without punctuation.
		/// </summary>
		[Column("CNPJ", Order = 1)]
		[MaxLength(14)]
		public String CNPJ {get; set;} 

		[Column("xFant", Order = 2)]
		[MaxLength(60)]
		public String xFant {get; set;} 

		[Column("xNome", Order = 3)]
		[MaxLength(60)]
		public String xNome {get; set;} 

		[Column("dadosEmissor", Order = 4)]
		[MaxLength(99999999)]
		public String dadosEmissor {get; set;} 

		[Column("Indica_Usuario_Autenticacao", Order = 5)]
		public Byte Indica_Usuario_Autenticacao {get; set;}

		[Column("Lx_Tipo_Filial", Order = 6)]
		public Byte Lx_Tipo_Filial {get; set;}

		[Column("Indica_Emissor", Order = 7)]
		public Byte Indica_Emissor {get; set;}

		[Column("xLgr", Order = 8)]
		[MaxLength(60)]
		public String xLgr {get; set;} 

		[Column("nro", Order = 9)]
		[MaxLength(60)]
		public String nro {get; set;} 

		[Column("xCpl", Order = 10)]
		[MaxLength(60)]
		public String xCpl {get; set;} 

		[Column("xBairro", Order = 11)]
		[MaxLength(60)]
		public String xBairro {get; set;} 

		[Column("xMun", Order = 12)]
		[MaxLength(60)]
		public String xMun {get; set;} 

		[Column("CEP", Order = 13)]
		[MaxLength(8)]
		public String CEP {get; set;} 

		[Column("IE", Order = 14)]
		[MaxLength(14)]
		public String IE {get; set;} 

		[Column("IM", Order = 15)]
		[MaxLength(15)]
		public String IM {get; set;} 

		/// <summary>
		/// The regime codes hold a single digit (decimal(1,0) in the table).
		/// </summary>
		[Column("cRegTrib", Order = 16)]
		public Nullable<decimal> cRegTrib {get; set;} 

		[Column("cRegTribISSQN", Order = 17)]
		public Nullable<decimal> cRegTribISSQN {get; set;} 

		[Column("indRatISSQN", Order = 18)]
		[MaxLength(1)]
		public String indRatISSQN {get; set;} 

		/// <summary>
		/// Nullable, so a branch may have no principal issuer.
		/// </summary>
		[Column("Id_emissorPrincipal", Order = 19)]
		public Nullable<Int32> Id_emissorPrincipal {get; set;} 

		[Column("UF", Order = 20)]
		[MaxLength(2)]
		public String UF {get; set;} 

		[Column("ValidadeCertificado", Order = 21)]
		public Nullable<DateTime> ValidadeCertificado {get; set;} 

		[Column("Permite_Contingencia", Order = 22)]
		public Nullable<Byte> Permite_Contingencia {get; set;} 

		[Column("Permite_CFe_SAT", Order = 23)]
		public Nullable<Byte> Permite_CFe_SAT {get; set;} 

		[Column("UtilizaNovaRegraNT", Order = 24)]
		public Nullable<Byte> UtilizaNovaRegraNT {get; set;} 

		[Column("dataAlteracao", Order = 25)]
		public Nullable<DateTime> dataAlteracao {get; set;} 

		[Column("Central_Contingencia", Order = 26)]
		public Byte Central_Contingencia {get; set;}

		[Column("Logo_Imagem", Order = 27)]
		public Byte[] Logo_Imagem {get; set;}

		[Column("NFCe", Order = 28)]
		public Int32 NFCe {get; set;}

		[Column("CFe", Order = 29)]
		public Int32 CFe {get; set;}

		[Column("AssCFe", Order = 30)]
		public Nullable<Int32> AssCFe {get; set;} 

		[Column("NFe", Order = 31)]
		public Int32 NFe {get; set;}

		[Column("NFe_Entrada", Order = 32)]
		public Int32 NFe_Entrada {get; set;}

		[Column("Estado_Utiliza_CFe_SAT", Order = 33)]
		public Nullable<Int32> Estado_Utiliza_CFe_SAT {get; set;} 

		[Column("Utiliza_Integrador_Sefaz", Order = 34)]
		public Nullable<Byte> Utiliza_Integrador_Sefaz {get; set;} 

		[Column("ChaveAcessoValidador", Order = 35)]
		[MaxLength(50)]
		public String ChaveAcessoValidador {get; set;} 
		#endregion

		#region Construtores
		public emit()
		{
			// These defaults apply only to entities built in code. Rows loaded by EF
			// overwrite them with the stored values.
			this.Indica_Usuario_Autenticacao = 1;
			// Lx_Tipo_Filial defaults to 1, which is Retaguarda in Tipo_Filial_Emissor.
			this.Lx_Tipo_Filial = 1;
			this.Indica_Emissor = 0;
			this.Central_Contingencia = 0;
		}
		#endregion

        #region Enumerado
        /// <summary>
        /// The values must match what Lx_Tipo_Filial stores. Renumbering them would change the
        /// description of rows that already exist.
        /// </summary>
        public enum Tipo_Filial_Emissor{
            Retaguarda = 1,
            Loja = 2,
            eCommerce = 3
        }
        #endregion

        #region Propriedades
        [NotMapped]
        public string Tipo_Filial_Descricao
        {
            get {
                // Enum.GetName returns null for any value with no member, such as 0 or 4, so
                // callers may get a null description.
                return Enum.GetName(typeof(Tipo_Filial_Emissor), this.Lx_Tipo_Filial);
            }
        }

        #endregion
    } 
} 
