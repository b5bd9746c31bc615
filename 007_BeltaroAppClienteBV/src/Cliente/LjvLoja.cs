namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of LJV_LOJA (the store and its chain), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvLoja")]
    [BeltaroPublicationView(PrimaryKeys="LJV_LOJA.ID_LOJA", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvLoja : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="CodBandeiraRede", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.COD_BANDEIRA_REDE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [Display(Name="Cod Bandeira Rede", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodBandeiraRede { get; set; }

        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.ID_BANDEIRA_REDE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Display(Name="Id Bandeira Rede", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdBandeiraRede { get; set; }

        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.ID_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [Key()]
        [Display(Name="Id Loja", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdLoja { get; set; }
    }
}
