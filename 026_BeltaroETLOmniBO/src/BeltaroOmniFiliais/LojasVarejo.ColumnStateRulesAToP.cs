/*
 * Adds to the LojasVarejo entity three change hooks that switch the SenhaDesistenciaVenda,
 * SenhaTecnica and SenhaVenda values between plain ASCII text and a marker-prefixed base64 form,
 * plus a long run of VisualStateRule properties. Each hook reads the current property value. If
 * the value starts with the marker, the hook decodes the base64 remainder back into text;
 * otherwise it encodes the text and prepends the marker, writing the result straight into the
 * backing field. The state-rule properties share one pattern: a getter over a backing field, and a
 * setter that stores a new value and calls RaisePropertyChanged with the property's name only when
 * the value differs. Every state-rule property and BusinessControl carries XmlIgnore and
 * IgnoreDataMember, so XML and data-contract serialization write none of them.
 */
using System;
using System.ComponentModel;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class LojasVarejo : Entity

    {
        




        #region Filial
        /// <summary>
        /// Toggles SenhaDesistenciaVenda between plain text and the marked base64 form, so each
        /// call on a non-empty value flips the representation held in _SenhaDesistenciaVenda.
        /// Example: "abc" becomes "__{||}__YWJj", and "__{||}__YWJj" becomes "abc".
        /// </summary>
        partial void OnSenhaDesistenciaVendaChanged()
        {
            // Only values for which IsNullOrEmpty returns false are converted; for any other value
            // the backing field is left exactly as it was.
            if (SenhaDesistenciaVenda.IsNullOrEmpty() == false)
            {
                // Captures the input in a local so that the catch block can write back the exact
                // value the conversion started from.
                string senha = SenhaDesistenciaVenda;

                try
                {
                    byte[] data;

                    // The marker prefix alone decides the direction. A value without it is always
                    // treated as plain text, even when it is valid base64 such as "YWJj", which is
                    // then encoded a second time into "__{||}__WVdKag==".
                    if (senha.StartsWith("__{||}__"))
                    {
                        // Tem marca de protegido, retira a marca e converte de volta em binário
                        data = Convert.FromBase64String(senha.Replace("__{||}__", ""));

                        // Replace strips every occurrence of the marker, not only the leading one;
                        // because '{', '|', '}' and '_' are outside the base64 alphabet, a
                        // well-formed encoded value loses only its prefix. A bare marker leaves an
                        // empty string, which decodes to zero bytes and stores an empty text.
                        string texto = System.Text.Encoding.ASCII.GetString(data);
                        _SenhaDesistenciaVenda = texto;
                    }
                    else
                    {
                        // Texto comum, converte em binário e protege com base64

                        data = System.Text.Encoding.ASCII.GetBytes(senha);
                        // Example: "1234" gives the bytes 49 50 51 52 and the base64 text
                        // "MTIzNA==", so the field receives "__{||}__MTIzNA==".
                        string cifrado = Convert.ToBase64String(data);
                        _SenhaDesistenciaVenda = "__{||}__" + cifrado;
                    }
                }
                catch
                {
                    // Reached when the text after the marker is not valid base64, e.g.
                    // "__{||}__abc", whose three characters are not a multiple of four. The input
                    // is written back unchanged and still carries its marker. In the plain-text
                    // branch, neither call throws for a non-null string.
                    _SenhaDesistenciaVenda = senha;
                }
            }
        }



        /// <summary>
        /// Applies the same toggle to SenhaTecnica and its backing field _SenhaTecnica; the three
        /// hooks share no state, so each value is converted independently of the others.
        /// </summary>
        partial void OnSenhaTecnicaChanged()
        {
            // Empty or null values, as judged by IsNullOrEmpty, skip the conversion, so
            // _SenhaTecnica keeps whatever it already held.
            if (SenhaTecnica.IsNullOrEmpty() == false)
            {
                string senha = SenhaTecnica;

                try
                {
                    byte[] data;

                    // A marked value is decoded back to text; an unmarked value is encoded.
                    // Calling the hook twice on its own output therefore returns the original
                    // text.
                    if (senha.StartsWith("__{||}__"))
                    {
                        // Tem marca de protegido, retira a marca e converte de volta em binário
                        data = Convert.FromBase64String(senha.Replace("__{||}__", ""));

                        string texto = System.Text.Encoding.ASCII.GetString(data);
                        // Example: "__{||}__c2VuaGE=" strips to "c2VuaGE=", which decodes to the
                        // five bytes of "senha", and that text is stored in _SenhaTecnica.
                        _SenhaTecnica = texto;
                    }
                    else
                    {
                        // Texto comum, converte em binário e protege com base64

                        data = System.Text.Encoding.ASCII.GetBytes(senha);
                        string cifrado = Convert.ToBase64String(data);
                        // Base64 has no random part, so the same plain text always yields the same
                        // marked string; for example, "x" becomes "eA==" and is stored as
                        // "__{||}__eA==".
                        _SenhaTecnica = "__{||}__" + cifrado;
                    }
                }
                catch
                {
                    // On a decode failure, _SenhaTecnica keeps the marked input, so the stored
                    // value still starts with the marker and will be taken as encoded the next
                    // time this hook reads it.
                    _SenhaTecnica = senha;
                }
            }
        }



        /// <summary>
        /// Applies the toggle to SenhaVenda and _SenhaVenda, with the same marker and the same
        /// ASCII and base64 steps as the other two hooks.
        /// </summary>
        partial void OnSenhaVendaChanged()
        {
            // Null or empty values, per IsNullOrEmpty, leave _SenhaVenda untouched.
            if (SenhaVenda.IsNullOrEmpty() == false)
            {
                string senha = SenhaVenda;

                try
                {
                    byte[] data;

                    // The check is a plain StartsWith, so a marker appearing later in the text
                    // does not count; "a__{||}__b" is treated as plain text and encoded as a
                    // whole.
                    if (senha.StartsWith("__{||}__"))
                    {
                        // Tem marca de protegido, retira a marca e converte de volta em binário
                        data = Convert.FromBase64String(senha.Replace("__{||}__", ""));

                        // ASCII decoding maps each byte to one character; for "__{||}__MTIzNA=="
                        // the four bytes 49 to 52 give "1234".
                        string texto = System.Text.Encoding.ASCII.GetString(data);
                        _SenhaVenda = texto;
                    }
                    else
                    {
                        // Texto comum, converte em binário e protege com base64

                        data = System.Text.Encoding.ASCII.GetBytes(senha);
                        string cifrado = Convert.ToBase64String(data);
                        // The stored form is the 8-character marker followed by base64 whose
                        // length is a multiple of four; "1234" gives 8 + 8 = 16 characters.
                        _SenhaVenda = "__{||}__" + cifrado;
                    }
                }
                catch
                {
                    // Leaves _SenhaVenda equal to the captured input when decoding throws, so a
                    // malformed marked value is kept as it was rather than cleared.
                    _SenhaVenda = senha;
                }
            }
        }


        #endregion

        #region OnAdd e OnDelete
        /// <summary>
        /// Has an empty body, so calling it leaves the entity's state unchanged.
        /// </summary>
        public void OnAfterAdd()
        {

        }

        /// <summary>
        /// Also has an empty body; calling it neither changes fields nor raises notifications.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        /// <summary>
        /// Always returns null, and the two attributes keep the property out of both XML and
        /// data-contract output.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion


        #region Properties

			        /// <summary>
			        /// Excluded from XmlSerializer and DataContractSerializer output, so a rule
			        /// assigned here is not carried through a serialized copy of the entity.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AbreVendaVendedorStateRule 
        {
            get
            {
                return _AbreVendaVendedorStateRule; 
            }

            set
            {
                // Assigning the rule already stored skips both the store and the notification.
                // Setting rule r twice in a row raises one PropertyChanged, not two.
                if (_AbreVendaVendedorStateRule != value)
                {
                    _AbreVendaVendedorStateRule = value;
                    // The field is stored before the notification, so a handler that reads the
                    // property sees the new rule. The literal must match the property name
                    // exactly, so a rename must update both.
                    RaisePropertyChanged("AbreVendaVendedorStateRule");
                }
            }
        }


        		        
        /// <summary>
        /// Uses the same guarded setter: a different value raises one notification named
        /// "AceitaMaisPeriodosStateRule", while an equal one raises none.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AceitaMaisPeriodosStateRule 
        {
            get
            {
                return _AceitaMaisPeriodosStateRule; 
            }

            set
            {
                if (_AceitaMaisPeriodosStateRule != value)
                {
                    _AceitaMaisPeriodosStateRule = value;
                    RaisePropertyChanged("AceitaMaisPeriodosStateRule");
                }
            }
        }


			        /// <summary>
			        /// The getter returns the field directly with no fallback, and the setter
			        /// notifies only on a real change.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AcumulaItemVendaStateRule 
        {
            get
            {
                return _AcumulaItemVendaStateRule; 
            }

            set
            {
                if (_AcumulaItemVendaStateRule != value)
                {
                    // The new value is written before RaisePropertyChanged runs, so listeners
                    // observe the updated rule.
                    _AcumulaItemVendaStateRule = value;
                    RaisePropertyChanged("AcumulaItemVendaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Kept out of both serializers by its attributes; only the guarded setter
			        /// changes it and raises a notification.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AliquotaImpFiscalStateRule 
        {
            get
            {
                return _AliquotaImpFiscalStateRule; 
            }

            set
            {
                if (_AliquotaImpFiscalStateRule != value)
                {
                    _AliquotaImpFiscalStateRule = value;
                    RaisePropertyChanged("AliquotaImpFiscalStateRule");
                }
            }
        }


			        /// <summary>
			        /// A change notifies under "AlteraNaLojaStateRule" only; none of the other
			        /// state rules is touched.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AlteraNaLojaStateRule 
        {
            get
            {
                return _AlteraNaLojaStateRule; 
            }

            set
            {
                if (_AlteraNaLojaStateRule != value)
                {
                    _AlteraNaLojaStateRule = value;
                    RaisePropertyChanged("AlteraNaLojaStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same pattern as the other rules: the comparison guards the store, and
			        /// the notification name is the property's own.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AutomaticaStateRule 
        {
            get
            {
                return _AutomaticaStateRule; 
            }

            set
            {
                if (_AutomaticaStateRule != value)
                {
                    _AutomaticaStateRule = value;
                    RaisePropertyChanged("AutomaticaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Independent of CidadeChqStateRule; changing one raises a notification for
			        /// that name alone.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule BeneficiarioChqStateRule 
        {
            get
            {
                return _BeneficiarioChqStateRule; 
            }

            set
            {
                if (_BeneficiarioChqStateRule != value)
                {
                    _BeneficiarioChqStateRule = value;
                    RaisePropertyChanged("BeneficiarioChqStateRule");
                }
            }
        }


			        /// <summary>
			        /// Setting the current value again is silent; any other value is stored and
			        /// announced once.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CidadeChqStateRule 
        {
            get
            {
                return _CidadeChqStateRule; 
            }

            set
            {
                if (_CidadeChqStateRule != value)
                {
                    _CidadeChqStateRule = value;
                    RaisePropertyChanged("CidadeChqStateRule");
                }
            }
        }


			        /// <summary>
			        /// Separate from CodGerentePeriodoStateRule and NomeGerenteLojaStateRule; each
			        /// has its own field and notification name.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodGerenteLojaStateRule 
        {
            get
            {
                return _CodGerenteLojaStateRule; 
            }

            set
            {
                if (_CodGerenteLojaStateRule != value)
                {
                    _CodGerenteLojaStateRule = value;
                    // The string passed here is how a listener tells which rule changed, so it
                    // must stay identical to the property name.
                    RaisePropertyChanged("CodGerenteLojaStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodGerentePeriodoStateRule 
        {
            get
            {
                return _CodGerentePeriodoStateRule; 
            }

            set
            {
                if (_CodGerentePeriodoStateRule != value)
                {
                    _CodGerentePeriodoStateRule = value;
                    RaisePropertyChanged("CodGerentePeriodoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Excluded from serialization like the rest; a change raises
			        /// "CodigoFilialStateRule" once.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule 
        {
            get
            {
                return _CodigoFilialStateRule; 
            }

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
			        /// Guarded setter: an equal assignment does nothing, and a different one stores
			        /// and then notifies.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ComandoExclusaoStateRule 
        {
            get
            {
                return _ComandoExclusaoStateRule; 
            }

            set
            {
                if (_ComandoExclusaoStateRule != value)
                {
                    _ComandoExclusaoStateRule = value;
                    RaisePropertyChanged("ComandoExclusaoStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same two-step setter, storing first and notifying second, with no
			        /// notification when the value is unchanged.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ControlaBaixasStateRule 
        {
            get
            {
                return _ControlaBaixasStateRule; 
            }

            set
            {
                if (_ControlaBaixasStateRule != value)
                {
                    _ControlaBaixasStateRule = value;
                    RaisePropertyChanged("ControlaBaixasStateRule");
                }
            }
        }


			        /// <summary>
			        /// Changes notify under "CpfObrigatorioStateRule"; reassigning the stored rule
			        /// raises nothing.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CpfObrigatorioStateRule 
        {
            get
            {
                return _CpfObrigatorioStateRule; 
            }

            set
            {
                if (_CpfObrigatorioStateRule != value)
                {
                    _CpfObrigatorioStateRule = value;
                    RaisePropertyChanged("CpfObrigatorioStateRule");
                }
            }
        }


			        /// <summary>
			        /// Not written by XML or data-contract serialization; only the setter below
			        /// changes it.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule 
        {
            get
            {
                return _DataParaTransferenciaStateRule; 
            }

            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }


				        /// <summary>
				        /// Distinct from DatasVendedoresStateRule despite the similar name; each
				        /// notifies under its own name.
				        /// </summary>
				        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DatasResumosStateRule 
        {
            get
            {
                return _DatasResumosStateRule; 
            }

            set
            {
                if (_DatasResumosStateRule != value)
                {
                    _DatasResumosStateRule = value;
                    RaisePropertyChanged("DatasResumosStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DatasVendedoresStateRule 
        {
            get
            {
                return _DatasVendedoresStateRule; 
            }

            set
            {
                if (_DatasVendedoresStateRule != value)
                {
                    _DatasVendedoresStateRule = value;
                    RaisePropertyChanged("DatasVendedoresStateRule");
                }
            }
        }


			        /// <summary>
			        /// DescCentavosStateRule and DescCentavosVendStateRule are separate properties,
			        /// so a change to one raises no notification for the other.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescCentavosStateRule 
        {
            get
            {
                return _DescCentavosStateRule; 
            }

            set
            {
                if (_DescCentavosStateRule != value)
                {
                    _DescCentavosStateRule = value;
                    RaisePropertyChanged("DescCentavosStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescCentavosVendStateRule 
        {
            get
            {
                return _DescCentavosVendStateRule; 
            }

            set
            {
                if (_DescCentavosVendStateRule != value)
                {
                    _DescCentavosVendStateRule = value;
                    RaisePropertyChanged("DescCentavosVendStateRule");
                }
            }
        }


			        /// <summary>
			        /// DescontaTrocaStateRule, DestacaTrocaStateRule and HabDescTrocaStateRule each
			        /// keep their own field; changes do not cross between them.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescontaTrocaStateRule 
        {
            get
            {
                return _DescontaTrocaStateRule; 
            }

            set
            {
                if (_DescontaTrocaStateRule != value)
                {
                    _DescontaTrocaStateRule = value;
                    RaisePropertyChanged("DescontaTrocaStateRule");
                }
            }
        }


			        /// <summary>
			        /// The guarded setter applies: the value is stored and announced only when it
			        /// differs from the current one.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescPgtoAvistaStateRule 
        {
            get
            {
                return _DescPgtoAvistaStateRule; 
            }

            set
            {
                if (_DescPgtoAvistaStateRule != value)
                {
                    _DescPgtoAvistaStateRule = value;
                    RaisePropertyChanged("DescPgtoAvistaStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DestacaTrocaStateRule 
        {
            get
            {
                return _DestacaTrocaStateRule; 
            }

            set
            {
                if (_DestacaTrocaStateRule != value)
                {
                    _DestacaTrocaStateRule = value;
                    RaisePropertyChanged("DestacaTrocaStateRule");
                }
            }
        }


			        /// <summary>
			        /// The notification name keeps the exact casing "EntNumticketStateRule", which
			        /// listeners must use to match it.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EntNumticketStateRule 
        {
            get
            {
                return _EntNumticketStateRule; 
            }

            set
            {
                if (_EntNumticketStateRule != value)
                {
                    _EntNumticketStateRule = value;
                    RaisePropertyChanged("EntNumticketStateRule");
                }
            }
        }
		
		
        
			        /// <summary>
			        /// Same pattern; excluded from both serializers and announced once per real
			        /// change.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EntradaTransitoStateRule 
        {
            get
            {
                return _EntradaTransitoStateRule; 
            }

            set
            {
                if (_EntradaTransitoStateRule != value)
                {
                    _EntradaTransitoStateRule = value;
                    RaisePropertyChanged("EntradaTransitoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Notifies as "EntSaiCbarStateRule" when a different rule is assigned; equal
			        /// assignments are silent.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EntSaiCbarStateRule 
        {
            get
            {
                return _EntSaiCbarStateRule; 
            }

            set
            {
                if (_EntSaiCbarStateRule != value)
                {
                    _EntSaiCbarStateRule = value;
                    RaisePropertyChanged("EntSaiCbarStateRule");
                }
            }
        }


			        /// <summary>
			        /// A rule for Filial, independent of CodigoFilialStateRule; changing one does
			        /// not notify for the other.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule 
        {
            get
            {
                return _FilialStateRule; 
            }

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
			        /// Stores, then notifies, and only when the comparison finds a different value.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FixaDescontoStateRule 
        {
            get
            {
                return _FixaDescontoStateRule; 
            }

            set
            {
                if (_FixaDescontoStateRule != value)
                {
                    _FixaDescontoStateRule = value;
                    RaisePropertyChanged("FixaDescontoStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same guarded setter, with the notification name taken verbatim from the
			        /// property.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FuncPorForaStateRule 
        {
            get
            {
                return _FuncPorForaStateRule; 
            }

            set
            {
                if (_FuncPorForaStateRule != value)
                {
                    _FuncPorForaStateRule = value;
                    RaisePropertyChanged("FuncPorForaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Separate from CodGerentePeriodoStateRule and NomeGerentePeriodoStateRule;
			        /// each change is reported under this name only.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule GerentePeriodoStateRule 
        {
            get
            {
                return _GerentePeriodoStateRule; 
            }

            set
            {
                if (_GerentePeriodoStateRule != value)
                {
                    _GerentePeriodoStateRule = value;
                    RaisePropertyChanged("GerentePeriodoStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule HabDescTrocaStateRule 
        {
            get
            {
                return _HabDescTrocaStateRule; 
            }

            set
            {
                if (_HabDescTrocaStateRule != value)
                {
                    _HabDescTrocaStateRule = value;
                    RaisePropertyChanged("HabDescTrocaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Kept out of serialized output; a change raises "IdLojaStateRule" once.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdLojaStateRule 
        {
            get
            {
                return _IdLojaStateRule; 
            }

            set
            {
                if (_IdLojaStateRule != value)
                {
                    _IdLojaStateRule = value;
                    RaisePropertyChanged("IdLojaStateRule");
                }
            }
        }


        
        
        
        
        
        

			        /// <summary>
			        /// The same pattern: the getter returns the field, and the setter guards,
			        /// stores and notifies.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ImpNotaCupomStateRule 
        {
            get
            {
                return _ImpNotaCupomStateRule; 
            }

            set
            {
                if (_ImpNotaCupomStateRule != value)
                {
                    _ImpNotaCupomStateRule = value;
                    RaisePropertyChanged("ImpNotaCupomStateRule");
                }
            }
        }
				
        
			        /// <summary>
			        /// Reassigning the current rule raises no notification, so listeners react only
			        /// to real changes.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ImprimeItemLancadoStateRule 
        {
            get
            {
                return _ImprimeItemLancadoStateRule; 
            }

            set
            {
                if (_ImprimeItemLancadoStateRule != value)
                {
                    _ImprimeItemLancadoStateRule = value;
                    RaisePropertyChanged("ImprimeItemLancadoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Excluded from both serializers; changes are announced under
			        /// "ImprimeTicketsSuspensosStateRule".
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ImprimeTicketsSuspensosStateRule 
        {
            get
            {
                return _ImprimeTicketsSuspensosStateRule; 
            }

            set
            {
                if (_ImprimeTicketsSuspensosStateRule != value)
                {
                    _ImprimeTicketsSuspensosStateRule = value;
                    RaisePropertyChanged("ImprimeTicketsSuspensosStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same guarded setter; the store happens before the notification.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule JanelaTrocoStateRule 
        {
            get
            {
                return _JanelaTrocoStateRule; 
            }

            set
            {
                if (_JanelaTrocoStateRule != value)
                {
                    _JanelaTrocoStateRule = value;
                    RaisePropertyChanged("JanelaTrocoStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule JogaParaSegundaStateRule 
        {
            get
            {
                return _JogaParaSegundaStateRule; 
            }

            set
            {
                if (_JogaParaSegundaStateRule != value)
                {
                    _JogaParaSegundaStateRule = value;
                    RaisePropertyChanged("JogaParaSegundaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Notifies once per real change under "LancaAcresStateRule".
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancaAcresStateRule 
        {
            get
            {
                return _LancaAcresStateRule; 
            }

            set
            {
                if (_LancaAcresStateRule != value)
                {
                    _LancaAcresStateRule = value;
                    RaisePropertyChanged("LancaAcresStateRule");
                }
            }
        }


			        /// <summary>
			        /// Independent of the two LancamentoPadraoImposto rules below; each has its own
			        /// notification name.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancamentoPadraoStateRule 
        {
            get
            {
                return _LancamentoPadraoStateRule; 
            }

            set
            {
                if (_LancamentoPadraoStateRule != value)
                {
                    _LancamentoPadraoStateRule = value;
                    RaisePropertyChanged("LancamentoPadraoStateRule");
                }
            }
        }


			        /// <summary>
			        /// LancamentoPadraoImpostoStateRule and LancamentoPadraoImpostosStateRule
			        /// differ by one letter but are distinct properties with distinct fields, so a
			        /// change to one never notifies for the other.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancamentoPadraoImpostoStateRule 
        {
            get
            {
                return _LancamentoPadraoImpostoStateRule; 
            }

            set
            {
                if (_LancamentoPadraoImpostoStateRule != value)
                {
                    _LancamentoPadraoImpostoStateRule = value;
                    RaisePropertyChanged("LancamentoPadraoImpostoStateRule");
                }
            }
        }


		        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancamentoPadraoImpostosStateRule 
        {
            get
            {
                return _LancamentoPadraoImpostosStateRule; 
            }

            set
            {
                if (_LancamentoPadraoImpostosStateRule != value)
                {
                    _LancamentoPadraoImpostosStateRule = value;
                    // The plural name here must stay distinct from the singular one above, or
                    // listeners could not tell the two rules apart.
                    RaisePropertyChanged("LancamentoPadraoImpostosStateRule");
                }
            }
        }


				        /// <summary>
				        /// The same guarded pattern, excluded from serialization.
				        /// </summary>
				        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LimitePgtoChqStateRule 
        {
            get
            {
                return _LimitePgtoChqStateRule; 
            }

            set
            {
                if (_LimitePgtoChqStateRule != value)
                {
                    _LimitePgtoChqStateRule = value;
                    RaisePropertyChanged("LimitePgtoChqStateRule");
                }
            }
        }


			        /// <summary>
			        /// A change raises "ListaTipoPgtoTicketStateRule"; an equal assignment raises
			        /// nothing.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ListaTipoPgtoTicketStateRule 
        {
            get
            {
                return _ListaTipoPgtoTicketStateRule; 
            }

            set
            {
                if (_ListaTipoPgtoTicketStateRule != value)
                {
                    _ListaTipoPgtoTicketStateRule = value;
                    RaisePropertyChanged("ListaTipoPgtoTicketStateRule");
                }
            }
        }


			        /// <summary>
			        /// The notification keeps the casing "LxStatusLojaStateRule" exactly as the
			        /// property is named.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxStatusLojaStateRule 
        {
            get
            {
                return _LxStatusLojaStateRule; 
            }

            set
            {
                if (_LxStatusLojaStateRule != value)
                {
                    _LxStatusLojaStateRule = value;
                    RaisePropertyChanged("LxStatusLojaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Getter and setter follow the shared pattern; only a differing value is
			        /// stored and announced.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MascaraCodigoStateRule 
        {
            get
            {
                return _MascaraCodigoStateRule; 
            }

            set
            {
                if (_MascaraCodigoStateRule != value)
                {
                    _MascaraCodigoStateRule = value;
                    RaisePropertyChanged("MascaraCodigoStateRule");
                }
            }
        }


			        /// <summary>
			        /// MostraEstStateRule and MostraFotosStateRule are independent; each reports
			        /// its own changes.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MostraEstStateRule 
        {
            get
            {
                return _MostraEstStateRule; 
            }

            set
            {
                if (_MostraEstStateRule != value)
                {
                    _MostraEstStateRule = value;
                    RaisePropertyChanged("MostraEstStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MostraFotosStateRule 
        {
            get
            {
                return _MostraFotosStateRule; 
            }

            set
            {
                if (_MostraFotosStateRule != value)
                {
                    _MostraFotosStateRule = value;
                    RaisePropertyChanged("MostraFotosStateRule");
                }
            }
        }


			        /// <summary>
			        /// MostraNoTicketStateRule and MostraTicketStateRule are separate rules, so a
			        /// listener must match the full name to tell them apart.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MostraNoTicketStateRule 
        {
            get
            {
                return _MostraNoTicketStateRule; 
            }

            set
            {
                if (_MostraNoTicketStateRule != value)
                {
                    _MostraNoTicketStateRule = value;
                    RaisePropertyChanged("MostraNoTicketStateRule");
                }
            }
        }


			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MostraTicketStateRule 
        {
            get
            {
                return _MostraTicketStateRule; 
            }

            set
            {
                if (_MostraTicketStateRule != value)
                {
                    _MostraTicketStateRule = value;
                    RaisePropertyChanged("MostraTicketStateRule");
                }
            }
        }


			        /// <summary>
			        /// Excluded from both serializers; a real change is stored, then reported once.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MovimentaCaixaFechadoStateRule 
        {
            get
            {
                return _MovimentaCaixaFechadoStateRule; 
            }

            set
            {
                if (_MovimentaCaixaFechadoStateRule != value)
                {
                    _MovimentaCaixaFechadoStateRule = value;
                    RaisePropertyChanged("MovimentaCaixaFechadoStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same guarded setter, with no notification on an equal assignment.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NaoEnviaEstoqueStateRule 
        {
            get
            {
                return _NaoEnviaEstoqueStateRule; 
            }

            set
            {
                if (_NaoEnviaEstoqueStateRule != value)
                {
                    _NaoEnviaEstoqueStateRule = value;
                    RaisePropertyChanged("NaoEnviaEstoqueStateRule");
                }
            }
        }
		
		
        
			        /// <summary>
			        /// Changes raise "NaoGeraGiroStateRule"; the stored value is updated before
			        /// that call.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NaoGeraGiroStateRule 
        {
            get
            {
                return _NaoGeraGiroStateRule; 
            }

            set
            {
                if (_NaoGeraGiroStateRule != value)
                {
                    _NaoGeraGiroStateRule = value;
                    RaisePropertyChanged("NaoGeraGiroStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same pattern; kept out of XML and data-contract output.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NaoImpProdTransitoStateRule 
        {
            get
            {
                return _NaoImpProdTransitoStateRule; 
            }

            set
            {
                if (_NaoImpProdTransitoStateRule != value)
                {
                    _NaoImpProdTransitoStateRule = value;
                    RaisePropertyChanged("NaoImpProdTransitoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Distinct from CodGerenteLojaStateRule; the two rules change and notify
			        /// separately.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeGerenteLojaStateRule 
        {
            get
            {
                return _NomeGerenteLojaStateRule; 
            }

            set
            {
                if (_NomeGerenteLojaStateRule != value)
                {
                    _NomeGerenteLojaStateRule = value;
                    RaisePropertyChanged("NomeGerenteLojaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Independent of GerentePeriodoStateRule and CodGerentePeriodoStateRule, with
			        /// its own field and name.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeGerentePeriodoStateRule 
        {
            get
            {
                return _NomeGerentePeriodoStateRule; 
            }

            set
            {
                if (_NomeGerentePeriodoStateRule != value)
                {
                    _NomeGerentePeriodoStateRule = value;
                    RaisePropertyChanged("NomeGerentePeriodoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Guarded store and single notification, as in every state rule here.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ObrigaTituloStateRule 
        {
            get
            {
                return _ObrigaTituloStateRule; 
            }

            set
            {
                if (_ObrigaTituloStateRule != value)
                {
                    _ObrigaTituloStateRule = value;
                    RaisePropertyChanged("ObrigaTituloStateRule");
                }
            }
        }


			        /// <summary>
			        /// Reassigning the current rule is silent; a different rule raises
			        /// "OcultarFaixaPgtoStateRule".
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule OcultarFaixaPgtoStateRule 
        {
            get
            {
                return _OcultarFaixaPgtoStateRule; 
            }

            set
            {
                if (_OcultarFaixaPgtoStateRule != value)
                {
                    _OcultarFaixaPgtoStateRule = value;
                    RaisePropertyChanged("OcultarFaixaPgtoStateRule");
                }
            }
        }


			        /// <summary>
			        /// Excluded from serialization; changed only through this guarded setter.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ParametroPorLojaStateRule 
        {
            get
            {
                return _ParametroPorLojaStateRule; 
            }

            set
            {
                if (_ParametroPorLojaStateRule != value)
                {
                    _ParametroPorLojaStateRule = value;
                    RaisePropertyChanged("ParametroPorLojaStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same pattern, storing first so that handlers read the new value.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ParcelasMesmoDiaStateRule 
        {
            get
            {
                return _ParcelasMesmoDiaStateRule; 
            }

            set
            {
                if (_ParcelasMesmoDiaStateRule != value)
                {
                    _ParcelasMesmoDiaStateRule = value;
                    RaisePropertyChanged("ParcelasMesmoDiaStateRule");
                }
            }
        }


			        /// <summary>
			        /// Notifies under "PedeSenhaVendStateRule" once per real change.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PedeSenhaVendStateRule 
        {
            get
            {
                return _PedeSenhaVendStateRule; 
            }

            set
            {
                if (_PedeSenhaVendStateRule != value)
                {
                    _PedeSenhaVendStateRule = value;
                    RaisePropertyChanged("PedeSenhaVendStateRule");
                }
            }
        }


			        /// <summary>
			        /// The same guarded setter, excluded from both serializers.
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PergFuncionarioStateRule 
        {
            get
            {
                return _PergFuncionarioStateRule; 
            }

            set
            {
                if (_PergFuncionarioStateRule != value)
                {
                    _PergFuncionarioStateRule = value;
                    RaisePropertyChanged("PergFuncionarioStateRule");
                }
            }
        }


			        /// <summary>
			        /// The last rule follows the same pattern: an equal value is ignored, and a
			        /// different one is stored and then announced under
			        /// "PergImpRomaneiosStateRule".
			        /// </summary>
			        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PergImpRomaneiosStateRule 
        {
            get
            {
                return _PergImpRomaneiosStateRule; 
            }

            set
            {
                if (_PergImpRomaneiosStateRule != value)
                {
                    _PergImpRomaneiosStateRule = value;
                    RaisePropertyChanged("PergImpRomaneiosStateRule");
                }
            }
        }



        #endregion
    }
}
