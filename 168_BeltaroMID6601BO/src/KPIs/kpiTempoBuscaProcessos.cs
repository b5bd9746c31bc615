/*
 * Builds a colour-coded indicator where small values are good, in ranges whose descriptions count
 * minutes: green from 0 to 5, yellow from 6 to 10, and red from 11 to 99999; the description is
 * left empty.
 */
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.KPIs
{
    public class kpiTempoBuscaProcessos : Beltaro.Tools.KpiInfo
    {

        public kpiTempoBuscaProcessos()
        {
            //Informacoes base

            this.Description = "";
            this.Name = "kpiTempoBuscaProcessos";
            // Each range begins one above the previous end, so whole minutes from 0 to 99999 fall
            // in one range; for example, 8 lies between 6 and 10, which is yellow (255, 255, 0).
            this.ShowType = KpiShowType.AsColor;
            //---------------------------------------

            // KPI - RANGE VERDE
            Ranges.Add("kpiVerde", new KpiRangeItem()
            {

                Description = "Até 5 minutos", StartValue = 0, EndValue = 5, Alpha = 255, Red = 0, Green = 128, Blue = 0
            });

            // KPI - RANGE AMARELO
            Ranges.Add("kpiAmarelo", new KpiRangeItem()
            {
                Description = "Entre 6 e 10 minutos",
                StartValue = 6,
                EndValue = 10,
                Alpha = 255,
                Red = 255,
                Green = 255,
                Blue = 0
            });
            
            // KPI - RANGE Vermelho          
            Ranges.Add("kpiVermelho", new KpiRangeItem()
            {
                Description = "Acima de 10 minutos",
                StartValue = 11,
                EndValue = 99999,
                Alpha = 255,
                Red = 255,
                Green = 0,
                Blue = 0
            });
           
        }
    }
}
