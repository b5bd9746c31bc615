namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of CLIENTES_VAREJO (Cliente), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="Cliente")]
    [BeltaroPublicationView(PrimaryKeys="CLIENTES_VAREJO.CODIGO_CLIENTE", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Cliente];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class Cliente : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="Celular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CELULAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CELULAR];IsMeasure[false]")]
        [Display(Name="Celular", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Celular { get; set; }

        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CPF_CGC")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CPF_CGC];IsMeasure[false]")]
        [Display(Name="CnpjCpf", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CnpjCpf { get; set; }

        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CODIGO_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE];IsMeasure[false]")]
        [Key()]
        [Display(Name="CodigoPfj", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoPfj { get; set; }

        [DataMember(Name="Filial", EmitDefaultValue=true)]
        [Display(Name="Filial", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Filial { get; set; }

        [DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CLIENTE_VAREJO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO];IsMeasure[false]")]
        [Display(Name="RazaoSocialNomeCompleto", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string RazaoSocialNomeCompleto { get; set; }

        [DataMember(Name="RgIe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.RG_IE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.RG_IE];IsMeasure[false]")]
        [Display(Name="RgIe", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string RgIe { get; set; }

        [DataMember(Name="Status", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.STATUS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.STATUS];IsMeasure[false]")]
        [Display(Name="Status", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? Status { get; set; }

        [DataMember(Name="Telefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.TELEFONE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TELEFONE];IsMeasure[false]")]
        [Display(Name="Telefone", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Telefone { get; set; }

        /// <summary>
        /// Hook on the customer queries (the service's own query, or a search): it may narrow or
        /// replace the query. None is set, so the query stays as the service built it.
        /// </summary>
        public static void OnSearching(ref IQueryable<Cliente> query, bool noAssociations, object searchContext)
        {
        }
    }
}
