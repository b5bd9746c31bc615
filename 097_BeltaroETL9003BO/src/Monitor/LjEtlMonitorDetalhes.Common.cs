/*
 * Maps LjEtlMonitorDetalhes onto the ETL.LJ_ETL_MONITOR_DETALHES entity set and adds one
 * VisualStateRule slot for each data field. CreateMetaDataMaps takes the metadata list built by
 * the base Entity and finds or creates the entry for that set. It then appends one property map
 * for each of the class's fifteen scalar properties, pairing the property name with its upper-case
 * column and flagging the six composite-key columns. The fifteen VisualStateRule properties are
 * left out of XML and data-contract serialization. They announce changes through
 * RaisePropertyChanged, not through the data-member changing/changed pair that the scalar setters
 * use.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class LjEtlMonitorDetalhes : Entity
    {
        #region Metadados

        /// <summary>
        /// Builds the column mapping that persistence code uses for this entity. It starts from the
        /// base list and ensures one entry exists for ETL.LJ_ETL_MONITOR_DETALHES. It then appends
        /// fifteen property maps to that entry: six keys (Id, Ano, Dia, Mes, Filial, CodigoFilial)
        /// and nine plain columns. The LjEtlMonitor association gets no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts unassigned and is filled either by the lookup below or by the new entry
            // created when the lookup finds nothing.
            EdmEntityMetaData entityMetaData;

            // Calling the base first keeps any maps the base Entity already contributes, so this
            // override only extends the list.
            List<EdmEntityMetaData> entityMetaDatas = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when no entry carries this set name, which is the case
            // the block below handles.
            entityMetaData = entityMetaDatas.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_MONITOR_DETALHES").FirstOrDefault();
            // If an entry for this set already exists, the property maps below are appended to
            // that existing entry and no second entry is made.
            if (entityMetaData == null)
            {
                // CheckExistence is false, and EdmEntityType ties the entry to the generated EDM
                // type with the same table name.
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.EDM.LJ_ETL_MONITOR_DETALHES),
                    QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES"
                };

                // The new entry must join the list before the property maps are added, so that the
                // returned list contains the fully populated entry.
                entityMetaDatas.Add(entityMetaData);
            }
            // Dados chaves
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Id",
                Target = "ID",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            // Each key map repeats the same QualifiedEntitySetName and RelationPropertyName, sets
            // IsKey true and IsFK false, and gives TargetKeyName an empty string. Ano here and
            // Dia, Mes and Filial below join Id in the composite key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ano",
                Target = "ANO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Dia",
                Target = "DIA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Mes",
                Target = "MES",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });

            // Demais campos
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Origem",
                Target = "ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            // Non-key maps do not set TargetKeyName at all, unlike the key maps, which set it to
            // an empty string.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Ticket",
                Target = "TICKET",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Mensagem",
                Target = "MENSAGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Terminal",
                Target = "TERMINAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            // CodigoFilial is flagged IsKey even though it sits among the other fields. That gives
            // six key maps, the same six columns that carry the Key attribute in the entity class
            // and appear in its PrimaryKeys list.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            // DataProcesso and StatusMovimento map to nullable properties (DateTime? and int?), so
            // the column value may be absent.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataProcesso",
                Target = "DATA_PROCESSO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdEtlArquivo",
                Target = "ID_ETL_ARQUIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdEtlProcesso",
                Target = "ID_ETL_PROCESSO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LancamentoCaixa",
                Target = "LANCAMENTO_CAIXA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "StatusMovimento",
                Target = "STATUS_MOVIMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_MONITOR_DETALHES",
                RelationPropertyName = "LJ_ETL_MONITOR_DETALHES"
            });

            // The returned list holds the base entries plus this entity's entry with all fifteen
            // maps attached.
            return entityMetaDatas;
        }

        #endregion

        #region OnAdd-OnDelete

        /// <summary>
        /// Takes no action when called, so nothing extra happens after an instance is added.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Takes no action when called, so nothing is checked or cleaned up before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        #endregion

        #region PropertyChanged

        #region Properties XML Ignore

        /// <summary>
        /// Read-only, with a getter that returns null on every call. It is marked to be skipped by
        /// both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Backing field for the Ano rule. It starts null and is written only through the setter
        /// below.
        /// </summary>
        private VisualStateRule _AnoStateRule;
        /// <summary>
        /// The two ignore attributes keep this rule out of XML and data-contract payloads, so it
        /// exists only on the live object.
        /// </summary>
        [XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule AnoStateRule
        {
            get { return _AnoStateRule; }
            // Compares using the type's != operator, so assigning the value already stored raises
            // no notification.
            set
            {
                if (_AnoStateRule != value)
                {
                    _AnoStateRule = value;
                    // Uses RaisePropertyChanged, not the data-member changing/changed pair, so
                    // changing a rule is not reported as a change to the entity's data.
                    RaisePropertyChanged("AnoStateRule");
                }
            }
        }

        /// <summary>
        /// Same change-guarded pattern as AnoStateRule, applied to the CodigoFilial field.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DataProcesso, the nullable date field.
        /// </summary>
        private VisualStateRule _DataProcessoStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataProcessoStateRule
        {
            get { return _DataProcessoStateRule; }
            set
            {
                if (_DataProcessoStateRule != value)
                {
                    _DataProcessoStateRule = value;
                    RaisePropertyChanged("DataProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Dia key field.
        /// </summary>
        private VisualStateRule _DiaStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DiaStateRule
        {
            get { return _DiaStateRule; }
            set
            {
                if (_DiaStateRule != value)
                {
                    _DiaStateRule = value;
                    RaisePropertyChanged("DiaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Filial key field.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Id key field.
        /// </summary>
        private VisualStateRule _IdStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdStateRule
        {
            get { return _IdStateRule; }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for IdEtlArquivo.
        /// </summary>
        private VisualStateRule _IdEtlArquivoStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get { return _IdEtlArquivoStateRule; }
            set
            {
                if (_IdEtlArquivoStateRule != value)
                {
                    _IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for IdEtlProcesso.
        /// </summary>
        private VisualStateRule _IdEtlProcessoStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule IdEtlProcessoStateRule
        {
            get { return _IdEtlProcessoStateRule; }
            set
            {
                if (_IdEtlProcessoStateRule != value)
                {
                    _IdEtlProcessoStateRule = value;
                    RaisePropertyChanged("IdEtlProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for LancamentoCaixa.
        /// </summary>
        private VisualStateRule _LancamentoCaixaStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get { return _LancamentoCaixaStateRule; }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Mensagem.
        /// </summary>
        private VisualStateRule _MensagemStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule MensagemStateRule
        {
            get { return _MensagemStateRule; }
            set
            {
                if (_MensagemStateRule != value)
                {
                    _MensagemStateRule = value;
                    RaisePropertyChanged("MensagemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Mes key field.
        /// </summary>
        private VisualStateRule _MesStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule MesStateRule
        {
            get { return _MesStateRule; }
            set
            {
                if (_MesStateRule != value)
                {
                    _MesStateRule = value;
                    RaisePropertyChanged("MesStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Origem.
        /// </summary>
        private VisualStateRule _OrigemStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule OrigemStateRule
        {
            get { return _OrigemStateRule; }
            set
            {
                if (_OrigemStateRule != value)
                {
                    _OrigemStateRule = value;
                    RaisePropertyChanged("OrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for StatusMovimento, the nullable integer field.
        /// </summary>
        private VisualStateRule _StatusMovimentoStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule StatusMovimentoStateRule
        {
            get { return _StatusMovimentoStateRule; }
            set
            {
                if (_StatusMovimentoStateRule != value)
                {
                    _StatusMovimentoStateRule = value;
                    RaisePropertyChanged("StatusMovimentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Terminal.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for Ticket, the last of the fifteen; each scalar property has exactly one
        /// matching rule.
        /// </summary>
        private VisualStateRule _TicketStateRule;
        [System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TicketStateRule
        {
            get { return _TicketStateRule; }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    // The name passed matches the property name, as in every other rule setter; a
                    // mismatch would notify listeners about the wrong property.
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        #endregion

        #endregion
    }
}
