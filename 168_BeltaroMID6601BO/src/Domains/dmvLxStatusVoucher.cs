using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.Domains{
	/// <summary>
	/// State of a certificate voucher request (LX_STATUS_VOUCHER of MID_CERTIFICADO_VOUCHER_V2 and
	/// MID_RASTREAMENTO_CERTIFICADO): pending delivery, in progress, concluded (voucher received).
	/// </summary>
	public class dmvLxStatusVoucher{ 

		 public static Dictionary<string, string> GetValues()
        	{
         	 return new Dictionary<string, string>  {
           	 		{"1", "Pendente"},
           	 		{"2", "Em andamento"},
           	 		{"3", "Concluído"},
          	};
        }

        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>  { 
                {"1", "PENDENTE"},
                {"2", "EM_ANDAMENTO"},
                {"3", "CONCLUIDO"},
           }; 
        }

		[FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair PENDENTE { get { return _PENDENTE; } }
        private static  DomainKeyPair _PENDENTE = new DomainKeyPair() {Value="1",DisplayName="Pendente"};
        
		[FunctionalPoint("Value[2];DisplayName[Em andamento]")]
        public static DomainKeyPair EM_ANDAMENTO { get { return _EM_ANDAMENTO; } }
        private static  DomainKeyPair _EM_ANDAMENTO = new DomainKeyPair() {Value="2",DisplayName="Em andamento"};
        
		[FunctionalPoint("Value[3];DisplayName[Concluído]")]
        public static DomainKeyPair CONCLUIDO { get { return _CONCLUIDO; } }
        private static  DomainKeyPair _CONCLUIDO = new DomainKeyPair() {Value="3",DisplayName="Concluído"};
	}
}
