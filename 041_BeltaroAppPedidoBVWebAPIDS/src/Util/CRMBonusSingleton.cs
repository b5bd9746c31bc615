/*
 * Keeps one lazily created Main client for the CRM bonus service, configured from a DadosCRM on
 * the first call. Later calls return that same instance and ignore their argument.
 */
using Beltaro.CRMBonus;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{
    public class CRMBonusSingleton
    {
        private static Main _instancia;

        private CRMBonusSingleton() { }

        public static Main Instancia(object dadosCRM)
        {
            // Bloqueio para garantir thread safety
            if (_instancia == null)
            {
                lock (_lock)
                {
                    if (_instancia == null)
                    {
                        // The type check only runs while no instance exists. After creation, any
                        // argument, even null, just returns the stored instance.
                        if (dadosCRM is DadosCRM dados)
                        {
                            _instancia = new Main
                            {
                                UrlAuth = dados._CrmbonusUrlAuth,
                                UrlOper = dados._CrmbonusUrlOper,
                                partnername = "Beltaro POS",
                                username = dados._CrmbonusUsuario,
                                password = dados._CrmbonusSenha
                            };
                        }
                        else
                        {
                            throw new System.ArgumentException("O parâmetro dadosCRM deve ser do tipo DadosCRM.");
                        }
                    }
                }
            }
            return _instancia;
        }

        private static readonly object _lock = new object();
    }
    /// <summary>
    /// Carries the auth and operation URLs and the credentials that are copied into Main.
    /// </summary>
    public class DadosCRM
    {
        public string _CrmbonusUrlAuth { get; set; }
        public string _CrmbonusUrlOper { get; set; }
        public string _CrmbonusUsuario { get; set; }
        public string _CrmbonusSenha { get; set; }
    }
}
