namespace Beltaro.AppLojaSetup.BV.VendedoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.POSConector.BM;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of POS_VENDEDOR (PosVendedor), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosVendedor")]
    [BeltaroPublicationView(PrimaryKeys="POS_VENDEDOR.COD_VENDEDOR", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_VENDEDOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class PosVendedor : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="IdVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.ID_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [Display(Name="IdVendedor", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdVendedor { get; set; }

        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.COD_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [Key()]
        [Display(Name="CodVendedor", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodVendedor { get; set; }

        [DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.NOME_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [Display(Name="NomeVendedor", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string NomeVendedor { get; set; }

        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.ID_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.ID_LOJA];IsMeasure[false]")]
        [Display(Name="IdLoja", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdLoja { get; set; }

        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.COD_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.COD_LOJA];IsMeasure[false]")]
        [Display(Name="CodLoja", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodLoja { get; set; }

        [DataMember(Name="IndicaGerente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.INDICA_GERENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.INDICA_GERENTE];IsMeasure[false]")]
        [Display(Name="IndicaGerente", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaGerente { get; set; }

        [DataMember(Name="IndicaOperadorCaixa", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.INDICA_OPERADOR_CAIXA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.INDICA_OPERADOR_CAIXA];IsMeasure[false]")]
        [Display(Name="IndicaOperadorCaixa", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaOperadorCaixa { get; set; }

        [DataMember(Name="Cpf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.CPF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.CPF];IsMeasure[false]")]
        [Display(Name="Cpf", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Cpf { get; set; }

        [DataMember(Name="LoginGuid", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_VENDEDOR.LOGIN_GUID")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_VENDEDOR.LOGIN_GUID];IsMeasure[false]")]
        [Display(Name="LoginGuid", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LoginGuid { get; set; }

        /// <summary>Whether the seller has a password (POS_VENDEDOR.SENHA neither null nor empty).</summary>
        [DataMember(Name="ExisteSenha", EmitDefaultValue=true)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[(POS_VENDEDOR.SENHA  <>  null && POS_VENDEDOR.SENHA <>  '' )];IsMeasure[false]")]
        [Display(Name="ExisteSenha", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool ExisteSenha { get; set; }

        /// <summary>Every seller of the POS_VENDEDOR view.</summary>
        public static IQueryable<PosVendedor> OnSearchingReplacement(ConectorPOS context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), null);
        }

        /// <summary>
        /// The sellers of the POS_VENDEDOR view that meet the grid's filter (Entity SQL over the view's
        /// columns, with its parameters), each as a PosVendedor.
        /// </summary>
        public static IQueryable<PosVendedor> OnSearchingReplacement(ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            return context.POS_VENDEDOR.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, parameters.ToArray())
                .Select(e => new PosVendedor
                {
                    IdVendedor = e.ID_VENDEDOR,
                    CodVendedor = e.COD_VENDEDOR,
                    NomeVendedor = e.NOME_VENDEDOR,
                    IdLoja = e.ID_LOJA,
                    CodLoja = e.COD_LOJA,
                    IndicaGerente = e.INDICA_GERENTE,
                    IndicaOperadorCaixa = e.INDICA_OPERADOR_CAIXA,
                    Cpf = e.CPF,
                    LoginGuid = e.LOGIN_GUID,
                    ExisteSenha = e.SENHA != null && e.SENHA != ""
                });
        }
    }
}
