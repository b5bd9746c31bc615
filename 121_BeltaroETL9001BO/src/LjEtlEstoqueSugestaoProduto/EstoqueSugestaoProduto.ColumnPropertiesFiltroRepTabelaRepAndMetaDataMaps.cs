/*
 * Extends the EstoqueSugestaoProduto entity with two required string members, FiltroRep and
 * TabelaRep, a child collection EstoqueSugestaoTransferenciaList, and an override of
 * CreateMetaDataMaps. Both string setters follow one sequence: skip if the text is unchanged,
 * validate, raise the changing notice, store, then raise the changed notice. The collection is
 * created empty on first read, and its setter raises only a property-changed notice.
 * CreateMetaDataMaps starts from the list the base class builds and finds or adds the entry for
 * the set POS9531.ESTOQUE_SUGESTAO_PRODUTO. It then appends 56 property-to-column maps to that
 * entry, five of them marked as key, and returns the same list.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{

    #region Entidades
    // O modelo de dados define as propriedades que serão disponibilizadas no EntityContainer gerado automaticamente.
    // Para incluir propriedades adicionais, adicione-as ao metadado associado.
    // Será disponibilizado ao cliente acesso a todos os atributos e asserções contidos no metadado deste membro.
    public partial class EstoqueSugestaoProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Atributo FiltroRep para a entidade EstoqueSugestaoProduto
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""COR_PRODUTO="" + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + ""{#}FILIAL="" + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + ""                         "",25) + ""{#}FILIAL_DESTINO="" + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + ""{#}PRODUTO="" + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + ""{#}SUGESTAO_TRANSFERENCIA="" + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COR_PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(ESTOQUE_SUGESTAO_PRODUTO.FILIAL + '                         ',25) + '{#}FILIAL_DESTINO=' + ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO + '{#}PRODUTO=' + ESTOQUE_SUGESTAO_PRODUTO.PRODUTO + '{#}SUGESTAO_TRANSFERENCIA=' + ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA]")]
        public String FiltroRep
        {
            // Returns the stored text as is. The EdmKey expression in the attribute above joins
            // the row's five key columns as NAME=value pairs separated by {#}, in the order
            // COR_PRODUTO, FILIAL, FILIAL_DESTINO, PRODUTO, SUGESTAO_TRANSFERENCIA. FilterDataKey
            // repeats the same expression with single quotes.
            get
            {
                // For example, COR_PRODUTO 01, FILIAL LJ1, FILIAL_DESTINO LJ2, PRODUTO P10 and
                // SUGESTAO_TRANSFERENCIA 7 give COR_PRODUTO=01{#}FILIAL=LJ1 then spaces up to 25
                // characters{#}FILIAL_DESTINO=LJ2{#}PRODUTO=P10{#}SUGESTAO_TRANSFERENCIA=7. FILIAL
                // is padded with spaces and then cut by Left to 25 characters, so a shorter branch
                // code is padded and a longer one is truncated; the other four values are inserted
                // unpadded.
                return this._FiltroRep;
            }
            set
            {
                // Strings compare by value here, so assigning equal text, or null over null, does
                // nothing at all: no validation runs and no notifications are raised.
                if ((this._FiltroRep != value))
                {
                    // Validation runs while the field still holds the old value and before any
                    // change notice goes out, so nothing has been announced or stored at this
                    // point.
                    this.ValidateProperty("FiltroRep", value);
                    // The changing notice precedes the store and the changed notice follows it, so
                    // handlers of the first still read the old text and handlers of the second
                    // read the new one. Moving the assignment outside this pair would hand them
                    // the wrong value.
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Atributo TabelaRep para a entidade EstoqueSugestaoProduto
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""ESTOQUE_SUGESTAO_PRODUTO""")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ESTOQUE_SUGESTAO_PRODUTO']")]
        public String TabelaRep
        {
            // Returns the stored table name. The EdmKey and FilterDataKey in the attribute above
            // hold only the literal ESTOQUE_SUGESTAO_PRODUTO, the same text CreateMetaDataMaps
            // uses as RelationPropertyName and after the POS9531 prefix of the set name.
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // Follows the same skip, validate, changing, store, changed sequence as FiltroRep,
                // passing the name TabelaRep to every call. An equal string leaves the value,
                // validation and notifications untouched.
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #region Propriedades de navegação

        /// <summary>
        /// Propriedade EstoqueSugestaoTransferenciaList na entidade EstoqueSugestaoProduto
        /// Mapeada à associação FK_EstoqueSugestaoProduto_EstoqueSugestaoTransferencia
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_EstoqueSugestaoProduto_EstoqueSugestaoTransferencia", "SugestaoTransferencia", "SugestaoTransferencia", IsForeignKey = false)]
        [DataMember(Name = "EstoqueSugestaoTransferenciaList", EmitDefaultValue = true)]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [XmlAttribute()]
        [SoapIgnore()]
        public IEnumerable<EstoqueSugestaoTransferencia> EstoqueSugestaoTransferenciaList
        {
            // The association pairs this entity's SugestaoTransferencia with the
            // SugestaoTransferencia of each EstoqueSugestaoTransferencia, and neither side is
            // marked as foreign key. Composition marks the children as owned by this parent, and
            // Include asks the domain service to send them along with it. XmlIgnore keeps the list
            // out of the XML form.
            get
            {
                // Because of the lazy creation, this getter never returns null, even after the
                // setter has stored null. The first read after that replaces the null with a new
                // empty list.
                if ((this._EstoqueSugestaoTransferenciaList == null))
                {
                    // The empty list is kept in the field, so repeated reads return the same
                    // instance until the setter assigns another one.
                    this._EstoqueSugestaoTransferenciaList = new List<EstoqueSugestaoTransferencia>();
                }
                return this._EstoqueSugestaoTransferenciaList;
            }
            set
            {
                // IEnumerable defines no equality operator, so this compares references. Assigning
                // the same collection object again is ignored even if its contents changed, while
                // a different object holding equal items counts as a change.
                if ((this._EstoqueSugestaoTransferenciaList != value))
                {
                    this._EstoqueSugestaoTransferenciaList = value;
                    // Unlike the string properties, this setter runs no validation and raises no
                    // changing notice. Only the property-changed notice is raised, after the new
                    // reference is stored.
                    this.RaisePropertyChanged("EstoqueSugestaoTransferenciaList");
                }
            }
        }

        #endregion
        /// <summary>
        /// Builds the map from entity properties to table columns on top of what the base class
        /// returns. The result is the base list itself, extended in place rather than copied.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Entries the base already built for other sets stay in the list and are returned
            // untouched; only the entry for this set is edited below.
            List<EdmEntityMetaData> customElements = base.CreateMetaDataMaps();
            // Matching is an exact, case-sensitive comparison on the qualified set name.
            // FirstOrDefault takes the first match if there are several, or null if there are
            // none.
            EdmEntityMetaData estoqueSugestaoProdutoMainEntity =
                customElements
                .Where(e => e.QualifiedEntitySetName == "POS9531.ESTOQUE_SUGESTAO_PRODUTO")
                .FirstOrDefault();

            // When the base supplied no entry for this set, one is created and added to the list,
            // so the maps appended below still appear in the returned result.
            if (estoqueSugestaoProdutoMainEntity == null)
            {
                // The new entry binds the set name to the ESTOQUE_SUGESTAO_PRODUTO EDM type and
                // sets CheckExistence to false. An entry found in the base list keeps the type and
                // settings it already had, and only gains the maps below.
                estoqueSugestaoProdutoMainEntity = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9531.EDM.ESTOQUE_SUGESTAO_PRODUTO), QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", CheckExistence = false };
                customElements.Add(estoqueSugestaoProdutoMainEntity);
            }
            // Each map pairs a Source property name with a Target column name, for example Qtde to
            // QTDE, and repeats the set name with ESTOQUE_SUGESTAO_PRODUTO as relation name. Maps
            // are appended to the existing PropertiesMap, so any maps the base already placed
            // there stay ahead of these.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // The SA maps follow one rule: property Sa<n> maps to column SA_<n> for n from 1 to 48
            // in ascending order. For example, Sa17 maps to SA_17, and none of them is a key or a
            // foreign key.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa1", Target = "SA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa2", Target = "SA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa3", Target = "SA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa4", Target = "SA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa5", Target = "SA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa6", Target = "SA_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa7", Target = "SA_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa8", Target = "SA_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa9", Target = "SA_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa10", Target = "SA_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa11", Target = "SA_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa12", Target = "SA_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa13", Target = "SA_13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa14", Target = "SA_14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa15", Target = "SA_15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa16", Target = "SA_16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa17", Target = "SA_17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa18", Target = "SA_18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa19", Target = "SA_19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa20", Target = "SA_20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa21", Target = "SA_21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa22", Target = "SA_22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa23", Target = "SA_23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa24", Target = "SA_24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa25", Target = "SA_25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa26", Target = "SA_26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa27", Target = "SA_27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa28", Target = "SA_28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa29", Target = "SA_29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa30", Target = "SA_30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa31", Target = "SA_31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa32", Target = "SA_32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa33", Target = "SA_33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa34", Target = "SA_34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa35", Target = "SA_35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa36", Target = "SA_36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa37", Target = "SA_37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa38", Target = "SA_38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa39", Target = "SA_39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa40", Target = "SA_40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa41", Target = "SA_41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa42", Target = "SA_42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa43", Target = "SA_43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa44", Target = "SA_44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa45", Target = "SA_45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa46", Target = "SA_46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa47", Target = "SA_47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Sa48", Target = "SA_48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // Only the five maps marked IsKey true set TargetKeyName: FILIAL, PRODUTO,
            // COR_PRODUTO, FILIAL_DESTINO and SUGESTAO_TRANSFERENCIA. These are the same five
            // columns that FiltroRep's EdmKey expression concatenates, so changing the key set
            // means editing both places to keep them in agreement.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "FilialDestino", Target = "FILIAL_DESTINO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // StatusSugestao sits among the key maps but is not a key. The order of PropertiesMap
            // follows the order of these Add calls, not key status.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "StatusSugestao", Target = "STATUS_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // SugestaoTransferencia is the last of the five key columns. It is also the property
            // named on this side of the association behind EstoqueSugestaoTransferenciaList.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "SugestaoTransferencia", Target = "SUGESTAO_TRANSFERENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // DataParaTransferencia is the last map added. With Qtde, the 48 SA columns,
            // StatusSugestao and the five keys, it brings the total appended per call to 56.
            estoqueSugestaoProdutoMainEntity.PropertiesMap
                .Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ESTOQUE_SUGESTAO_PRODUTO", RelationPropertyName = "ESTOQUE_SUGESTAO_PRODUTO" });
            // Hands back the list the base returned, now holding the found or newly added entry
            // for this set with its extended PropertiesMap.
            return customElements;
        }
    }
    #endregion

}
