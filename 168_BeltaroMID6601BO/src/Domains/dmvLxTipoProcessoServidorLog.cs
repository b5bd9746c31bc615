/*
 * Lists process types for the log server under two groups of string keys. Keys "1" to "3" cover
 * the process states. Keys "101" to "109" name specific problem conditions, such as an inactive
 * CNPJ, an invalid certificate or changed parameters. Each entry appears in the display
 * dictionary, the name dictionary and as a shared DomainKeyPair whose Value and DisplayName repeat
 * the display entry. Keys 4 to 100 are unused, so code that needs to tell a process state from a
 * condition can check whether the numeric key is at least 101.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.Domains
{
	//comentarios: Domínio que representa os tipos de processo de de servidorlog.
	public class dmvLxTipoProcessoServidorLog
    {
        public static Dictionary<string, string> GetValues()
        {
            // Keys run "1" to "3" and then jump to "101" to "109". Converting a number such as 4
            // or 100 to text finds no entry, and the indexer then throws KeyNotFoundException.
            return new Dictionary<string, string>()
			{
				{"1", "Processos" },
				{"2", "Buscando processos" },
				{"3", "Processos - Nota" },
				{"101", "CNPJ Inativo" },
				{"102", "Certificado inválido" },
				{"103", "Falta WebService" },
				{"104", "Produto inválido" },
				{"105", "Falta Servidor IIS" },
				{"106", "CSC inválido" },
				{"107", "Ambiente Difere" },
				{"108", "SAT Com Valores Inválidos" },
				{"109", "Alteração em Parâmetros" }
			};
        }

        public static Dictionary<string, string> GetNames()
		{
			// Several names do not mirror their display text word for word. "SAT Com Valores
			// Inválidos" becomes SAT_VALORES_INVALIDOS, "Alteração em Parâmetros" becomes
			// ALTERACAO_PARAMETROS, and "Falta WebService" becomes FALTA_WEB_SERVICE. A name
			// cannot be derived from a display text by simple upper-casing.
			return new Dictionary<string, string>()
			{
				{"1", "PROCESSOS" },
				{"2", "BUSCANDO_PROCESSOS" },
				{"3", "PROCESSOS_NOTA" },
				{"101", "CNPJ_INATIVO" },
				{"102", "CERTIFICADO_INVALIDO" },
				{"103", "FALTA_WEB_SERVICE" },
				{"104", "PRODUTO_INVALIDO" },
				{"105", "FALTA_SERVIDOR_IIS" },
				{"106", "CSC_INVALIDO" },
				{"107", "AMBIENTE_DIFERE" },
				{"108", "SAT_VALORES_INVALIDOS" },
				{"109", "ALTERACAO_PARAMETROS" }
			};
		}
		
		/// <summary>
		/// Fields for the first group, keys "1" to "3", start here.
		/// </summary>
		private static DomainKeyPair _PROCESSOS = new DomainKeyPair() { Value = "1", DisplayName = "Processos" };
		
		[FunctionalPoint("Value[1];DisplayName[Processos]")]
		public static DomainKeyPair PROCESSOS { get { return _PROCESSOS; } }
		
		private static DomainKeyPair _BUSCANDO_PROCESSOS = new DomainKeyPair() { Value = "2", DisplayName = "Buscando processos" };
		
		[FunctionalPoint("Value[2];DisplayName[Buscando processos]")]
		public static DomainKeyPair BUSCANDO_PROCESSOS { get { return _BUSCANDO_PROCESSOS; } }
		
		private static DomainKeyPair _PROCESSOS_NOTA = new DomainKeyPair() { Value = "3", DisplayName = "Processos - Nota" };
		
		[FunctionalPoint("Value[3];DisplayName[Processos - Nota]")]
		public static DomainKeyPair PROCESSOS_NOTA { get { return _PROCESSOS_NOTA; } }
		
		/// <summary>
		/// Fields for the second group start here at key "101". Each following entry adds one, up
		/// to "109".
		/// </summary>
		private static DomainKeyPair _CNPJ_INATIVO = new DomainKeyPair() { Value = "101", DisplayName = "CNPJ Inativo" };
		
		[FunctionalPoint("Value[101];DisplayName[CNPJ Inativo]")]
		public static DomainKeyPair CNPJ_INATIVO { get { return _CNPJ_INATIVO; } }
		
		private static DomainKeyPair _CERTIFICADO_INVALIDO = new DomainKeyPair() { Value = "102", DisplayName = "Certificado inválido" };
		
		[FunctionalPoint("Value[102];DisplayName[Certificado inválido]")]
		public static DomainKeyPair CERTIFICADO_INVALIDO { get { return _CERTIFICADO_INVALIDO; } }
		
		/// <summary>
		/// The display text "Falta WebService" is written as one word, while the name splits it
		/// into WEB_SERVICE.
		/// </summary>
		private static DomainKeyPair _FALTA_WEB_SERVICE = new DomainKeyPair() { Value = "103", DisplayName = "Falta WebService" };
		
		[FunctionalPoint("Value[103];DisplayName[Falta WebService]")]
		public static DomainKeyPair FALTA_WEB_SERVICE { get { return _FALTA_WEB_SERVICE; } }
		
		private static DomainKeyPair _PRODUTO_INVALIDO = new DomainKeyPair() { Value = "104", DisplayName = "Produto inválido" };
		
		[FunctionalPoint("Value[104];DisplayName[Produto inválido]")]
		public static DomainKeyPair PRODUTO_INVALIDO { get { return _PRODUTO_INVALIDO; } }
		
		private static DomainKeyPair _FALTA_SERVIDOR_IIS = new DomainKeyPair() { Value = "105", DisplayName = "Falta Servidor IIS" };
		
		[FunctionalPoint("Value[105];DisplayName[Falta Servidor IIS]")]
		public static DomainKeyPair FALTA_SERVIDOR_IIS { get { return _FALTA_SERVIDOR_IIS; } }
		
		private static DomainKeyPair _CSC_INVALIDO = new DomainKeyPair() { Value = "106", DisplayName = "CSC inválido" };
		
		[FunctionalPoint("Value[106];DisplayName[CSC inválido]")]
		public static DomainKeyPair CSC_INVALIDO { get { return _CSC_INVALIDO; } }
		
		private static DomainKeyPair _AMBIENTE_DIFERE = new DomainKeyPair() { Value = "107", DisplayName = "Ambiente Difere" };
		
		[FunctionalPoint("Value[107];DisplayName[Ambiente Difere]")]
		public static DomainKeyPair AMBIENTE_DIFERE { get { return _AMBIENTE_DIFERE; } }
		
		/// <summary>
		/// The name drops the word "Com" that appears in the display text.
		/// </summary>
		private static DomainKeyPair _SAT_VALORES_INVALIDOS = new DomainKeyPair() { Value = "108", DisplayName = "SAT Com Valores Inválidos" };
		
		[FunctionalPoint("Value[108];DisplayName[SAT Com Valores Inválidos]")]
		public static DomainKeyPair SAT_VALORES_INVALIDOS { get { return _SAT_VALORES_INVALIDOS; } }
		
		/// <summary>
		/// Key "109" is the highest key in the list, so a new entry added after it would take "110"
		/// to stay in the same group.
		/// </summary>
		private static DomainKeyPair _ALTERACAO_PARAMETROS = new DomainKeyPair() { Value = "109", DisplayName = "Alteração em Parâmetros" };
		
		[FunctionalPoint("Value[109];DisplayName[Alteração em Parâmetros]")]
		public static DomainKeyPair ALTERACAO_PARAMETROS { get { return _ALTERACAO_PARAMETROS; } }
    }
}
