/*
 * Fills the five key fields with random non-negative numbers when OnAfterAdd runs, and holds a
 * VisualStateRule for many columns of the entity. All the rule properties follow one pattern: the
 * getter returns a backing field, and the setter stores a value only when it differs from the
 * current one and then calls RaisePropertyChanged with the property's own name, so bound listeners
 * refresh only on a real change. Every rule property and BusinessControl carries XmlIgnore and
 * IgnoreDataMember, so none of them passes through XML or data-contract serialization. No rule
 * property depends on another, so they can be set in any order.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    #region Usings

    using System;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    public partial class WCtbAvisoLancamento : Beltaro.Data.Entity
    {
        /// <summary>
        /// Assigns fresh random values to Empresa, Item, Lancamento, LxTipoDocumento and SubItem,
        /// replacing whatever they held before the call. The method reads no other field, so its
        /// results depend only on new Guids, and calling it twice gives two unrelated sets of keys.
        /// </summary>
        public void OnAfterAdd()
        {
            // Each key field reads the first bytes of its own fresh Guid, so the five values are
            // drawn independently and share no bits. Masking off the sign bit keeps them at
            // zero or above. For example, bytes that read as -1234 become 2147482414.
            Empresa = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // ToInt16 reads only the first two bytes and the sign bit is masked off, so Item
            // falls in 0..32767.
            Item = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
            // Uses the same steps as Empresa: BitConverter reads the first four of the sixteen
            // Guid bytes, and the mask clears bit 31. For example, a read of -2147483643 (bit
            // pattern 0x80000005) becomes 5, and a read that is already zero or above passes
            // through unchanged.
            Lancamento = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Draws its own Guid, so its value is not linked to Lancamento, and any match between
            // the two happens by chance. The other twelve bytes of each Guid are discarded.
            LxTipoDocumento = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // SubItem has the same 0..32767 range as Item.
            SubItem = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// The body is empty, so deleting the entity runs nothing from this part of the class, and
        /// no field is cleared or checked first.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Both attributes exclude this property from XML and data-contract serialization, so a
        /// serialized copy holds no business-control value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null on every read and holds no state, so any caller that uses this
                // property has to handle a null context.
                return null;
            }
        }

        #region VisualState Rules

        /// <summary>
        /// These attributes keep the rule out of XmlSerializer and DataContractSerializer output. A
        /// deserialized entity does not get the rule back from the stream, so it must be set again
        /// after loading.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AvisoLancamentoStateRule
        {
        	get
        	{
        		return _AvisoLancamentoStateRule;
        	}
        	set
        	{
        		// The inequality test keeps repeated assignment of the same rule silent. Without
        		// it, every assignment would raise a notification and trigger any bound refresh
        		// again.
        		if(_AvisoLancamentoStateRule != value)
        		{
        			_AvisoLancamentoStateRule = value;
        			RaisePropertyChanged("AvisoLancamentoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// Follows the same pattern as AvisoLancamentoStateRule. The attributes keep it out of
        /// serialized output, so it exists only on the live object.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CambioFixoPgtoStateRule
        {
        	get
        	{
        		return _CambioFixoPgtoStateRule;
        	}
        	set
        	{
        		if(_CambioFixoPgtoStateRule != value)
        		{
        			_CambioFixoPgtoStateRule = value;
        			// The string must match the property name exactly. If the property is renamed
        			// and this literal is not, listeners wait for a name that is never raised.
        			RaisePropertyChanged("CambioFixoPgtoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CambioNaDataEmissaoStateRule
        {
        	get
        	{
        		return _CambioNaDataEmissaoStateRule;
        	}
        	set
        	{
        		if(_CambioNaDataEmissaoStateRule != value)
        		{
        			// The field is written before the notification, so a handler that reads the
        			// property back sees the new rule rather than the old one.
        			_CambioNaDataEmissaoStateRule = value;
        			RaisePropertyChanged("CambioNaDataEmissaoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CambioNaDataLancamentoStateRule
        {
        	get
        	{
        		return _CambioNaDataLancamentoStateRule;
        	}
        	set
        	{
        		// Assigning the value already held skips both the store and the notification, so
        		// setting the same rule twice has the same effect as setting it once.
        		if(_CambioNaDataLancamentoStateRule != value)
        		{
        			_CambioNaDataLancamentoStateRule = value;
        			RaisePropertyChanged("CambioNaDataLancamentoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// To add a rule for another column, copy this getter and setter shape with a field of its
        /// own and a name literal equal to the new property name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CgcCpfStateRule
        {
        	get
        	{
        		return _CgcCpfStateRule;
        	}
        	set
        	{
        		if(_CgcCpfStateRule != value)
        		{
        			_CgcCpfStateRule = value;
        			RaisePropertyChanged("CgcCpfStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ClienteVarejoStateRule
        {
        	get
        	{
        		// The getter has no side effects and raises nothing. A binding can read it often,
        		// and reading it never loops back into a notification.
        		return _ClienteVarejoStateRule;
        	}
        	set
        	{
        		if(_ClienteVarejoStateRule != value)
        		{
        			_ClienteVarejoStateRule = value;
        			RaisePropertyChanged("ClienteVarejoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodCliforStateRule
        {
        	get
        	{
        		return _CodCliforStateRule;
        	}
        	set
        	{
        		if(_CodCliforStateRule != value)
        		{
        			_CodCliforStateRule = value;
        			// Only the name ending in StateRule is raised, so a listener watching the
        			// column's own property name is not told when its rule changes.
        			RaisePropertyChanged("CodCliforStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodCliforSacadoStateRule
        {
        	get
        	{
        		return _CodCliforSacadoStateRule;
        	}
        	set
        	{
        		// This property has its own field, separate from CodCliforStateRule, so setting
        		// one of these rules never changes the other.
        		if(_CodCliforSacadoStateRule != value)
        		{
        			_CodCliforSacadoStateRule = value;
        			RaisePropertyChanged("CodCliforSacadoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodFilialLancamentoStateRule
        {
        	get
        	{
        		return _CodFilialLancamentoStateRule;
        	}
        	set
        	{
        		if(_CodFilialLancamentoStateRule != value)
        		{
        			_CodFilialLancamentoStateRule = value;
        			// The notification is raised after the field changes. A handler that sets this
        			// property again to the same rule stops at the inequality test, so it does not
        			// recurse.
        			RaisePropertyChanged("CodFilialLancamentoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// Both serializers ignore this rule, so it is part only of the object in memory and never
        /// part of the serialized entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoConsumidorStateRule
        {
        	get
        	{
        		return _CodigoConsumidorStateRule;
        	}
        	set
        	{
        		if(_CodigoConsumidorStateRule != value)
        		{
        			_CodigoConsumidorStateRule = value;
        			RaisePropertyChanged("CodigoConsumidorStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFiscalOperacaoStateRule
        {
        	get
        	{
        		return _CodigoFiscalOperacaoStateRule;
        	}
        	set
        	{
        		// A handler that assigns a different rule while handling this notification
        		// re-enters the setter, which raises again. Only an equal value ends that chain.
        		if(_CodigoFiscalOperacaoStateRule != value)
        		{
        			_CodigoFiscalOperacaoStateRule = value;
        			RaisePropertyChanged("CodigoFiscalOperacaoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoHistoricoStateRule
        {
        	get
        	{
        		// Returns whatever the field holds, including its default value if the setter has
        		// never run, so callers that need a rule must handle the case where none is set.
        		return _CodigoHistoricoStateRule;
        	}
        	set
        	{
        		if(_CodigoHistoricoStateRule != value)
        		{
        			_CodigoHistoricoStateRule = value;
        			RaisePropertyChanged("CodigoHistoricoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodMatrizContabilStateRule
        {
        	get
        	{
        		return _CodMatrizContabilStateRule;
        	}
        	set
        	{
        		if(_CodMatrizContabilStateRule != value)
        		{
        			_CodMatrizContabilStateRule = value;
        			// The notification fires once for each real change. A batch that reassigns
        			// every rule to its current value raises nothing for this column.
        			RaisePropertyChanged("CodMatrizContabilStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ConciliadoStateRule
        {
        	get
        	{
        		return _ConciliadoStateRule;
        	}
        	set
        	{
        		if(_ConciliadoStateRule != value)
        		{
        			// The value is stored only when it differs, so the field always matches the
        			// last value reported through the notification.
        			_ConciliadoStateRule = value;
        			RaisePropertyChanged("ConciliadoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ContaContabilStateRule
        {
        	get
        	{
        		return _ContaContabilStateRule;
        	}
        	set
        	{
        		if(_ContaContabilStateRule != value)
        		{
        			_ContaContabilStateRule = value;
        			// A listener that subscribes after this call is never told about earlier
        			// values. It must read the property to learn the current rule.
        			RaisePropertyChanged("ContaContabilStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ContaPadraoStateRule
        {
        	get
        	{
        		return _ContaPadraoStateRule;
        	}
        	set
        	{
        		// The comparison uses the != operator of VisualStateRule, so any value that type
        		// treats as equal counts as no change and raises nothing.
        		if(_ContaPadraoStateRule != value)
        		{
        			_ContaPadraoStateRule = value;
        			RaisePropertyChanged("ContaPadraoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CreditoDebitoStateRule
        {
        	// Reading the property never changes state, so the getter can be called from inside a
        	// change handler without raising anything again.
        	get
        	{
        		return _CreditoDebitoStateRule;
        	}
        	set
        	{
        		if(_CreditoDebitoStateRule != value)
        		{
        			_CreditoDebitoStateRule = value;
        			RaisePropertyChanged("CreditoDebitoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDigitacaoStateRule
        {
        	get
        	{
        		return _DataDigitacaoStateRule;
        	}
        	// The setter rejects no value. It accepts any rule, including the type's default, and
        	// reports it like any other change.
        	set
        	{
        		if(_DataDigitacaoStateRule != value)
        		{
        			_DataDigitacaoStateRule = value;
        			RaisePropertyChanged("DataDigitacaoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLancamentoStateRule
        {
        	get
        	{
        		return _DataLancamentoStateRule;
        	}
        	set
        	{
        		if(_DataLancamentoStateRule != value)
        		{
        			_DataLancamentoStateRule = value;
        			// Raising the notification is the last step, so nothing else in the setter
        			// runs after the handlers return.
        			RaisePropertyChanged("DataLancamentoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// Neither serializer writes this rule, so two serialized entities can look the same even
        /// when their DataLote rules differ.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLoteStateRule
        {
        	get
        	{
        		return _DataLoteStateRule;
        	}
        	set
        	{
        		if(_DataLoteStateRule != value)
        		{
        			_DataLoteStateRule = value;
        			RaisePropertyChanged("DataLoteStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
        	get
        	{
        		return _DataParaTransferenciaStateRule;
        	}
        	set
        	{
        		// The setter compares only with the current value and keeps no history. Changing
        		// to a new rule and then back to the earlier one raises twice.
        		if(_DataParaTransferenciaStateRule != value)
        		{
        			_DataParaTransferenciaStateRule = value;
        			RaisePropertyChanged("DataParaTransferenciaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescAvisoLancamentoStateRule
        {
        	get
        	{
        		return _DescAvisoLancamentoStateRule;
        	}
        	set
        	{
        		if(_DescAvisoLancamentoStateRule != value)
        		{
        			_DescAvisoLancamentoStateRule = value;
        			// The raised name is DescAvisoLancamentoStateRule, which differs from
        			// AvisoLancamentoStateRule, so a listener for one is not woken by a change to
        			// the other.
        			RaisePropertyChanged("DescAvisoLancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescContaStateRule
        {
        	get
        	{
        		// Returns the stored field as it is, without building or copying a rule on each
        		// read.
        		return _DescContaStateRule;
        	}
        	set
        	{
        		if(_DescContaStateRule != value)
        		{
        			_DescContaStateRule = value;
        			RaisePropertyChanged("DescContaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescLoteStateRule
        {
        	get
        	{
        		return _DescLoteStateRule;
        	}
        	set
        	{
        		if(_DescLoteStateRule != value)
        		{
        			// The assignment sits inside the inequality test, so the field cannot change
        			// without the matching notification.
        			_DescLoteStateRule = value;
        			RaisePropertyChanged("DescLoteStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescRateioCentroCustoStateRule
        {
        	get
        	{
        		return _DescRateioCentroCustoStateRule;
        	}
        	set
        	{
        		if(_DescRateioCentroCustoStateRule != value)
        		{
        			_DescRateioCentroCustoStateRule = value;
        			// The literal is specific to this property. Copying the block for another
        			// column without editing this string would raise the wrong name.
        			RaisePropertyChanged("DescRateioCentroCustoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescRateioFilialStateRule
        {
        	get
        	{
        		return _DescRateioFilialStateRule;
        	}
        	set
        	{
        		if(_DescRateioFilialStateRule != value)
        		{
        			_DescRateioFilialStateRule = value;
        			// The name raised here differs from DescRateioCentroCustoStateRule, so the two
        			// rules are reported separately even though their names are close.
        			RaisePropertyChanged("DescRateioFilialStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescricaoStateRule
        {
        	get
        	{
        		return _DescricaoStateRule;
        	}
        	set
        	{
        		// Only a change to a different value goes past this test. Repeating the same value
        		// costs only one comparison.
        		if(_DescricaoStateRule != value)
        		{
        			_DescricaoStateRule = value;
        			RaisePropertyChanged("DescricaoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescTipoLancamentoStateRule
        {
        	get
        	{
        		return _DescTipoLancamentoStateRule;
        	}
        	set
        	{
        		if(_DescTipoLancamentoStateRule != value)
        		{
        			_DescTipoLancamentoStateRule = value;
        			// Raised once for each real change. A listener that counts these events counts
        			// distinct transitions, not assignments.
        			RaisePropertyChanged("DescTipoLancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescTipoMovimentoStateRule
        {
        	get
        	{
        		return _DescTipoMovimentoStateRule;
        	}
        	set
        	{
        		if(_DescTipoMovimentoStateRule != value)
        		{
        			_DescTipoMovimentoStateRule = value;
        			// Like every other rule here, the setter calls RaisePropertyChanged only
        			// inside the inequality branch.
        			RaisePropertyChanged("DescTipoMovimentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoStateRule
        {
        	get
        	{
        		// Not serialized, so code that reads this rule after loading sees only what has
        		// been assigned since then.
        		return _EmissaoStateRule;
        	}
        	set
        	{
        		if(_EmissaoStateRule != value)
        		{
        			_EmissaoStateRule = value;
        			RaisePropertyChanged("EmissaoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// OnAfterAdd sets Empresa but never assigns this rule, so giving the entity a new key
        /// value does not raise EmpresaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule
        {
        	get
        	{
        		return _EmpresaStateRule;
        	}
        	set
        	{
        		if(_EmpresaStateRule != value)
        		{
        			_EmpresaStateRule = value;
        			RaisePropertyChanged("EmpresaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
        	get
        	{
        		return _FilialStateRule;
        	}
        	set
        	{
        		if(_FilialStateRule != value)
        		{
        			_FilialStateRule = value;
        			// FilialStateRule and FilialLancamentoStateRule have separate fields and
        			// separate names, so a change to one never notifies listeners of the other.
        			RaisePropertyChanged("FilialStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialLancamentoStateRule
        {
        	get
        	{
        		return _FilialLancamentoStateRule;
        	}
        	set
        	{
        		if(_FilialLancamentoStateRule != value)
        		{
        			_FilialLancamentoStateRule = value;
        			// Raised under its own name, separate from FilialStateRule.
        			RaisePropertyChanged("FilialLancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GeradoIntegracaoStateRule
        {
        	get
        	{
        		return _GeradoIntegracaoStateRule;
        	}
        	set
        	{
        		// The inequality test comes before the store, so the field is written only when
        		// the new rule differs.
        		if(_GeradoIntegracaoStateRule != value)
        		{
        			_GeradoIntegracaoStateRule = value;
        			RaisePropertyChanged("GeradoIntegracaoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule HistoricoStateRule
        {
        	get
        	{
        		return _HistoricoStateRule;
        	}
        	set
        	{
        		if(_HistoricoStateRule != value)
        		{
        			_HistoricoStateRule = value;
        			// The notification carries only the name, so a handler must read the property
        			// to get the new rule.
        			RaisePropertyChanged("HistoricoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdAssinaturaDocumentoStateRule
        {
        	get
        	{
        		// Returns the field as it is. No rule is computed or derived from other fields.
        		return _IdAssinaturaDocumentoStateRule;
        	}
        	set
        	{
        		if(_IdAssinaturaDocumentoStateRule != value)
        		{
        			_IdAssinaturaDocumentoStateRule = value;
        			RaisePropertyChanged("IdAssinaturaDocumentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaIdContabilTerceiroStateRule
        {
        	get
        	{
        		return _IndicaIdContabilTerceiroStateRule;
        	}
        	set
        	{
        		// The setter runs no validation or conversion, so any rule assigned is stored
        		// unchanged when it differs from the current one.
        		if(_IndicaIdContabilTerceiroStateRule != value)
        		{
        			_IndicaIdContabilTerceiroStateRule = value;
        			RaisePropertyChanged("IndicaIdContabilTerceiroStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaImpostoStateRule
        {
        	get
        	{
        		return _IndicaImpostoStateRule;
        	}
        	set
        	{
        		if(_IndicaImpostoStateRule != value)
        		{
        			_IndicaImpostoStateRule = value;
        			// The call comes after the field assignment, so handlers never see a stale
        			// value.
        			RaisePropertyChanged("IndicaImpostoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaSacadoPrincipalStateRule
        {
        	get
        	{
        		return _IndicaSacadoPrincipalStateRule;
        	}
        	set
        	{
        		// Skipped when the value is equal, which keeps redundant assignments from waking
        		// listeners.
        		if(_IndicaSacadoPrincipalStateRule != value)
        		{
        			_IndicaSacadoPrincipalStateRule = value;
        			RaisePropertyChanged("IndicaSacadoPrincipalStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// OnAfterAdd overwrites Item with a random value but leaves this rule untouched.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemStateRule
        {
        	get
        	{
        		return _ItemStateRule;
        	}
        	set
        	{
        		if(_ItemStateRule != value)
        		{
        			_ItemStateRule = value;
        			RaisePropertyChanged("ItemStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// Lancamento also gets a random value in OnAfterAdd, but no rule is set there, so this
        /// property keeps whatever it held before the call.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoStateRule
        {
        	get
        	{
        		return _LancamentoStateRule;
        	}
        	set
        	{
        		if(_LancamentoStateRule != value)
        		{
        			_LancamentoStateRule = value;
        			RaisePropertyChanged("LancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoPadraoStateRule
        {
        	get
        	{
        		return _LancamentoPadraoStateRule;
        	}
        	set
        	{
        		if(_LancamentoPadraoStateRule != value)
        		{
        			_LancamentoPadraoStateRule = value;
        			// The literal matches this property, not LancamentoStateRule, so the two rules
        			// notify separately.
        			RaisePropertyChanged("LancamentoPadraoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LojaChaveStateRule
        {
        	get
        	{
        		return _LojaChaveStateRule;
        	}
        	set
        	{
        		if(_LojaChaveStateRule != value)
        		{
        			_LojaChaveStateRule = value;
        			// Raised only after a real change, like each rule in this region.
        			RaisePropertyChanged("LojaChaveStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LojaLancamentoCaixaStateRule
        {
        	get
        	{
        		return _LojaLancamentoCaixaStateRule;
        	}
        	set
        	{
        		if(_LojaLancamentoCaixaStateRule != value)
        		{
        			// Stored only when it differs from the current rule, so the last notification
        			// always reflects this field.
        			_LojaLancamentoCaixaStateRule = value;
        			RaisePropertyChanged("LojaLancamentoCaixaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LojaParcelaStateRule
        {
        	get
        	{
        		return _LojaParcelaStateRule;
        	}
        	set
        	{
        		if(_LojaParcelaStateRule != value)
        		{
        			_LojaParcelaStateRule = value;
        			// The name literal ties this event to LojaParcelaStateRule. If the names fall
        			// out of step, the event goes unheard.
        			RaisePropertyChanged("LojaParcelaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LojaTerminalStateRule
        {
        	get
        	{
        		return _LojaTerminalStateRule;
        	}
        	set
        	{
        		// A handler that sets the same rule again ends at this test, so nothing re-enters.
        		if(_LojaTerminalStateRule != value)
        		{
        			_LojaTerminalStateRule = value;
        			RaisePropertyChanged("LojaTerminalStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LoteConciliadoStateRule
        {
        	get
        	{
        		return _LoteConciliadoStateRule;
        	}
        	set
        	{
        		// Kept apart from ConciliadoStateRule, with its own field and notification name.
        		if(_LoteConciliadoStateRule != value)
        		{
        			_LoteConciliadoStateRule = value;
        			RaisePropertyChanged("LoteConciliadoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LoteLancamentoStateRule
        {
        	get
        	{
        		return _LoteLancamentoStateRule;
        	}
        	set
        	{
        		if(_LoteLancamentoStateRule != value)
        		{
        			_LoteLancamentoStateRule = value;
        			// Raised after the store, so a handler reading LoteLancamentoStateRule gets
        			// the new value.
        			RaisePropertyChanged("LoteLancamentoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// OnAfterAdd gives LxTipoDocumento a random value but never sets this rule, so a new
        /// entity keeps the rule's earlier state.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoDocumentoStateRule
        {
        	get
        	{
        		return _LxTipoDocumentoStateRule;
        	}
        	set
        	{
        		if(_LxTipoDocumentoStateRule != value)
        		{
        			_LxTipoDocumentoStateRule = value;
        			RaisePropertyChanged("LxTipoDocumentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoLancamentoStateRule
        {
        	get
        	{
        		return _LxTipoLancamentoStateRule;
        	}
        	set
        	{
        		if(_LxTipoLancamentoStateRule != value)
        		{
        			_LxTipoLancamentoStateRule = value;
        			// Notifies only under this exact name, so a listener for
        			// LxTipoDocumentoStateRule is not woken by a change here.
        			RaisePropertyChanged("LxTipoLancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MatrizContabilStateRule
        {
        	get
        	{
        		return _MatrizContabilStateRule;
        	}
        	set
        	{
        		if(_MatrizContabilStateRule != value)
        		{
        			_MatrizContabilStateRule = value;
        			// Kept apart from CodMatrizContabilStateRule, with its own field and its own
        			// event name.
        			RaisePropertyChanged("MatrizContabilStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MoedaStateRule
        {
        	get
        	{
        		return _MoedaStateRule;
        	}
        	set
        	{
        		if(_MoedaStateRule != value)
        		{
        			_MoedaStateRule = value;
        			// MoedaStateRule and MoedaLancamentoStateRule notify independently, so setting
        			// one never raises the other.
        			RaisePropertyChanged("MoedaStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MoedaLancamentoStateRule
        {
        	get
        	{
        		return _MoedaLancamentoStateRule;
        	}
        	set
        	{
        		if(_MoedaLancamentoStateRule != value)
        		{
        			_MoedaLancamentoStateRule = value;
        			// Raised only when the new rule differs from the stored one.
        			RaisePropertyChanged("MoedaLancamentoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeCliforStateRule
        {
        	get
        	{
        		return _NomeCliforStateRule;
        	}
        	set
        	{
        		if(_NomeCliforStateRule != value)
        		{
        			_NomeCliforStateRule = value;
        			// Kept apart from NomeCliforSacadoStateRule, so each name refreshes only its
        			// own listeners.
        			RaisePropertyChanged("NomeCliforStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeCliforSacadoStateRule
        {
        	get
        	{
        		return _NomeCliforSacadoStateRule;
        	}
        	set
        	{
        		if(_NomeCliforSacadoStateRule != value)
        		{
        			_NomeCliforSacadoStateRule = value;
        			// The literal includes the Sacado part, so it must be kept distinct from
        			// NomeCliforStateRule when either property is edited.
        			RaisePropertyChanged("NomeCliforSacadoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeReciboStateRule
        {
        	get
        	{
        		return _NomeReciboStateRule;
        	}
        	set
        	{
        		if(_NomeReciboStateRule != value)
        		{
        			_NomeReciboStateRule = value;
        			// Raised once for each real change, after the field holds the new rule.
        			RaisePropertyChanged("NomeReciboStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroCorrelativoStateRule
        {
        	get
        	{
        		return _NumeroCorrelativoStateRule;
        	}
        	set
        	{
        		if(_NumeroCorrelativoStateRule != value)
        		{
        			_NumeroCorrelativoStateRule = value;
        			// The inequality test makes a repeated assignment here do nothing at all.
        			RaisePropertyChanged("NumeroCorrelativoStateRule");
        		}
        	}
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PeriodoStateRule
        {
        	get
        	{
        		return _PeriodoStateRule;
        	}
        	set
        	{
        		if(_PeriodoStateRule != value)
        		{
        			_PeriodoStateRule = value;
        			// The field is written before the call, so handlers read the current rule.
        			RaisePropertyChanged("PeriodoStateRule");
        		}
        	}
        }
        
        /// <summary>
        /// Last rule in the region. Both serializers skip it, and its setter follows the same
        /// compare, store and notify order as every rule above.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PosicaoStateRule
        {
        	get
        	{
        		return _PosicaoStateRule;
        	}
        	set
        	{
        		if(_PosicaoStateRule != value)
        		{
        			_PosicaoStateRule = value;
        			RaisePropertyChanged("PosicaoStateRule");
        		}
        	}
        }

        #endregion
    
    }
    
}
