/*
 * Sets up a colour-coded indicator with three ranges whose descriptions count days left: red from
 * -999 to 14, yellow from 15 to 30, and green from 31 to 1000, each colour given as alpha, red,
 * green and blue.
 */
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.KPIs
{
    public class kpiStatusCertificado : Beltaro.Tools.KpiInfo
    {

        public kpiStatusCertificado()
        {
            //Informacoes base

            this.Description = "Status do Certificado";
            this.Name = "kpiStatusCertificado";
            // The bounds leave no whole number uncovered between -999 and 1000; for example, 20
            // lies between 15 and 30, so it falls in yellow (255, 255, 0).
            this.ShowType = KpiShowType.AsColor;
            //---------------------------------------

            // KPI - RANGE VERMELHO
            Ranges.Add("kriVermelho", new KpiRangeItem()
            {

                Description = "Menos de 15 dias para vencer", StartValue = -999, EndValue = 14, Alpha = 255, Red = 255, Green = 0, Blue = 0
            });

            // KPI - RANGE AMARELO
            Ranges.Add("kriAmarelo", new KpiRangeItem()
            {
                Description = "De 15 a 30 dias para vencer",
                StartValue = 15,
                EndValue = 30,
                Alpha = 255,
                Red = 255,
                Green = 255,
                Blue = 0
            });
            
            // KPI - RANGE Verde          
            Ranges.Add("kriVerde", new KpiRangeItem()
            {
                Description = "Acima de 30 dias para vencer",
                StartValue = 31,
                EndValue = 1000,
                Alpha = 255,
                Red = 0,
                Green = 128,
                Blue = 0
            });
           
        }
    }
}
