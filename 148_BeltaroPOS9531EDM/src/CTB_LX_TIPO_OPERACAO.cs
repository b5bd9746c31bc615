/*
 * An Entity Framework entity for one row of the operation-type table, keyed by the integer
 * CTB_TIPO_OPERACAO. The static factory fills every non-nullable scalar through the public
 * setters, so each value passes the same validation and change reporting as a later edit. Each
 * setter runs the same sequence: partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook, so the owning
 * ObjectContext's change tracker records old and new values. The two navigation properties hold no
 * state of their own; they read and initialize collections kept by the entity's
 * RelationshipManager under named relationships.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_TIPO_OPERACAO")]
    [global::System.Serializable()]
    public partial class CTB_LX_TIPO_OPERACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CTB_LX_TIPO_OPERACAO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="tIPO_OPERACAO">Initial value of the TIPO_OPERACAO property.</param>
        /// <param name="iNDICA_ENTRADA_SAIDA">Initial value of the INDICA_ENTRADA_SAIDA property.</param>
        /// <param name="cTB_TIPO_OPERACAO">Initial value of the CTB_TIPO_OPERACAO property.</param>
        /// <param name="dESC_TIPO_OPERACAO">Initial value of the DESC_TIPO_OPERACAO property.</param>
        /// <param name="gERA_FINANCEIRO">Initial value of the GERA_FINANCEIRO property.</param>
        public static CTB_LX_TIPO_OPERACAO CreateCTB_LX_TIPO_OPERACAO(bool iNATIVO, string tIPO_OPERACAO, string iNDICA_ENTRADA_SAIDA, int cTB_TIPO_OPERACAO, string dESC_TIPO_OPERACAO, bool gERA_FINANCEIRO)
        {
            // A new instance is built with the default constructor and then assigned through the
            // setters rather than the backing fields, so a null string argument is rejected here
            // just as it would be later. DATA_PARA_TRANSFERENCIA is not a parameter and stays null
            // until set.
            CTB_LX_TIPO_OPERACAO cTB_LX_TIPO_OPERACAO = new CTB_LX_TIPO_OPERACAO();
            cTB_LX_TIPO_OPERACAO.INATIVO = iNATIVO;
            cTB_LX_TIPO_OPERACAO.TIPO_OPERACAO = tIPO_OPERACAO;
            cTB_LX_TIPO_OPERACAO.INDICA_ENTRADA_SAIDA = iNDICA_ENTRADA_SAIDA;
            // On a fresh instance the key field is already 0, so passing 0 makes the key setter's
            // equality guard skip the assignment and its notifications; the resulting value is
            // still 0.
            cTB_LX_TIPO_OPERACAO.CTB_TIPO_OPERACAO = cTB_TIPO_OPERACAO;
            cTB_LX_TIPO_OPERACAO.DESC_TIPO_OPERACAO = dESC_TIPO_OPERACAO;
            cTB_LX_TIPO_OPERACAO.GERA_FINANCEIRO = gERA_FINANCEIRO;
            return cTB_LX_TIPO_OPERACAO;
        }

        #endregion
        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // The Changing hook runs before the tracker is told, so an implementation in
                // another part of the class can inspect or reject the value before any state
                // moves; partial methods left unimplemented do nothing.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // For a bool, SetValidValue returns the value unchanged; the call keeps this
                // setter in the same shape as the nullable-aware ones.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Backing field read by the getter; it starts as false until the factory or a setter
        /// assigns it.
        /// </summary>
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_OPERACAO
        {
            get
            {
                return _TIPO_OPERACAO;
            }
            set
            {
                OnTIPO_OPERACAOChanging(value);
                ReportPropertyChanging("TIPO_OPERACAO");
                // Passing false marks the column as non-nullable, so a null string makes
                // SetValidValue throw a ConstraintException and _TIPO_OPERACAO keeps its previous
                // value. An empty string is accepted.
                _TIPO_OPERACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_OPERACAO");
                OnTIPO_OPERACAOChanged();
            }
        }
        private string _TIPO_OPERACAO;
        partial void OnTIPO_OPERACAOChanging(string value);
        partial void OnTIPO_OPERACAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string INDICA_ENTRADA_SAIDA
        {
            get
            {
                return _INDICA_ENTRADA_SAIDA;
            }
            set
            {
                OnINDICA_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("INDICA_ENTRADA_SAIDA");
                // Same non-null rule as TIPO_OPERACAO: null throws, while any non-null string,
                // whatever its length, is stored as given.
                _INDICA_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("INDICA_ENTRADA_SAIDA");
                OnINDICA_ENTRADA_SAIDAChanged();
            }
        }
        private string _INDICA_ENTRADA_SAIDA;
        partial void OnINDICA_ENTRADA_SAIDAChanging(string value);
        partial void OnINDICA_ENTRADA_SAIDAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CTB_TIPO_OPERACAO
        {
            get
            {
                return _CTB_TIPO_OPERACAO;
            }
            set
            {
                // Only the key property compares before notifying. Reassigning the current key
                // produces no Changing/Changed calls, while a different value reaches
                // ReportPropertyChanging, which the change tracker refuses for an entity already
                // attached to a context. Example: key 5 set to 5 is a no-op; 5 set to 7 on a
                // tracked entity fails.
                if (_CTB_TIPO_OPERACAO != value)
                {
                    OnCTB_TIPO_OPERACAOChanging(value);
                    ReportPropertyChanging("CTB_TIPO_OPERACAO");
                    _CTB_TIPO_OPERACAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CTB_TIPO_OPERACAO");
                    OnCTB_TIPO_OPERACAOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it is 0 until assigned, which is also the value the
        /// guard compares against on first set.
        /// </summary>
        private int _CTB_TIPO_OPERACAO;
        partial void OnCTB_TIPO_OPERACAOChanging(int value);
        partial void OnCTB_TIPO_OPERACAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_TIPO_OPERACAO
        {
            get
            {
                return _DESC_TIPO_OPERACAO;
            }
            set
            {
                OnDESC_TIPO_OPERACAOChanging(value);
                ReportPropertyChanging("DESC_TIPO_OPERACAO");
                // The description column is non-nullable as well; null throws before the field is
                // overwritten.
                _DESC_TIPO_OPERACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_TIPO_OPERACAO");
                OnDESC_TIPO_OPERACAOChanged();
            }
        }
        private string _DESC_TIPO_OPERACAO;
        partial void OnDESC_TIPO_OPERACAOChanging(string value);
        partial void OnDESC_TIPO_OPERACAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GERA_FINANCEIRO
        {
            get
            {
                return _GERA_FINANCEIRO;
            }
            set
            {
                OnGERA_FINANCEIROChanging(value);
                ReportPropertyChanging("GERA_FINANCEIRO");
                // Same bool pattern as INATIVO: the flag is stored as given and reported to the
                // tracker.
                _GERA_FINANCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERA_FINANCEIRO");
                OnGERA_FINANCEIROChanged();
            }
        }
        private bool _GERA_FINANCEIRO;
        partial void OnGERA_FINANCEIROChanging(bool value);
        partial void OnGERA_FINANCEIROChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // This is the only scalar declared IsNullable=true; the Nullable<DateTime>
                // overload of SetValidValue accepts null, so clearing the date is allowed and
                // reported like any other change.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field, null by default, and never set by the factory method.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            get
            {
                // The collection is obtained from the RelationshipManager using the
                // namespace-qualified relationship name and the CTB_EXCECAO_IMPOSTO target role;
                // both strings must match the model's association and end names or the lookup
                // fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // The setter exists so a serializer filling the DataMember can attach a
                // collection. A null value is ignored, leaving whatever collection the manager
                // already holds, and a non-null one is handed to InitializeRelatedCollection
                // instead of being stored in a field.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CTB_LX_CARACTERISTICA_CFOP_LISTA
        {
            get
            {
                // Works like CTB_EXCECAO_IMPOSTO_LISTA but for the relationship whose target role
                // is CTB_LX_CARACTERISTICA_CFOP; the two collections are independent, so changes
                // to one never affect the other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                // As with the other navigation setter, null is dropped silently and non-null input
                // is passed to the RelationshipManager for initialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }

        #endregion
    }
}
