using System;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    /// DTO MidNotaLote nao mapeada: MidNotaLoteMovEmail - Coleção para visão da entidade MidNotaLoteMovEmail
    /// </summary>
    public partial class MidNotaLoteMovEmail
    {
        #region Campos Virtuais

        /// <summary>
        /// DATA DO ENVIO DA NOTA
        /// </summary>
        [Display(Name = "DATA DO ENVIO DA NOTA")]
        public global::System.DateTime? DataEnvioNota { get; set; }

        /// <summary>
        /// DATA DO LOTE
        /// </summary>
        [Display(Name = "DATA DO LOTE")]
        public global::System.DateTime DataLote { get; set; }

        /// <summary>
        /// DATA DO RETORNO DA NOTA ENVIADA
        /// </summary>
        [Display(Name = "DATA DO RETORNO DA NOTA ENVIADA")]
        public global::System.DateTime? DataRetornoNota { get; set; }

        /// <summary>
        /// GRUPO ECONOMICO (GPECON)
        /// </summary>
        [Display(Name = "GRUPO ECONOMICO (GPECON)")]
        public global::System.String DescGrupoEconomico { get; set; }

        /// <summary>
        /// IDENTIFICADOR DO LOTE
        /// </summary>
        [Display(Name = "IDENTIFICADOR DO LOTE")]
        public global::System.Int32 IdNotaLote { get; set; }

        /// <summary>
        /// STATUS LOTE
        /// </summary>
        [Display(Name = "STATUS LOTE")]
        public global::System.Byte LxStatusLote { get; set; }

        #endregion Campos Virtuais

    }
}
