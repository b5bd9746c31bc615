/*
 * Maps one row of the MID_AUTOMACAO_EMISSOR_LOG table as an Entity Framework EntityObject. Each
 * row is keyed by ID_AUTOMACAO_EMISSOR_LOG and holds a CNPJ, an operation date, an integer
 * operation type and the request XML. Each property setter follows the same order: a partial
 * Changing hook, then ReportPropertyChanging so the tracking context records the old state, then
 * validation through StructuralObject.SetValidValue, then ReportPropertyChanged, then a partial
 * Changed hook. The static factory fills all five required properties through those setters, so
 * the same tracking and validation apply during creation.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_AUTOMACAO_EMISSOR_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_AUTOMACAO_EMISSOR_LOG : EntityObject
    {
        /// <summary>
        /// Assigns through the public setters rather than the fields, so a null cNPJ or xML_REQUEST
        /// throws here just as a direct assignment would. With iD_AUTOMACAO_EMISSOR_LOG equal to 0,
        /// the key matches the field's default, so the key setter's guard skips it and no
        /// notifications are raised for the key.
        /// </summary>
        public static MID_AUTOMACAO_EMISSOR_LOG CreateMID_AUTOMACAO_EMISSOR_LOG(int iD_AUTOMACAO_EMISSOR_LOG, string cNPJ, global::System.DateTime dATA_OPERACAO, int tIPO_OPERACAO, string xML_REQUEST)
        {
            MID_AUTOMACAO_EMISSOR_LOG mID_AUTOMACAO_EMISSOR_LOG = new MID_AUTOMACAO_EMISSOR_LOG();
            mID_AUTOMACAO_EMISSOR_LOG.ID_AUTOMACAO_EMISSOR_LOG = iD_AUTOMACAO_EMISSOR_LOG;
            mID_AUTOMACAO_EMISSOR_LOG.CNPJ = cNPJ;
            mID_AUTOMACAO_EMISSOR_LOG.DATA_OPERACAO = dATA_OPERACAO;
            mID_AUTOMACAO_EMISSOR_LOG.TIPO_OPERACAO = tIPO_OPERACAO;
            mID_AUTOMACAO_EMISSOR_LOG.XML_REQUEST = xML_REQUEST;
            return mID_AUTOMACAO_EMISSOR_LOG;
        }

        private int _ID_AUTOMACAO_EMISSOR_LOG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_AUTOMACAO_EMISSOR_LOG
        {
            get
            {
                return _ID_AUTOMACAO_EMISSOR_LOG;
            }
            set
            {
                // Only the key setter compares before assigning, so reassigning the same key
                // raises no change notifications. The other setters notify on every assignment,
                // even when the value is unchanged.
                if (_ID_AUTOMACAO_EMISSOR_LOG != value)
                {
                    OnID_AUTOMACAO_EMISSOR_LOGChanging(value);
                    ReportPropertyChanging("ID_AUTOMACAO_EMISSOR_LOG");
                    _ID_AUTOMACAO_EMISSOR_LOG = StructuralObject.SetValidValue(value, "ID_AUTOMACAO_EMISSOR_LOG");
                    ReportPropertyChanged("ID_AUTOMACAO_EMISSOR_LOG");
                    OnID_AUTOMACAO_EMISSOR_LOGChanged();
                }
            }
        }

        private string _CNPJ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                OnCNPJChanging(value);
                ReportPropertyChanging("CNPJ");
                // Passing false as the isNullable argument makes SetValidValue reject null, which
                // matches IsNullable=false on the attribute above.
                _CNPJ = StructuralObject.SetValidValue(value, false, "CNPJ");
                ReportPropertyChanged("CNPJ");
                OnCNPJChanged();
            }
        }

        private global::System.DateTime _DATA_OPERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_OPERACAO
        {
            get
            {
                return _DATA_OPERACAO;
            }
            set
            {
                OnDATA_OPERACAOChanging(value);
                ReportPropertyChanging("DATA_OPERACAO");
                // The DateTime and int overloads take no nullability flag, since these value types
                // cannot hold null.
                _DATA_OPERACAO = StructuralObject.SetValidValue(value, "DATA_OPERACAO");
                ReportPropertyChanged("DATA_OPERACAO");
                OnDATA_OPERACAOChanged();
            }
        }

        private int _TIPO_OPERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TIPO_OPERACAO
        {
            get
            {
                return _TIPO_OPERACAO;
            }
            set
            {
                OnTIPO_OPERACAOChanging(value);
                ReportPropertyChanging("TIPO_OPERACAO");
                _TIPO_OPERACAO = StructuralObject.SetValidValue(value, "TIPO_OPERACAO");
                ReportPropertyChanged("TIPO_OPERACAO");
                OnTIPO_OPERACAOChanged();
            }
        }

        private string _XML_REQUEST;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string XML_REQUEST
        {
            get
            {
                return _XML_REQUEST;
            }
            set
            {
                OnXML_REQUESTChanging(value);
                ReportPropertyChanging("XML_REQUEST");
                // Null request XML is rejected here by the same rule as CNPJ, because isNullable
                // is false.
                _XML_REQUEST = StructuralObject.SetValidValue(value, false, "XML_REQUEST");
                ReportPropertyChanged("XML_REQUEST");
                OnXML_REQUESTChanged();
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// These hooks belong to the other half of the partial class. A hook with no implementing
        /// declaration elsewhere does nothing, so the setters behave the same with or without it.
        /// Each Changing hook receives the incoming value before validation and before the field is
        /// overwritten, and each Changed hook runs after the new value is stored and reported.
        /// </summary>
        partial void OnID_AUTOMACAO_EMISSOR_LOGChanging(int value);
        partial void OnID_AUTOMACAO_EMISSOR_LOGChanged();
        partial void OnCNPJChanging(string value);
        partial void OnCNPJChanged();
        partial void OnDATA_OPERACAOChanging(global::System.DateTime value);
        partial void OnDATA_OPERACAOChanged();
        partial void OnTIPO_OPERACAOChanging(int value);
        partial void OnTIPO_OPERACAOChanged();
        partial void OnXML_REQUESTChanging(string value);
        partial void OnXML_REQUESTChanged();

        #endregion
    }
}
