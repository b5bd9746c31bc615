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
    /// Entity of LJV_PARAMETRO (the store's parameters by title, ID_LOJA among them), as the
    /// domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvParametro")]
    [BeltaroPublicationView(PrimaryKeys="LJV_PARAMETRO.ID_PARAMETRO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvParametro];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdParametro];ReadOnly[false];Entities[LJV_PARAMETRO:IdParametro];SubQueryInfo[];EdmEntityName[LJV_PARAMETRO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvParametro : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="DescParametro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PARAMETRO.DESC_PARAMETRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_PARAMETRO.DESC_PARAMETRO];IsMeasure[false]")]
        [Display(Name="Desc Parametro", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescParametro { get; set; }

        [DataMember(Name="IdParametro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PARAMETRO.ID_PARAMETRO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LJV_PARAMETRO.ID_PARAMETRO];IsMeasure[false]")]
        [Key()]
        [Display(Name="Id Parametro", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdParametro { get; set; }

        [DataMember(Name="LxDatatypeParametro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PARAMETRO.LX_DATATYPE_PARAMETRO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[LJV_PARAMETRO.LX_DATATYPE_PARAMETRO];IsMeasure[false]")]
        [Display(Name="Lx Datatype Parametro", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxDatatypeParametro { get; set; }

        [DataMember(Name="TituloParametro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PARAMETRO.TITULO_PARAMETRO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_PARAMETRO.TITULO_PARAMETRO];IsMeasure[false]")]
        [Display(Name="Titulo Parametro", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string TituloParametro { get; set; }

        [DataMember(Name="ValorParametro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PARAMETRO.VALOR_PARAMETRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_PARAMETRO.VALOR_PARAMETRO];IsMeasure[false]")]
        [Display(Name="Valor Parametro", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ValorParametro { get; set; }
    }
}
