using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// Governança de Acesso do Banco de Dados por perfil
    /// </summary>
    public class AccessGovernance
    {
        /// <summary>
        /// ID perfil
        /// </summary>
        public int IdPerfil { get; set; }

        /// <summary>
        /// Descrição do perfil
        /// </summary>
        public string DescPerfil { get; set; }

        /// <summary>
        /// ID vendedor
        /// </summary>
        public int IdVendedor { get; set; }

        /// <summary>
        /// Descrição do módulo
        /// </summary>
        public string DescModulo { get; set; }

        /// <summary>
        /// Transação
        /// </summary>
        public string DesTransacao { get; set; }

        /// <summary>
        /// Regra de acesso
        /// </summary>
        public int LxRegraAcessoModulo { get; set; }
        
        /// <summary>
        /// Retorna "Todos" ao executar um Select Distinct conforme parâmetros informados
        /// </summary>
        public bool IndicaTodos { get; set; }
    }
}
