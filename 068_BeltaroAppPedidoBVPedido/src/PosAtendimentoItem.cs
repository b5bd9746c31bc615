namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of POS_ATENDIMENTO_ITEM (PosAtendimentoItem), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosAtendimentoItem")]
    [BeltaroPublicationView(PrimaryKeys="POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosAtendimentoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_ATENDIMENTO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class PosAtendimentoItem : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="IdAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="IdAtendimento", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimento { get; set; }

        [DataMember(Name="IdAtendimentoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdAtendimentoItem", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimentoItem { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_ATENDIMENTO_ITEM.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_ITEM.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        private PosAtendimento _PosAtendimento;

        /// <summary>The PosAtendimento this row belongs to, by IdAtendimento.</summary>
        [Include()]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_PosAtendimento_PosAtendimentoItem", "IdAtendimento", "IdAtendimento", IsForeignKey=true)]
        public PosAtendimento PosAtendimento
        {
            get { return _PosAtendimento; }
            set
            {
                if (!ReferenceEquals(_PosAtendimento, value))
                {
                    _PosAtendimento = value;
                    RaisePropertyChanged("PosAtendimento");
                }
            }
        }
    }
}
