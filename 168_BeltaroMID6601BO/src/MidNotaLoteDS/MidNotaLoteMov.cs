using System;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    /// DTO MidNotaLote nao mapeada: MidNotaLoteMov - Coleção para visão da entidade MidNotaLoteMov
    /// </summary>
    public partial class MidNotaLoteMov
    {
        #region Campos Virtuais

        /// <summary>
        /// DATA DO LOTE
        /// </summary>
        [Display(Name = "DATA DO LOTE")]
        public DateTime DataLote { get; set; }

        /// <summary>
        /// GRUPO ECONOMICO (GPECON)
        /// </summary>
        [Display(Name = "GRUPO ECONOMICO (GPECON)")]
        public String DescGrupoEconomico { get; set; }

        /// <summary>
        /// PRODUTO
        /// </summary>
        [Display(Name = "PRODUTO")]
        public String DescrProduto { get; set; }

        /// <summary>
        /// SERVIÇO
        /// </summary>
        [Display(Name = "SERVIÇO")]
        public String DescrServico { get; set; }

        /// <summary>
        /// NOTA FISCAL
        /// </summary>
        [Display(Name = "NOTA FISCAL")]
        public Int32? IdNotaFk { get; set; }

        /// <summary>
        /// SERVIÇO
        /// </summary>
        [Display(Name = "SERVIÇO")]
        public Int32 IdServico { get; set; }

        /// <summary>
        /// DETALHE DE SERVIÇO
        /// </summary>
        [Display(Name = "DETALHE DE SERVIÇO")]
        public Int32 IdServicoDetalhe { get; set; }

        /// <summary>
        /// TIPO DE SERVIÇO
        /// </summary>
        [Display(Name = "TIPO DE SERVIÇO")]
        public Byte LxGrupoServico { get; set; }

        /// <summary>
        /// STATUS LOTE
        /// </summary>
        [Display(Name = "STATUS LOTE")]
        public Byte LxStatusLote { get; set; }

        /// <summary>
        /// LOTE
        /// </summary>
        [Display(Name = "LOTE")]
        public Int32 NrRecibo { get; set; }

        #endregion Campos Virtuais

    }
}
