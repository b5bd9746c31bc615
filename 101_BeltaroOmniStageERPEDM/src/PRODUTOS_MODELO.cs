/*
 * Defines an Entity Framework entity for one PRODUTOS_MODELO row of the StageOmniModel, with a
 * static factory, scalar properties backed by private fields, and single-valued navigation
 * properties to six related entity types. Every scalar setter follows the same order:
 * ReportPropertyChanging warns the change tracker, StructuralObject.SetValidValue checks or passes
 * the value, the field is written, and ReportPropertyChanged completes the notification. The two
 * key setters add an equality guard in front of that sequence. Navigation properties have no
 * fields of their own; they read and write through the RelationshipManager inherited from
 * EntityObject, looked up by relationship name and target role. Attributes on each member decide
 * what the DataContractSerializer, XmlSerializer and SOAP formatters write.
 */
namespace Beltaro.Omni.Stage.ERP.EDM {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity class for the StageOmniModel type PRODUTOS_MODELO, tracked by an Entity Framework
    /// ObjectContext. Its key is composite: MODELAGEM together with ID_BELTARO. Two instances with
    /// the same MODELAGEM but different ID_BELTARO are different entities. IsReference=true makes
    /// the DataContractSerializer keep object identity, so a graph that reaches this object twice
    /// through navigation properties is written once rather than duplicated or looping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_MODELO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_MODELO : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTOS_MODELO object.
        /// </summary>
        /// <param name="mODELAGEM">Initial value of the MODELAGEM property.</param>
        /// <param name="dESC_MODELO">Initial value of the DESC_MODELO property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="gRUPO_PRODUTO">Initial value of the GRUPO_PRODUTO property.</param>
        /// <param name="sUBGRUPO_PRODUTO">Initial value of the SUBGRUPO_PRODUTO property.</param>
        /// <param name="vARIA_PRECO_TAM">Initial value of the VARIA_PRECO_TAM property.</param>
        /// <param name="pONTEIRO_PRECO_TAM">Initial value of the PONTEIRO_PRECO_TAM property.</param>
        /// <param name="vARIA_GRADES">Initial value of the VARIA_GRADES property.</param>
        /// <param name="vARIA_PRECO_COR">Initial value of the VARIA_PRECO_COR property.</param>
        /// <param name="vARIA_CUSTO_COR">Initial value of the VARIA_CUSTO_COR property.</param>
        /// <param name="sOMENTE_MATERIAL_MODELO">Initial value of the SOMENTE_MATERIAL_MODELO property.</param>
        /// <param name="sOMENTE_MODELO_BASE">Initial value of the SOMENTE_MODELO_BASE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_MODELO CreatePRODUTOS_MODELO(global::System.String mODELAGEM, global::System.String dESC_MODELO, global::System.String gRADE, global::System.String gRUPO_PRODUTO, global::System.String sUBGRUPO_PRODUTO, global::System.Boolean vARIA_PRECO_TAM, global::System.String pONTEIRO_PRECO_TAM, global::System.Boolean vARIA_GRADES, global::System.Boolean vARIA_PRECO_COR, global::System.Boolean vARIA_CUSTO_COR, global::System.Boolean sOMENTE_MATERIAL_MODELO, global::System.Boolean sOMENTE_MODELO_BASE, global::System.Int32 iD_BELTARO) {
            // The new instance is not attached to any ObjectContext, so no state manager records
            // the notifications raised by the setters below. Tracking starts only when the caller
            // adds or attaches the object to a context.
            PRODUTOS_MODELO pRODUTOS_MODELO = new PRODUTOS_MODELO();
            // MODELAGEM goes through its equality guard. The field starts as null, so any non-null
            // string passes the guard and is stored. A null argument compares equal to the null
            // field, so the guard's body is skipped: no exception is thrown and the key member
            // stays null.
            pRODUTOS_MODELO.MODELAGEM = mODELAGEM;
            // DESC_MODELO, GRADE, GRUPO_PRODUTO, SUBGRUPO_PRODUTO and PONTEIRO_PRECO_TAM are
            // non-nullable strings. A null argument for any of them makes SetValidValue throw a
            // ConstraintException, which propagates out of the factory, so no instance is
            // returned.
            pRODUTOS_MODELO.DESC_MODELO = dESC_MODELO;
            pRODUTOS_MODELO.GRADE = gRADE;
            pRODUTOS_MODELO.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS_MODELO.SUBGRUPO_PRODUTO = sUBGRUPO_PRODUTO;
            pRODUTOS_MODELO.VARIA_PRECO_TAM = vARIA_PRECO_TAM;
            pRODUTOS_MODELO.PONTEIRO_PRECO_TAM = pONTEIRO_PRECO_TAM;
            pRODUTOS_MODELO.VARIA_GRADES = vARIA_GRADES;
            pRODUTOS_MODELO.VARIA_PRECO_COR = vARIA_PRECO_COR;
            pRODUTOS_MODELO.VARIA_CUSTO_COR = vARIA_CUSTO_COR;
            pRODUTOS_MODELO.SOMENTE_MATERIAL_MODELO = sOMENTE_MATERIAL_MODELO;
            pRODUTOS_MODELO.SOMENTE_MODELO_BASE = sOMENTE_MODELO_BASE;
            // ID_BELTARO's field starts at 0. Passing 0 does nothing in the guarded setter, and
            // any other value is reported and stored. Either way the resulting key pair is
            // (mODELAGEM, iD_BELTARO).
            pRODUTOS_MODELO.ID_BELTARO = iD_BELTARO;
            // Nullable properties absent from the parameter list, such as CLIENTE_ATACADO, DATA or
            // EMPRESA, are left null (or null-valued) on the returned object. They can be assigned
            // afterwards.
            return pRODUTOS_MODELO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// First key member. EntityKeyProperty=true makes it part of the EntityKey that the
        /// ObjectContext uses for identity resolution. Once the entity is attached, its value must
        /// not change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MODELAGEM {
            get {
                return _MODELAGEM;
            }
            set {
                // The guard matters for key members. For an attached entity, reporting a change to
                // a key property makes the state manager throw InvalidOperationException, so
                // reassigning the value already held has to stay silent. The string != operator
                // compares contents. Example: with MODELAGEM holding "X", assigning "X" again
                // returns with no events, while assigning "Y" to an attached entity fails at
                // ReportPropertyChanging, before the field is written.
                if (_MODELAGEM != value) {
                    ReportPropertyChanging("MODELAGEM");
                    // Passing false rejects null. Given the guard, null can only arrive here when
                    // the field currently holds a string. In that case a ConstraintException
                    // naming MODELAGEM is thrown after ReportPropertyChanging has run and before
                    // ReportPropertyChanged, so the old value stays in the field.
                    _MODELAGEM = StructuralObject.SetValidValue(value, false, "MODELAGEM");
                    // ReportPropertyChanging and ReportPropertyChanged are issued as a pair with
                    // the same property name. Renaming one without the other breaks that pairing
                    // for the change tracker.
                    ReportPropertyChanged("MODELAGEM");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key member. Within this class it is written only by the
        /// setter above, so every change passes through the guard and the notifications.
        /// </summary>
        private global::System.String _MODELAGEM;
        
        /// <summary>
        /// Nullable string column. Unlike the key setters, non-key setters have no equality guard.
        /// Assigning the value already held still raises both notifications, and the change tracker
        /// is told the property changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CLIENTE_ATACADO {
            get {
                return _CLIENTE_ATACADO;
            }
            set {
                ReportPropertyChanging("CLIENTE_ATACADO");
                // Passing true allows null, so SetValidValue lets any value through, including
                // null and the empty string.
                _CLIENTE_ATACADO = StructuralObject.SetValidValue(value, true, "CLIENTE_ATACADO");
                ReportPropertyChanged("CLIENTE_ATACADO");
            }
        }
        private global::System.String _CLIENTE_ATACADO;
        
        /// <summary>
        /// Same nullable-string pattern as CLIENTE_ATACADO: any string or null is stored, and each
        /// assignment is reported whether or not the value differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORCAMENTO {
            get {
                return _ORCAMENTO;
            }
            set {
                ReportPropertyChanging("ORCAMENTO");
                _ORCAMENTO = StructuralObject.SetValidValue(value, true, "ORCAMENTO");
                ReportPropertyChanged("ORCAMENTO");
            }
        }
        private global::System.String _ORCAMENTO;
        
