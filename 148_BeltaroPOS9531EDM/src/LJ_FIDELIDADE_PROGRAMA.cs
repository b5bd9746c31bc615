/*
 * Describes a loyalty program as an Entity Framework entity keyed by the single int
 * COD_FIDELIDADE_PROGRAMA. It carries required start dates, a description, two FORMULA_ strings
 * and an Int16 day count. It also has optional end dates and redemption fields, which the factory
 * leaves null. Every scalar setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, and only the key setter compares before writing. Two child collections
 * form the many ends of the single-program references on the child entities.
 * LJ_FIDELIDADE_PONTO_LISTA uses XFK14679 and LJ_FIDELIDADE_OPERACAO_VENDA_LISTA uses XFK14677,
 * and the relationship manager keeps both sides of each link in step.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true lets the data contract serializer handle a program that appears both as a
    /// parent and inside its children's back-references.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_FIDELIDADE_PROGRAMA")]
    public class LJ_FIDELIDADE_PROGRAMA : EntityObject
    {
        /// <summary>
        /// Sets all eight non-nullable properties in parameter order. A null dESC_PROGRAMA,
        /// fORMULA_RESGATE or fORMULA_PONTUACAO throws a ConstraintException from its setter, so no
        /// partly filled object is returned. cOD_FIDELIDADE_PROGRAMA is set last, and a value of 0
        /// is skipped by the key guard, leaving the default 0.
        /// </summary>
        public static LJ_FIDELIDADE_PROGRAMA CreateLJ_FIDELIDADE_PROGRAMA(global::System.DateTime dATA_INICIO_RESGATE, global::System.DateTime dATA_INICIO_PONTUACAO, global::System.String dESC_PROGRAMA, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Int16 qTDE_DIAS_EXPIRA_IXRANO, global::System.String fORMULA_RESGATE, global::System.String fORMULA_PONTUACAO, global::System.Int32 cOD_FIDELIDADE_PROGRAMA)
        {
            LJ_FIDELIDADE_PROGRAMA lJ_FIDELIDADE_PROGRAMA = new LJ_FIDELIDADE_PROGRAMA();
            lJ_FIDELIDADE_PROGRAMA.DATA_INICIO_RESGATE = dATA_INICIO_RESGATE;
            lJ_FIDELIDADE_PROGRAMA.DATA_INICIO_PONTUACAO = dATA_INICIO_PONTUACAO;
            lJ_FIDELIDADE_PROGRAMA.DESC_PROGRAMA = dESC_PROGRAMA;
            lJ_FIDELIDADE_PROGRAMA.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_FIDELIDADE_PROGRAMA.QTDE_DIAS_EXPIRA_IXRANO = qTDE_DIAS_EXPIRA_IXRANO;
            lJ_FIDELIDADE_PROGRAMA.FORMULA_RESGATE = fORMULA_RESGATE;
            lJ_FIDELIDADE_PROGRAMA.FORMULA_PONTUACAO = fORMULA_PONTUACAO;
            lJ_FIDELIDADE_PROGRAMA.COD_FIDELIDADE_PROGRAMA = cOD_FIDELIDADE_PROGRAMA;
            return lJ_FIDELIDADE_PROGRAMA;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Optional end date. Nothing here relates it to DATA_INICIO_RESGATE, so an end date
        /// earlier than the start is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FIM_RESGATE
        {
            get
            {
                return _DATA_FIM_RESGATE;
            }
            set
            {
                // The notifications fire even when null is written over null, as in every non-key
                // setter of this class.
                this.ReportPropertyChanging("DATA_FIM_RESGATE");
                _DATA_FIM_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FIM_RESGATE");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FIM_RESGATE;
    
        /// <summary>
        /// Required start date. As a non-nullable DateTime it cannot hold null, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INICIO_RESGATE
        {
            get
            {
                return _DATA_INICIO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_RESGATE");
                _DATA_INICIO_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO_RESGATE");
            }
        }
        private global::System.DateTime _DATA_INICIO_RESGATE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FIM_PONTUACAO
        {
            get
            {
                return _DATA_FIM_PONTUACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FIM_PONTUACAO");
                _DATA_FIM_PONTUACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FIM_PONTUACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FIM_PONTUACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INICIO_PONTUACAO
        {
            get
            {
                return _DATA_INICIO_PONTUACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_PONTUACAO");
                _DATA_INICIO_PONTUACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO_PONTUACAO");
            }
        }
        private global::System.DateTime _DATA_INICIO_PONTUACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PROGRAMA
        {
            get
            {
                return _DESC_PROGRAMA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PROGRAMA");
                // Passing false makes null throw a ConstraintException. An empty string is
                // accepted, since only null is tested.
                _DESC_PROGRAMA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_PROGRAMA");
            }
        }
        private global::System.String _DESC_PROGRAMA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Int16 day count, so the type limits values to the range -32768 to 32767. The setter adds
        /// no range check of its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTDE_DIAS_EXPIRA_IXRANO
        {
            get
            {
                return _QTDE_DIAS_EXPIRA_IXRANO;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_DIAS_EXPIRA_IXRANO");
                _QTDE_DIAS_EXPIRA_IXRANO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_DIAS_EXPIRA_IXRANO");
            }
        }
        private global::System.Int16 _QTDE_DIAS_EXPIRA_IXRANO;
    
        /// <summary>
        /// FORMULA_RESGATE and FORMULA_PONTUACAO are plain required strings. This class stores them
        /// without parsing or checking their content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FORMULA_RESGATE
        {
            get
            {
                return _FORMULA_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("FORMULA_RESGATE");
                _FORMULA_RESGATE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FORMULA_RESGATE");
            }
        }
        private global::System.String _FORMULA_RESGATE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FORMULA_PONTUACAO
        {
            get
            {
                return _FORMULA_PONTUACAO;
            }
            set
            {
                this.ReportPropertyChanging("FORMULA_PONTUACAO");
                _FORMULA_PONTUACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FORMULA_PONTUACAO");
            }
        }
        private global::System.String _FORMULA_PONTUACAO;
    
        /// <summary>
        /// Sole entity key: one int identifies a program, while each child entity keys on two
        /// members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_FIDELIDADE_PROGRAMA
        {
            get
            {
                return _COD_FIDELIDADE_PROGRAMA;
            }
            set
            {
                // Comparing first avoids reporting a key change for an unchanged value, which the
                // context would refuse once the program is tracked and not in the Added state.
                if (_COD_FIDELIDADE_PROGRAMA != value)
                {
                    this.ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                    _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                }
            }
        }
        private global::System.Int32 _COD_FIDELIDADE_PROGRAMA;
    
        /// <summary>
        /// Nullable byte: null or any value from 0 to 255 is stored unchanged, with no check
        /// against a set of allowed values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_TIPO_RESGATE
        {
            get
            {
                return _LX_TIPO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_RESGATE");
                _LX_TIPO_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_RESGATE");
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_RESGATE;
    
        /// <summary>
        /// Optional string; SetValidValue with true accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RECIBO_RESGATE
        {
            get
            {
                return _RECIBO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("RECIBO_RESGATE");
                _RECIBO_RESGATE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RECIBO_RESGATE");
            }
        }
        private global::System.String _RECIBO_RESGATE;
    
        /// <summary>
        /// Optional int. Nothing here requires a positive value or relates it to
        /// SALDO_MINIMO_RESGATE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_MULTIPLO_RESGATE
        {
            get
            {
                return _QTDE_MULTIPLO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_MULTIPLO_RESGATE");
                _QTDE_MULTIPLO_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_MULTIPLO_RESGATE");
            }
        }
        private Nullable<global::System.Int32> _QTDE_MULTIPLO_RESGATE;
    
        /// <summary>
        /// Same nullable string handling as RECIBO_RESGATE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RECIBO_CONCESSAO
        {
            get
            {
                return _RECIBO_CONCESSAO;
            }
            set
            {
                this.ReportPropertyChanging("RECIBO_CONCESSAO");
                _RECIBO_CONCESSAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RECIBO_CONCESSAO");
            }
        }
        private global::System.String _RECIBO_CONCESSAO;
    
        /// <summary>
        /// This is an int, whereas LJ_FIDELIDADE_PONTO.SALDO_IXRANO is a decimal, so comparing the
        /// two promotes this value to decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SALDO_MINIMO_RESGATE
        {
            get
            {
                return _SALDO_MINIMO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("SALDO_MINIMO_RESGATE");
                _SALDO_MINIMO_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SALDO_MINIMO_RESGATE");
            }
        }
        private Nullable<global::System.Int32> _SALDO_MINIMO_RESGATE;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Many end of XFK14679, whose single end is LJ_FIDELIDADE_PONTO.LJ_FIDELIDADE_PROGRAMA.
        /// For tracked objects, adding a point row here sets that row's program reference, and the
        /// reverse also holds.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO")]
        public EntityCollection<LJ_FIDELIDADE_PONTO> LJ_FIDELIDADE_PONTO_LISTA
        {
            get
            {
                // Returns the live EntityCollection from the relationship manager. It may hold
                // only rows already attached or loaded, so an empty collection does not show that
                // the program has no point rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_FIDELIDADE_PONTO>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO");
            }
            set
            {
                // A null value is ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, as when a deserialized collection is reattached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_FIDELIDADE_PONTO>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO", value);
                }
            }
        }
        
        /// <summary>
        /// Many end of XFK14677, paired with LJ_FIDELIDADE_OPERACAO_VENDA.LJ_FIDELIDADE_PROGRAMA.
        /// XmlIgnore and SoapIgnore leave it out of XML and SOAP output, while DataMember keeps it
        /// in data contract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA")]
        public EntityCollection<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA_LISTA
        {
            get
            {
                // The relationship and role strings must stay identical to the ones in
                // LJ_FIDELIDADE_OPERACAO_VENDA, since the relationship manager pairs the two ends
                // by these names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_FIDELIDADE_OPERACAO_VENDA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA");
            }
            set
            {
                // Same null guard and adoption path as the LJ_FIDELIDADE_PONTO_LISTA setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_FIDELIDADE_OPERACAO_VENDA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA", value);
                }
            }
        }

        #endregion
    }
}
