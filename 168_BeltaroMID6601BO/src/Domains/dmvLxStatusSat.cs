/*
 * Defines the SAT processing statuses as a fixed domain of seven codes, "1" through "7", held as
 * strings rather than numbers. GetValues gives the readable text for each code. GetNames gives the
 * upper-case name of the matching static property. Each property returns a static DomainKeyPair
 * with the same code and text, also repeated in its FunctionalPoint attribute, so all three must
 * change together.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;


namespace Beltaro.MID6601.BO.Domains
{
	public class dmvLxStatusSat
    {
	   	/// <summary>
	   	/// Returns a fresh dictionary per call. Lookups must use the string key, e.g. "1" gives
	   	/// Aguardando.
	   	/// </summary>
	   	public static Dictionary<string,string> GetValues()
		{
			return new Dictionary<string,string>
			{ 
				{ "1","Aguardando" },
				{ "2","Processando" },
				{ "3","Finalizado" },
				{ "4","Rejeitado" },
				{ "5","Erro" },
				{ "6","Reprocessar" },
				{ "7","Falha de Processamento" }
			};
		}

		/// <summary>
		/// Names keep the underscore form of the properties, e.g. "7" maps to FALHA_PROCESSAMENTO
		/// while its display text is Falha de Processamento.
		/// </summary>
		public static Dictionary<string,string> GetNames()
		{
			return new Dictionary<string,string>
			{ 
				{ "1","AGUARDANDO" },
				{ "2","PROCESSANDO" },
				{ "3","FINALIZADO" },
				{ "4","REJEITADO" },
				{ "5","ERRO" },
				{ "6","REPROCESSAR" },
				{ "7","FALHA_PROCESSAMENTO" }
			};
		}

		[FunctionalPoint("Value[1];DisplayName[Aguardando]")]
		public static DomainKeyPair AGUARDANDO
		{
			get	{return _AGUARDANDO;}
		}
		static DomainKeyPair _AGUARDANDO = new DomainKeyPair 
		{ 
		   	Value = "1",
			DisplayName = "Aguardando" 
		};

		[FunctionalPoint("Value[2];DisplayName[Processando]")]
		public static DomainKeyPair PROCESSANDO
		{
			get	{return _PROCESSANDO;}
		}
		static DomainKeyPair _PROCESSANDO = new DomainKeyPair 
		{ 
		   	Value = "2",
			DisplayName = "Processando" 
		};

		[FunctionalPoint("Value[3];DisplayName[Finalizado]")]
		public static DomainKeyPair FINALIZADO
		{
			get	{return _FINALIZADO;}
		}
		static DomainKeyPair _FINALIZADO = new DomainKeyPair 
		{ 
		   	Value = "3",
			DisplayName = "Finalizado" 
		};

		[FunctionalPoint("Value[4];DisplayName[Rejeitado]")]
		public static DomainKeyPair REJEITADO
		{
			get	{return _REJEITADO;}
		}
		static DomainKeyPair _REJEITADO = new DomainKeyPair 
		{ 
		   	Value = "4",
			DisplayName = "Rejeitado" 
		};

		[FunctionalPoint("Value[5];DisplayName[Erro]")]
		public static DomainKeyPair ERRO
		{
			get	{return _ERRO;}
		}
		static DomainKeyPair _ERRO = new DomainKeyPair 
		{ 
		   	Value = "5",
			DisplayName = "Erro" 
		};

		[FunctionalPoint("Value[6];DisplayName[Reprocessar]")]
		public static DomainKeyPair REPROCESSAR
		{
			get	{return _REPROCESSAR;}
		}
		static DomainKeyPair _REPROCESSAR = new DomainKeyPair 
		{ 
		   	Value = "6",
			DisplayName = "Reprocessar" 
		};

		[FunctionalPoint("Value[7];DisplayName[Falha de Processamento]")]
		public static DomainKeyPair FALHA_PROCESSAMENTO
		{
			get	{return _FALHA_PROCESSAMENTO;}
		}
		/// <summary>
		/// Like the other six fields, this one is built once by the static initializer, and its
		/// property returns it unchanged.
		/// </summary>
		static DomainKeyPair _FALHA_PROCESSAMENTO = new DomainKeyPair 
		{ 
		   	Value = "7",
			DisplayName = "Falha de Processamento" 
		};
    }
}