        /// <summary>
        /// Required string. IsNullable=false in the attribute agrees with the false passed to
        /// SetValidValue below, so assigning null throws ConstraintException. The empty string is
        /// accepted, because only null is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_MODELO {
            get {
                return _DESC_MODELO;
            }
            set {
                ReportPropertyChanging("DESC_MODELO");
                // If SetValidValue throws, the exception leaves the setter after
                // ReportPropertyChanging but before the field write and before
                // ReportPropertyChanged. The field keeps its previous value.
                _DESC_MODELO = StructuralObject.SetValidValue(value, false, "DESC_MODELO");
                ReportPropertyChanged("DESC_MODELO");
            }
        }
        private global::System.String _DESC_MODELO;
        
        /// <summary>
        /// Same required-string rule as DESC_MODELO. Instances made by the factory have it set, but
        /// an instance created with the implicit parameterless constructor holds null here until
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRADE {
            get {
                return _GRADE;
            }
            set {
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value, false, "GRADE");
                ReportPropertyChanged("GRADE");
            }
        }
        private global::System.String _GRADE;
        
        /// <summary>
        /// LINHA, GRIFFE, TIPO_PRODUTO, TABELA_OPERACOES and TABELA_MEDIDAS all follow the
        /// nullable-string pattern. The setter stores what it receives without examining the
        /// contents.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LINHA {
            get {
                return _LINHA;
            }
            set {
                ReportPropertyChanging("LINHA");
                _LINHA = StructuralObject.SetValidValue(value, true, "LINHA");
                ReportPropertyChanged("LINHA");
            }
        }
        private global::System.String _LINHA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GRIFFE {
            get {
                return _GRIFFE;
            }
            set {
                ReportPropertyChanging("GRIFFE");
                _GRIFFE = StructuralObject.SetValidValue(value, true, "GRIFFE");
                ReportPropertyChanged("GRIFFE");
            }
        }
        private global::System.String _GRIFFE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PRODUTO {
            get {
                return _TIPO_PRODUTO;
            }
            set {
                ReportPropertyChanging("TIPO_PRODUTO");
                _TIPO_PRODUTO = StructuralObject.SetValidValue(value, true, "TIPO_PRODUTO");
                ReportPropertyChanged("TIPO_PRODUTO");
            }
        }
        private global::System.String _TIPO_PRODUTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA_OPERACOES {
            get {
                return _TABELA_OPERACOES;
            }
            set {
                ReportPropertyChanging("TABELA_OPERACOES");
                _TABELA_OPERACOES = StructuralObject.SetValidValue(value, true, "TABELA_OPERACOES");
                ReportPropertyChanged("TABELA_OPERACOES");
            }
        }
        private global::System.String _TABELA_OPERACOES;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA_MEDIDAS {
            get {
                return _TABELA_MEDIDAS;
            }
            set {
                ReportPropertyChanging("TABELA_MEDIDAS");
                _TABELA_MEDIDAS = StructuralObject.SetValidValue(value, true, "TABELA_MEDIDAS");
                ReportPropertyChanged("TABELA_MEDIDAS");
            }
        }
        private global::System.String _TABELA_MEDIDAS;
        
        /// <summary>
        /// GRUPO_PRODUTO and SUBGRUPO_PRODUTO are both required strings that the factory sets. Each
        /// throws ConstraintException on null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRUPO_PRODUTO {
            get {
                return _GRUPO_PRODUTO;
            }
            set {
                ReportPropertyChanging("GRUPO_PRODUTO");
                _GRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "GRUPO_PRODUTO");
                ReportPropertyChanged("GRUPO_PRODUTO");
            }
        }
        private global::System.String _GRUPO_PRODUTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SUBGRUPO_PRODUTO {
            get {
                return _SUBGRUPO_PRODUTO;
            }
            set {
                ReportPropertyChanging("SUBGRUPO_PRODUTO");
                _SUBGRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "SUBGRUPO_PRODUTO");
                ReportPropertyChanged("SUBGRUPO_PRODUTO");
            }
        }
        private global::System.String _SUBGRUPO_PRODUTO;
        
        /// <summary>
        /// Nullable decimal. This SetValidValue overload takes no nullability flag, so null is
        /// stored as-is. The setter does no precision, scale or sign check, so any limit on the
        /// stored column shows up only when the context saves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CONSUMO_TECIDO_LISO {
            get {
                return _CONSUMO_TECIDO_LISO;
            }
            set {
                ReportPropertyChanging("CONSUMO_TECIDO_LISO");
                _CONSUMO_TECIDO_LISO = StructuralObject.SetValidValue(value, "CONSUMO_TECIDO_LISO");
                ReportPropertyChanged("CONSUMO_TECIDO_LISO");
            }
        }
        private Nullable<global::System.Decimal> _CONSUMO_TECIDO_LISO;
        
        /// <summary>
        /// Same nullable-decimal pattern as CONSUMO_TECIDO_LISO. Null and a value of 0 are
        /// distinct: null means no value, 0 is a stored number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CONSUMO_TECIDO_LISTRA {
            get {
                return _CONSUMO_TECIDO_LISTRA;
            }
            set {
                ReportPropertyChanging("CONSUMO_TECIDO_LISTRA");
                _CONSUMO_TECIDO_LISTRA = StructuralObject.SetValidValue(value, "CONSUMO_TECIDO_LISTRA");
                ReportPropertyChanged("CONSUMO_TECIDO_LISTRA");
            }
        }
        private Nullable<global::System.Decimal> _CONSUMO_TECIDO_LISTRA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CONSUMO_TECIDO_XADREZ {
            get {
                return _CONSUMO_TECIDO_XADREZ;
            }
            set {
                ReportPropertyChanging("CONSUMO_TECIDO_XADREZ");
                _CONSUMO_TECIDO_XADREZ = StructuralObject.SetValidValue(value, "CONSUMO_TECIDO_XADREZ");
                ReportPropertyChanged("CONSUMO_TECIDO_XADREZ");
            }
        }
        private Nullable<global::System.Decimal> _CONSUMO_TECIDO_XADREZ;
        
        /// <summary>
        /// FOTO_DIANTEIRO and FOTO_TRASEIRO are plain nullable strings. The setter does not examine
        /// the contents or relate the two values to each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOTO_DIANTEIRO {
            get {
                return _FOTO_DIANTEIRO;
            }
            set {
                ReportPropertyChanging("FOTO_DIANTEIRO");
                _FOTO_DIANTEIRO = StructuralObject.SetValidValue(value, true, "FOTO_DIANTEIRO");
                ReportPropertyChanged("FOTO_DIANTEIRO");
            }
        }
        private global::System.String _FOTO_DIANTEIRO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOTO_TRASEIRO {
            get {
                return _FOTO_TRASEIRO;
            }
            set {
                ReportPropertyChanging("FOTO_TRASEIRO");
                _FOTO_TRASEIRO = StructuralObject.SetValidValue(value, true, "FOTO_TRASEIRO");
                ReportPropertyChanged("FOTO_TRASEIRO");
            }
        }
        private global::System.String _FOTO_TRASEIRO;
        
        /// <summary>
        /// Nullable DateTime. Null means no date is stored. The setter does not convert the value,
        /// so its DateTime.Kind remains whatever the caller assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA {
            get {
                return _DATA;
            }
            set {
                ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
            }
        }
        private Nullable<global::System.DateTime> _DATA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CONCLUSAO {
            get {
                return _DATA_CONCLUSAO;
            }
            set {
                ReportPropertyChanging("DATA_CONCLUSAO");
                _DATA_CONCLUSAO = StructuralObject.SetValidValue(value, "DATA_CONCLUSAO");
                ReportPropertyChanged("DATA_CONCLUSAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CONCLUSAO;
        
        /// <summary>
        /// DATA_APROVACAO_CLIENTE and DATA_PARA_TRANSFERENCIA are independent nullable dates. No
        /// setter compares them with DATA or DATA_CONCLUSAO, so any ordering between the dates is
        /// not enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_APROVACAO_CLIENTE {
            get {
                return _DATA_APROVACAO_CLIENTE;
            }
            set {
                ReportPropertyChanging("DATA_APROVACAO_CLIENTE");
                _DATA_APROVACAO_CLIENTE = StructuralObject.SetValidValue(value, "DATA_APROVACAO_CLIENTE");
                ReportPropertyChanged("DATA_APROVACAO_CLIENTE");
            }
        }
        private Nullable<global::System.DateTime> _DATA_APROVACAO_CLIENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// Nullable byte, so stored values range from 0 to 255. A wider integer must be cast by the
        /// caller before it reaches this setter. In an unchecked context, (byte)300 becomes 44 (300
        /// − 256); in a checked context the cast throws OverflowException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP {
            get {
                return _INDICADOR_CFOP;
            }
            set {
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value, "INDICADOR_CFOP");
                ReportPropertyChanged("INDICADOR_CFOP");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP;
        
        /// <summary>
        /// CLASSIF_FISCAL and TRIBUT_ORIGEM are nullable strings. The setter applies no format or
        /// length check, so validation of their contents, if any, happens outside this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL {
            get {
                return _CLASSIF_FISCAL;
            }
            set {
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, true, "CLASSIF_FISCAL");
                ReportPropertyChanged("CLASSIF_FISCAL");
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM {
            get {
                return _TRIBUT_ORIGEM;
            }
            set {
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true, "TRIBUT_ORIGEM");
                ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        
        /// <summary>
        /// Nullable Int32. Null and every int value, including 0 and negatives, are stored
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_GRUPO {
            get {
                return _ID_EXCECAO_GRUPO;
            }
            set {
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, "ID_EXCECAO_GRUPO");
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        
        /// <summary>
        /// Required Boolean. The backing field defaults to false, so an instance created with the
        /// parameterless constructor and never assigned holds false here, not null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_TAM {
            get {
                return _VARIA_PRECO_TAM;
            }
            set {
                ReportPropertyChanging("VARIA_PRECO_TAM");
                _VARIA_PRECO_TAM = StructuralObject.SetValidValue(value, "VARIA_PRECO_TAM");
                ReportPropertyChanged("VARIA_PRECO_TAM");
            }
        }
        private global::System.Boolean _VARIA_PRECO_TAM;
        
        /// <summary>
        /// Required string placed among the Boolean flags. Like the other required strings it
        /// throws ConstraintException on null, and the factory sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PONTEIRO_PRECO_TAM {
            get {
                return _PONTEIRO_PRECO_TAM;
            }
            set {
                ReportPropertyChanging("PONTEIRO_PRECO_TAM");
                _PONTEIRO_PRECO_TAM = StructuralObject.SetValidValue(value, false, "PONTEIRO_PRECO_TAM");
                ReportPropertyChanged("PONTEIRO_PRECO_TAM");
            }
        }
        private global::System.String _PONTEIRO_PRECO_TAM;
        
        /// <summary>
        /// GIRO_ENTREGA is a nullable Int32 with the pass-through setter. Callers reading it must
        /// check HasValue first, because reading Value when it is null throws
        /// InvalidOperationException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GIRO_ENTREGA {
            get {
                return _GIRO_ENTREGA;
            }
            set {
                ReportPropertyChanging("GIRO_ENTREGA");
                _GIRO_ENTREGA = StructuralObject.SetValidValue(value, "GIRO_ENTREGA");
                ReportPropertyChanged("GIRO_ENTREGA");
            }
        }
        private Nullable<global::System.Int32> _GIRO_ENTREGA;
        
        /// <summary>
        /// Nullable DateTime that nothing in this class fills in automatically. It stays null
        /// unless a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CADASTRAMENTO {
            get {
                return _DATA_CADASTRAMENTO;
            }
            set {
                ReportPropertyChanging("DATA_CADASTRAMENTO");
                _DATA_CADASTRAMENTO = StructuralObject.SetValidValue(value, "DATA_CADASTRAMENTO");
                ReportPropertyChanged("DATA_CADASTRAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CADASTRAMENTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS {
            get {
                return _OBS;
            }
            set {
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
        
        /// <summary>
        /// ESPESSURA, ALTURA, LARGURA and COMPRIMENTO are nullable decimals with the pass-through
        /// setter. Zero and negative values are stored like any other, since nothing here checks
        /// the sign or range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ESPESSURA {
            get {
                return _ESPESSURA;
            }
            set {
                ReportPropertyChanging("ESPESSURA");
                _ESPESSURA = StructuralObject.SetValidValue(value, "ESPESSURA");
                ReportPropertyChanged("ESPESSURA");
            }
        }
        private Nullable<global::System.Decimal> _ESPESSURA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALTURA {
            get {
                return _ALTURA;
            }
            set {
                ReportPropertyChanging("ALTURA");
                _ALTURA = StructuralObject.SetValidValue(value, "ALTURA");
                ReportPropertyChanged("ALTURA");
            }
        }
        private Nullable<global::System.Decimal> _ALTURA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LARGURA {
            get {
                return _LARGURA;
            }
            set {
                ReportPropertyChanging("LARGURA");
                _LARGURA = StructuralObject.SetValidValue(value, "LARGURA");
                ReportPropertyChanged("LARGURA");
            }
        }
        private Nullable<global::System.Decimal> _LARGURA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMPRIMENTO {
            get {
                return _COMPRIMENTO;
            }
            set {
                ReportPropertyChanging("COMPRIMENTO");
                _COMPRIMENTO = StructuralObject.SetValidValue(value, "COMPRIMENTO");
                ReportPropertyChanged("COMPRIMENTO");
            }
        }
        private Nullable<global::System.Decimal> _COMPRIMENTO;
        
        /// <summary>
        /// EMPILHAMENTO_MAXIMO, SEXO_TIPO and PARTE_TIPO are nullable Int16. The CLR type fixes the
        /// range at −32768 to 32767, so a caller holding an int must narrow it before assigning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> EMPILHAMENTO_MAXIMO {
            get {
                return _EMPILHAMENTO_MAXIMO;
            }
            set {
                ReportPropertyChanging("EMPILHAMENTO_MAXIMO");
                _EMPILHAMENTO_MAXIMO = StructuralObject.SetValidValue(value, "EMPILHAMENTO_MAXIMO");
                ReportPropertyChanged("EMPILHAMENTO_MAXIMO");
            }
        }
        private Nullable<global::System.Int16> _EMPILHAMENTO_MAXIMO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SEXO_TIPO {
            get {
                return _SEXO_TIPO;
            }
            set {
                ReportPropertyChanging("SEXO_TIPO");
                _SEXO_TIPO = StructuralObject.SetValidValue(value, "SEXO_TIPO");
                ReportPropertyChanged("SEXO_TIPO");
            }
        }
        private Nullable<global::System.Int16> _SEXO_TIPO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> PARTE_TIPO {
            get {
                return _PARTE_TIPO;
            }
            set {
                ReportPropertyChanging("PARTE_TIPO");
                _PARTE_TIPO = StructuralObject.SetValidValue(value, "PARTE_TIPO");
                ReportPropertyChanged("PARTE_TIPO");
            }
        }
        private Nullable<global::System.Int16> _PARTE_TIPO;
        
        /// <summary>
        /// VARIA_GRADES, VARIA_PRECO_COR and VARIA_CUSTO_COR are required Booleans that the factory
        /// supplies. The setters accept either value and report a change even when the assignment
        /// repeats the current one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_GRADES {
            get {
                return _VARIA_GRADES;
            }
            set {
                ReportPropertyChanging("VARIA_GRADES");
                _VARIA_GRADES = StructuralObject.SetValidValue(value, "VARIA_GRADES");
                ReportPropertyChanged("VARIA_GRADES");
            }
        }
        private global::System.Boolean _VARIA_GRADES;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_COR {
            get {
                return _VARIA_PRECO_COR;
            }
            set {
                ReportPropertyChanging("VARIA_PRECO_COR");
                _VARIA_PRECO_COR = StructuralObject.SetValidValue(value, "VARIA_PRECO_COR");
                ReportPropertyChanged("VARIA_PRECO_COR");
            }
        }
        private global::System.Boolean _VARIA_PRECO_COR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_CUSTO_COR {
            get {
                return _VARIA_CUSTO_COR;
            }
            set {
                ReportPropertyChanging("VARIA_CUSTO_COR");
                _VARIA_CUSTO_COR = StructuralObject.SetValidValue(value, "VARIA_CUSTO_COR");
                ReportPropertyChanged("VARIA_CUSTO_COR");
            }
        }
        private global::System.Boolean _VARIA_CUSTO_COR;
        
        /// <summary>
        /// Nullable string with the usual pattern. No setter links it to the VARIA_* flags, so any
        /// meaning it has together with them is not enforced in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTA_CORES {
            get {
                return _CARTA_CORES;
            }
            set {
                ReportPropertyChanging("CARTA_CORES");
                _CARTA_CORES = StructuralObject.SetValidValue(value, true, "CARTA_CORES");
                ReportPropertyChanged("CARTA_CORES");
            }
        }
        private global::System.String _CARTA_CORES;
        
        /// <summary>
        /// Required Boolean set by the factory. False is both the CLR default and a valid stored
        /// value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SOMENTE_MATERIAL_MODELO {
            get {
                return _SOMENTE_MATERIAL_MODELO;
            }
            set {
                ReportPropertyChanging("SOMENTE_MATERIAL_MODELO");
                _SOMENTE_MATERIAL_MODELO = StructuralObject.SetValidValue(value, "SOMENTE_MATERIAL_MODELO");
                ReportPropertyChanged("SOMENTE_MATERIAL_MODELO");
            }
        }
        private global::System.Boolean _SOMENTE_MATERIAL_MODELO;
        
        /// <summary>
        /// Nullable Int32. Null stays distinct from 0, so code reading it must check HasValue
        /// before using Value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA {
            get {
                return _EMPRESA;
            }
            set {
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value, "EMPRESA");
                ReportPropertyChanged("EMPRESA");
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        
        /// <summary>
        /// MODELO_BASE and SOMENTE_MODELO_BASE are set independently. Assigning one never reads,
        /// checks or changes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELO_BASE {
            get {
                return _MODELO_BASE;
            }
            set {
                ReportPropertyChanging("MODELO_BASE");
                _MODELO_BASE = StructuralObject.SetValidValue(value, true, "MODELO_BASE");
                ReportPropertyChanged("MODELO_BASE");
            }
        }
        private global::System.String _MODELO_BASE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SOMENTE_MODELO_BASE {
            get {
                return _SOMENTE_MODELO_BASE;
            }
            set {
                ReportPropertyChanging("SOMENTE_MODELO_BASE");
                _SOMENTE_MODELO_BASE = StructuralObject.SetValidValue(value, "SOMENTE_MODELO_BASE");
                ReportPropertyChanged("SOMENTE_MODELO_BASE");
            }
        }
        private global::System.Boolean _SOMENTE_MODELO_BASE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COLECAO {
            get {
                return _COLECAO;
            }
            set {
                ReportPropertyChanging("COLECAO");
                _COLECAO = StructuralObject.SetValidValue(value, true, "COLECAO");
                ReportPropertyChanged("COLECAO");
            }
        }
        private global::System.String _COLECAO;
        
        /// <summary>
        /// Nullable Int32 with the pass-through setter. Null is stored as a missing value rather
        /// than being converted to 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO {
            get {
                return _ID_ATRIBUTO;
            }
            set {
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        
        /// <summary>
        /// Second key member. Its field starts at 0, which is also the value it holds until first
        /// set. Because of the equality guard, a key of 0 is kept by leaving the default in place,
        /// without any notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO {
            get {
                return _ID_BELTARO;
            }
            set {
                // Same guard as MODELAGEM, using int value comparison. Reassigning the number
                // already held raises nothing, so an attached entity does not hit the state
                // manager's key-change check.
                if (_ID_BELTARO != value) {
                    ReportPropertyChanging("ID_BELTARO");
                    // The Int32 overload of SetValidValue has no nullability flag, so nothing here
                    // can reject the value on null grounds.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        /// <summary>
        /// Backing field for the second key member. Within this class it is written only through
        /// the guarded setter.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XmlSerializer and SOAP formatters from walking into the
        /// related entity. DataMember lets the DataContractSerializer include it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13946_PRODUTOS_MODELO", "COLECOES")]
        public COLECOES COLECOES {
            get {
                // Returns Value from the EntityReference for relationship
                // FK_XFK13946_PRODUTOS_MODELO with target role COLECOES. The getter makes no load
                // call of its own. Value is null until the related entity has been loaded,
                // attached, or lazily loaded by the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "COLECOES").Value;
            }
            // Assigning sets Value on the same EntityReference. Assigning null clears the
            // relationship from this side.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "COLECOES").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which supports Load, IsLoaded and EntityKey, so a
        /// relationship can be inspected or set by key without fetching the related entity.
        /// Browsable(false) hides it from property grids and designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<COLECOES> COLECOESReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "COLECOES");
            }
            set {
                // Only a non-null value reaches InitializeRelatedReference, which places that
                // EntityReference into this entity's RelationshipManager under the relationship
                // name and role the getter uses. Assigning null leaves the existing reference as
                // it was.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<COLECOES>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "COLECOES", value);
                }
            }
        }
        
        /// <summary>
        /// Same navigation pattern for PRODUTOS_GRIFFES over FK_XFK13174_PRODUTOS_MODELO. The
        /// attributes are listed in a different order than on the other navigation properties, but
        /// attribute order has no effect, so the behavior is identical.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_GRIFFES")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public PRODUTOS_GRIFFES PRODUTOS_GRIFFES {
            get {
                // The relationship string here is namespace-qualified ("StageOmniModel." plus the
                // name), while the attribute gives the namespace and name separately. Both must
                // denote the same association in the model; otherwise the RelationshipManager
                // cannot find the relationship and the call fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_GRIFFES").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_GRIFFES").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for PRODUTOS_GRIFFES. Setting its EntityKey links this entity to a
        /// PRODUTOS_GRIFFES row by key alone, without loading that row.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_GRIFFES> PRODUTOS_GRIFFESReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_GRIFFES");
            }
            set {
                // Null is ignored, as in the other Reference setters. A non-null reference is
                // registered under FK_XFK13174_PRODUTOS_MODELO and the PRODUTOS_GRIFFES role.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_GRIFFES", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation to PRODUTOS_LINHAS over FK_XFK13175_PRODUTOS_MODELO. Because it
        /// is an EntityReference rather than an EntityCollection, this side points to at most one
        /// PRODUTOS_LINHAS.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_LINHAS")]
        public PRODUTOS_LINHAS PRODUTOS_LINHAS {
            get {
                // Each call looks the EntityReference up again by name and role; nothing is cached
                // in a field, so the result always reflects the RelationshipManager's current
                // state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_LINHAS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_LINHAS").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for PRODUTOS_LINHAS. Calling Load on it fetches the related entity
        /// through the context this entity is attached to.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_LINHAS> PRODUTOS_LINHASReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_LINHAS");
            }
            set {
                // Non-null values are passed to InitializeRelatedReference under the same
                // relationship string the getter uses. The two strings must stay identical for the
                // getter to see the initialized reference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_LINHAS", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to PRODUTOS_SUBGRUPO over FK_XFK13170_PRODUTOS_MODELO. It is kept out of XML
        /// and SOAP output, but DataContract serialization includes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_SUBGRUPO")]
        public PRODUTOS_SUBGRUPO PRODUTOS_SUBGRUPO {
            get {
                // Returns null when no PRODUTOS_SUBGRUPO is loaded or attached. Reading this
                // property never throws just because the relationship is empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_SUBGRUPO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_SUBGRUPO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for PRODUTOS_SUBGRUPO. IsLoaded on it tells whether the null or non-null
        /// Value comes from a completed load.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_SUBGRUPO");
            }
            set {
                // A null assignment is skipped. A non-null reference is registered for
                // FK_XFK13170_PRODUTOS_MODELO and the PRODUTOS_SUBGRUPO role.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK13170_PRODUTOS_MODELO", "PRODUTOS_SUBGRUPO", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to PRODUTOS_TIPOS over FK_XFK13173_PRODUTOS_MODELO, using the same get and
        /// set pattern as the other references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_TIPOS")]
        public PRODUTOS_TIPOS PRODUTOS_TIPOS {
            get {
                // The relationship name and the target role "PRODUTOS_TIPOS" must match the
                // attribute above and the model's association. A change to one of them must be
                // made in the getter, the setter and the Reference property together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_TIPOS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_TIPOS").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for PRODUTOS_TIPOS. It is hidden from designers but serialized by the
        /// DataContractSerializer along with this entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_TIPOS> PRODUTOS_TIPOSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_TIPOS");
            }
            set {
                // Null is ignored. A non-null reference is registered under
                // FK_XFK13173_PRODUTOS_MODELO and the PRODUTOS_TIPOS role.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_TIPOS", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to PRODUTOS_TAMANHOS over FK_XFK13176_PRODUTOS_MODELO, the last of the six
        /// single-valued relationships on this entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_TAMANHOS")]
        public PRODUTOS_TAMANHOS PRODUTOS_TAMANHOS {
            get {
                // Same lookup as the other navigation getters. The result is null when nothing is
                // loaded or attached for this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_TAMANHOS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for PRODUTOS_TAMANHOS, exposed for Load, IsLoaded and key-only linking
        /// through EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOSReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_TAMANHOS");
            }
            set {
                // Only non-null references are registered, under FK_XFK13176_PRODUTOS_MODELO and
                // the PRODUTOS_TAMANHOS role. A null assignment leaves the current reference
                // unchanged.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_TAMANHOS", value);
                }
            }
        }

        #endregion

    }
}
