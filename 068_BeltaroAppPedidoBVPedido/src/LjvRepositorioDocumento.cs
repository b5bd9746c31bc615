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
    /// Entity of LJV_REPOSITORIO_DOCUMENTO (LjvRepositorioDocumento), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvRepositorioDocumento")]
    [BeltaroPublicationView(PrimaryKeys="LJV_REPOSITORIO_DOCUMENTO.ID_DOCUMENTO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvRepositorioDocumento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_REPOSITORIO_DOCUMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvRepositorioDocumento : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="ConteudoDocumento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.CONTEUDO_DOCUMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.CONTEUDO_DOCUMENTO];IsMeasure[false]")]
        [Display(Name="ConteudoDocumento", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ConteudoDocumento { get; set; }

        [DataMember(Name="DiretorioDocumento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.DIRETORIO_DOCUMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.DIRETORIO_DOCUMENTO];IsMeasure[false]")]
        [Display(Name="DiretorioDocumento", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DiretorioDocumento { get; set; }

        [DataMember(Name="IdAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.ID_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="IdAtendimento", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimento { get; set; }

        [DataMember(Name="IdCaixaCtrl", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.ID_CAIXA_CTRL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [Display(Name="IdCaixaCtrl", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdCaixaCtrl { get; set; }

        [DataMember(Name="IdDocumento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.ID_DOCUMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.ID_DOCUMENTO];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdDocumento", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdDocumento { get; set; }

        [DataMember(Name="IdEcfOperacao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.ID_ECF_OPERACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [Display(Name="IdEcfOperacao", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdEcfOperacao { get; set; }

        [DataMember(Name="LxTipoDocumento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_REPOSITORIO_DOCUMENTO.LX_TIPO_DOCUMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_REPOSITORIO_DOCUMENTO.LX_TIPO_DOCUMENTO];IsMeasure[false]")]
        [Display(Name="LxTipoDocumento", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? LxTipoDocumento { get; set; }
    }
}
