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
        /// Método parcial para alteração de valores da propriedade CodigoInventario.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnCodigoInventarioChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade CodigoInventario.
        /// </summary>
        partial void OnCodigoInventarioChanged();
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
        /// Método parcial para alteração de valores da propriedade DataParaTransferencia.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnDataParaTransferenciaChanging(Nullable<DateTime> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade DataParaTransferencia.
        /// </summary>
        partial void OnDataParaTransferenciaChanged();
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
        /// Método parcial para alteração de valores da propriedade Produto.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnProdutoChanging(string value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade Produto.
        /// </summary>
        partial void OnProdutoChanged();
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
        /// Método parcial para alteração de valores da propriedade S10.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS10Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S10.
        /// </summary>
        partial void OnS10Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S11.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS11Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S11.
        /// </summary>
        partial void OnS11Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S12.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS12Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S12.
        /// </summary>
        partial void OnS12Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S13.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS13Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S13.
        /// </summary>
        partial void OnS13Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S14.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS14Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S14.
        /// </summary>
        partial void OnS14Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S15.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS15Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S15.
        /// </summary>
        partial void OnS15Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S16.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS16Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S16.
        /// </summary>
        partial void OnS16Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S17.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS17Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S17.
        /// </summary>
        partial void OnS17Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S18.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS18Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S18.
        /// </summary>
        partial void OnS18Changed();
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
        /// Método parcial para alteração de valores da propriedade S2.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS2Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S2.
        /// </summary>
        partial void OnS2Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S20.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS20Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S20.
        /// </summary>
        partial void OnS20Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S21.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS21Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S21.
        /// </summary>
        partial void OnS21Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S22.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS22Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S22.
        /// </summary>
        partial void OnS22Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S23.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS23Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S23.
        /// </summary>
        partial void OnS23Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S24.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS24Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S24.
        /// </summary>
        partial void OnS24Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S25.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS25Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S25.
        /// </summary>
        partial void OnS25Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S26.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS26Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S26.
        /// </summary>
        partial void OnS26Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S27.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS27Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S27.
        /// </summary>
        partial void OnS27Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S28.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS28Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S28.
        /// </summary>
        partial void OnS28Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S29.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS29Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S29.
        /// </summary>
        partial void OnS29Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S3.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS3Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S3.
        /// </summary>
        partial void OnS3Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S30.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS30Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S30.
        /// </summary>
        partial void OnS30Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S31.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS31Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S31.
        /// </summary>
        partial void OnS31Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S32.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS32Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S32.
        /// </summary>
        partial void OnS32Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S33.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS33Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S33.
        /// </summary>
        partial void OnS33Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S34.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS34Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S34.
        /// </summary>
        partial void OnS34Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S35.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS35Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S35.
        /// </summary>
        partial void OnS35Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S36.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS36Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S36.
        /// </summary>
        partial void OnS36Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S37.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS37Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S37.
        /// </summary>
        partial void OnS37Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S38.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS38Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S38.
        /// </summary>
        partial void OnS38Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S39.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS39Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S39.
        /// </summary>
        partial void OnS39Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S4.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS4Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S4.
        /// </summary>
        partial void OnS4Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S40.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS40Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S40.
        /// </summary>
        partial void OnS40Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S41.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS41Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S41.
        /// </summary>
        partial void OnS41Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S42.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS42Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S42.
        /// </summary>
        partial void OnS42Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S43.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS43Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S43.
        /// </summary>
        partial void OnS43Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S44.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS44Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S44.
        /// </summary>
        partial void OnS44Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S45.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS45Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S45.
        /// </summary>
        partial void OnS45Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S46.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS46Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S46.
        /// </summary>
        partial void OnS46Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S47.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS47Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S47.
        /// </summary>
        partial void OnS47Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S48.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS48Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S48.
        /// </summary>
        partial void OnS48Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S5.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS5Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S5.
        /// </summary>
        partial void OnS5Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S6.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS6Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S6.
        /// </summary>
        partial void OnS6Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S7.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS7Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S7.
        /// </summary>
        partial void OnS7Changed();
        /// <summary>
        /// Método parcial para alteração de valores da propriedade S8.
        /// </summary>
        /// <param name="value">Valor verificado.</param>
        partial void OnS8Changing(Nullable<int> value);

        /// <summary>
        /// Método parcial para alteração de valores da propriedade S8.
        /// </summary>
        partial void OnS8Changed();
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
