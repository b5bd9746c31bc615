/*
 * Carries an emitter registration record as plain settable properties with no logic of their own:
 * status flags, e-mail addresses, a raw logo image, a site address, a branch type code and an
 * optional timestamp.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class Cadastro
    {
        public string CNPJMatriz { get; set; }

        public bool Inativo { get; set; }
        public bool IndicaPrincipal { get; set; }
        public string EmailCC { get; set; }

        public byte[] Logo { get; set; }
        public string URLSite { get; set; }
        public int TipoFilial { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? AlertaRejeicao { get; set; }

        public string TemplateEmail { get; set; }

        public string ChaveAcessoValidador { get; set; }

        public Nullable<DateTime> DataGetEmissores { get; set; }

        public string EmailXmlStatusFinal { get; set; }
    }
}
