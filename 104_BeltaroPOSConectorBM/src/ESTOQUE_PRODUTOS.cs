using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// Entidade de acesso a dados da tabela ESTOQUE_PRODUTOS.
	/// </summary>
    [Table("ESTOQUE_PRODUTOS", Schema = "dbo")]
    public class ESTOQUE_PRODUTOS
    {
	    /// <summary>
		/// Código de referência do produto no sistema. 	 
		/// Tipo: VARCHAR(12)(primary key). 
		/// Propriedade mapeada PRODUTO de coluna [PRODUTO] da tabela [ESTOQUE_PRODUTOS](primary key).
		/// </summary>
		[Key]
		[Column("PRODUTO", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(12)]		
        public string PRODUTO { get; set; }		

	    /// <summary>
		/// Descrição da variação de cor do produto. 	 
		/// Tipo: VARCHAR(10)(primary key). 
		/// Propriedade mapeada COR_PRODUTO de coluna [COR_PRODUTO] da tabela [ESTOQUE_PRODUTOS](primary key).
		/// </summary>
		[Key]
		[Column("COR_PRODUTO", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]		
        public string COR_PRODUTO { get; set; }		

	    /// <summary>
		/// Descrição da loja que pertence, qual o estoque que está relacionado no sistema. 	 
		/// Tipo: VARCHAR(25)(primary key). 
		/// Propriedade mapeada FILIAL de coluna [FILIAL] da tabela [ESTOQUE_PRODUTOS](primary key).
		/// </summary>
		[Key]
		[Column("FILIAL", Order = 2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[ForeignKey("FILIAIS")]
		[MaxLength(25)]		
        public string FILIAL { get; set; }		

	    /// <summary>
		/// Custo médio do produto em uso na empresa 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada CUSTO_MEDIO1 de coluna [CUSTO_MEDIO1] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("CUSTO_MEDIO1", Order = 3)]
		[Precision(14)]
		[Scale(2)]
        public decimal? CUSTO_MEDIO1 { get; set; }		

	    /// <summary>
		/// Custo médio do produto em uso na empresa 
		/// somente com imposto 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada CUSTO_MEDIO2 de coluna [CUSTO_MEDIO2] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("CUSTO_MEDIO2", Order = 4)]
		[Precision(14)]
		[Scale(2)]
        public decimal? CUSTO_MEDIO2 { get; set; }		

	    /// <summary>
		/// Custo médio do produto em uso na empresa 
		/// somente com ipi 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada CUSTO_MEDIO3 de coluna [CUSTO_MEDIO3] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("CUSTO_MEDIO3", Order = 5)]
		[Precision(14)]
		[Scale(2)]
        public decimal? CUSTO_MEDIO3 { get; set; }		

	    /// <summary>
		/// Custo médio do produto em uso na empresa 
		/// com ipi e imposto 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada CUSTO_MEDIO4 de coluna [CUSTO_MEDIO4] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("CUSTO_MEDIO4", Order = 6)]
		[Precision(14)]
		[Scale(2)]
        public decimal? CUSTO_MEDIO4 { get; set; }		

	    /// <summary>
		/// Ultimo custo do produto em uso na empresa 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMO_CUSTO1 de coluna [ULTIMO_CUSTO1] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMO_CUSTO1", Order = 7)]
		[Precision(14)]
		[Scale(2)]
        public decimal? ULTIMO_CUSTO1 { get; set; }		

	    /// <summary>
		/// Ultimo custo do produto em uso na empresa 
		/// somente com imposto 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMO_CUSTO2 de coluna [ULTIMO_CUSTO2] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMO_CUSTO2", Order = 8)]
		[Precision(14)]
		[Scale(2)]
        public decimal? ULTIMO_CUSTO2 { get; set; }		

	    /// <summary>
		/// Ultimo custo do produto em uso na empresa 
		/// somente com ipi 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMO_CUSTO3 de coluna [ULTIMO_CUSTO3] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMO_CUSTO3", Order = 9)]
		[Precision(14)]
		[Scale(2)]
        public decimal? ULTIMO_CUSTO3 { get; set; }		

	    /// <summary>
		/// Ultimo custo do produto em uso na empresa 
		/// com ipi e imposto 
		/// número de 14 caracteres com 2 decimais. 	 
		/// Tipo: DECIMAL. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMO_CUSTO4 de coluna [ULTIMO_CUSTO4] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMO_CUSTO4", Order = 10)]
		[Precision(14)]
		[Scale(2)]
        public decimal? ULTIMO_CUSTO4 { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada DATA_CUSTO_MEDIO de coluna [DATA_CUSTO_MEDIO] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("DATA_CUSTO_MEDIO", Order = 11)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_CUSTO_MEDIO { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada DATA_ULT_CUSTO de coluna [DATA_ULT_CUSTO] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("DATA_ULT_CUSTO", Order = 12)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_ULT_CUSTO { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMA_SAIDA de coluna [ULTIMA_SAIDA] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMA_SAIDA", Order = 13)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? ULTIMA_SAIDA { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ULTIMA_ENTRADA de coluna [ULTIMA_ENTRADA] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ULTIMA_ENTRADA", Order = 14)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? ULTIMA_ENTRADA { get; set; }		

	    /// <summary>
		/// Quantidade em estoque do produto na cor, filial. 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ESTOQUE de coluna [ESTOQUE] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ESTOQUE", Order = 15)]
		[Precision(10)]
        public int? ESTOQUE { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES1 de coluna [ES1] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES1", Order = 16)]
		[Precision(10)]
        public int? ES1 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES2 de coluna [ES2] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES2", Order = 17)]
		[Precision(10)]
        public int? ES2 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES3 de coluna [ES3] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES3", Order = 18)]
		[Precision(10)]
        public int? ES3 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES4 de coluna [ES4] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES4", Order = 19)]
		[Precision(10)]
        public int? ES4 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES5 de coluna [ES5] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES5", Order = 20)]
		[Precision(10)]
        public int? ES5 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES6 de coluna [ES6] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES6", Order = 21)]
		[Precision(10)]
        public int? ES6 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES7 de coluna [ES7] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES7", Order = 22)]
		[Precision(10)]
        public int? ES7 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES8 de coluna [ES8] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES8", Order = 23)]
		[Precision(10)]
        public int? ES8 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES9 de coluna [ES9] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES9", Order = 24)]
		[Precision(10)]
        public int? ES9 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES10 de coluna [ES10] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES10", Order = 25)]
		[Precision(10)]
        public int? ES10 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES11 de coluna [ES11] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES11", Order = 26)]
		[Precision(10)]
        public int? ES11 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES12 de coluna [ES12] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES12", Order = 27)]
		[Precision(10)]
        public int? ES12 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES13 de coluna [ES13] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES13", Order = 28)]
		[Precision(10)]
        public int? ES13 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES14 de coluna [ES14] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES14", Order = 29)]
		[Precision(10)]
        public int? ES14 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES15 de coluna [ES15] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES15", Order = 30)]
		[Precision(10)]
        public int? ES15 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES16 de coluna [ES16] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES16", Order = 31)]
		[Precision(10)]
        public int? ES16 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES17 de coluna [ES17] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES17", Order = 32)]
		[Precision(10)]
        public int? ES17 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES18 de coluna [ES18] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES18", Order = 33)]
		[Precision(10)]
        public int? ES18 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES19 de coluna [ES19] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES19", Order = 34)]
		[Precision(10)]
        public int? ES19 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES20 de coluna [ES20] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES20", Order = 35)]
		[Precision(10)]
        public int? ES20 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES21 de coluna [ES21] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES21", Order = 36)]
		[Precision(10)]
        public int? ES21 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES22 de coluna [ES22] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES22", Order = 37)]
		[Precision(10)]
        public int? ES22 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES23 de coluna [ES23] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES23", Order = 38)]
		[Precision(10)]
        public int? ES23 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES24 de coluna [ES24] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES24", Order = 39)]
		[Precision(10)]
        public int? ES24 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES25 de coluna [ES25] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES25", Order = 40)]
		[Precision(10)]
        public int? ES25 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES26 de coluna [ES26] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES26", Order = 41)]
		[Precision(10)]
        public int? ES26 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES27 de coluna [ES27] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES27", Order = 42)]
		[Precision(10)]
        public int? ES27 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES28 de coluna [ES28] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES28", Order = 43)]
		[Precision(10)]
        public int? ES28 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES29 de coluna [ES29] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES29", Order = 44)]
		[Precision(10)]
        public int? ES29 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES30 de coluna [ES30] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES30", Order = 45)]
		[Precision(10)]
        public int? ES30 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES31 de coluna [ES31] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES31", Order = 46)]
		[Precision(10)]
        public int? ES31 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES32 de coluna [ES32] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES32", Order = 47)]
		[Precision(10)]
        public int? ES32 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES33 de coluna [ES33] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES33", Order = 48)]
		[Precision(10)]
        public int? ES33 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES34 de coluna [ES34] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES34", Order = 49)]
		[Precision(10)]
        public int? ES34 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES35 de coluna [ES35] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES35", Order = 50)]
		[Precision(10)]
        public int? ES35 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES36 de coluna [ES36] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES36", Order = 51)]
		[Precision(10)]
        public int? ES36 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES37 de coluna [ES37] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES37", Order = 52)]
		[Precision(10)]
        public int? ES37 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES38 de coluna [ES38] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES38", Order = 53)]
		[Precision(10)]
        public int? ES38 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES39 de coluna [ES39] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES39", Order = 54)]
		[Precision(10)]
        public int? ES39 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES40 de coluna [ES40] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES40", Order = 55)]
		[Precision(10)]
        public int? ES40 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES41 de coluna [ES41] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES41", Order = 56)]
		[Precision(10)]
        public int? ES41 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES42 de coluna [ES42] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES42", Order = 57)]
		[Precision(10)]
        public int? ES42 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES43 de coluna [ES43] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES43", Order = 58)]
		[Precision(10)]
        public int? ES43 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES44 de coluna [ES44] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES44", Order = 59)]
		[Precision(10)]
        public int? ES44 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES45 de coluna [ES45] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES45", Order = 60)]
		[Precision(10)]
        public int? ES45 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES46 de coluna [ES46] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES46", Order = 61)]
		[Precision(10)]
        public int? ES46 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES47 de coluna [ES47] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES47", Order = 62)]
		[Precision(10)]
        public int? ES47 { get; set; }		

	    /// <summary>
		/// Quantidade em estoque por tamanho unico do produto na filial 
		/// de 10 caracteres na 
		/// número inteiro de 10 caracteres. 	 
		/// Tipo: INT. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada ES48 de coluna [ES48] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("ES48", Order = 63)]
		[Precision(10)]
        public int? ES48 { get; set; }		

	    /// <summary>
		/// Data do último ajuste de estoque do produto 	 
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada DATA_AJUSTE de coluna [DATA_AJUSTE] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("DATA_AJUSTE", Order = 64)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_AJUSTE { get; set; }		

	    /// <summary>
		/// Tipo: DATETIME. 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada DATA_PARA_TRANSFERENCIA de coluna [DATA_PARA_TRANSFERENCIA] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("DATA_PARA_TRANSFERENCIA", Order = 65)]
		[Precision(23)]
		[Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }		

	    /// <summary>
		/// Tipo: VARBINARY(MAX). 	 
		/// Padrão: NULL. 
		/// Propriedade mapeada LX_HASH de coluna [LX_HASH] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("LX_HASH", Order = 66)]
        public Byte[] LX_HASH { get; set; }		

	    /// <summary>
		/// Status do registro utilizado pelo ETL Mensageria para gestão das transações. 	 
		/// Tipo: INT. 	 
		/// Padrão: ((2)). 
		/// Propriedade mapeada LX_STATUS_REGISTRO de coluna [LX_STATUS_REGISTRO] da tabela [ESTOQUE_PRODUTOS]. 
		/// </summary>
		[Column("LX_STATUS_REGISTRO", Order = 67)]
		[Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        #region Navegação a partir de EntityGenerator
        /// <summary>
        /// Represents the navigation property FILIAIS.
        /// </summary>
        public virtual FILIAIS FILIAIS { get; set; }
		#endregion
    }
	/// <summary>
	/// Configuration for ESTOQUE_PRODUTOS. EF treats the row key as the composite PRODUTO,
	/// COR_PRODUTO, FILIAL, ordered by the Column Order values 0, 1 and 2. Lookups such as Find
	/// must pass the key values in that same order. FILIAL is also the foreign key to FILIAIS, so a
	/// stock row saved with a branch that has no FILIAIS row fails on insert.
	/// </summary>
	public class ESTOQUE_PRODUTOSConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ESTOQUE_PRODUTOS>
    {
        /// <summary>
        /// Only the eight cost columns get fluent rules. Every other column relies on its
        /// attributes.
        /// </summary>
        public ESTOQUE_PRODUTOSConfiguration()
        {
            // Pins CUSTO_MEDIO1 to decimal(14,2): twelve integer digits and two decimals. The
            // largest storable value is 999999999999.99. A value with more decimals, such as
            // 10.456, cannot be kept exactly and is reduced to two places. IsOptional matches the
            // nullable decimal? type, so null means no cost recorded, not zero.
            Property(p => p.CUSTO_MEDIO1).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the cost that includes only tax. Keep all four average
			// costs on the same precision so they can be compared and subtracted without scale
			// mismatch.
			Property(p => p.CUSTO_MEDIO2).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the average cost that includes only IPI.
			Property(p => p.CUSTO_MEDIO3).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the average cost that includes both IPI and tax.
			Property(p => p.CUSTO_MEDIO4).HasPrecision(14, 2).IsOptional();
			// Last cost columns follow the same decimal(14,2), nullable rule as the average costs.
			// For example, 25.5 is stored as 25.50, and null stays null.
			Property(p => p.ULTIMO_CUSTO1).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the last cost with tax only.
			Property(p => p.ULTIMO_CUSTO2).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the last cost with IPI only.
			Property(p => p.ULTIMO_CUSTO3).HasPrecision(14, 2).IsOptional();
			// Same decimal(14,2) rule for the last cost with IPI and tax. Changing precision here
			// without the matching column change makes the model disagree with the table.
			Property(p => p.ULTIMO_CUSTO4).HasPrecision(14, 2).IsOptional();
        }
    }
}
