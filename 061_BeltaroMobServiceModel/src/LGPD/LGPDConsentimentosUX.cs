namespace Beltaro.MobService.Model.LGPD
{
    /// <summary>
    /// Serves only as a container for the nested consent request type.
    /// </summary>
    public class LGPDConsentimentosUX
    {
        #region Nested Types

        /// <summary>
        /// Consent is an int, not a bool, so it matches a 0/1 field.
        /// </summary>
        public class IncluiConsentimentoUXRequest
        {
            /// <summary>
            ///     Codigo da Finalidade
            /// </summary>
            public int IdFinalidade { get; set; }

            /// <summary>
            ///     Codigo de cliente varejo ou codigo do parceiro
            /// </summary>
            public int IdCrmPfj { get; set; }

            /// <summary>
            ///     0 sem consentimento
            ///     1 tem consentimento
            /// </summary>
            public int Consentido { get; set; }
        }

        #endregion
    }
}
