/*
 * Defines the Entity Framework entity for one LOJA_CAIXA_LOTE_PARCELA row. Six string members
 * together form its key: PARCELA, CODIGO_FILIAL, LANCAMENTO_CAIXA, TERMINAL, LOTE_REMESSA and
 * CODIGO_FILIAL_REMESSA. DATA_PARA_TRANSFERENCIA is the only scalar outside the key. Through the
 * inherited RelationshipManager the row points to a LOJA_CAIXA_LOTE, over the association that
 * lote lists in LOJA_CAIXA_LOTE_PARCELA_LISTA, and to a LOJA_VENDA_PARCELAS. Setters follow the
 * notify, validate, notify sequence used across this model.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entidades
    
    /// <summary>
    /// IsReference=true lets a parcela and the lote that lists it serialize together without their
    /// mutual references recursing.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CAIXA_LOTE_PARCELA")]
    [global::System.Serializable()]
    public class LOJA_CAIXA_LOTE_PARCELA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Fills all six key members, so the new detached entity is fully identified before it is
        /// added to a context. Any null argument throws from SetValidValue at its own assignment,
        /// and no instance is returned. DATA_PARA_TRANSFERENCIA and both navigation properties are
        /// left unset.
        /// </summary>
        public static LOJA_CAIXA_LOTE_PARCELA CreateLOJA_CAIXA_LOTE_PARCELA(string pARCELA, string cODIGO_FILIAL, string lANCAMENTO_CAIXA, string tERMINAL, string lOTE_REMESSA, string cODIGO_FILIAL_REMESSA)
        {
            LOJA_CAIXA_LOTE_PARCELA lOJA_CAIXA_LOTE_PARCELA = new LOJA_CAIXA_LOTE_PARCELA();
    		lOJA_CAIXA_LOTE_PARCELA.PARCELA = pARCELA;
    		lOJA_CAIXA_LOTE_PARCELA.CODIGO_FILIAL = cODIGO_FILIAL;
    		lOJA_CAIXA_LOTE_PARCELA.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
    		lOJA_CAIXA_LOTE_PARCELA.TERMINAL = tERMINAL;
    		lOJA_CAIXA_LOTE_PARCELA.LOTE_REMESSA = lOTE_REMESSA;
    		lOJA_CAIXA_LOTE_PARCELA.CODIGO_FILIAL_REMESSA = cODIGO_FILIAL_REMESSA;
    		return lOJA_CAIXA_LOTE_PARCELA;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                // Every key member uses this guard. An unchanged value raises no notifications, so
                // setting the same key on an attached entity does not trip the framework's refusal
                // to modify keys. Any different value goes through, even one that differs only in
                // case.
                if (_PARCELA != value)
                {
                    this.ReportPropertyChanging("PARCELA");
                    // false rejects null with a ConstraintException, so no part of the composite
                    // key can be null.
                    this._PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PARCELA");
                }
            }
        }
        private string _PARCELA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                    // Required and part of the key here, while the LOJA_CAIXA_LOTE member of the
                    // same name is nullable and not a key.
                    this._LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        private string _LANCAMENTO_CAIXA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                if (_TERMINAL != value)
                {
                    this.ReportPropertyChanging("TERMINAL");
                    this._TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private string _TERMINAL;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LOTE_REMESSA
        {
            get
            {
                return _LOTE_REMESSA;
            }
            set
            {
                // LOTE_REMESSA and CODIGO_FILIAL_REMESSA carry the same names as the two key
                // members of LOJA_CAIXA_LOTE.
                if (_LOTE_REMESSA != value)
                {
                    this.ReportPropertyChanging("LOTE_REMESSA");
                    this._LOTE_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LOTE_REMESSA");
                }
            }
        }
        private string _LOTE_REMESSA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL_REMESSA
        {
            get
            {
                return _CODIGO_FILIAL_REMESSA;
            }
            set
            {
                if (_CODIGO_FILIAL_REMESSA != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_REMESSA");
                    this._CODIGO_FILIAL_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_REMESSA");
                }
            }
        }
        private string _CODIGO_FILIAL_REMESSA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // The one non-key scalar has no equality guard and allows null, so every
                // assignment reports a change. It is stored apart from the LOJA_CAIXA_LOTE member
                // of the same name, and this setter does not touch that one.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE")]
        public LOJA_CAIXA_LOTE LOJA_CAIXA_LOTE
        {
            get
            {
                // Returns the lote at the other end of XFK15158_LOJA_CAIXA_LOTE_PARCELA, or null
                // when the reference holds none. Assigning null clears the link. Assigning a lote
                // sets the same association that the lote exposes as
                // LOJA_CAIXA_LOTE_PARCELA_LISTA.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_CAIXA_LOTE> LOJA_CAIXA_LOTEReference
        {
            get
            {
                // Gives the EntityReference itself, for Load or for its EntityKey when the lote is
                // not in memory; Browsable(false) hides it from designers.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE");
            }
            set
            {
                // Ignores null; a non-null reference is installed through
                // InitializeRelatedReference, the path taken when a serializer restores this
                // member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15158_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_VENDA_PARCELAS")]
        public LOJA_VENDA_PARCELAS LOJA_VENDA_PARCELAS
        {
            get
            {
                // Same single-reference pattern over XFK15159_LOJA_CAIXA_LOTE_PARCELA to
                // LOJA_VENDA_PARCELAS. The qualified association name and role string must match
                // the model for the lookup to resolve.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_VENDA_PARCELAS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_VENDA_PARCELAS").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELASReference
        {
            get
            {
                // The raw EntityReference for the sale parcela, used for Load or for its
                // EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }
    }

    #endregion
    
}
