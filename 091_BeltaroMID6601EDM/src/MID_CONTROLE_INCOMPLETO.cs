/*
 * Defines an Entity Framework entity for the MID_CONTROLE_INCOMPLETO type, keyed by ID_NOTA and
 * holding two required timestamps and an optional MENSAGEM. Each setter reports the change to
 * EntityObject's tracking before and after storing the value through
 * StructuralObject.SetValidValue. This entity declares no navigation properties, so ID_NOTA is the
 * only link to other data here.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CONTROLE_INCOMPLETO")]
    public class MID_CONTROLE_INCOMPLETO : EntityObject
    {
        /// <summary>
        /// Takes the key and both required DateTime values; MENSAGEM is left null until set.
        /// </summary>
        public static MID_CONTROLE_INCOMPLETO CreateMID_CONTROLE_INCOMPLETO(int iD_NOTA, global::System.DateTime dATA_INCLUSAO, global::System.DateTime dATA_ALTERACAO)
        {
            MID_CONTROLE_INCOMPLETO mID_CONTROLE_INCOMPLETO = new MID_CONTROLE_INCOMPLETO();
            mID_CONTROLE_INCOMPLETO.ID_NOTA = iD_NOTA;
            mID_CONTROLE_INCOMPLETO.DATA_INCLUSAO = dATA_INCLUSAO;
            mID_CONTROLE_INCOMPLETO.DATA_ALTERACAO = dATA_ALTERACAO;
            return mID_CONTROLE_INCOMPLETO;
        }
        /// <summary>
        /// The key here is ID_NOTA itself, so at most one MID_CONTROLE_INCOMPLETO can exist per
        /// ID_NOTA value.
        /// </summary>
        private int _ID_NOTA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Assigning the same key value again raises no change notifications.
                if (_ID_NOTA != value)
                {
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                }
            }
        }
        private global::System.DateTime _DATA_INCLUSAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INCLUSAO
        {
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the same DateTime is
                // assigned again.
                ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                ReportPropertyChanged("DATA_INCLUSAO");
            }
        }
        private global::System.DateTime _DATA_ALTERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
            }
        }
        private string _MENSAGEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                ReportPropertyChanging("MENSAGEM");
                // The true argument allows null, matching IsNullable=true on the attribute.
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }
    }
}
