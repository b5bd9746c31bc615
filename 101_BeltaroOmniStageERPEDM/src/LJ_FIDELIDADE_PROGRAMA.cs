/*
 * Entity Framework entity type in StageOmniModel holding one loyalty programme row. The required
 * members are the description, start dates, formula strings, QTDE_DIAS_EXPIRA_IXRANO, transfer
 * date and LX_STATUS_REGISTRO, and the optional ones are the end dates, the RECIBO_* strings and
 * the redemption settings. Each scalar setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so the ObjectContext change tracker records it, and routes the value
 * through StructuralObject.SetValidValue to enforce the nullability in its EdmScalarProperty
 * attribute. Only the two key setters compare before writing. The sale operations are the
 * collection end of the association whose single end
 * LJ_FIDELIDADE_OPERACAO_VENDA.LJ_FIDELIDADE_PROGRAMA exposes.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// Loyalty programme with its earning and redemption rules. The key is COD_FIDELIDADE_PROGRAMA
    /// plus ID_BELTARO, so the same programme code can exist under several ID_BELTARO values. The
    /// sale operations that count toward it hang off FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="StageOmniModel", Name="LJ_FIDELIDADE_PROGRAMA")]
    public class LJ_FIDELIDADE_PROGRAMA : EntityObject
    {
        private int _COD_FIDELIDADE_PROGRAMA;
        private string _DESC_PROGRAMA;
        private DateTime _DATA_INICIO_PONTUACAO;
        /// <summary>
        /// Nullable, unlike DATA_INICIO_PONTUACAO, so the factory leaves it null. DATA_FIM_RESGATE
        /// pairs with DATA_INICIO_RESGATE in the same way.
        /// </summary>
        private DateTime? _DATA_FIM_PONTUACAO;
        private DateTime _DATA_INICIO_RESGATE;
        private DateTime? _DATA_FIM_RESGATE;
        private string _FORMULA_PONTUACAO;
        private string _FORMULA_RESGATE;
        /// <summary>
        /// As a short, the stored count is limited to -32768 through 32767. A larger int must be
        /// cast before assignment, and an unchecked cast wraps, so 40000 becomes -25536.
        /// </summary>
        private short _QTDE_DIAS_EXPIRA_IXRANO;
        private DateTime _DATA_PARA_TRANSFERENCIA;
        private string _RECIBO_CONCESSAO;
        private string _RECIBO_RESGATE;
        /// <summary>
        /// byte? accepts 0 through 255 or null, and no narrower range is enforced in this class.
        /// </summary>
        private byte? _LX_TIPO_RESGATE;
        private int? _QTDE_MULTIPLO_RESGATE;
        private int? _SALDO_MINIMO_RESGATE;
        private int _LX_STATUS_REGISTRO;
        private int _ID_BELTARO;

        /// <summary>
        /// Parameters cover exactly the ten non-nullable properties, and the seven nullable ones
        /// start as null. A null dESC_PROGRAMA, fORMULA_PONTUACAO or fORMULA_RESGATE makes the
        /// matching setter throw, and the object initializer aborts before any instance is
        /// returned.
        /// </summary>
        public static LJ_FIDELIDADE_PROGRAMA CreateLJ_FIDELIDADE_PROGRAMA(int cOD_FIDELIDADE_PROGRAMA, string dESC_PROGRAMA, DateTime dATA_INICIO_PONTUACAO, DateTime dATA_INICIO_RESGATE, string fORMULA_PONTUACAO, string fORMULA_RESGATE, short qTDE_DIAS_EXPIRA_IXRANO, DateTime dATA_PARA_TRANSFERENCIA, int lX_STATUS_REGISTRO, int iD_BELTARO)
        {
            return new LJ_FIDELIDADE_PROGRAMA { COD_FIDELIDADE_PROGRAMA = cOD_FIDELIDADE_PROGRAMA, DESC_PROGRAMA = dESC_PROGRAMA, DATA_INICIO_PONTUACAO = dATA_INICIO_PONTUACAO, DATA_INICIO_RESGATE = dATA_INICIO_RESGATE, FORMULA_PONTUACAO = fORMULA_PONTUACAO, FORMULA_RESGATE = fORMULA_RESGATE, QTDE_DIAS_EXPIRA_IXRANO = qTDE_DIAS_EXPIRA_IXRANO, DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA, LX_STATUS_REGISTRO = lX_STATUS_REGISTRO, ID_BELTARO = iD_BELTARO };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int COD_FIDELIDADE_PROGRAMA
        {
            get { return this._COD_FIDELIDADE_PROGRAMA; }
            set
            {
                // Both key setters carry this guard. The change tracker rejects key edits on an
                // attached entity, so reassigning the current code, say 3 onto 3, must do nothing.
                if (this._COD_FIDELIDADE_PROGRAMA != value)
                {
                    this.ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                    this._COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value, "COD_FIDELIDADE_PROGRAMA");
                    this.ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string DESC_PROGRAMA
        {
            get { return this._DESC_PROGRAMA; }
            set
            {
                this.ReportPropertyChanging("DESC_PROGRAMA");
                // This is a required string, so SetValidValue throws ConstraintException on null.
                // FORMULA_PONTUACAO and FORMULA_RESGATE follow the same rule.
                this._DESC_PROGRAMA = StructuralObject.SetValidValue(value, false, "DESC_PROGRAMA");
                this.ReportPropertyChanged("DESC_PROGRAMA");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public DateTime DATA_INICIO_PONTUACAO
        {
            get { return this._DATA_INICIO_PONTUACAO; }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_PONTUACAO");
                // DateTime members here carry no null check. An unassigned one holds
                // default(DateTime), which is 0001-01-01.
                this._DATA_INICIO_PONTUACAO = StructuralObject.SetValidValue(value, "DATA_INICIO_PONTUACAO");
                this.ReportPropertyChanged("DATA_INICIO_PONTUACAO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? DATA_FIM_PONTUACAO
        {
            get { return this._DATA_FIM_PONTUACAO; }
            set
            {
                // Non-key setters like this one do not compare first. Assigning the current value
                // still raises both events and marks the property modified for the next
                // SaveChanges.
                this.ReportPropertyChanging("DATA_FIM_PONTUACAO");
                this._DATA_FIM_PONTUACAO = StructuralObject.SetValidValue(value, "DATA_FIM_PONTUACAO");
                this.ReportPropertyChanged("DATA_FIM_PONTUACAO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public DateTime DATA_INICIO_RESGATE
        {
            get { return this._DATA_INICIO_RESGATE; }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_RESGATE");
                this._DATA_INICIO_RESGATE = StructuralObject.SetValidValue(value, "DATA_INICIO_RESGATE");
                this.ReportPropertyChanged("DATA_INICIO_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public DateTime? DATA_FIM_RESGATE
        {
            get { return this._DATA_FIM_RESGATE; }
            set
            {
                this.ReportPropertyChanging("DATA_FIM_RESGATE");
                this._DATA_FIM_RESGATE = StructuralObject.SetValidValue(value, "DATA_FIM_RESGATE");
                this.ReportPropertyChanged("DATA_FIM_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string FORMULA_PONTUACAO
        {
            get { return this._FORMULA_PONTUACAO; }
            set
            {
                this.ReportPropertyChanging("FORMULA_PONTUACAO");
                this._FORMULA_PONTUACAO = StructuralObject.SetValidValue(value, false, "FORMULA_PONTUACAO");
                this.ReportPropertyChanged("FORMULA_PONTUACAO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string FORMULA_RESGATE
        {
            get { return this._FORMULA_RESGATE; }
            set
            {
                this.ReportPropertyChanging("FORMULA_RESGATE");
                this._FORMULA_RESGATE = StructuralObject.SetValidValue(value, false, "FORMULA_RESGATE");
                this.ReportPropertyChanged("FORMULA_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public short QTDE_DIAS_EXPIRA_IXRANO
        {
            get { return this._QTDE_DIAS_EXPIRA_IXRANO; }
            set
            {
                this.ReportPropertyChanging("QTDE_DIAS_EXPIRA_IXRANO");
                this._QTDE_DIAS_EXPIRA_IXRANO = StructuralObject.SetValidValue(value, "QTDE_DIAS_EXPIRA_IXRANO");
                this.ReportPropertyChanged("QTDE_DIAS_EXPIRA_IXRANO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime DATA_PARA_TRANSFERENCIA
        {
            get { return this._DATA_PARA_TRANSFERENCIA; }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string RECIBO_CONCESSAO
        {
            get { return this._RECIBO_CONCESSAO; }
            set
            {
                this.ReportPropertyChanging("RECIBO_CONCESSAO");
                // Passing true lets null through, so clearing RECIBO_CONCESSAO is allowed.
                // RECIBO_RESGATE behaves the same way.
                this._RECIBO_CONCESSAO = StructuralObject.SetValidValue(value, true, "RECIBO_CONCESSAO");
                this.ReportPropertyChanged("RECIBO_CONCESSAO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string RECIBO_RESGATE
        {
            get { return this._RECIBO_RESGATE; }
            set
            {
                this.ReportPropertyChanging("RECIBO_RESGATE");
                this._RECIBO_RESGATE = StructuralObject.SetValidValue(value, true, "RECIBO_RESGATE");
                this.ReportPropertyChanged("RECIBO_RESGATE");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public byte? LX_TIPO_RESGATE
        {
            get { return this._LX_TIPO_RESGATE; }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_RESGATE");
                this._LX_TIPO_RESGATE = StructuralObject.SetValidValue(value, "LX_TIPO_RESGATE");
                this.ReportPropertyChanged("LX_TIPO_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public int? QTDE_MULTIPLO_RESGATE
        {
            get { return this._QTDE_MULTIPLO_RESGATE; }
            set
            {
                this.ReportPropertyChanging("QTDE_MULTIPLO_RESGATE");
                // QTDE_MULTIPLO_RESGATE and SALDO_MINIMO_RESGATE accept any int or null, including
                // zero and negative values, and no range is checked in this class.
                this._QTDE_MULTIPLO_RESGATE = StructuralObject.SetValidValue(value, "QTDE_MULTIPLO_RESGATE");
                this.ReportPropertyChanged("QTDE_MULTIPLO_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMember]
        public int? SALDO_MINIMO_RESGATE
        {
            get { return this._SALDO_MINIMO_RESGATE; }
            set
            {
                this.ReportPropertyChanging("SALDO_MINIMO_RESGATE");
                this._SALDO_MINIMO_RESGATE = StructuralObject.SetValidValue(value, "SALDO_MINIMO_RESGATE");
                this.ReportPropertyChanged("SALDO_MINIMO_RESGATE");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public int LX_STATUS_REGISTRO
        {
            get { return this._LX_STATUS_REGISTRO; }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_REGISTRO");
                // Required only in the sense that an int cannot be null; any int value is stored
                // as given.
                this._LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value, "LX_STATUS_REGISTRO");
                this.ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public int ID_BELTARO
        {
            get { return this._ID_BELTARO; }
            set
            {
                // Guarded like COD_FIDELIDADE_PROGRAMA. Changing only this half of an unattached
                // programme, for example from (3, 1) to (3, 2), gives it a different EntityKey
                // once it is attached.
                if (this._ID_BELTARO != value)
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore drop the collection from XML and SOAP output. DataMember keeps
        /// it for DataContractSerializer, so serializing a programme also writes the operations it
        /// has loaded.
        /// </summary>
        [XmlIgnore, DataMember, EdmRelationshipNavigationProperty("StageOmniModel", "FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA"), SoapIgnore]
        public EntityCollection<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA
        {
            get
            {
                // Returns the RelationshipManager's collection for this end. It holds only
                // operations already loaded or added, and Add, Remove and Clear on it update the
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_FIDELIDADE_OPERACAO_VENDA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA");
            }
            set
            {
                // A null assignment is ignored and the current collection is kept. A non-null one
                // goes to InitializeRelatedCollection, which hooks the supplied EntityCollection
                // into this entity's RelationshipManager.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_FIDELIDADE_OPERACAO_VENDA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_OPERACAO_VENDA", value);
                }
            }
        }
    }
}
