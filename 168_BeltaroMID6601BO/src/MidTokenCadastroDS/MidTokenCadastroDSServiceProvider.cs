using System;

namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    /// <summary>
    /// Hands out one shared domain service instance, so every resolution through this provider gets
    /// the same object and any state it holds.
    /// </summary>
    public class MidTokenCadastroDSServiceProvider : IServiceProvider
    {
        /// <summary>
        ///     Declaração de variáveis.
        /// </summary>
        private MidTokenCadastroDSDomainService instance;

        /// <summary>
        ///     Construtor da classe.
        /// </summary>
        public MidTokenCadastroDSServiceProvider(MidTokenCadastroDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        ///     Retorna a instância do serviço, qualquer que seja o serviceType.
        /// </summary>
        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored: any requested type, even an unrelated one,
            // receives the domain service, and a null instance passed to the constructor is
            // returned as null.
            return instance;
        }
    }
}
