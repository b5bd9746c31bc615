/*
 * Sets up a colour-coded indicator with three day ranges: red from -999 to 29, yellow from 30 to
 * 60, and green from 61 to 1000, each colour given as opaque alpha plus red, green and blue
 * values.
 */
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.KPIs
{
    public class kpiStatusContrato : Beltaro.Tools.KpiInfo
    {
        public kpiStatusContrato()
        {
            //Informacoes base

            this.Description = "Status do Contrato";
            this.Name = "kpiStatusContrato";
            // Each range starts one above the previous end, so whole numbers from -999 to 1000 are
            // all covered; for example, 45 sits between 30 and 60, which is yellow (255, 255, 0).
            this.ShowType = KpiShowType.AsColor;
            //---------------------------------------

            // KPI - RANGE VERMELHO
            Ranges.Add("kriVermelho", new KpiRangeItem()
            {

                Description = "Menos de 30 dias para vencer", StartValue = -999, EndValue = 29, Alpha = 255, Red = 255, Green = 0, Blue = 0
            });

            // KPI - RANGE AMARELO
            Ranges.Add("kriAmarelo", new KpiRangeItem()
            {
                Description = "De 31 a 59 dias para vencer",
                StartValue = 30,
                EndValue = 60,
                Alpha = 255,
                Red = 255,
                Green = 255,
                Blue = 0
            });
            
            // KPI - RANGE Verde          
            Ranges.Add("kriVerde", new KpiRangeItem()
            {
                Description = "Acima de 60 dias para vencer",
                StartValue = 61,
                EndValue = 1000,
                Alpha = 255,
                Red = 0,
                Green = 128,
                Blue = 0
            });
           
        }
    }
}
