/*
 * Builds the column mapping that ties the ClientesVarejo business entity to the
 * Omni_Stage_ERP.CLIENTES_VAREJO entity set, and holds per-field visual state rules that notify
 * listeners when they change. CreateMetaDataMaps starts from the list built by the base class,
 * finds or creates the entry for that set, and appends property maps that each pair a source
 * property with a target column; PrefixoErpOrigem and CodigoCliente are the two entries flagged as
 * keys. OnAfterAdd fills PrefixoErpOrigem with a random non-negative number, which is the value
 * behind the ID_BELTARO key column. The StateRule properties are named after mapped fields,
 * Aniversario through Fax in alphabetical order, raise a notification only when assigned a
 * different value, and are kept out of XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo {

    public partial class ClientesVarejo : Entity {
       
        /// <summary>
        /// Entity metadata mapping
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Declared ahead of the lookup so that an entry found in the base list and a newly
            // created one both reach the same map-adding code below.
            EdmEntityMetaData entityDefinition;

            // Starts from the base class's list, so entries it builds for other sets come back
            // unchanged alongside this one; the method only adds to that list and never removes
            // from it.
            var result = base.CreateMetaDataMaps();
            // Matches on the set name with string ==, which is exact and case-sensitive. If the
            // base list holds more than one entry with this name, only the first gets the maps
            // below. If it holds none, FirstOrDefault yields null and the branch below creates the
            // entry.
            entityDefinition = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.CLIENTES_VAREJO").FirstOrDefault();
            // Without this branch a base list lacking the set would cause a null reference on the
            // first PropertiesMap.Add call.
            if (entityDefinition == null) {
                // The new entry names CLIENTES_VAREJO as its entity type and sets CheckExistence
                // to true. The same set-name string recurs in the lookup above and in every map
                // below, so renaming the set means changing all of them together.
                entityDefinition = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(CLIENTES_VAREJO),
                    QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO"
                };
                // Adding the new entry to result is what lets the caller see it. Without this line
                // the maps would be attached to an object that is never returned.
                result.Add(entityDefinition);
            }
            // The initializer above does not set PropertiesMap, so these Add calls rely on
            // EdmEntityMetaData supplying the list itself. Maps are appended, never replaced: when
            // the entry came from the base list, whatever it already held stays, and a source
            // listed there as well would appear twice.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // Every entry in this method sets IsFK to false. Only two set IsKey to true,
            // PrefixoErpOrigem and CodigoCliente; all others are plain columns.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cep",
                Target = "CEP",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Ddd",
                Target = "DDD",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Fax",
                Target = "FAX",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Obs",
                Target = "OBS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pais",
                Target = "PAIS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Sexo",
                Target = "SEXO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Email",
                Target = "EMAIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // Target names follow the source names in upper case, with an underscore at each inner
            // capital. PfPj becomes PF_PJ and CpfCgc becomes CPF_CGC, while a one-word source such
            // as Uf becomes UF.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PfPj",
                Target = "PF_PJ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "RgIe",
                Target = "RG_IE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Senha",
                Target = "SENHA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Bairro",
                Target = "BAIRRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cidade",
                Target = "CIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Numero",
                Target = "NUMERO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Status",
                Target = "STATUS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Apelido",
                Target = "APELIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Celular",
                Target = "CELULAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CpfCgc",
                Target = "CPF_CGC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // One of the two key entries. PrefixoErpOrigem maps to the ID_BELTARO column with
            // IsKey set to true. Its value is filled in by OnAfterAdd when a record is created.
            // TargetKeyName is an empty string here, as it is on the other key entry.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrefixoErpOrigem",
                Target = "ID_BELTARO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Conceito",
                Target = "CONCEITO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Endereco",
                Target = "ENDERECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NomeMae",
                Target = "NOME_MAE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Telefone",
                Target = "TELEFONE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Vendedor",
                Target = "VENDEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Profissao",
                Target = "PROFISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdCrmPfj",
                Target = "ID_CRM_PFJ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Logradouro",
                Target = "LOGRADOURO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Aniversario",
                Target = "ANIVERSARIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Complemento",
                Target = "COMPLEMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // DddCelular and Ddd are separate source properties written to separate columns,
            // DDD_CELULAR and DDD. Neither value is derived from the other here.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DddCelular",
                Target = "DDD_CELULAR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviadoSpc",
                Target = "ENVIADO_SPC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SemCredito",
                Target = "SEM_CREDITO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoVarejo",
                Target = "TIPO_VAREJO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EstadoCivil",
                Target = "ESTADO_CIVIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NomeFamilia",
                Target = "NOME_FAMILIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pontualidade",
                Target = "PONTUALIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cadastramento",
                Target = "CADASTRAMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoBloqueio",
                Target = "TIPO_BLOQUEIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoTelefone",
                Target = "TIPO_TELEFONE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UltimaCompra",
                Target = "ULTIMA_COMPRA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // The target CLIENTE_VAREJO is an ordinary column of the set. It differs from the set
            // name CLIENTES_VAREJO, used in QualifiedEntitySetName and RelationPropertyName, by a
            // single letter, so the two are easy to confuse when editing.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ClienteVarejo",
                Target = "CLIENTE_VAREJO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // This is the second entry with IsKey true. Unlike PrefixoErpOrigem, OnAfterAdd does
            // not assign it, so this part of the key carries whatever CodigoCliente holds on the
            // record when it is written.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoCliente",
                Target = "CODIGO_CLIENTE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoContato",
                Target = "CODIGO_CONTATO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviadoSerasa",
                Target = "ENVIADO_SERASA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LembreteSenha",
                Target = "LEMBRETE_SENHA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // LimiteCredito and LimiteCreditoTotal, mapped further down, are two independent
            // columns; this method computes neither from the other.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LimiteCredito",
                Target = "LIMITE_CREDITO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // ChecksumOrigem is mapped like any plain column. This method only says which column
            // it goes to and computes no checksum.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ChecksumOrigem",
                Target = "CHECKSUM_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoLogradouro",
                Target = "TIPO_LOGRADOURO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CartaoAfinidade",
                Target = "CARTAO_AFINIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdAcaoCampanha",
                Target = "ID_ACAO_CAMPANHA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "InativoParaCrm",
                Target = "INATIVO_PARA_CRM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusCliente",
                Target = "LX_STATUS_CLIENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NaoConsultaCheque",
                Target = "NAO_CONSULTA_CHEQUE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LimiteCreditoTotal",
                Target = "LIMITE_CREDITO_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // This is the last map. A new field belongs before the return and needs the same set
            // name in both QualifiedEntitySetName and RelationPropertyName, as every entry above
            // has.
            entityDefinition.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.CLIENTES_VAREJO",
                RelationPropertyName = "CLIENTES_VAREJO"
            });
            // Returns the full base list, now holding the CLIENTES_VAREJO entry and its maps
            // together with any other entries the base class built.
            return result;
        }

        #region OnCreate - OnChange
        //==========================================================================================
        //Virtual Methods
        //******************************************************************************************
        /// <summary>
        /// Occurs when a property has changed
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Only forwards to the base handler, so a property change triggers no extra work in
            // this class. Any reaction to a change would go after this call so the base handling
            // runs first.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Each call draws a new Guid. Running it twice on the same record therefore replaces the
        /// earlier PrefixoErpOrigem instead of keeping it.
        /// </summary>
        public void OnAfterAdd() {
            // The first four bytes of a new Guid are read as an Int32, and masking off the sign
            // bit makes the result non-negative. For example, bytes that read as -123456 give a
            // key of 2147360192. Two records can end up with the same value. Because of that,
            // the key of two columns declared above also depends on CodigoCliente.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

        }

        public void OnBeforeDelete() {
        }
        #endregion

        #region TapControle

        #region Attributes

        /// <summary>
        /// Business Rule Context
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }


        /// <summary>
        /// Aniversario rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule AniversarioStateRule {
            // All StateRule properties below share one shape: the getter returns its field, and
            // the setter stores the value and notifies only on a change. XmlIgnore and
            // IgnoreDataMember keep them out of XML and data-contract output, so a rule set on one
            // side is not carried with the record when it is serialized.
            get { return _AniversarioStateRule; }
            set {
                // The comparison uses VisualStateRule's != operator. Assigning the value the field
                // already holds leaves the field untouched and raises nothing, so setting the same
                // rule twice in a row gives one notification, not two.
                if (_AniversarioStateRule != value) {
                    // The field is written before the notification is raised, so a handler that
                    // reads AniversarioStateRule while handling the event sees the new rule.
                    _AniversarioStateRule = value;
                    // The property's own name is passed as a literal. If the property is renamed
                    // and this text is not, notifications go out under the old name.
                    RaisePropertyChanged("AniversarioStateRule");
                }
            }
        } /// <summary>
        /// Apelido rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ApelidoStateRule {
            // Notifies under the name ApelidoStateRule only. Listeners of the Apelido value itself
            // hear nothing when this rule changes, and changing Apelido does not touch this rule.
            get { return _ApelidoStateRule; }
            set {
                if (_ApelidoStateRule != value) {
                    _ApelidoStateRule = value;
                    RaisePropertyChanged("ApelidoStateRule");
                }
            }
        } /// <summary>
        /// Bairro rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule BairroStateRule {
            // Each rule is held per record on this instance, so two ClientesVarejo objects can
            // carry different rules for Bairro at the same time.
            get { return _BairroStateRule; }
            set {
                if (_BairroStateRule != value) {
                    _BairroStateRule = value;
                    RaisePropertyChanged("BairroStateRule");
                }
            }
        } /// <summary>
        /// Cadastramento rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CadastramentoStateRule {
            // No rule is derived here from Cadastramento or any other field value. The rule
            // changes only when code assigns this property.
            get { return _CadastramentoStateRule; }
            set {
                if (_CadastramentoStateRule != value) {
                    _CadastramentoStateRule = value;
                    RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        } /// <summary>
        /// CartaoAfinidade rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CartaoAfinidadeStateRule {
            // Follows the same guard-store-notify order as AniversarioStateRule. Swapping the
            // store and the notify would let handlers read the old rule.
            get { return _CartaoAfinidadeStateRule; }
            set {
                if (_CartaoAfinidadeStateRule != value) {
                    _CartaoAfinidadeStateRule = value;
                    RaisePropertyChanged("CartaoAfinidadeStateRule");
                }
            }
        } /// <summary>
        /// Celular rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CelularStateRule {
            get { return _CelularStateRule; }
            set {
                if (_CelularStateRule != value) {
                    _CelularStateRule = value;
                    RaisePropertyChanged("CelularStateRule");
                }
            }
        } /// <summary>
        /// Cep rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CepStateRule {
            // The literal CepStateRule must match the property name exactly. Listeners compare the
            // text, so a typo in it would silence this property's notifications.
            get { return _CepStateRule; }
            set {
                if (_CepStateRule != value) {
                    _CepStateRule = value;
                    RaisePropertyChanged("CepStateRule");
                }
            }
        } /// <summary>
        /// ChecksumOrigem rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ChecksumOrigemStateRule {
            // ChecksumOrigem gets a rule like every other mapped field. Neither the mapping above
            // nor this property treats it differently.
            get { return _ChecksumOrigemStateRule; }
            set {
                if (_ChecksumOrigemStateRule != value) {
                    _ChecksumOrigemStateRule = value;
                    RaisePropertyChanged("ChecksumOrigemStateRule");
                }
            }
        } /// <summary>
        /// Cidade rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CidadeStateRule {
            get { return _CidadeStateRule; }
            set {
                if (_CidadeStateRule != value) {
                    _CidadeStateRule = value;
                    RaisePropertyChanged("CidadeStateRule");
                }
            }
        } /// <summary>
        /// ClienteVarejo rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ClienteVarejoStateRule {
            get { return _ClienteVarejoStateRule; }
            set {
                if (_ClienteVarejoStateRule != value) {
                    _ClienteVarejoStateRule = value;
                    RaisePropertyChanged("ClienteVarejoStateRule");
                }
            }
        } /// <summary>
        /// CodigoCliente rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule {
            // CodigoCliente is one of the two key columns, yet its rule uses the same plain setter
            // as every other field. Nothing here stops the rule from changing after a key value
            // has been set.
            get { return _CodigoClienteStateRule; }
            set {
                if (_CodigoClienteStateRule != value) {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        } /// <summary>
        /// CodigoContato rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoContatoStateRule {
            get { return _CodigoContatoStateRule; }
            set {
                if (_CodigoContatoStateRule != value) {
                    _CodigoContatoStateRule = value;
                    RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        } /// <summary>
        /// Complemento rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ComplementoStateRule {
            get { return _ComplementoStateRule; }
            set {
                if (_ComplementoStateRule != value) {
                    _ComplementoStateRule = value;
                    RaisePropertyChanged("ComplementoStateRule");
                }
            }
        } /// <summary>
        /// Conceito rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ConceitoStateRule {
            // Assigning a different rule raises exactly one notification per assignment. A loop
            // that sets many rules raises one event for each rule that actually changed.
            get { return _ConceitoStateRule; }
            set {
                if (_ConceitoStateRule != value) {
                    _ConceitoStateRule = value;
                    RaisePropertyChanged("ConceitoStateRule");
                }
            }
        } /// <summary>
        /// CpfCgc rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CpfCgcStateRule {
            get { return _CpfCgcStateRule; }
            set {
                if (_CpfCgcStateRule != value) {
                    _CpfCgcStateRule = value;
                    RaisePropertyChanged("CpfCgcStateRule");
                }
            }
        } /// <summary>
        /// DataParaTransferencia rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule {
            // DataParaTransferencia is the last entry in the map list, but its rule sits in
            // alphabetical order here. The order of these properties is not tied to the order of
            // the maps.
            get { return _DataParaTransferenciaStateRule; }
            set {
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        } /// <summary>
        /// Ddd rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DddStateRule {
            // DddStateRule and DddCelularStateRule below are separate rules for separate fields.
            // Setting one leaves the other as it was.
            get { return _DddStateRule; }
            set {
                if (_DddStateRule != value) {
                    _DddStateRule = value;
                    RaisePropertyChanged("DddStateRule");
                }
            }
        } /// <summary>
        /// DddCelular rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DddCelularStateRule {
            get { return _DddCelularStateRule; }
            set {
                if (_DddCelularStateRule != value) {
                    _DddCelularStateRule = value;
                    RaisePropertyChanged("DddCelularStateRule");
                }
            }
        } /// <summary>
        /// Email rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EmailStateRule {
            get { return _EmailStateRule; }
            set {
                if (_EmailStateRule != value) {
                    _EmailStateRule = value;
                    RaisePropertyChanged("EmailStateRule");
                }
            }
        } /// <summary>
        /// Endereco rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EnderecoStateRule {
            // Because of the ignore attributes, a record rebuilt from XML or a data contract
            // starts with no rule here until something assigns one.
            get { return _EnderecoStateRule; }
            set {
                if (_EnderecoStateRule != value) {
                    _EnderecoStateRule = value;
                    RaisePropertyChanged("EnderecoStateRule");
                }
            }
        } /// <summary>
        /// EnviadoSerasa rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EnviadoSerasaStateRule {
            // EnviadoSerasaStateRule and EnviadoSpcStateRule below follow the same shape. Each
            // keeps its own field and raises its own name.
            get { return _EnviadoSerasaStateRule; }
            set {
                if (_EnviadoSerasaStateRule != value) {
                    _EnviadoSerasaStateRule = value;
                    RaisePropertyChanged("EnviadoSerasaStateRule");
                }
            }
        } /// <summary>
        /// EnviadoSpc rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EnviadoSpcStateRule {
            get { return _EnviadoSpcStateRule; }
            set {
                if (_EnviadoSpcStateRule != value) {
                    _EnviadoSpcStateRule = value;
                    RaisePropertyChanged("EnviadoSpcStateRule");
                }
            }
        } /// <summary>
        /// EstadoCivil rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EstadoCivilStateRule {
            get { return _EstadoCivilStateRule; }
            set {
                if (_EstadoCivilStateRule != value) {
                    _EstadoCivilStateRule = value;
                    RaisePropertyChanged("EstadoCivilStateRule");
                }
            }
        } /// <summary>
        /// Fax rule state
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FaxStateRule {
            // FaxStateRule is the last rule in this group, ending the alphabetical run that begins
            // with Aniversario. A rule for a new field would copy this shape, with its own field
            // and matching name literal.
            get { return _FaxStateRule; }
            set {
                if (_FaxStateRule != value) {
                    _FaxStateRule = value;
                    RaisePropertyChanged("FaxStateRule");
                }
            }
        }

        #endregion
        #endregion
    }
}
