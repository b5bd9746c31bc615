/*
 * Defines two Entity Framework entity classes that the PriviNia9503EDM model maps:
 * LOJA_RESERVA_TIPO, keyed by CODIGO_RESERVA, and LOJA_SAIDAS, keyed by ROMANEIO_PRODUTO together
 * with FILIAL. Each static Create method builds a detached object and sets the properties the
 * model marks as non-nullable. Every scalar setter runs the same sequence: partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue into the private backing field,
 * ReportPropertyChanged, partial Changed hook. That sequence keeps an attached ObjectContext's
 * change tracker informed. Navigation properties hold no fields of their own. They look up related
 * collections and references in the entity's RelationshipManager, using a relationship name and a
 * target role name.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities

    #region LOJA_RESERVA_TIPO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_RESERVA_TIPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_RESERVA_TIPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_RESERVA_TIPO object.
        /// </summary>
        /// <param name="cODIGO_RESERVA">Initial value of the CODIGO_RESERVA property.</param>
        /// <param name="tIPO_RESERVA">Initial value of the TIPO_RESERVA property.</param>
        public static LOJA_RESERVA_TIPO CreateLOJA_RESERVA_TIPO(global::System.String cODIGO_RESERVA, global::System.String tIPO_RESERVA)
        {
            // Sets exactly the two properties marked IsNullable=false, so DATA_PARA_TRANSFERENCIA
            // and INDICA_TIPO_RESERVA stay null. A null for either argument makes SetValidValue
            // throw, and no object is returned. The result is not attached to any context until a
            // caller adds it.
            LOJA_RESERVA_TIPO lOJA_RESERVA_TIPO = new LOJA_RESERVA_TIPO();
            lOJA_RESERVA_TIPO.CODIGO_RESERVA = cODIGO_RESERVA;
            lOJA_RESERVA_TIPO.TIPO_RESERVA = tIPO_RESERVA;
            return lOJA_RESERVA_TIPO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_RESERVA
        {
            get
            {
                // Getters return the backing field as it is, with no database access; the value is
                // whatever was last set or materialized.
                return _CODIGO_RESERVA;
            }
            set
            {
                // String != compares contents, so assigning an equal key string, for example "R1"
                // over "R1", skips the hooks and both change reports entirely. Only key properties
                // in these classes carry this guard. Entity Framework does not accept changing the
                // key of an entity that a context already tracks.
                if (_CODIGO_RESERVA != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so a hook that throws
                    // stops the change before the tracker is told anything. ReportPropertyChanging
                    // must come before the assignment so the tracker can still see the old value.
                    OnCODIGO_RESERVAChanging(value);
                    ReportPropertyChanging("CODIGO_RESERVA");
                    // Passing false means null is not allowed: SetValidValue throws a
                    // ConstraintException, and the field keeps its old value.
                    // ReportPropertyChanging has already been called by then, but
                    // ReportPropertyChanged and the Changed hook are skipped.
                    _CODIGO_RESERVA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_RESERVA");
                    OnCODIGO_RESERVAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter and written only through the setter, so every write
        /// goes through validation and change reporting.
        /// </summary>
        private global::System.String _CODIGO_RESERVA;
        /// <summary>
        /// Partial hooks are declared here without a body. If no other part of this partial class
        /// implements one, calling it does nothing. Changing receives the incoming value before it
        /// is stored; Changed runs after the field is updated.
        /// </summary>
        partial void OnCODIGO_RESERVAChanging(global::System.String value);
        partial void OnCODIGO_RESERVAChanged();
        /// <summary>
        /// The field and hooks for TIPO_RESERVA come before its property; the order of member
        /// declarations has no effect in C#.
        /// </summary>
        private global::System.String _TIPO_RESERVA;
        partial void OnTIPO_RESERVAChanging(global::System.String value);
        partial void OnTIPO_RESERVAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_RESERVA
        {
            get
            {
                return _TIPO_RESERVA;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the current value again
                // still runs both hooks and reports a change to the tracker.
                OnTIPO_RESERVAChanging(value);
                ReportPropertyChanging("TIPO_RESERVA");
                // TIPO_RESERVA is required but is not part of the key. Null throws here, while any
                // non-null string, including an empty one, is stored.
                _TIPO_RESERVA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_RESERVA");
                OnTIPO_RESERVAChanged();
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The Nullable<DateTime> overload of SetValidValue has no nullability flag, so
                // null is stored and clears the date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INDICA_TIPO_RESERVA
        {
            get
            {
                return _INDICA_TIPO_RESERVA;
            }
            set
            {
                OnINDICA_TIPO_RESERVAChanging(value);
                ReportPropertyChanging("INDICA_TIPO_RESERVA");
                // Passing true lets INDICA_TIPO_RESERVA hold null; no length or format rule is
                // applied to the string.
                _INDICA_TIPO_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICA_TIPO_RESERVA");
                OnINDICA_TIPO_RESERVAChanged();
            }
        }
        private global::System.String _INDICA_TIPO_RESERVA;
        partial void OnINDICA_TIPO_RESERVAChanging(global::System.String value);
        partial void OnINDICA_TIPO_RESERVAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12501_LOJA_RESERVA", "LOJA_RESERVA")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_RESERVA> LOJA_RESERVA_LISTA
        {
            // Excluded from XmlSerializer and SOAP output by the ignore attributes, but included
            // by DataContractSerializer through DataMember. IsReference=true on the class lets
            // object graphs with back-references serialize without endless recursion.
            get
            {
                // Returns the collection the RelationshipManager keeps for relationship
                // "PriviNia9503EDM.XFK12501_LOJA_RESERVA" and role "LOJA_RESERVA". Calling Add or
                // Remove on it changes relationships. Both strings must match the model metadata,
                // or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA");
            }
            set
            {
                // A null assignment is silently ignored, so the existing collection stays. A
                // non-null collection is handed to InitializeRelatedCollection instead of
                // replacing the property's value, which is how a deserialized collection gets
                // connected to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
    #region LOJA_SAIDAS

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_SAIDAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_SAIDAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_SAIDAS object.
        /// </summary>
        /// <param name="iNDICA_DEVOLUCAO">Initial value of the INDICA_DEVOLUCAO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="sAIDA_CANCELADA">Initial value of the SAIDA_CANCELADA property.</param>
        /// <param name="sAIDA_ENCERRADA">Initial value of the SAIDA_ENCERRADA property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static LOJA_SAIDAS CreateLOJA_SAIDAS(global::System.Boolean iNDICA_DEVOLUCAO, global::System.DateTime eMISSAO, global::System.Boolean sAIDA_CANCELADA, global::System.Boolean sAIDA_ENCERRADA, global::System.String rOMANEIO_PRODUTO, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.String fILIAL)
        {
            // The seven arguments match the seven properties marked IsNullable=false; every other
            // property starts as null. Assignments run in the order listed. For example,
            // CreateLOJA_SAIDAS(false, DateTime.Now, false, false, "R1", "NF1", null) sets the
            // first six and then throws at FILIAL.
            LOJA_SAIDAS lOJA_SAIDAS = new LOJA_SAIDAS();
            lOJA_SAIDAS.INDICA_DEVOLUCAO = iNDICA_DEVOLUCAO;
            lOJA_SAIDAS.EMISSAO = eMISSAO;
            lOJA_SAIDAS.SAIDA_CANCELADA = sAIDA_CANCELADA;
            lOJA_SAIDAS.SAIDA_ENCERRADA = sAIDA_ENCERRADA;
            lOJA_SAIDAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            lOJA_SAIDAS.FILIAL = fILIAL;
            return lOJA_SAIDAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUGESTAO_TRANSFERENCIA
        {
            get
            {
                return _SUGESTAO_TRANSFERENCIA;
            }
            set
            {
                OnSUGESTAO_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                // Optional strings pass true to SetValidValue, so null is stored as-is and an
                // empty string remains distinct from null.
                _SUGESTAO_TRANSFERENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                OnSUGESTAO_TRANSFERENCIAChanged();
            }
        }
        private global::System.String _SUGESTAO_TRANSFERENCIA;
        partial void OnSUGESTAO_TRANSFERENCIAChanging(global::System.String value);
        partial void OnSUGESTAO_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // CODIGO_TAB_PRECO is only a stored string; this class does not check it against
                // any price table.
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_DEVOLUCAO
        {
            get
            {
                return _INDICA_DEVOLUCAO;
            }
            set
            {
                OnINDICA_DEVOLUCAOChanging(value);
                ReportPropertyChanging("INDICA_DEVOLUCAO");
                // The bool overload of SetValidValue performs no check. An object made with new
                // LOJA_SAIDAS() instead of the factory starts with false here.
                _INDICA_DEVOLUCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_DEVOLUCAO");
                OnINDICA_DEVOLUCAOChanged();
            }
        }
        private global::System.Boolean _INDICA_DEVOLUCAO;
        partial void OnINDICA_DEVOLUCAOChanging(global::System.Boolean value);
        partial void OnINDICA_DEVOLUCAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // VALOR_TOTAL keeps null apart from 0m. Nothing here computes it from the product
                // lines or checks it against them.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_DESTINO_FK
        {
            get
            {
                return _FILIAL_DESTINO_FK;
            }
            set
            {
                OnFILIAL_DESTINO_FKChanging(value);
                ReportPropertyChanging("FILIAL_DESTINO_FK");
                // FILIAL_DESTINO_FK is a plain scalar that sits next to the FILIAL_DESTINO
                // navigation property. This setter writes only the field and does not go through
                // the RelationshipManager.
                _FILIAL_DESTINO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_DESTINO_FK");
                OnFILIAL_DESTINO_FKChanged();
            }
        }
        private global::System.String _FILIAL_DESTINO_FK;
        partial void OnFILIAL_DESTINO_FKChanging(global::System.String value);
        partial void OnFILIAL_DESTINO_FKChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // No range check is applied; negative or zero quantities are stored exactly as
                // given.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_TOTALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Same pattern as the property of the same name on LOJA_RESERVA_TIPO. The two
                // classes keep separate fields, and setting one does not affect the other.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // EMISSAO is non-nullable, so there is no null case. An object built without the
                // factory keeps default(DateTime) until this is set.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_TRANSITO
        {
            get
            {
                return _STATUS_TRANSITO;
            }
            set
            {
                OnSTATUS_TRANSITOChanging(value);
                ReportPropertyChanging("STATUS_TRANSITO");
                // STATUS_TRANSITO accepts any string or null; the set of allowed values is not
                // enforced in this class.
                _STATUS_TRANSITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_TRANSITO");
                OnSTATUS_TRANSITOChanged();
            }
        }
        private global::System.String _STATUS_TRANSITO;
        partial void OnSTATUS_TRANSITOChanging(global::System.String value);
        partial void OnSTATUS_TRANSITOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA_FK
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA_FK;
            }
            set
            {
                OnTIPO_ENTRADA_SAIDA_FKChanging(value);
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA_FK");
                // Scalar counterpart of the LOJA_TIPOS_ENTRADA_SAIDA navigation property. As with
                // FILIAL_DESTINO_FK, this setter writes only the string.
                _TIPO_ENTRADA_SAIDA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA_FK");
                OnTIPO_ENTRADA_SAIDA_FKChanged();
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA_FK;
        partial void OnTIPO_ENTRADA_SAIDA_FKChanging(global::System.String value);
        partial void OnTIPO_ENTRADA_SAIDA_FKChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SAIDA_CANCELADA
        {
            get
            {
                return _SAIDA_CANCELADA;
            }
            set
            {
                OnSAIDA_CANCELADAChanging(value);
                ReportPropertyChanging("SAIDA_CANCELADA");
                // SAIDA_CANCELADA and SAIDA_ENCERRADA are independent flags; nothing here stops
                // both from being true at once.
                _SAIDA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SAIDA_CANCELADA");
                OnSAIDA_CANCELADAChanged();
            }
        }
        private global::System.Boolean _SAIDA_CANCELADA;
        partial void OnSAIDA_CANCELADAChanging(global::System.Boolean value);
        partial void OnSAIDA_CANCELADAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SAIDA_ENCERRADA
        {
            get
            {
                return _SAIDA_ENCERRADA;
            }
            set
            {
                OnSAIDA_ENCERRADAChanging(value);
                ReportPropertyChanging("SAIDA_ENCERRADA");
                _SAIDA_ENCERRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SAIDA_ENCERRADA");
                OnSAIDA_ENCERRADAChanged();
            }
        }
        private global::System.Boolean _SAIDA_ENCERRADA;
        partial void OnSAIDA_ENCERRADAChanging(global::System.Boolean value);
        partial void OnSAIDA_ENCERRADAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // ROMANEIO_PRODUTO and FILIAL form a composite key. Two rows with ROMANEIO_PRODUTO
                // "R1" are distinct entities when their FILIAL values differ. The guard works as
                // on the other key setters.
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORNECEDOR_DEVOLUCAO
        {
            get
            {
                return _FORNECEDOR_DEVOLUCAO;
            }
            set
            {
                OnFORNECEDOR_DEVOLUCAOChanging(value);
                ReportPropertyChanging("FORNECEDOR_DEVOLUCAO");
                _FORNECEDOR_DEVOLUCAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR_DEVOLUCAO");
                OnFORNECEDOR_DEVOLUCAOChanged();
            }
        }
        private global::System.String _FORNECEDOR_DEVOLUCAO;
        partial void OnFORNECEDOR_DEVOLUCAOChanging(global::System.String value);
        partial void OnFORNECEDOR_DEVOLUCAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                OnNUMERO_NF_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                // NUMERO_NF_TRANSFERENCIA is required but not a key, so it has no equality guard.
                // Null throws, and reassigning the same number still reports a change.
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
                OnNUMERO_NF_TRANSFERENCIAChanged();
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        partial void OnNUMERO_NF_TRANSFERENCIAChanging(global::System.String value);
        partial void OnNUMERO_NF_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                OnFATOR_PRECOChanging(value);
                ReportPropertyChanging("FATOR_PRECO");
                // FATOR_PRECO is stored as given; no bounds are checked and null is allowed.
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
                OnFATOR_PRECOChanged();
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO;
        partial void OnFATOR_PRECOChanging(Nullable<global::System.Decimal> value);
        partial void OnFATOR_PRECOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Second half of the composite key; same guard and same null rule as
                // ROMANEIO_PRODUTO.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // CODIGO_CLIENTE is optional and not linked to any navigation property in this
                // class.
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_SAIDAS_PRODUTO> LOJA_SAIDAS_PRODUTO_LISTA
        {
            get
            {
                // Product lines of this exit, found through relationship XFK12381 and role
                // "LOJA_SAIDAS_PRODUTO". The same collection instance is returned for as long as
                // the RelationshipManager holds it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS_PRODUTO>("PriviNia9503EDM.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO");
            }
            set
            {
                // Null is ignored for the same reason as LOJA_RESERVA_LISTA, so deserialization
                // can attach a collection without a null wiping the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS_PRODUTO>("PriviNia9503EDM.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12376_LOJA_SAIDAS", "LOJAS_VAREJO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LOJAS_VAREJO FILIAL_DESTINO
        {
            get
            {
                // Reads Value of the EntityReference for relationship XFK12376. The result is null
                // when no related LOJAS_VAREJO is present in the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJAS_VAREJO").Value;
            }
            // Unlike the Reference setters, this passes null through. Assigning null clears the
            // related entity for XFK12376.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> FILIAL_DESTINOReference
        {
            get
            {
                // Gives access to the EntityReference itself, for Load or EntityKey, rather than
                // the related object. Browsable(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJAS_VAREJO");
            }
            set
            {
                // Null is ignored here. A non-null reference, as produced by
                // DataContractSerializer, is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12373_LOJA_SAIDAS", "LOJAS_VAREJO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Uses the same target role "LOJAS_VAREJO" as FILIAL_DESTINO. Only the
                // relationship name, XFK12373 here versus XFK12376, decides which link is read.
                // Swapping the two strings would swap the two stores.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Same reference that the LOJAS_VAREJO property reads and writes through its
                // Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12432_LOJA_SAIDAS", "LOJA_TIPOS_ENTRADA_SAIDA")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LOJA_TIPOS_ENTRADA_SAIDA LOJA_TIPOS_ENTRADA_SAIDA
        {
            get
            {
                // Related LOJA_TIPOS_ENTRADA_SAIDA through relationship XFK12432; null when none
                // is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_TIPOS_ENTRADA_SAIDA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_TIPOS_ENTRADA_SAIDA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_TIPOS_ENTRADA_SAIDA> LOJA_TIPOS_ENTRADA_SAIDAReference
        {
            get
            {
                // EntityReference for the XFK12432 link, with the same lookup as the property
                // above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_TIPOS_ENTRADA_SAIDA");
            }
            set
            {
                // Null is ignored here. A non-null reference is attached with
                // InitializeRelatedReference, as for the two LOJAS_VAREJO references.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TIPOS_ENTRADA_SAIDA>("PriviNia9503EDM.XFK12432_LOJA_SAIDAS", "LOJA_TIPOS_ENTRADA_SAIDA", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
    #endregion
}
