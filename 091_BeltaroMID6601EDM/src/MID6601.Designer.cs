#pragma warning disable 1591

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_INTEGRACAO_LOG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_INTEGRACAO_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_INTEGRACAO_LOG object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="eVENTO_ID">Initial value of the EVENTO_ID property.</param>
        /// <param name="cONTEUDO">Initial value of the CONTEUDO property.</param>
        /// <param name="nIVEL">Initial value of the NIVEL property.</param>
        /// <param name="sERVIDOR">Initial value of the SERVIDOR property.</param>
        /// <param name="dT_EVENTO">Initial value of the DT_EVENTO property.</param>
        public static MID_INTEGRACAO_LOG CreateMID_INTEGRACAO_LOG(global::System.Int32 id, global::System.String eVENTO_ID, global::System.String cONTEUDO, global::System.String nIVEL, global::System.String sERVIDOR, global::System.DateTime dT_EVENTO)
        {
            MID_INTEGRACAO_LOG mID_INTEGRACAO_LOG = new MID_INTEGRACAO_LOG();
            mID_INTEGRACAO_LOG.ID = id;
            mID_INTEGRACAO_LOG.EVENTO_ID = eVENTO_ID;
            mID_INTEGRACAO_LOG.CONTEUDO = cONTEUDO;
            mID_INTEGRACAO_LOG.NIVEL = nIVEL;
            mID_INTEGRACAO_LOG.SERVIDOR = sERVIDOR;
            mID_INTEGRACAO_LOG.DT_EVENTO = dT_EVENTO;
            return mID_INTEGRACAO_LOG;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
				if (_ID != value)
				{
					OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EVENTO_ID
        {
            get
            {
                return _EVENTO_ID;
            }
            set
            {
                OnEVENTO_IDChanging(value);
                ReportPropertyChanging("EVENTO_ID");
                _EVENTO_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EVENTO_ID");
                ReportPropertyChanged("EVENTO_ID");
                OnEVENTO_IDChanged();
            }
        }
        private global::System.String _EVENTO_ID;
        partial void OnEVENTO_IDChanging(global::System.String value);
        partial void OnEVENTO_IDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTEUDO
        {
            get
            {
                return _CONTEUDO;
            }
            set
            {
                OnCONTEUDOChanging(value);
                ReportPropertyChanging("CONTEUDO");
                _CONTEUDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CONTEUDO");
                ReportPropertyChanged("CONTEUDO");
                OnCONTEUDOChanged();
            }
        }
        private global::System.String _CONTEUDO;
        partial void OnCONTEUDOChanging(global::System.String value);
        partial void OnCONTEUDOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NIVEL
        {
            get
            {
                return _NIVEL;
            }
            set
            {
                OnNIVELChanging(value);
                ReportPropertyChanging("NIVEL");
                _NIVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NIVEL");
                ReportPropertyChanged("NIVEL");
                OnNIVELChanged();
            }
        }
        private global::System.String _NIVEL;
        partial void OnNIVELChanging(global::System.String value);
        partial void OnNIVELChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                OnSERVIDORChanging(value);
                ReportPropertyChanging("SERVIDOR");
                _SERVIDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
                OnSERVIDORChanged();
            }
        }
        private global::System.String _SERVIDOR;
        partial void OnSERVIDORChanging(global::System.String value);
        partial void OnSERVIDORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DT_EVENTO
        {
            get
            {
                return _DT_EVENTO;
            }
            set
            {
                OnDT_EVENTOChanging(value);
                ReportPropertyChanging("DT_EVENTO");
                _DT_EVENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_EVENTO");
                ReportPropertyChanged("DT_EVENTO");
                OnDT_EVENTOChanged();
            }
        }
        private global::System.DateTime _DT_EVENTO;
        partial void OnDT_EVENTOChanging(global::System.DateTime value);
        partial void OnDT_EVENTOChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_INTEGRACAO_SERVICO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_INTEGRACAO_SERVICO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_INTEGRACAO_SERVICO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="iD_SERVICO">Initial value of the ID_SERVICO property.</param>
        /// <param name="iD_SERVICO_PDE">Initial value of the ID_SERVICO_PDE property.</param>
        /// <param name="pDE_ID">Initial value of the PDE_ID property.</param>
        public static MID_INTEGRACAO_SERVICO CreateMID_INTEGRACAO_SERVICO(global::System.Int32 id, global::System.Int32 iD_SERVICO, global::System.Int32 iD_SERVICO_PDE, global::System.String pDE_ID)
        {
            MID_INTEGRACAO_SERVICO mID_INTEGRACAO_SERVICO = new MID_INTEGRACAO_SERVICO();
            mID_INTEGRACAO_SERVICO.ID = id;
            mID_INTEGRACAO_SERVICO.ID_SERVICO = iD_SERVICO;
            mID_INTEGRACAO_SERVICO.ID_SERVICO_PDE = iD_SERVICO_PDE;
            mID_INTEGRACAO_SERVICO.PDE_ID = pDE_ID;
            return mID_INTEGRACAO_SERVICO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO
        {
            get
            {
                return _ID_SERVICO;
            }
            set
            {
                OnID_SERVICOChanging(value);
                ReportPropertyChanging("ID_SERVICO");
                _ID_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO");
                ReportPropertyChanged("ID_SERVICO");
                OnID_SERVICOChanged();
            }
        }
        private global::System.Int32 _ID_SERVICO;
        partial void OnID_SERVICOChanging(global::System.Int32 value);
        partial void OnID_SERVICOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_PDE
        {
            get
            {
                return _ID_SERVICO_PDE;
            }
            set
            {
                OnID_SERVICO_PDEChanging(value);
                ReportPropertyChanging("ID_SERVICO_PDE");
                _ID_SERVICO_PDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO_PDE");
                ReportPropertyChanged("ID_SERVICO_PDE");
                OnID_SERVICO_PDEChanged();
            }
        }
        private global::System.Int32 _ID_SERVICO_PDE;
        partial void OnID_SERVICO_PDEChanging(global::System.Int32 value);
        partial void OnID_SERVICO_PDEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PDE_ID
        {
            get
            {
                return _PDE_ID;
            }
            set
            {
                OnPDE_IDChanging(value);
                ReportPropertyChanging("PDE_ID");
                _PDE_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PDE_ID");
                ReportPropertyChanged("PDE_ID");
                OnPDE_IDChanged();
            }
        }
        private global::System.String _PDE_ID;
        partial void OnPDE_IDChanging(global::System.String value);
        partial void OnPDE_IDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DT_EVENTO
        {
            get
            {
                return _DT_EVENTO;
            }
            set
            {
                OnDT_EVENTOChanging(value);
                ReportPropertyChanging("DT_EVENTO");
                _DT_EVENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DT_EVENTO");
                ReportPropertyChanged("DT_EVENTO");
                OnDT_EVENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DT_EVENTO;
        partial void OnDT_EVENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDT_EVENTOChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_INTEGRACAO_SERVICO", "MID_SERVICO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID_SERVICO MID_SERVICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_SERVICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_SERVICO").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_SERVICO> MID_SERVICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_SERVICO", value);
                }
            }
        }

        #endregion
    
    }

    #endregion
    
}
#pragma warning restore 1591
