/*
 * Defines the CLIENTES_VAREJO entity type, which Entity Framework's ObjectContext reads from and
 * saves to the conceptual model named PriviNia9531EDM. Each scalar property keeps its value in a
 * private backing field. Each setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged, so the state manager can capture the original value and mark the column
 * modified. CreateCLIENTES_VAREJO fills the seven non-nullable properties through those same
 * setters, so a null among its three string arguments throws before any object is returned. The
 * navigation properties hold no fields of their own; they ask the RelationshipManager for a
 * collection or reference by association name and target role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Contextos
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO : EntityObject
    {
    #region Factory Method
        
        /// <summary>
        /// Create a new CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="sEM_CREDITO">Initial value of the SEM_CREDITO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cLIENTE_VAREJO">Initial value of the CLIENTE_VAREJO property.</param>
        /// <param name="pF_PJ">Initial value of the PF_PJ property.</param>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static CLIENTES_VAREJO CreateCLIENTES_VAREJO(global::System.Boolean sEM_CREDITO, global::System.DateTime cADASTRAMENTO, global::System.String fILIAL, global::System.String cLIENTE_VAREJO, global::System.Boolean pF_PJ, global::System.String cODIGO_CLIENTE, global::System.Int32 id)
        {
            // The factory builds the object with the parameterless constructor and then assigns
            // through the public setters instead of the backing fields. That way the same null
            // checks and change notifications run for every value, even though no context is
            // tracking the new object yet.
            CLIENTES_VAREJO cLIENTES_VAREJO = new CLIENTES_VAREJO();
            // No setter reads any other property, so the order of these seven assignments does not
            // change the result. SEM_CREDITO and PF_PJ are plain bools and need no null check.
            cLIENTES_VAREJO.SEM_CREDITO = sEM_CREDITO;
            // CADASTRAMENTO is a non-nullable DateTime. A caller that passes default(DateTime)
            // stores DateTime.MinValue unchanged, because this method performs no range check on
            // the date.
            cLIENTES_VAREJO.CADASTRAMENTO = cADASTRAMENTO;
            // FILIAL, CLIENTE_VAREJO and CODIGO_CLIENTE have setters that pass false as the
            // nullability flag. A null argument for any of them therefore raises a
            // ConstraintException on its assignment line, and the caller receives no half-built
            // object. An empty string is accepted.
            cLIENTES_VAREJO.FILIAL = fILIAL;
            cLIENTES_VAREJO.CLIENTE_VAREJO = cLIENTE_VAREJO;
            cLIENTES_VAREJO.PF_PJ = pF_PJ;
            // CODIGO_CLIENTE is the only property marked EntityKeyProperty=true. Setting it here,
            // before the object is attached, lets the context form the EntityKey from it when the
            // object is added.
            cLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // ID is a required int but is not part of the key. The context treats two objects with
            // the same ID and different CODIGO_CLIENTE values as two distinct entities, and an ID
            // of 0 is accepted here.
            cLIENTES_VAREJO.ID = id;
            return cLIENTES_VAREJO;
        }
    #endregion
    #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean SEM_CREDITO
        {
            // Reads of scalar properties return the backing field directly and report nothing to
            // the change tracker; only writes are tracked.
            get
            {
                return _SEM_CREDITO;
            }
            set
            {
                // ReportPropertyChanging must run before the field is overwritten, because the
                // change tracker saves the current value at this moment as the property's original
                // value. Calling it after the assignment would record the new value as the
                // original.
                this.ReportPropertyChanging("SEM_CREDITO");
                // A bool has no invalid values, so SetValidValue simply returns what it is given.
                this._SEM_CREDITO = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged then marks SEM_CREDITO as modified and raises
                // PropertyChanged, so the column is included in the next update. Both reports fire
                // even when the new value equals the old one; only the key setter further down
                // skips equal values.
                this.ReportPropertyChanged("SEM_CREDITO");
            }
        }
        private global::System.Boolean _SEM_CREDITO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ULTIMA_COMPRA
        {
            get
            {
                return _ULTIMA_COMPRA;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMA_COMPRA");
                // ULTIMA_COMPRA is a Nullable DateTime, so null is stored as given, in line with
                // IsNullable=true in its attribute. Readers should check HasValue before using
                // Value.
                this._ULTIMA_COMPRA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMA_COMPRA");
            }
        }
        private Nullable<global::System.DateTime> _ULTIMA_COMPRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CPF_CGC
        {
            get
            {
                return _CPF_CGC;
            }
            set
            {
                this.ReportPropertyChanging("CPF_CGC");
                // The second argument, true, tells SetValidValue that null is allowed, which
                // matches IsNullable=true. Null and an empty string are stored as different
                // values.
                this._CPF_CGC = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPF_CGC");
            }
        }
        private global::System.String _CPF_CGC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                this.ReportPropertyChanging("TELEFONE");
                // This setter does no length or format check on TELEFONE; any string, including
                // one of only spaces, is stored exactly as given.
                this._TELEFONE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TELEFONE");
            }
        }
        private global::System.String _TELEFONE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> ESTADO_CIVIL
        {
            get
            {
                return _ESTADO_CIVIL;
            }
            set
            {
                this.ReportPropertyChanging("ESTADO_CIVIL");
                // ESTADO_CIVIL is a Byte, so its values range from 0 to 255, or null. A caller
                // converting from a wider number must check the range first, because an unchecked
                // cast such as (byte)300 silently wraps to 44.
                this._ESTADO_CIVIL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTADO_CIVIL");
            }
        }
        private Nullable<global::System.Byte> _ESTADO_CIVIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO");
                // NUMERO is kept as a string rather than a number, so leading zeros and letters
                // survive unchanged.
                this._NUMERO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO");
            }
        }
        private global::System.String _NUMERO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                this.ReportPropertyChanging("ENDERECO");
                // ENDERECO is stored without trimming or normalising; whatever the caller passes
                // is what is saved.
                this._ENDERECO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("CADASTRAMENTO");
                // CADASTRAMENTO is a non-nullable DateTime and can never hold null. An object
                // built with new instead of the factory holds DateTime.MinValue here until a value
                // is assigned.
                this._CADASTRAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CADASTRAMENTO");
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> NAO_CONSULTA_CHEQUE
        {
            get
            {
                return _NAO_CONSULTA_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("NAO_CONSULTA_CHEQUE");
                // NAO_CONSULTA_CHEQUE is an Int16, so its range is -32768 to 32767, or null.
                // Reading Value while it is null throws InvalidOperationException, so check
                // HasValue first.
                this._NAO_CONSULTA_CHEQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_CONSULTA_CHEQUE");
            }
        }
        private Nullable<global::System.Int16> _NAO_CONSULTA_CHEQUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CONCEITO
        {
            get
            {
                return _CONCEITO;
            }
            set
            {
                this.ReportPropertyChanging("CONCEITO");
                // CONCEITO accepts null and any string; nothing here limits it to a fixed set of
                // values.
                this._CONCEITO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONCEITO");
            }
        }
        private global::System.String _CONCEITO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CELULAR
        {
            get
            {
                return _CELULAR;
            }
            set
            {
                this.ReportPropertyChanging("CELULAR");
                // CELULAR is independent of DDD_CELULAR. Changing one never updates the other, and
                // nothing here keeps the pair consistent.
                this._CELULAR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CELULAR");
            }
        }
        private global::System.String _CELULAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL");
                // Because the flag is false, assigning null makes SetValidValue throw a
                // ConstraintException. When that happens, the field keeps its previous value and
                // ReportPropertyChanged is never reached.
                this._FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                this.ReportPropertyChanging("RG_IE");
                this._RG_IE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RG_IE");
            }
        }
        private global::System.String _RG_IE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_LOGRADOURO
        {
            get
            {
                return _TIPO_LOGRADOURO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_LOGRADOURO");
                this._TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_LOGRADOURO");
            }
        }
        private global::System.String _TIPO_LOGRADOURO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                this.ReportPropertyChanging("DDD");
                // DDD is stored separately from TELEFONE; this class never combines them or checks
                // one against the other.
                this._DDD = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DDD");
            }
        }
        private global::System.String _DDD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CONTATO");
                this._CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CONTATO");
            }
        }
        private global::System.String _CODIGO_CONTATO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                this.ReportPropertyChanging("CEP");
                // CEP is a string, so any leading zeros are kept and the value can contain
                // separators.
                this._CEP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SEXO
        {
            get
            {
                return _SEXO;
            }
            set
            {
                this.ReportPropertyChanging("SEXO");
                this._SEXO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEXO");
            }
        }
        private global::System.String _SEXO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE");
                this._CIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CLIENTE_VAREJO
        {
            get
            {
                return _CLIENTE_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("CLIENTE_VAREJO");
                // CLIENTE_VAREJO is required just like FILIAL. The factory sets it, and any later
                // assignment of null raises the same ConstraintException and leaves the old value
                // in place.
                this._CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CLIENTE_VAREJO");
            }
        }
        private global::System.String _CLIENTE_VAREJO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // DATA_PARA_TRANSFERENCIA is a nullable DateTime. Setting it to null is a real
                // change that gets reported and marked modified, just as a date would be.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                this._OBS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                this.ReportPropertyChanging("FAX");
                this._FAX = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FAX");
            }
        }
        private global::System.String _FAX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("VENDEDOR");
                this._VENDEDOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VENDEDOR");
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_BLOQUEIO
        {
            get
            {
                return _TIPO_BLOQUEIO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_BLOQUEIO");
                // TIPO_BLOQUEIO is an optional string with no check against SEM_CREDITO or STATUS;
                // each of these properties is set on its own.
                this._TIPO_BLOQUEIO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_BLOQUEIO");
            }
        }
        private global::System.String _TIPO_BLOQUEIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL");
                // EMAIL is stored without any syntax check.
                this._EMAIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PONTUALIDADE
        {
            get
            {
                return _PONTUALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("PONTUALIDADE");
                this._PONTUALIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PONTUALIDADE");
            }
        }
        private global::System.String _PONTUALIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO_TOTAL
        {
            get
            {
                return _LIMITE_CREDITO_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_CREDITO_TOTAL");
                // LIMITE_CREDITO_TOTAL is a Decimal, which keeps exact base-ten amounts, so 0.1m +
                // 0.2m equals 0.3m. Nothing in this setter forbids a negative amount or ties this
                // value to LIMITE_CREDITO.
                this._LIMITE_CREDITO_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO_TOTAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                this.ReportPropertyChanging("BAIRRO");
                this._BAIRRO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BAIRRO");
            }
        }
        private global::System.String _BAIRRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String APELIDO
        {
            get
            {
                return _APELIDO;
            }
            set
            {
                this.ReportPropertyChanging("APELIDO");
                this._APELIDO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("APELIDO");
            }
        }
        private global::System.String _APELIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean PF_PJ
        {
            get
            {
                return _PF_PJ;
            }
            set
            {
                this.ReportPropertyChanging("PF_PJ");
                // PF_PJ is a required bool with only two states. Unlike the Nullable properties,
                // it cannot express "not set"; a new object holds false until a value is assigned.
                this._PF_PJ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PF_PJ");
            }
        }
        private global::System.Boolean _PF_PJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_TELEFONE
        {
            get
            {
                return _TIPO_TELEFONE;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TELEFONE");
                this._TIPO_TELEFONE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_TELEFONE");
            }
        }
        private global::System.String _TIPO_TELEFONE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PROFISSAO
        {
            get
            {
                return _PROFISSAO;
            }
            set
            {
                this.ReportPropertyChanging("PROFISSAO");
                this._PROFISSAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROFISSAO");
            }
        }
        private global::System.String _PROFISSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.ReportPropertyChanging("UF");
                this._UF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                this.ReportPropertyChanging("PAIS");
                this._PAIS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PAIS");
            }
        }
        private global::System.String _PAIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                // STATUS is a nullable Int16, the same range as NAO_CONSULTA_CHEQUE. Any number in
                // that range is accepted, because no list of allowed values is enforced here.
                this._STATUS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private Nullable<global::System.Int16> _STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO
        {
            get
            {
                return _LIMITE_CREDITO;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_CREDITO");
                // LIMITE_CREDITO is independent of LIMITE_CREDITO_TOTAL; assigning either one
                // never recalculates the other.
                this._LIMITE_CREDITO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_CREDITO");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                this.ReportPropertyChanging("COMPLEMENTO");
                this._COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                this.ReportPropertyChanging("ANIVERSARIO");
                // ANIVERSARIO is stored as a full nullable DateTime, and this setter applies no
                // rounding of its own.
                this._ANIVERSARIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ANIVERSARIO");
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DDD_CELULAR
        {
            get
            {
                return _DDD_CELULAR;
            }
            set
            {
                this.ReportPropertyChanging("DDD_CELULAR");
                this._DDD_CELULAR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DDD_CELULAR");
            }
        }
        private global::System.String _DDD_CELULAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_VAREJO
        {
            get
            {
                return _TIPO_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_VAREJO");
                this._TIPO_VAREJO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_VAREJO");
            }
        }
        private global::System.String _TIPO_VAREJO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CARTAO_AFINIDADE
        {
            get
            {
                return _CARTAO_AFINIDADE;
            }
            set
            {
                this.ReportPropertyChanging("CARTAO_AFINIDADE");
                // CARTAO_AFINIDADE is an optional string, and no uniqueness is enforced here; two
                // objects may carry the same value.
                this._CARTAO_AFINIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CARTAO_AFINIDADE");
            }
        }
        private global::System.String _CARTAO_AFINIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // This is the only setter that compares values first. String != compares contents,
                // so assigning an equal key reports nothing and marks nothing modified. A
                // different key goes through ReportPropertyChanging, and Entity Framework rejects
                // a changed key on an entity the context already tracks unless that entity is
                // still Added or detached.
                if (_CODIGO_CLIENTE != value)
                {
                    this.ReportPropertyChanging("CODIGO_CLIENTE");
                    // The key can never be null: false makes SetValidValue throw a
                    // ConstraintException before the field changes.
                    this._CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ID_CRM_PFJ
        {
            get
            {
                return _ID_CRM_PFJ;
            }
            set
            {
                this.ReportPropertyChanging("ID_CRM_PFJ");
                // ID_CRM_PFJ is a nullable Int32. Null and 0 are different values, and both are
                // accepted.
                this._ID_CRM_PFJ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_CRM_PFJ");
            }
        }
        private Nullable<global::System.Int32> _ID_CRM_PFJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Since ID is not the key, it is written without the equality guard that
                // CODIGO_CLIENTE uses. It can be changed on a tracked entity like any ordinary
                // column, and the change is reported even when the value is the same.
                this.ReportPropertyChanging("ID");
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;

    #endregion

    #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO")]
        public EntityCollection<LOJA_CONSERTO> LOJA_CONSERTO_LISTA
        {
            // XmlIgnore and SoapIgnore keep this collection out of XmlSerializer and SOAP output,
            // while DataMember keeps it in DataContract serialization. There, IsReference=true on
            // the class lets related objects that point back to this customer be written as
            // references instead of recursing without end.
            get
            {
                // The collection is not stored in a field. Each read asks the RelationshipManager
                // for the LOJA_CONSERTO end of the association
                // PriviNia9531EDM.XFK2522_LOJA_CONSERTO, and it holds only the objects already
                // loaded or attached. Calling Load on it fetches the rest from the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is passed to InitializeRelatedCollection, which is how a DataContract
                // deserializer, guided by the DataMember attribute, puts the collection back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK14680_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO")]
        public EntityCollection<global::Beltaro.POS9531.EDM.LJ_FIDELIDADE_PONTO> LJ_FIDELIDADE_PONTO_LISTA
        {
            get
            {
                // This follows the same pattern through the association
                // XFK14680_LJ_FIDELIDADE_PONTO. The association and role strings must match the
                // model exactly, because a mismatch is only detected at run time, when the
                // property is first read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9531.EDM.LJ_FIDELIDADE_PONTO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO");
            }
            set
            {
                // As with LOJA_CONSERTO_LISTA, null is skipped, so assigning null does not empty
                // the collection; remove items individually instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9531.EDM.LJ_FIDELIDADE_PONTO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PONTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2666_CLIENTES_VAREJO", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                // FILIAIS is a single related object, read as the Value of an EntityReference. It
                // is null when no FILIAIS is related or when the related one has not been loaded,
                // so check FILIAISReference.IsLoaded or call Load before relying on a null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "FILIAIS").Value;
            }
            // Assigning Value sets or replaces the related FILIAIS, and assigning null removes the
            // relationship. This differs from the collection setters in this class, which ignore
            // null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // Returns the EntityReference itself, which exposes Load, IsLoaded and the
                // EntityKey of the related FILIAIS. BrowsableAttribute(false) hides it from
                // designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "FILIAIS");
            }
            set
            {
                // Null is ignored here as well. A non-null reference is adopted through
                // InitializeRelatedReference, the route a deserializer uses to restore the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2666_CLIENTES_VAREJO", "FILIAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO")]
        public EntityCollection<PROP_CLIENTES_VAREJO> PROP_CLIENTES_VAREJO
        {
            get
            {
                // This collection reads through the association XFKP2_PROP_CLIENTES_VAREJO. Unlike
                // the other collections it has no _LISTA suffix, so the property and its element
                // type share the name PROP_CLIENTES_VAREJO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PROP_CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO");
            }
            set
            {
                // A null value is ignored, as in the other collection setters; only a non-null
                // collection reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PROP_CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO", value);
                }
            }
        }

    #endregion
    }
    
    #endregion
    
}
