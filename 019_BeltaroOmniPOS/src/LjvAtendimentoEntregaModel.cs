/*
 * Maps one row of the LJV_ATENDIMENTO_ENTREGA table for sqlite-net. Each row links an
 * IdAtendimento to a customer, given either as an IdCrmPfj or as a NomeClienteVarejo, and adds a
 * presence indicator. Every setter passes its value to SetProperty, which is inherited from
 * ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_ENTREGA")]
    public class LjvAtendimentoEntregaModel : ModelBase<LjvAtendimentoEntregaModel>
    {

        #region Backing Fields

        Guid _IdAtendimentoEntrega;
        Guid _IdAtendimento;
        /// <summary>
        /// IdCrmPfj is a nullable int, so this column may hold null while NomeClienteVarejo still
        /// carries a name.
        /// </summary>
        int? _IdCrmPfj;
        string _NomeClienteVarejo;
        /// <summary>
        /// sqlite-net stores enum values as integers unless the enum type is marked StoreAsText, so
        /// the declaration of DeliveryPresenceIndicatorEnum decides the stored form.
        /// </summary>
        DeliveryPresenceIndicatorEnum _IndicadorPresenca;

        #endregion

        #region Properties

        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ATENDIMENTO_ENTREGA")]
        public Guid IdAtendimentoEntrega
        {
            get { return _IdAtendimentoEntrega; }
            set { SetProperty(ref _IdAtendimentoEntrega, value); }
        }

        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set { SetProperty(ref _IdAtendimento, value); }
        }

        [Column("ID_CRM_PFJ")]
        public int? IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set { SetProperty(ref _IdCrmPfj, value); }
        }

        [Column("NOME_CLIENTE_VAREJO")]
        public string NomeClienteVarejo
        {
            get { return _NomeClienteVarejo; }
            set { SetProperty(ref _NomeClienteVarejo, value); }
        }

        [Column("INDICADOR_PRESENCA")]
        public DeliveryPresenceIndicatorEnum IndicadorPresenca
        {
            get { return _IndicadorPresenca; }
            set { SetProperty(ref _IndicadorPresenca, value); }
        }

        #endregion

    }
}
