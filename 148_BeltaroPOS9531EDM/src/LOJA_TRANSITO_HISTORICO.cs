/*
 * Represents one row of the LOJA_TRANSITO_HISTORICO entity for the Entity Framework ObjectContext
 * layer. The row is identified by the pair ROMANEIO_PRODUTO and FILIAL and carries four nullable
 * columns. Every setter runs the same sequence: the partial Changing hook, then
 * ReportPropertyChanging, then the validated store into the backing field, then
 * ReportPropertyChanged, then the partial Changed hook. This order lets the change tracker capture
 * the old value before it is replaced. The two key setters skip the whole sequence when the value
 * is unchanged, while the four nullable setters report a change on every assignment.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_TRANSITO_HISTORICO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_TRANSITO_HISTORICO : EntityObject
    {
        /// <summary>
        /// Sets only the two key properties, and both reject null, so the result is ready to be
        /// added to a context. The four nullable properties stay null until they are assigned.
        /// </summary>
        public static LOJA_TRANSITO_HISTORICO CreateLOJA_TRANSITO_HISTORICO(string rOMANEIO_PRODUTO, string fILIAL)
        {
            LOJA_TRANSITO_HISTORICO lOJA_TRANSITO_HISTORICO = new LOJA_TRANSITO_HISTORICO();
            lOJA_TRANSITO_HISTORICO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_TRANSITO_HISTORICO.FILIAL = fILIAL;
            return lOJA_TRANSITO_HISTORICO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // The equality guard keeps an unchanged assignment from reporting a modification.
                // For an entity attached to a context, assigning a different key value is refused
                // by the change tracker.
                if (_ROMANEIO_PRODUTO != value)
                {
                    ROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false makes SetValidValue throw a ConstraintException on null, so a
                    // null key never reaches the field.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    ROMANEIO_PRODUTOChanged();
                }
            }
        }
        private string _ROMANEIO_PRODUTO;
        /// <summary>
        /// These are optional hooks that another part of this partial class may implement; if none
        /// does, the calls in the setter do nothing. Changing receives the incoming value before
        /// the field is overwritten.
        /// </summary>
        partial void ROMANEIO_PRODUTOChanging(string value);
        partial void ROMANEIO_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Uses the same guard and null rejection as ROMANEIO_PRODUTO, and the two values
                // together form the entity key.
                if (_FILIAL != value)
                {
                    FILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    FILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void FILIALChanging(string value);
        partial void FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_RECEBIMENTO_PACOTE
        {
            get
            {
                return _DATA_RECEBIMENTO_PACOTE;
            }
            set
            {
                // There is no equality check here, so assigning the same date still raises both
                // change notifications and reaches the change tracker.
                DATA_RECEBIMENTO_PACOTEChanging(value);
                ReportPropertyChanging("DATA_RECEBIMENTO_PACOTE");
                _DATA_RECEBIMENTO_PACOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_RECEBIMENTO_PACOTE");
                DATA_RECEBIMENTO_PACOTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_RECEBIMENTO_PACOTE;
        partial void DATA_RECEBIMENTO_PACOTEChanging(Nullable<global::System.DateTime> value);
        partial void DATA_RECEBIMENTO_PACOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                ROMANEIO_NF_SAIDAChanging(value);
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                // Passing true lets SetValidValue accept null, so this column can be cleared.
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
                ROMANEIO_NF_SAIDAChanged();
            }
        }
        private string _ROMANEIO_NF_SAIDA;
        partial void ROMANEIO_NF_SAIDAChanging(string value);
        partial void ROMANEIO_NF_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                FILIAL_ORIGEMChanging(value);
                ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
                FILIAL_ORIGEMChanged();
            }
        }
        private string _FILIAL_ORIGEM;
        partial void FILIAL_ORIGEMChanging(string value);
        partial void FILIAL_ORIGEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EM_TRANSITO
        {
            get
            {
                return _EM_TRANSITO;
            }
            set
            {
                EM_TRANSITOChanging(value);
                ReportPropertyChanging("EM_TRANSITO");
                // Null is a third state distinct from true and false, and SetValidValue stores it
                // unchanged.
                _EM_TRANSITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EM_TRANSITO");
                EM_TRANSITOChanged();
            }
        }
        private Nullable<global::System.Boolean> _EM_TRANSITO;
        partial void EM_TRANSITOChanging(Nullable<global::System.Boolean> value);
        partial void EM_TRANSITOChanged();
    }
}
