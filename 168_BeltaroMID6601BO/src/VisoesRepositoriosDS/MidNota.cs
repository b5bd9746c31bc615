/*
 * Defines a MidNota domain-service entity holding scalar key and number fields, a visual state
 * rule per field, and collections of related detail records. FillDetails fills those collections
 * by querying the supplied domain service once per detail type with the same serialized search. It
 * keeps only the rows whose note key equals this entity's IdNota. Lote details go one level
 * deeper: FillDetails is called on each lote, so the lote list must be assigned before that loop
 * runs.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class MidNota : Entity
    {
        #region Fields
        
        /// <summary>
        /// Scalar backing values. Only _IdNotaFilaFk and _NfNumeroFinal are nullable; the other
        /// value-type fields default to 0 until set.
        /// </summary>
        private string _CnpjEmissorNfeEntrada;
        private int _IdCadastroEmissorFk;
        private int _IdGpeconFk;
        private int _IdNota;
        private Nullable<int> _IdNotaFilaFk;
        private int _IdProdutoFk;
        private string _LxModeloNf;
        private string _NfEmailTerceiro;
        private long _NfNumero;
        private Nullable<long> _NfNumeroFinal;
        private string _NfSerie;
        private int _TemporaryIdNota;
        /// <summary>
        /// Detail collections assigned by FillDetails. Each stays at its default null until
        /// something assigns it, so code reading them before FillDetails runs must allow for null.
        /// </summary>
        private IEnumerable<MidNotaCc> _MidNotaCcList;
        private IEnumerable<MidNotaEntrada> _MidNotaEntradaList;
        private IEnumerable<MidNotaEntradaEvento> _MidNotaEntradaEventoList;
        private IEnumerable<MidNotaEntradaLog> _MidNotaEntradaLogList;
        private IEnumerable<MidNotaLote> _MidNotaLoteList;
        private IEnumerable<MidNotaNfc> _MidNotaNfcList;
        private IEnumerable<MidNotaNfcEvento> _MidNotaNfcEventoList;
        private IEnumerable<MidNotaNfcLog> _MidNotaNfcLogList;
        private IEnumerable<MidNotaNfe> _MidNotaNfeList;
        private IEnumerable<MidNotaNfeEvento> _MidNotaNfeEventoList;
        private IEnumerable<MidNotaNfeLog> _MidNotaNfeLogList;
        private IEnumerable<MidNotaNfs> _MidNotaNfsList;
        private IEnumerable<MidNotaNfsEvento> _MidNotaNfsEventoList;
        private IEnumerable<MidNotaNfsLog> _MidNotaNfsLogList;
        /// <summary>
        /// One VisualStateRule for each scalar field above, matched by name.
        /// </summary>
        private VisualStateRule _CnpjEmissorNfeEntradaStateRule;
        private VisualStateRule _IdCadastroEmissorFkStateRule;
        private VisualStateRule _IdGpeconFkStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdNotaFilaFkStateRule;
        private VisualStateRule _IdProdutoFkStateRule;
        private VisualStateRule _LxModeloNfStateRule;
        private VisualStateRule _NfEmailTerceiroStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _NfNumeroFinalStateRule;
        private VisualStateRule _NfSerieStateRule;
        /// <summary>
        /// Typed state rules, one for each detail collection, kept separate from the scalar rules.
        /// </summary>
        private MidNotaNfcVisualStateRule _MidNotaNfcListStateRule;
        private MidNotaNfcEventoVisualStateRule _MidNotaNfcEventoListStateRule;
        private MidNotaNfcLogVisualStateRule _MidNotaNfcLogListStateRule;
        private MidNotaLoteVisualStateRule _MidNotaLoteListStateRule;
        private MidNotaEntradaVisualStateRule _MidNotaEntradaListStateRule;
        private MidNotaEntradaEventoVisualStateRule _MidNotaEntradaEventoListStateRule;
        private MidNotaEntradaLogVisualStateRule _MidNotaEntradaLogListStateRule;
        private MidNotaNfeVisualStateRule _MidNotaNfeListStateRule;
        private MidNotaNfeEventoVisualStateRule _MidNotaNfeEventoListStateRule;
        private MidNotaNfeLogVisualStateRule _MidNotaNfeLogListStateRule;
        private MidNotaNfsVisualStateRule _MidNotaNfsListStateRule;
        private MidNotaNfsEventoVisualStateRule _MidNotaNfsEventoListStateRule;
        private MidNotaNfsLogVisualStateRule _MidNotaNfsLogListStateRule;
        private MidNotaCcVisualStateRule _MidNotaCcListStateRule;
        #endregion

        #region Métodos de casca

        /// <summary>
        /// Replaces every detail list with a fresh filtered snapshot on each call.
        /// serializedEntitySearch is passed unchanged to every query and to each lote's own
        /// FillDetails, so the same criterion applies at both levels. For example, with IdNota 42
        /// and a query returning rows for notes 41 and 42, only the note-42 rows are stored.
        /// </summary>
        public virtual void FillDetails(VisoesRepositoriosDSDomainService context, string serializedEntitySearch=null)
        {
            // Cria a lista de detalhe de 1º Nível
            this.MidNotaNfcList = context.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            // ToArray materializes the filtered rows now. The stored list is therefore a fixed
            // array and is not re-filtered each time it is enumerated.
            this.MidNotaNfcEventoList = context.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            // Log and lote rows are matched through IdNotaFk rather than IdNota. Swapping the key
            // property here would compare a different column.
            this.MidNotaNfcLogList = context.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaFk == this.IdNota).ToArray();
            this.MidNotaLoteList = context.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaFk == this.IdNota).ToArray();
            // Iterates the lote array assigned on the line above, so moving this loop earlier
            // would walk the previous or null list instead.
            foreach(MidNotaLote current in this.MidNotaLoteList)
            {
                // Recursion into each lote fills its own detail lists, giving this entity a second
                // level of details.
                current.FillDetails(context, serializedEntitySearch);
            }
            this.MidNotaEntradaList = context.GetMidNotaEntradaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaEntradaEventoList = context.GetMidNotaEntradaEventoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaEntradaLogList = context.GetMidNotaEntradaLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaFk == this.IdNota).ToArray();
            this.MidNotaNfeList = context.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaNfeEventoList = context.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaNfeLogList = context.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaFk == this.IdNota).ToArray();
            this.MidNotaNfsList = context.GetMidNotaNfsByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaNfsEventoList = context.GetMidNotaNfsEventoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
            this.MidNotaNfsLogList = context.GetMidNotaNfsLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaFk == this.IdNota).ToArray();
            // This list is assigned last but does not depend on the others, so its position in the
            // sequence carries no constraint.
            this.MidNotaCcList = context.GetMidNotaCcByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNota == this.IdNota).ToArray();
        }
        #endregion
    }
}
