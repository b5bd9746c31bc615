using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Nome do ponto funcional TCS_USUARIO
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuario];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidUsuario];ReadOnly[false];Entities[TCS_USUARIO:UidUsuario|TBC_PFJ:IdPfj];SubQueryInfo[];EdmEntityName[TCS_USUARIO];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TcsUsuario")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TCS_USUARIO.UID_USUARIO", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsUsuario : Beltaro.Data.Entity
    {
        //Construtor
        public TcsUsuario()
        {
        }
        /// <summary>
        /// Backing fields for the mapped data properties. They change only through the property
        /// setters, which validate and raise events.
        /// </summary>
        private System.Nullable<int> _IdPfj;
        private System.Nullable<int> _IdPfjFk;
        private string _NomeUsuario;
        private System.Guid _UidUsuario;
        /// <summary>
        /// Holds the copy of the key used as the local relation key. It is filled on first read
        /// when empty.
        /// </summary>
        private System.Guid _TemporaryUidUsuario;
        /// <summary>
        /// Per-field visual rules. They are held only in memory and never serialized.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdPfjStateRule;
        private Beltaro.Tools.VisualStateRule _IdPfjFkStateRule;
        private Beltaro.Tools.VisualStateRule _NomeUsuarioStateRule;
        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        #region "Campos"
        /// <summary>
        /// IdPfj
        ///IdPfj
///
/// NomeTabela: TCS_USUARIO
/// Chave da coluna: ID_PFJ
/// Sinônimo da coluna: ID_PFJ
/// Número de ordem da coluna: 5
/// Máscara: 
/// Tipo da coluna: Int32
/// Label da coluna: CodPfj
/// Expressão condição: 
/// Comprimento máximo: 12
/// Casas decimais: 0
/// Unidade de Negócio: 
/// Habilitado: Verdadeiro
/// Tipo de Objeto: LookUpTextBox
/// Nullable: Verdadeiro
/// Somatória Personalizada: Sim
/// Codigo Personalizado: Sim
/// Descrição Personalizada: Sim
/// Pesquisa Personalizada: 
/// Label Suspenso: Não
/// Prefixo Label Suspenso: 
/// KPI: Não
/// Nome do Indicador: 
/// Atributo que dá Suporte ao Indicador: 
/// Nome do Domínio: 
/// Ícone Busca Pesquisa: salvar
/// Ícone Limpar Pesquisa: excluir
/// Campo para Descrição: DescricaoPfj
/// Campo para Tooltip: 
/// Campo para Bloqueio: 
/// Campo para Atualização do Bloqueado: 
/// Campo para Visibilidade: 
/// Persistência Apartada: Sim
/// Visível na Grid: Sim
/// Visível no Form: Sim
/// Valor Inicial: 
/// Visível no Filtro: Verdadeiro
/// Grid Num. Sequência: -1
/// Form Num. Linha: 0
/// Form Num. Sequência: 1
/// Form Num Colunas: 2
/// Form Posição Coluna: 1
/// Form Percentual Coluna: 0
/// Classificação Requerida: Local 
/// Label do Filtro: CodPfj
/// Tipo do Filtro: 
/// Opções do Filtro: 
/// Valor/Chave a pesquisar/RowSecurity: IdPfj
/// Agregador padrão do campo: None
/// Formato de Dado do Filtro: 
/// Num. Sequencia de Ordenação: 
/// Inicial SubQuery: 
/// Condição de Expressão da SubQuery: 
/// Campo descrição de expressão da SubQuery: 
/// </summary>
[System.Xml.Serialization.XmlAttribute()]
[System.Runtime.Serialization.DataMember(Name="IdPfj", EmitDefaultValue=true)]
[System.ComponentModel.DataAnnotations.Editable(true)]
[System.ComponentModel.DataAnnotations.Display(Name="Id Pfj", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.TBC_PFJ.ID_PFJ]")]
[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdPfj#true#::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.MID6601.BO.TcsUsuario#IQueryable", EdmKey="TCS_USUARIO.TBC_PFJ.ID_PFJ")]
public System.Nullable<int> IdPfj

/// <summary>
        /// Get e Set para IdPfj
        /// </summary>
{
            get
            {
                
                return _IdPfj;
            }
            set
            {
                
                
                // Se o tipo for Nvarchar e o valor nao modificado retorna para que nao sobrescreve o dado do banco.
                if((this._IdPfj != value))
                {
                    // Validation runs before the value is stored and before any event is raised.
                    // An unchanged value skips all of this block: no validation and no events. Two
                    // nulls count as equal.
                    ValidateProperty("IdPfj", value);
                    // The changing event comes before the assignment and the changed event after
                    // it, so listeners first see the old value and then the new one. Keep this
                    // order.
                    this.RaiseDataMemberChanging("IdPfj");
                    _IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
                
            }
}

/// <summary>
        /// IdPfjFk
        ///IdPfjFk
///
/// NomeTabela: TCS_USUARIO
/// Chave da coluna: ID_PFJ_FK
/// Sinônimo da coluna: 
/// Número de ordem da coluna: 1
/// Máscara: 
/// Tipo da coluna: Int32
/// Label da coluna: IdPfjFk
/// Expressão condição: 
/// Comprimento máximo: 12
/// Casas decimais: 0
/// Unidade de Negócio: 
/// Habilitado: Verdadeiro
/// Tipo de Objeto: NumericTextBox
/// Nullable: Verdadeiro
/// Somatória Personalizada: Sim
/// Codigo Personalizado: Não
/// Descrição Personalizada: Sim
/// Pesquisa Personalizada: 
/// Label Suspenso: Não
/// Prefixo Label Suspenso: 
/// KPI: Não
/// Nome do Indicador: 
/// Atributo que dá Suporte ao Indicador: 
/// Nome do Domínio: 
/// Ícone Busca Pesquisa: salvar
/// Ícone Limpar Pesquisa: excluir
/// Campo para Descrição: 
/// Campo para Tooltip: 
/// Campo para Bloqueio: 
/// Campo para Atualização do Bloqueado: 
/// Campo para Visibilidade: 
/// Visível na Grid: Não
/// Visível no Form: Sim
/// Valor Inicial: 
/// Visível no Filtro: Verdadeiro
/// Grid Num. Sequência: -1
/// Form Num. Linha: 0
/// Form Num. Sequência: 1
/// Form Num Colunas: 2
/// Form Posição Coluna: 1
/// Form Percentual Coluna: 0
/// Classificação Requerida: Local 
/// Label do Filtro: IdPfjFk
/// Tipo do Filtro: 
/// Opções do Filtro: 
/// Valor/Chave a pesquisar/RowSecurity: IdPfjFk
/// Agregador padrão do campo: None
/// Formato de Dado do Filtro: 
/// Num. Sequencia de Ordenação: 
/// Inicial SubQuery: 
/// Condição de Expressão da SubQuery: 
/// Campo descrição de expressão da SubQuery: 
/// </summary>
[System.Xml.Serialization.XmlAttribute()]
[System.Runtime.Serialization.DataMember(Name="IdPfjFk", EmitDefaultValue=true)]
[System.ComponentModel.DataAnnotations.Editable(true)]
[System.ComponentModel.DataAnnotations.Display(Name="Id Pfj Fk", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.ID_PFJ_FK]")]
[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO.ID_PFJ_FK")]
public System.Nullable<int> IdPfjFk

/// <summary>
        /// Get e Set para IdPfjFk
        /// </summary>
{
            get
            {
                
                return _IdPfjFk;
            }
            set
            {
                
                
                // Se o tipo for Nvarchar e o valor nao modificado retorna para que nao sobrescreve o dado do banco.
                if((this._IdPfjFk != value))
                {
                    // Same order as the other data fields: validate, raise changing, store, raise
                    // changed. Two nulls compare equal, so setting null again does nothing.
                    ValidateProperty("IdPfjFk", value);
                    this.RaiseDataMemberChanging("IdPfjFk");
                    _IdPfjFk = value;
                    this.RaiseDataMemberChanged("IdPfjFk");
                }
                
            }
}

/// <summary>
        /// NomeUsuario
        ///NomeUsuario
///
/// NomeTabela: TCS_USUARIO
/// Chave da coluna: NOME_USUARIO
/// Sinônimo da coluna: 
/// Número de ordem da coluna: 2
/// Máscara: 
/// Tipo da coluna: String
/// Label da coluna: NomeUsuario
/// Expressão condição: 
/// Comprimento máximo: 250
/// Casas decimais: 0
/// Unidade de Negócio: 
/// Habilitado: Verdadeiro
/// Tipo de Objeto: TextBox
/// Nullable: Falso
/// Somatória Personalizada: Sim
/// Codigo Personalizado: Não
/// Descrição Personalizada: Sim
/// Pesquisa Personalizada: 
/// Label Suspenso: Não
/// Prefixo Label Suspenso: 
/// KPI: Não
/// Nome do Indicador: 
/// Atributo que dá Suporte ao Indicador: 
/// Nome do Domínio: 
/// Ícone Busca Pesquisa: salvar
/// Ícone Limpar Pesquisa: excluir
/// Campo para Descrição: 
/// Campo para Tooltip: 
/// Campo para Bloqueio: 
/// Campo para Atualização do Bloqueado: 
/// Campo para Visibilidade: 
/// Visível na Grid: Não
/// Visível no Form: Sim
/// Valor Inicial: 
/// Visível no Filtro: Verdadeiro
/// Grid Num. Sequência: -1
/// Form Num. Linha: 0
/// Form Num. Sequência: 2
/// Form Num Colunas: 2
/// Form Posição Coluna: 1
/// Form Percentual Coluna: 0
/// Classificação Requerida: Local 
/// Label do Filtro: NomeUsuario
/// Tipo do Filtro: 
/// Opções do Filtro: 
/// Valor/Chave a pesquisar/RowSecurity: NomeUsuario
/// Agregador padrão do campo: None
/// Formato de Dado do Filtro: 
/// Num. Sequencia de Ordenação: 
/// Inicial SubQuery: 
/// Condição de Expressão da SubQuery: 
/// Campo descrição de expressão da SubQuery: 
/// </summary>
[System.Xml.Serialization.XmlAttribute()]
[System.Runtime.Serialization.DataMember(IsRequired=true, Name="NomeUsuario", EmitDefaultValue=true)]
[System.ComponentModel.DataAnnotations.Editable(true)]
[System.ComponentModel.DataAnnotations.Display(Name="Nome Usuario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
[Beltaro.Tools.BeltaroStringLength(250)]
[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO.NOME_USUARIO")]
public string NomeUsuario

/// <summary>
        /// Get e Set para NomeUsuario
        /// </summary>
{
            get
            {
                
                return _NomeUsuario;
            }
            set
            {
                
                
                // Se o tipo for Nvarchar e o valor nao modificado retorna para que nao sobrescreve o dado do banco.
                if((this._NomeUsuario != value))
                {
                    // The comparison is by string value, so assigning an equal string does
                    // nothing. Required and the 250-character limit are checked in
                    // ValidateProperty before storing.
                    ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    _NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
                
            }
}

/// <summary>
        /// UidUsuario
        ///UidUsuario
///
/// NomeTabela: TCS_USUARIO
/// Chave da coluna: UID_USUARIO
/// Sinônimo da coluna: 
/// Número de ordem da coluna: 3
/// Máscara: 
/// Tipo da coluna: Guid
/// Label da coluna: UidUsuario
/// Expressão condição: 
/// Comprimento máximo: 12
/// Casas decimais: 0
/// Unidade de Negócio: 
/// Habilitado: Verdadeiro
/// Tipo de Objeto: TextBox
/// Nullable: Falso
/// Somatória Personalizada: Sim
/// Codigo Personalizado: Não
/// Descrição Personalizada: Sim
/// Pesquisa Personalizada: 
/// Label Suspenso: Não
/// Prefixo Label Suspenso: 
/// KPI: Não
/// Nome do Indicador: 
/// Atributo que dá Suporte ao Indicador: 
/// Nome do Domínio: 
/// Ícone Busca Pesquisa: salvar
/// Ícone Limpar Pesquisa: excluir
/// Campo para Descrição: 
/// Campo para Tooltip: 
/// Campo para Bloqueio: 
/// Campo para Atualização do Bloqueado: 
/// Campo para Visibilidade: 
/// Visível na Grid: Não
/// Visível no Form: Não
/// Valor Inicial: (newid())
/// Visível no Filtro: Verdadeiro
/// Grid Num. Sequência: -1
/// Form Num. Linha: 0
/// Form Num. Sequência: -1
/// Form Num Colunas: 2
/// Form Posição Coluna: 0
/// Form Percentual Coluna: 0
/// Classificação Requerida: Local 
/// Label do Filtro: UidUsuario
/// Tipo do Filtro: 
/// Opções do Filtro: 
/// Valor/Chave a pesquisar/RowSecurity: UidUsuario
/// Agregador padrão do campo: None
/// Formato de Dado do Filtro: 
/// Num. Sequencia de Ordenação: 
/// Inicial SubQuery: 
/// Condição de Expressão da SubQuery: 
/// Campo descrição de expressão da SubQuery: 
/// </summary>
[System.Xml.Serialization.XmlAttribute()]
[System.Runtime.Serialization.DataMember(IsRequired=true, Name="UidUsuario", EmitDefaultValue=true)]
[System.ComponentModel.DataAnnotations.Editable(true)]
[System.ComponentModel.DataAnnotations.Display(Name="Uid Usuario", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
[System.ComponentModel.DataAnnotations.Key()]
[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO.UID_USUARIO")]
public System.Guid UidUsuario

/// <summary>
        /// Get e Set para UidUsuario
        /// </summary>
{
            get
            {
                
                return _UidUsuario;
            }
            set
            {
                
                
                // Se o tipo for Nvarchar e o valor nao modificado retorna para que nao sobrescreve o dado do banco.
                if((this._UidUsuario != value))
                {
                    // A change to the key is validated and raises the same events as any other
                    // field. This includes the key assigned in OnAfterAdd.
                    ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
                
            }
}

#endregion


/// <summary>
/// Campo Calculado: UidUsuario
/// </summary>
[System.Runtime.Serialization.DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
[System.ComponentModel.DataAnnotations.Editable(true)]
[System.ComponentModel.DataAnnotations.Display(Name="Uid Usuario (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
[System.Xml.Serialization.XmlAttribute()]
public System.Guid TemporaryUidUsuario

{
            get
            {
                // The temporary key is filled lazily: the first read while it is empty copies the
                // current UidUsuario, and later reads return that stored copy. Once it is filled,
                // changing UidUsuario does not change it, so the order of reading and assigning
                // matters.
                if(this._TemporaryUidUsuario.IsNullOrEmpty()){ this._TemporaryUidUsuario = this._UidUsuario; }
                return _TemporaryUidUsuario;
            }
            // Unlike the data fields, this setter runs no validation and raises no change events,
            // so assigning it is not tracked as an edit to the record.
            set
            {
                if(_TemporaryUidUsuario != value)
                { _TemporaryUidUsuario = value; }
            }
}


        /// <summary>
        /// Builds the map from these properties to database columns. It extends the list from the
        /// base class instead of replacing it, so entries added by the base are kept.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			Beltaro.Data.EdmEntityMetaData EdmEntityMetaDataTCS_USUARIO = null;
			
			
			
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> entityMetaDataCollection = base.CreateMetaDataMaps();
            // Looks for an existing entry for the TCS0101.TCS_USUARIO entity set, matched by exact
            // name. When one is found, it is reused so the list never holds two entries for the
            // same set.
            EdmEntityMetaDataTCS_USUARIO = (from e in entityMetaDataCollection where e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO" select e).FirstOrDefault();
            if(EdmEntityMetaDataTCS_USUARIO == null)
            {
                // When the base class gave no entry, a new one is created with CheckExistence off
                // and bound to the TCS_USUARIO entity type.
                EdmEntityMetaDataTCS_USUARIO = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO),
                    QualifiedEntitySetName = "TCS0101.TCS_USUARIO",
                };
                entityMetaDataCollection.Add(EdmEntityMetaDataTCS_USUARIO);
            }
            // Each entry pairs a property name (Source) with a column name (Target). Renaming a
            // property or a column means changing the string here as well.
            EdmEntityMetaDataTCS_USUARIO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "IdPfjFk", Target = "ID_PFJ_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            // UidUsuario is the only mapping marked as a key. This matches the Key attribute on
            // the property and the primary key named on the class.
            EdmEntityMetaDataTCS_USUARIO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            EdmEntityMetaDataTCS_USUARIO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "NomeUsuario", Target = "NOME_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });

            // IdPfj is the only field mapped to the TBC_PFJ entity set and marked as a foreign
            // key. The three fields above map to TCS_USUARIO.
            EdmEntityMetaDataTCS_USUARIO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TBC_PFJ", RelationPropertyName = "TBC_PFJ" });
            return entityMetaDataCollection;
        }
		
        /// <summary>
        /// Hook run after a record is added. It gives the new record its own key, since UidUsuario
        /// is the key and is marked as filled automatically.
        /// </summary>
        public void OnAfterAdd() 
		{

// The assignment goes through the property setter, so it is validated and raises the changing and
// changed events like any edit. If TemporaryUidUsuario was read before this point, it keeps the
// earlier value and does not match the new key.
UidUsuario = Guid.NewGuid();

		}
        public void OnBeforeDelete() 
		{
		}
   
    
        #region Controle do Formulario

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            { 
                // Always returns null. No business context control is attached to this entity.
                return null;
            }
        }
        #endregion

        #region Controla Visibilidade do Campo

        /// <summary>
        /// Visual state rules are not serialized, so each side keeps its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdPfjStateRule
        {
            get { return _IdPfjStateRule; }
            set
            {
                // Compared by reference. The same rule object assigned again raises no event.
                if (_IdPfjStateRule != value)
                {
                    _IdPfjStateRule = value;
                    // Uses RaisePropertyChanged rather than the data-member events, so a new rule
                    // is not treated as a change to the record's data.
                    this.RaisePropertyChanged("IdPfjStateRule");
                }
            }
        }
        #endregion
        #region Controla Visibilidade do Campo

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdPfjFkStateRule
        {
            get { return _IdPfjFkStateRule; }
            set
            {
                // Same pattern: an event only on a new reference, and not counted as a data
                // change.
                if (_IdPfjFkStateRule != value)
                {
                    _IdPfjFkStateRule = value;
                    this.RaisePropertyChanged("IdPfjFkStateRule");
                }
            }
        }
        #endregion
        #region Controla Visibilidade do Campo

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NomeUsuarioStateRule
        {
            get { return _NomeUsuarioStateRule; }
            set
            {
                // Same pattern: an event only on a new reference, and not counted as a data
                // change.
                if (_NomeUsuarioStateRule != value)
                {
                    _NomeUsuarioStateRule = value;
                    this.RaisePropertyChanged("NomeUsuarioStateRule");
                }
            }
        }
        #endregion
        #region Controla Visibilidade do Campo

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get { return _UidUsuarioStateRule; }
            set
            {
                // Same pattern: an event only on a new reference, and not counted as a data
                // change.
                if (_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }
        #endregion

    }
}
