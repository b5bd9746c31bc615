/*
 * Defines the six PDV action codes (A, EC, R, CPC, EN, PC) as a fixed domain. Each code appears in
 * three places that must agree. GetValues maps it to its display text. GetNames maps it to the
 * name of the static property that exposes it. Each property returns a static DomainKeyPair
 * holding the same code and text, which its FunctionalPoint attribute repeats.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Linq.Expressions;


namespace Beltaro.MID6601.BO.Domains
{
	public class dmvAcoesPDV
    {
	   	/// <summary>
	   	/// Builds a new dictionary on every call, keyed by the short code, so a caller that changes
	   	/// the returned entries does not affect later callers. Its indexer throws
	   	/// KeyNotFoundException for any code outside these six.
	   	/// </summary>
	   	public static Dictionary<string,string> GetValues()
		{
			return new Dictionary<string,string>
			{ 
				{ "A","A - Aprovação" },
				{ "EC","EC - Consultar Posteriormente" },
				{ "R","R - Rejeição" },
				{ "CPC","CPC - Cancelar e emitir a próxima em contingência" },
				{ "EN","EN - Enviar novamente" },
				{ "PC","PC - Próxima em contingência" }
			};
		}

		/// <summary>
		/// Values are this class's property names spelled without accents, e.g. key CPC gives
		/// CancelarEmitirProxCont, so a code can be matched to its property by name.
		/// </summary>
		public static Dictionary<string,string> GetNames()
		{
			return new Dictionary<string,string>
			{ 
				{ "A","Aprovacao" },
				{ "EC","ConsultarPosteriormente" },
				{ "R","Rejeicao" },
				{ "CPC","CancelarEmitirProxCont" },
				{ "EN","EnviarNovamente" },
				{ "PC","ProxCont" }
			};
		}

		[FunctionalPoint("Value[A];DisplayName[A - Aprovação]")]
		public static DomainKeyPair Aprovacao
		{
			get	{return _Aprovacao;}
		}
		/// <summary>
		/// Created once by the static initializer, and Aprovacao returns this same instance on
		/// every read.
		/// </summary>
		static DomainKeyPair _Aprovacao = new DomainKeyPair 
		{ 
		   	Value = "A",
			DisplayName = "A - Aprovação" 
		};

		[FunctionalPoint("Value[EC];DisplayName[EC - Consultar Posteriormente]")]
		public static DomainKeyPair ConsultarPosteriormente
		{
			get	{return _ConsultarPosteriormente;}
		}
		static DomainKeyPair _ConsultarPosteriormente = new DomainKeyPair 
		{ 
		   	Value = "EC",
			DisplayName = "EC - Consultar Posteriormente" 
		};

		[FunctionalPoint("Value[R];DisplayName[R - Rejeição]")]
		public static DomainKeyPair Rejeicao
		{
			get	{return _Rejeicao;}
		}
		static DomainKeyPair _Rejeicao = new DomainKeyPair 
		{ 
		   	Value = "R",
			DisplayName = "R - Rejeição" 
		};

		[FunctionalPoint("Value[CPC];DisplayName[CPC - Cancelar e emitir a próxima em contingência]")]
		public static DomainKeyPair CancelarEmitirProxCont
		{
			get	{return _CancelarEmitirProxCont;}
		}
		static DomainKeyPair _CancelarEmitirProxCont = new DomainKeyPair 
		{ 
		   	Value = "CPC",
			DisplayName = "CPC - Cancelar e emitir a próxima em contingência" 
		};

		[FunctionalPoint("Value[EN];DisplayName[EN - Enviar novamente]")]
		public static DomainKeyPair EnviarNovamente
		{
			get	{return _EnviarNovamente;}
		}
		static DomainKeyPair _EnviarNovamente = new DomainKeyPair 
		{ 
		   	Value = "EN",
			DisplayName = "EN - Enviar novamente" 
		};

		[FunctionalPoint("Value[PC];DisplayName[PC - Próxima em contingência]")]
		public static DomainKeyPair ProxCont
		{
			get	{return _ProxCont;}
		}
		static DomainKeyPair _ProxCont = new DomainKeyPair 
		{ 
		   	Value = "PC",
			DisplayName = "PC - Próxima em contingência" 
		};
    }
}
