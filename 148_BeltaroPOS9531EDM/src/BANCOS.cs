/*
 * Maps one Entity Framework entity of the PriviNia9531EDM model onto a class whose instances an
 * ObjectContext can track, save and serialize. The class holds a string key BANCO, a required
 * NOME_BANCO, a set of optional string, date and integer columns, and a collection navigation to
 * CADASTRO_CLI_FOR entities. Each scalar setter places the field write between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker learns of the edit.
 * StructuralObject.SetValidValue applies the nullability that each property's EdmScalarProperty
 * attribute declares. CreateBANCOS fills in just the two required values.
 */
namespace Beltaro.POS9531.EDM {
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="BANCOS")]
    public class BANCOS : EntityObject {
        /// <summary>
        /// Create a new BANCOS object.
        /// </summary>
        /// <param name="nOME_BANCO">Initial value of the NOME_BANCO property.</param>
        /// <param name="bANCO">Initial value of the BANCO property.</param>
        public static BANCOS CreateBANCOS(global::System.String nOME_BANCO, global::System.String bANCO) {
            // Only the two properties marked IsNullable=false are set here, and every other scalar
            // stays null until assigned, which the model allows. Passing null for either argument
            // makes SetValidValue(value, false) in that property's setter throw, so this factory
            // cannot return an instance with a missing key or name.
            BANCOS bANCOS = new BANCOS();
            bANCOS.NOME_BANCO = nOME_BANCO;
            bANCOS.BANCO = bANCO;
            return bANCOS;
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_NUMERO_BOLETA {
            get {
                return _SEQUENCIAL_NUMERO_BOLETA;
            }
            set {
                // The Changing call must come before the write and the Changed call after it, so
                // the tracker sees the value on both sides of the edit. This setter does no
                // equality check, so assigning the same value again still raises both
                // notifications, unlike the BANCO key setter.
                this.ReportPropertyChanging("SEQUENCIAL_NUMERO_BOLETA");
                // The second argument true lets null through, matching IsNullable=true. Any other
                // string is stored exactly as given, with no length or format check.
                this._SEQUENCIAL_NUMERO_BOLETA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_NUMERO_BOLETA");
            }
        }
        /// <summary>
        /// The getter returns this field directly, so code that writes the field instead of the
        /// property skips change notification and the tracker never sees the edit.
        /// </summary>
        private global::System.String _SEQUENCIAL_NUMERO_BOLETA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For Nullable<DateTime>, SetValidValue takes no nullability flag: null is kept as
                // an absent value and any DateTime is accepted unchanged.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LISTA_CODIGO_LIQUIDACAO {
            get {
                return _LISTA_CODIGO_LIQUIDACAO;
            }
            set {
                this.ReportPropertyChanging("LISTA_CODIGO_LIQUIDACAO");
                this._LISTA_CODIGO_LIQUIDACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LISTA_CODIGO_LIQUIDACAO");
            }
        }
        private global::System.String _LISTA_CODIGO_LIQUIDACAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAMANHO_REGISTRO {
            get {
                return _TAMANHO_REGISTRO;
            }
            set {
                this.ReportPropertyChanging("TAMANHO_REGISTRO");
                // The same holds for this Nullable<int>: no range is enforced, so zero or negative
                // values are stored as given.
                this._TAMANHO_REGISTRO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAMANHO_REGISTRO");
            }
        }
        private Nullable<global::System.Int32> _TAMANHO_REGISTRO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_RETORNO {
            get {
                return _SEQUENCIAL_RETORNO;
            }
            set {
                this.ReportPropertyChanging("SEQUENCIAL_RETORNO");
                this._SEQUENCIAL_RETORNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_RETORNO");
            }
        }
        private global::System.String _SEQUENCIAL_RETORNO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_RETORNO {
            get {
                return _MASCARA_RETORNO;
            }
            set {
                this.ReportPropertyChanging("MASCARA_RETORNO");
                // Like the other optional string setters, this one accepts null and raises its
                // notifications under the literal name "MASCARA_RETORNO". If the property is
                // renamed, that string must be renamed with it or the notifications will not match
                // the property.
                this._MASCARA_RETORNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MASCARA_RETORNO");
            }
        }
        private global::System.String _MASCARA_RETORNO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DIRETORIO_RETORNO {
            get {
                return _DIRETORIO_RETORNO;
            }
            set {
                this.ReportPropertyChanging("DIRETORIO_RETORNO");
                this._DIRETORIO_RETORNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DIRETORIO_RETORNO");
            }
        }
        private global::System.String _DIRETORIO_RETORNO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_REMESSA {
            get {
                return _SEQUENCIAL_REMESSA;
            }
            set {
                this.ReportPropertyChanging("SEQUENCIAL_REMESSA");
                this._SEQUENCIAL_REMESSA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_REMESSA");
            }
        }
        private global::System.String _SEQUENCIAL_REMESSA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_REMESSA {
            get {
                return _MASCARA_REMESSA;
            }
            set {
                this.ReportPropertyChanging("MASCARA_REMESSA");
                this._MASCARA_REMESSA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MASCARA_REMESSA");
            }
        }
        private global::System.String _MASCARA_REMESSA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DIRETORIO_REMESSA {
            get {
                return _DIRETORIO_REMESSA;
            }
            set {
                this.ReportPropertyChanging("DIRETORIO_REMESSA");
                this._DIRETORIO_REMESSA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DIRETORIO_REMESSA");
            }
        }
        private global::System.String _DIRETORIO_REMESSA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_BANCO {
            get {
                return _NOME_BANCO;
            }
            set {
                this.ReportPropertyChanging("NOME_BANCO");
                // Passing false means a null assignment throws instead of being stored. Once set
                // through this property, NOME_BANCO holds a string, but an object built with new
                // rather than CreateBANCOS holds null until it is assigned.
                this._NOME_BANCO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NOME_BANCO");
            }
        }
        private global::System.String _NOME_BANCO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BANCO {
            get {
                return _BANCO;
            }
            set {
                // The key setter does nothing when the value is unchanged, so reassigning the same
                // key raises no notifications. Only a different value goes through the
                // Changing/Changed pair and the non-null check. String != is an ordinal
                // comparison, so "abc" to "ABC" counts as a change.
                if ((_BANCO != value)) {
                    this.ReportPropertyChanging("BANCO");
                    this._BANCO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("BANCO");
                }
            }
        }
        private global::System.String _BANCO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL_NUMERO_BOLETA_FINAL {
            get {
                return _SEQUENCIAL_NUMERO_BOLETA_FINAL;
            }
            set {
                this.ReportPropertyChanging("SEQUENCIAL_NUMERO_BOLETA_FINAL");
                // Optional like SEQUENCIAL_NUMERO_BOLETA. Nothing in this class relates the two
                // values or checks their order.
                this._SEQUENCIAL_NUMERO_BOLETA_FINAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIAL_NUMERO_BOLETA_FINAL");
            }
        }
        private global::System.String _SEQUENCIAL_NUMERO_BOLETA_FINAL;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2652_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR_LISTA {
            get {
                // The collection is looked up on every read from the RelationshipManager by the
                // qualified relationship name and the target role. Both strings must match the
                // association and role declared in the PriviNia9531EDM model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set {
                // A null assignment is ignored, which leaves the current collection in place. A
                // non-null collection, such as one produced by data contract deserialization (the
                // property carries DataMember), is passed to InitializeRelatedCollection under the
                // same relationship name and role. XmlIgnore and SoapIgnore keep this property out
                // of XML and SOAP serialization.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
    }
}
