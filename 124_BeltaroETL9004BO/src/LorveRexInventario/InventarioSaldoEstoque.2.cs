namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    /// <summary>
    /// Inventarios enviados para o PDC.
    /// </summary>
    [MetadataTypeAttribute(typeof(InventarioSaldoEstoqueMetadata))]
    public partial class InventarioSaldoEstoque
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="InventarioSaldoEstoque"/> .
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This holds the inventory code. Like every field in this class, it is written only
        /// through its property setter, except when the runtime assigns it directly.
        /// </summary>
        string _CodigoInventario;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _CodigoInventario.
        /// </summary>
        public string CodigoInventario
        {
           get
           {
                return this._CodigoInventario;
           }
           set
           {
                // The Changing hook receives the proposed value before the metadata action can
                // cancel it. A hook that has side effects therefore runs even for an assignment
                // that is later rejected.
                this.OnCodigoInventarioChanging(value);

                // The event arguments carry the current and the proposed value, so a metadata
                // action can compare them and set Cancel.
                ChangingEventArguments cea = new ChangingEventArguments(_CodigoInventario, value); 
                this.ApplyMetadataAction("CodigoInventario", cea);        
                // On cancel, the field keeps its old value, and neither PropertyChanged nor the
                // Changed hook is raised.
                if (cea.Cancel) return;

                // There is no equality test, so assigning the same value again still raises
                // PropertyChanged and the Changed hook.
                this._CodigoInventario = value;
                // The notification is raised after the field is written, so listeners that read
                // the property see the new value.
                this.OnPropertyChanged("CodigoInventario");
                // The Changed hook runs last, after listeners have been notified.
                this.OnCodigoInventarioChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade CodigoInventario.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnCodigoInventarioChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade CodigoInventario.
        /// </summary>
        partial void OnCodigoInventarioChanged();
                
        /// <summary>
        /// This holds the product colour. A null value is passed to the metadata action unchanged.
        /// </summary>
        string _CorProduto;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _CorProduto.
        /// </summary>
        public string CorProduto
        {
           get
           {
                return this._CorProduto;
           }
           set
           {
                this.OnCorProdutoChanging(value);

                ChangingEventArguments cea = new ChangingEventArguments(_CorProduto, value); 
                this.ApplyMetadataAction("CorProduto", cea);        
                if (cea.Cancel) return;

                this._CorProduto = value;
                this.OnPropertyChanged("CorProduto");
                this.OnCorProdutoChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade CorProduto.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnCorProdutoChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade CorProduto.
        /// </summary>
        partial void OnCorProdutoChanged();
                
        /// <summary>
        /// The transfer date is nullable, so rows with no transfer date keep null instead of a
        /// default date.
        /// </summary>
        Nullable<DateTime> _DataParaTransferencia;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _DataParaTransferencia.
        /// </summary>
        public Nullable<DateTime> DataParaTransferencia
        {
           get
           {
                return this._DataParaTransferencia;
           }
           set
           {
                this.OnDataParaTransferenciaChanging(value);

                // The event arguments box the nullable date, so a metadata action receives either
                // a DateTime or null.
                ChangingEventArguments cea = new ChangingEventArguments(_DataParaTransferencia, value); 
                this.ApplyMetadataAction("DataParaTransferencia", cea);        
                if (cea.Cancel) return;

                this._DataParaTransferencia = value;
                this.OnPropertyChanged("DataParaTransferencia");
                this.OnDataParaTransferenciaChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade DataParaTransferencia.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnDataParaTransferenciaChanging(Nullable<DateTime> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade DataParaTransferencia.
        /// </summary>
        partial void OnDataParaTransferenciaChanged();
                
        /// <summary>
        /// This holds the branch. Together with the inventory code, product and colour, it
        /// identifies a row in the result.
        /// </summary>
        string _Filial;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _Filial.
        /// </summary>
        public string Filial
        {
           get
           {
                return this._Filial;
           }
           set
           {
                this.OnFilialChanging(value);

                ChangingEventArguments cea = new ChangingEventArguments(_Filial, value); 
                this.ApplyMetadataAction("Filial", cea);        
                if (cea.Cancel) return;

                this._Filial = value;
                this.OnPropertyChanged("Filial");
                this.OnFilialChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade Filial.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnFilialChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade Filial.
        /// </summary>
        partial void OnFilialChanged();
                
        /// <summary>
        /// This holds the product code. It is set through the same cancellable setter as the other
        /// fields.
        /// </summary>
        string _Produto;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _Produto.
        /// </summary>
        public string Produto
        {
           get
           {
                return this._Produto;
           }
           set
           {
                this.OnProdutoChanging(value);

                ChangingEventArguments cea = new ChangingEventArguments(_Produto, value); 
                this.ApplyMetadataAction("Produto", cea);        
                if (cea.Cancel) return;

                this._Produto = value;
                this.OnPropertyChanged("Produto");
                this.OnProdutoChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade Produto.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnProdutoChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade Produto.
        /// </summary>
        partial void OnProdutoChanged();
                
        /// <summary>
        /// S1 is the only size quantity declared as decimal?, and the other S fields are int?. Code
        /// that sums the sizes must widen the int values, for example 2 + 3.5m = 5.5m.
        /// </summary>
        Nullable<decimal> _S1;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S1.
        /// </summary>
        public Nullable<decimal> S1
        {
           get
           {
                return this._S1;
           }
           set
           {
                this.OnS1Changing(value);

                // The event arguments box the old and new decimal? values. Null is passed as null,
                // not as zero.
                ChangingEventArguments cea = new ChangingEventArguments(_S1, value); 
                this.ApplyMetadataAction("S1", cea);        
                if (cea.Cancel) return;

                this._S1 = value;
                this.OnPropertyChanged("S1");
                this.OnS1Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S1.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS1Changing(Nullable<decimal> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S1.
        /// </summary>
        partial void OnS1Changed();
                
        /// <summary>
        /// S10 through S48 are int?. A null means the column had no value, which is different from
        /// a quantity of zero.
        /// </summary>
        Nullable<int> _S10;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S10.
        /// </summary>
        public Nullable<int> S10
        {
           get
           {
                return this._S10;
           }
           set
           {
                this.OnS10Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S10, value); 
                this.ApplyMetadataAction("S10", cea);        
                if (cea.Cancel) return;

                this._S10 = value;
                this.OnPropertyChanged("S10");
                this.OnS10Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S10.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS10Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S10.
        /// </summary>
        partial void OnS10Changed();
                
        Nullable<int> _S11;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S11.
        /// </summary>
        public Nullable<int> S11
        {
           get
           {
                return this._S11;
           }
           set
           {
                this.OnS11Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S11, value); 
                this.ApplyMetadataAction("S11", cea);        
                if (cea.Cancel) return;

                this._S11 = value;
                this.OnPropertyChanged("S11");
                this.OnS11Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S11.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS11Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S11.
        /// </summary>
        partial void OnS11Changed();
                
        Nullable<int> _S12;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S12.
        /// </summary>
        public Nullable<int> S12
        {
           get
           {
                return this._S12;
           }
           set
           {
                this.OnS12Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S12, value); 
                this.ApplyMetadataAction("S12", cea);        
                if (cea.Cancel) return;

                this._S12 = value;
                this.OnPropertyChanged("S12");
                this.OnS12Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S12.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS12Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S12.
        /// </summary>
        partial void OnS12Changed();
                
        Nullable<int> _S13;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S13.
        /// </summary>
        public Nullable<int> S13
        {
           get
           {
                return this._S13;
           }
           set
           {
                this.OnS13Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S13, value); 
                this.ApplyMetadataAction("S13", cea);        
                if (cea.Cancel) return;

                this._S13 = value;
                this.OnPropertyChanged("S13");
                this.OnS13Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S13.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS13Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S13.
        /// </summary>
        partial void OnS13Changed();
                
        Nullable<int> _S14;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S14.
        /// </summary>
        public Nullable<int> S14
        {
           get
           {
                return this._S14;
           }
           set
           {
                this.OnS14Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S14, value); 
                this.ApplyMetadataAction("S14", cea);        
                if (cea.Cancel) return;

                this._S14 = value;
                this.OnPropertyChanged("S14");
                this.OnS14Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S14.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS14Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S14.
        /// </summary>
        partial void OnS14Changed();
                
        Nullable<int> _S15;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S15.
        /// </summary>
        public Nullable<int> S15
        {
           get
           {
                return this._S15;
           }
           set
           {
                this.OnS15Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S15, value); 
                this.ApplyMetadataAction("S15", cea);        
                if (cea.Cancel) return;

                this._S15 = value;
                this.OnPropertyChanged("S15");
                this.OnS15Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S15.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS15Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S15.
        /// </summary>
        partial void OnS15Changed();
                
        Nullable<int> _S16;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S16.
        /// </summary>
        public Nullable<int> S16
        {
           get
           {
                return this._S16;
           }
           set
           {
                this.OnS16Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S16, value); 
                this.ApplyMetadataAction("S16", cea);        
                if (cea.Cancel) return;

                this._S16 = value;
                this.OnPropertyChanged("S16");
                this.OnS16Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S16.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS16Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S16.
        /// </summary>
        partial void OnS16Changed();
                
        Nullable<int> _S17;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S17.
        /// </summary>
        public Nullable<int> S17
        {
           get
           {
                return this._S17;
           }
           set
           {
                this.OnS17Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S17, value); 
                this.ApplyMetadataAction("S17", cea);        
                if (cea.Cancel) return;

                this._S17 = value;
                this.OnPropertyChanged("S17");
                this.OnS17Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S17.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS17Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S17.
        /// </summary>
        partial void OnS17Changed();
                
        Nullable<int> _S18;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S18.
        /// </summary>
        public Nullable<int> S18
        {
           get
           {
                return this._S18;
           }
           set
           {
                this.OnS18Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S18, value); 
                this.ApplyMetadataAction("S18", cea);        
                if (cea.Cancel) return;

                this._S18 = value;
                this.OnPropertyChanged("S18");
                this.OnS18Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S18.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS18Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S18.
        /// </summary>
        partial void OnS18Changed();
                
        Nullable<int> _S19;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S19.
        /// </summary>
        public Nullable<int> S19
        {
           get
           {
                return this._S19;
           }
           set
           {
                this.OnS19Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S19, value); 
                this.ApplyMetadataAction("S19", cea);        
                if (cea.Cancel) return;

                this._S19 = value;
                this.OnPropertyChanged("S19");
                this.OnS19Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S19.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS19Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S19.
        /// </summary>
        partial void OnS19Changed();
                
        /// <summary>
        /// The properties are declared in text order, so S2 follows S19 in this file. Property
        /// order says nothing about size order.
        /// </summary>
        Nullable<int> _S2;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S2.
        /// </summary>
        public Nullable<int> S2
        {
           get
           {
                return this._S2;
           }
           set
           {
                this.OnS2Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S2, value); 
                this.ApplyMetadataAction("S2", cea);        
                if (cea.Cancel) return;

                this._S2 = value;
                this.OnPropertyChanged("S2");
                this.OnS2Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S2.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS2Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S2.
        /// </summary>
        partial void OnS2Changed();
                
        Nullable<int> _S20;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S20.
        /// </summary>
        public Nullable<int> S20
        {
           get
           {
                return this._S20;
           }
           set
           {
                this.OnS20Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S20, value); 
                this.ApplyMetadataAction("S20", cea);        
                if (cea.Cancel) return;

                this._S20 = value;
                this.OnPropertyChanged("S20");
                this.OnS20Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S20.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS20Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S20.
        /// </summary>
        partial void OnS20Changed();
                
        Nullable<int> _S21;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S21.
        /// </summary>
        public Nullable<int> S21
        {
           get
           {
                return this._S21;
           }
           set
           {
                this.OnS21Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S21, value); 
                this.ApplyMetadataAction("S21", cea);        
                if (cea.Cancel) return;

                this._S21 = value;
                this.OnPropertyChanged("S21");
                this.OnS21Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S21.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS21Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S21.
        /// </summary>
        partial void OnS21Changed();
                
        Nullable<int> _S22;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S22.
        /// </summary>
        public Nullable<int> S22
        {
           get
           {
                return this._S22;
           }
           set
           {
                this.OnS22Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S22, value); 
                this.ApplyMetadataAction("S22", cea);        
                if (cea.Cancel) return;

                this._S22 = value;
                this.OnPropertyChanged("S22");
                this.OnS22Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S22.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS22Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S22.
        /// </summary>
        partial void OnS22Changed();
                
        Nullable<int> _S23;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S23.
        /// </summary>
        public Nullable<int> S23
        {
           get
           {
                return this._S23;
           }
           set
           {
                this.OnS23Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S23, value); 
                this.ApplyMetadataAction("S23", cea);        
                if (cea.Cancel) return;

                this._S23 = value;
                this.OnPropertyChanged("S23");
                this.OnS23Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S23.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS23Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S23.
        /// </summary>
        partial void OnS23Changed();
                
        Nullable<int> _S24;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S24.
        /// </summary>
        public Nullable<int> S24
        {
           get
           {
                return this._S24;
           }
           set
           {
                this.OnS24Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S24, value); 
                this.ApplyMetadataAction("S24", cea);        
                if (cea.Cancel) return;

                this._S24 = value;
                this.OnPropertyChanged("S24");
                this.OnS24Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S24.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS24Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S24.
        /// </summary>
        partial void OnS24Changed();
                
        Nullable<int> _S25;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S25.
        /// </summary>
        public Nullable<int> S25
        {
           get
           {
                return this._S25;
           }
           set
           {
                this.OnS25Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S25, value); 
                this.ApplyMetadataAction("S25", cea);        
                if (cea.Cancel) return;

                this._S25 = value;
                this.OnPropertyChanged("S25");
                this.OnS25Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S25.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS25Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S25.
        /// </summary>
        partial void OnS25Changed();
                
        Nullable<int> _S26;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S26.
        /// </summary>
        public Nullable<int> S26
        {
           get
           {
                return this._S26;
           }
           set
           {
                this.OnS26Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S26, value); 
                this.ApplyMetadataAction("S26", cea);        
                if (cea.Cancel) return;

                this._S26 = value;
                this.OnPropertyChanged("S26");
                this.OnS26Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S26.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS26Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S26.
        /// </summary>
        partial void OnS26Changed();
                
        Nullable<int> _S27;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S27.
        /// </summary>
        public Nullable<int> S27
        {
           get
           {
                return this._S27;
           }
           set
           {
                this.OnS27Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S27, value); 
                this.ApplyMetadataAction("S27", cea);        
                if (cea.Cancel) return;

                this._S27 = value;
                this.OnPropertyChanged("S27");
                this.OnS27Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S27.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS27Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S27.
        /// </summary>
        partial void OnS27Changed();
                
        Nullable<int> _S28;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S28.
        /// </summary>
        public Nullable<int> S28
        {
           get
           {
                return this._S28;
           }
           set
           {
                this.OnS28Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S28, value); 
                this.ApplyMetadataAction("S28", cea);        
                if (cea.Cancel) return;

                this._S28 = value;
                this.OnPropertyChanged("S28");
                this.OnS28Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S28.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS28Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S28.
        /// </summary>
        partial void OnS28Changed();
                
        Nullable<int> _S29;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S29.
        /// </summary>
        public Nullable<int> S29
        {
           get
           {
                return this._S29;
           }
           set
           {
                this.OnS29Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S29, value); 
                this.ApplyMetadataAction("S29", cea);        
                if (cea.Cancel) return;

                this._S29 = value;
                this.OnPropertyChanged("S29");
                this.OnS29Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S29.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS29Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S29.
        /// </summary>
        partial void OnS29Changed();
                
        Nullable<int> _S3;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S3.
        /// </summary>
        public Nullable<int> S3
        {
           get
           {
                return this._S3;
           }
           set
           {
                this.OnS3Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S3, value); 
                this.ApplyMetadataAction("S3", cea);        
                if (cea.Cancel) return;

                this._S3 = value;
                this.OnPropertyChanged("S3");
                this.OnS3Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S3.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS3Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S3.
        /// </summary>
        partial void OnS3Changed();
                
        Nullable<int> _S30;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S30.
        /// </summary>
        public Nullable<int> S30
        {
           get
           {
                return this._S30;
           }
           set
           {
                this.OnS30Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S30, value); 
                this.ApplyMetadataAction("S30", cea);        
                if (cea.Cancel) return;

                this._S30 = value;
                this.OnPropertyChanged("S30");
                this.OnS30Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S30.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS30Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S30.
        /// </summary>
        partial void OnS30Changed();
                
        Nullable<int> _S31;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S31.
        /// </summary>
        public Nullable<int> S31
        {
           get
           {
                return this._S31;
           }
           set
           {
                this.OnS31Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S31, value); 
                this.ApplyMetadataAction("S31", cea);        
                if (cea.Cancel) return;

                this._S31 = value;
                this.OnPropertyChanged("S31");
                this.OnS31Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S31.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS31Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S31.
        /// </summary>
        partial void OnS31Changed();
                
        Nullable<int> _S32;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S32.
        /// </summary>
        public Nullable<int> S32
        {
           get
           {
                return this._S32;
           }
           set
           {
                this.OnS32Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S32, value); 
                this.ApplyMetadataAction("S32", cea);        
                if (cea.Cancel) return;

                this._S32 = value;
                this.OnPropertyChanged("S32");
                this.OnS32Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S32.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS32Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S32.
        /// </summary>
        partial void OnS32Changed();
                
        Nullable<int> _S33;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S33.
        /// </summary>
        public Nullable<int> S33
        {
           get
           {
                return this._S33;
           }
           set
           {
                this.OnS33Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S33, value); 
                this.ApplyMetadataAction("S33", cea);        
                if (cea.Cancel) return;

                this._S33 = value;
                this.OnPropertyChanged("S33");
                this.OnS33Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S33.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS33Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S33.
        /// </summary>
        partial void OnS33Changed();
                
        Nullable<int> _S34;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S34.
        /// </summary>
        public Nullable<int> S34
        {
           get
           {
                return this._S34;
           }
           set
           {
                this.OnS34Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S34, value); 
                this.ApplyMetadataAction("S34", cea);        
                if (cea.Cancel) return;

                this._S34 = value;
                this.OnPropertyChanged("S34");
                this.OnS34Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S34.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS34Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S34.
        /// </summary>
        partial void OnS34Changed();
                
        Nullable<int> _S35;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S35.
        /// </summary>
        public Nullable<int> S35
        {
           get
           {
                return this._S35;
           }
           set
           {
                this.OnS35Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S35, value); 
                this.ApplyMetadataAction("S35", cea);        
                if (cea.Cancel) return;

                this._S35 = value;
                this.OnPropertyChanged("S35");
                this.OnS35Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S35.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS35Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S35.
        /// </summary>
        partial void OnS35Changed();
                
        Nullable<int> _S36;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S36.
        /// </summary>
        public Nullable<int> S36
        {
           get
           {
                return this._S36;
           }
           set
           {
                this.OnS36Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S36, value); 
                this.ApplyMetadataAction("S36", cea);        
                if (cea.Cancel) return;

                this._S36 = value;
                this.OnPropertyChanged("S36");
                this.OnS36Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S36.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS36Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S36.
        /// </summary>
        partial void OnS36Changed();
                
        Nullable<int> _S37;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S37.
        /// </summary>
        public Nullable<int> S37
        {
           get
           {
                return this._S37;
           }
           set
           {
                this.OnS37Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S37, value); 
                this.ApplyMetadataAction("S37", cea);        
                if (cea.Cancel) return;

                this._S37 = value;
                this.OnPropertyChanged("S37");
                this.OnS37Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S37.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS37Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S37.
        /// </summary>
        partial void OnS37Changed();
                
        Nullable<int> _S38;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S38.
        /// </summary>
        public Nullable<int> S38
        {
           get
           {
                return this._S38;
           }
           set
           {
                this.OnS38Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S38, value); 
                this.ApplyMetadataAction("S38", cea);        
                if (cea.Cancel) return;

                this._S38 = value;
                this.OnPropertyChanged("S38");
                this.OnS38Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S38.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS38Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S38.
        /// </summary>
        partial void OnS38Changed();
                
        Nullable<int> _S39;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S39.
        /// </summary>
        public Nullable<int> S39
        {
           get
           {
                return this._S39;
           }
           set
           {
                this.OnS39Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S39, value); 
                this.ApplyMetadataAction("S39", cea);        
                if (cea.Cancel) return;

                this._S39 = value;
                this.OnPropertyChanged("S39");
                this.OnS39Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S39.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS39Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S39.
        /// </summary>
        partial void OnS39Changed();
                
        Nullable<int> _S4;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S4.
        /// </summary>
        public Nullable<int> S4
        {
           get
           {
                return this._S4;
           }
           set
           {
                this.OnS4Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S4, value); 
                this.ApplyMetadataAction("S4", cea);        
                if (cea.Cancel) return;

                this._S4 = value;
                this.OnPropertyChanged("S4");
                this.OnS4Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S4.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS4Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S4.
        /// </summary>
        partial void OnS4Changed();
                
        Nullable<int> _S40;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S40.
        /// </summary>
        public Nullable<int> S40
        {
           get
           {
                return this._S40;
           }
           set
           {
                this.OnS40Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S40, value); 
                this.ApplyMetadataAction("S40", cea);        
                if (cea.Cancel) return;

                this._S40 = value;
                this.OnPropertyChanged("S40");
                this.OnS40Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S40.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS40Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S40.
        /// </summary>
        partial void OnS40Changed();
                
        Nullable<int> _S41;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S41.
        /// </summary>
        public Nullable<int> S41
        {
           get
           {
                return this._S41;
           }
           set
           {
                this.OnS41Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S41, value); 
                this.ApplyMetadataAction("S41", cea);        
                if (cea.Cancel) return;

                this._S41 = value;
                this.OnPropertyChanged("S41");
                this.OnS41Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S41.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS41Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S41.
        /// </summary>
        partial void OnS41Changed();
                
        Nullable<int> _S42;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S42.
        /// </summary>
        public Nullable<int> S42
        {
           get
           {
                return this._S42;
           }
           set
           {
                this.OnS42Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S42, value); 
                this.ApplyMetadataAction("S42", cea);        
                if (cea.Cancel) return;

                this._S42 = value;
                this.OnPropertyChanged("S42");
                this.OnS42Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S42.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS42Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S42.
        /// </summary>
        partial void OnS42Changed();
                
        Nullable<int> _S43;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S43.
        /// </summary>
        public Nullable<int> S43
        {
           get
           {
                return this._S43;
           }
           set
           {
                this.OnS43Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S43, value); 
                this.ApplyMetadataAction("S43", cea);        
                if (cea.Cancel) return;

                this._S43 = value;
                this.OnPropertyChanged("S43");
                this.OnS43Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S43.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS43Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S43.
        /// </summary>
        partial void OnS43Changed();
                
        Nullable<int> _S44;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S44.
        /// </summary>
        public Nullable<int> S44
        {
           get
           {
                return this._S44;
           }
           set
           {
                this.OnS44Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S44, value); 
                this.ApplyMetadataAction("S44", cea);        
                if (cea.Cancel) return;

                this._S44 = value;
                this.OnPropertyChanged("S44");
                this.OnS44Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S44.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS44Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S44.
        /// </summary>
        partial void OnS44Changed();
                
        Nullable<int> _S45;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S45.
        /// </summary>
        public Nullable<int> S45
        {
           get
           {
                return this._S45;
           }
           set
           {
                this.OnS45Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S45, value); 
                this.ApplyMetadataAction("S45", cea);        
                if (cea.Cancel) return;

                this._S45 = value;
                this.OnPropertyChanged("S45");
                this.OnS45Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S45.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS45Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S45.
        /// </summary>
        partial void OnS45Changed();
                
        Nullable<int> _S46;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S46.
        /// </summary>
        public Nullable<int> S46
        {
           get
           {
                return this._S46;
           }
           set
           {
                this.OnS46Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S46, value); 
                this.ApplyMetadataAction("S46", cea);        
                if (cea.Cancel) return;

                this._S46 = value;
                this.OnPropertyChanged("S46");
                this.OnS46Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S46.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS46Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S46.
        /// </summary>
        partial void OnS46Changed();
                
        Nullable<int> _S47;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S47.
        /// </summary>
        public Nullable<int> S47
        {
           get
           {
                return this._S47;
           }
           set
           {
                this.OnS47Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S47, value); 
                this.ApplyMetadataAction("S47", cea);        
                if (cea.Cancel) return;

                this._S47 = value;
                this.OnPropertyChanged("S47");
                this.OnS47Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S47.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS47Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S47.
        /// </summary>
        partial void OnS47Changed();
                
        Nullable<int> _S48;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S48.
        /// </summary>
        public Nullable<int> S48
        {
           get
           {
                return this._S48;
           }
           set
           {
                this.OnS48Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S48, value); 
                this.ApplyMetadataAction("S48", cea);        
                if (cea.Cancel) return;

                this._S48 = value;
                this.OnPropertyChanged("S48");
                this.OnS48Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S48.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS48Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S48.
        /// </summary>
        partial void OnS48Changed();
                
        Nullable<int> _S5;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S5.
        /// </summary>
        public Nullable<int> S5
        {
           get
           {
                return this._S5;
           }
           set
           {
                this.OnS5Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S5, value); 
                this.ApplyMetadataAction("S5", cea);        
                if (cea.Cancel) return;

                this._S5 = value;
                this.OnPropertyChanged("S5");
                this.OnS5Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S5.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS5Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S5.
        /// </summary>
        partial void OnS5Changed();
                
        Nullable<int> _S6;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S6.
        /// </summary>
        public Nullable<int> S6
        {
           get
           {
                return this._S6;
           }
           set
           {
                this.OnS6Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S6, value); 
                this.ApplyMetadataAction("S6", cea);        
                if (cea.Cancel) return;

                this._S6 = value;
                this.OnPropertyChanged("S6");
                this.OnS6Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S6.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS6Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S6.
        /// </summary>
        partial void OnS6Changed();
                
        Nullable<int> _S7;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S7.
        /// </summary>
        public Nullable<int> S7
        {
           get
           {
                return this._S7;
           }
           set
           {
                this.OnS7Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S7, value); 
                this.ApplyMetadataAction("S7", cea);        
                if (cea.Cancel) return;

                this._S7 = value;
                this.OnPropertyChanged("S7");
                this.OnS7Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S7.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS7Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S7.
        /// </summary>
        partial void OnS7Changed();
                
        Nullable<int> _S8;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S8.
        /// </summary>
        public Nullable<int> S8
        {
           get
           {
                return this._S8;
           }
           set
           {
                this.OnS8Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S8, value); 
                this.ApplyMetadataAction("S8", cea);        
                if (cea.Cancel) return;

                this._S8 = value;
                this.OnPropertyChanged("S8");
                this.OnS8Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S8.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS8Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S8.
        /// </summary>
        partial void OnS8Changed();
                
        Nullable<int> _S9;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _S9.
        /// </summary>
        public Nullable<int> S9
        {
           get
           {
                return this._S9;
           }
           set
           {
                this.OnS9Changing(value);

                ChangingEventArguments cea = new ChangingEventArguments(_S9, value); 
                this.ApplyMetadataAction("S9", cea);        
                if (cea.Cancel) return;

                this._S9 = value;
                this.OnPropertyChanged("S9");
                this.OnS9Changed();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S9.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS9Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S9.
        /// </summary>
        partial void OnS9Changed();
                
        /// <summary>
        /// The stock balance is decimal?. A null balance stays null instead of being treated as
        /// zero.
        /// </summary>
        Nullable<decimal> _SaldoEstoque;
        
        /// <summary>
        /// Obtém ou atualiza o valor da propriedade _SaldoEstoque.
        /// </summary>
        public Nullable<decimal> SaldoEstoque
        {
           get
           {
                return this._SaldoEstoque;
           }
           set
           {
                this.OnSaldoEstoqueChanging(value);

                // As with the other properties, the metadata action for the balance can cancel the
                // assignment and leave the previous value in place.
                ChangingEventArguments cea = new ChangingEventArguments(_SaldoEstoque, value); 
                this.ApplyMetadataAction("SaldoEstoque", cea);        
                if (cea.Cancel) return;

                // The balance is stored as given, and it is not derived from or checked against
                // the per-size quantities.
                this._SaldoEstoque = value;
                this.OnPropertyChanged("SaldoEstoque");
                this.OnSaldoEstoqueChanged();
           }
        }
        /// <summary>
        /// Método parcial para alteração de valores da propriedade SaldoEstoque.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnSaldoEstoqueChanging(Nullable<decimal> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade SaldoEstoque.
        /// </summary>
        partial void OnSaldoEstoqueChanged();
                    }
}
