/*
 * Builds a colour-coded indicator where lower minute counts are better: green from 0 to 10, yellow
 * from 11 to 30, and red from 31 to 99999, each colour given as alpha, red, green and blue; the
 * description is empty.
 */
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.KPIs
{
    public class kpiTempoUltimaConexao : Beltaro.Tools.KpiInfo
    {

        public kpiTempoUltimaConexao()
        {
            //Informacoes base

            this.Description = "";
            this.Name = "kpiTempoUltimaConexao";
            // The bounds run on consecutive whole numbers without gaps; for example, 12 is above
            // 10 and at most 30, so it falls in yellow (255, 255, 0), while 31 or more is red.
            this.ShowType = KpiShowType.AsColor;
            //---------------------------------------

            // KPI - RANGE VERDE
            Ranges.Add("kpiVerde", new KpiRangeItem()
            {

                Description = "Até 10 minutos", StartValue = 0, EndValue = 10, Alpha = 255, Red = 0, Green = 128, Blue = 0
            });

            // KPI - RANGE AMARELO
            Ranges.Add("kpiAmarelo", new KpiRangeItem()
            {
                Description = "Entre 11 e 30 minutos",
                StartValue = 11,
                EndValue = 30,
                Alpha = 255,
                Red = 255,
                Green = 255,
                Blue = 0
            });
            
            // KPI - RANGE Vermelho          
            Ranges.Add("kpiVermelho", new KpiRangeItem()
            {
                Description = "Acima de 30 minutos",
                StartValue = 31,
                EndValue = 99999,
                Alpha = 255,
                Red = 255,
                Green = 0,
                Blue = 0
            });
           
        }
    }
}
