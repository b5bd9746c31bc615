/*
 * Describes the ready-made conditions a filter screen can offer and builds the list of them that
 * suits a column's data type. LoadPredefinedFilters picks the condition codes by type and asks
 * GetPredefinedValueDescription for each label. GetPredefinedValueDescription maps a code to a
 * translated Portuguese text and, for the counted codes, prefixes the count in parentheses. Each
 * resulting PredefinedFilter pairs the code with its label and a flag that tells whether the user
 * must also enter a number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Tools
{
    public class PredefinedFilter
    {
        #region Properties

        /// <summary>
        /// Holds the code, such as CurrentYear or XDays, that GetPredefinedValueDescription
        /// switches on.
        /// </summary>
        private string m_condition;
        private string m_description;
        /// <summary>
        /// LoadPredefinedFilters sets this to true only for the X-prefixed codes, whose meaning
        /// depends on a count the user supplies.
        /// </summary>
        private bool m_hasValue;

        public PredefinedFilter(string condition, string description, bool hasValue)
        {
            this.Condition = condition;
            this.Description = description;
            this.HasValue = hasValue;
        }

        public string Condition
        {
            get { return this.m_condition; }
            set { this.m_condition = value; }
        }

        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }

        public bool HasValue
        {
            get { return this.m_hasValue; }
            set { this.m_hasValue = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Retorna a tradução para o pré-definido informado
        /// </summary>
        /// <param name="predefinedValue">Filtro predefinido</param>
        /// <param name="counter">Contador do filtro predefinido, caso exista</param>
        /// <returns>Tradução do filtro predefinido informado</returns>
        public static string GetPredefinedValueDescription(string predefinedValue, int? counter = null)
        {
            // Codes that match no case fall through to string.Empty, and matching is
            // case-sensitive, so currentYear gets an empty label.
            string description = string.Empty;

            // Se não existe contado preenche com um "x"
            string c = (counter == null) ? "x" : counter.ToString();

            switch (predefinedValue)
            {
                case "CurrentYear":
                    // Only the Portuguese source text goes to Translate; the wording shown to the
                    // user depends on what Translate returns.
                    description = "Ano corrente".Translate();
                    break;
                case "LastYear":
                    description = "Ano anterior".Translate();
                    break;
                case "2YearsAgo":
                    description = "Há dois anos atrás".Translate();
                    break;
                case "CurrentTrimester":
                    description = "Este trimestre".Translate();
                    break;
                case "LastTrimester":
                    description = "Trimestre anterior".Translate();
                    break;
                case "CurrentMonth":
                    description = "Este mês".Translate();
                    break;
                case "LastMonth":
                    description = "Mês anterior".Translate();
                    break;
                case "2MonthsAgo":
                    description = "Há dois meses atrás".Translate();
                    break;
                case "CurrentWeek":
                    description = "Esta semana".Translate();
                    break;
                case "LastWeek":
                    description = "Semana anterior".Translate();
                    break;
                case "2WeeksAgo":
                    description = "Há duas semanas atrás".Translate();
                    break;
                case "CurrentDate":
                    description = "Hoje".Translate();
                    break;
                case "MonthToDate":
                    description = "Mês até hoje".Translate();
                    break;
                case "YearToDate":
                    description = "Ano até hoje".Translate();
                    break;
                case "XDays":
                    // With counter 7 this gives (7) followed by the translated dias; with no
                    // counter it gives (x) and the same word.
                    description = string.Format("({0}) {1}", c, "dias".Translate());
                    break;
                case "XWeeks":
                    description = string.Format("({0}) {1}", c, "semanas".Translate());
                    break;
                case "XMonths":
                    description = string.Format("({0}) {1}", c, "meses".Translate());
                    break;
                case "XYears":
                    description = string.Format("({0}) {1}", c, "anos".Translate());
                    break;
                case "XDaysToDate":
                    description = string.Format("({0}) {1}", c, "dias até hoje".Translate());
                    break;
                case "XWeeksToDate":
                    description = string.Format("({0}) {1}", c, "semanas até semana atual".Translate());
                    break;
                case "XYearsToDate":
                    description = string.Format("({0}) {1}", c, "anos até hoje".Translate());
                    break;
                case "XMonthsToDate":
                    description = string.Format("({0}) {1}", c, "meses até hoje".Translate());
                    break;
                case "Empty":
                    description = "Vazio".Translate();
                    break;
                case "Null":
                    description = "Nulo".Translate();
                    break;
            }

            return description;
        }

        /// <summary>
        /// Builds a new list on every call, in display order: Null, then Empty, then the 22 date
        /// codes, each added only for the matching data types.
        /// </summary>
        public static List<PredefinedFilter> LoadPredefinedFilters(string currentDataType)
        {
            List<PredefinedFilter> predefinedFilters = new List<PredefinedFilter>();

            // Null is offered for every type except Boolean, including All and unknown or null
            // type names. So Boolean gets an empty list, String gets Null and Empty, and a type
            // such as Int32 gets only Null.
            if (currentDataType != "Boolean")
                predefinedFilters.Add(new PredefinedFilter("Null", GetPredefinedValueDescription("Null"), false));

            if (currentDataType == "All" || currentDataType == "String")
                predefinedFilters.Add(new PredefinedFilter("Empty", GetPredefinedValueDescription("Empty"), false));

            // DateTime gets Null plus the 22 date codes, 23 in all; All also gets Empty, for 24 in
            // all.
            if (currentDataType == "All" || currentDataType == "DateTime")
            {
                predefinedFilters.Add(new PredefinedFilter("CurrentYear", GetPredefinedValueDescription("CurrentYear"), false));
                predefinedFilters.Add(new PredefinedFilter("LastYear", GetPredefinedValueDescription("LastYear"), false));
                predefinedFilters.Add(new PredefinedFilter("2YearsAgo", GetPredefinedValueDescription("2YearsAgo"), false));
                predefinedFilters.Add(new PredefinedFilter("CurrentTrimester", GetPredefinedValueDescription("CurrentTrimester"), false));
                predefinedFilters.Add(new PredefinedFilter("LastTrimester", GetPredefinedValueDescription("LastTrimester"), false));
                predefinedFilters.Add(new PredefinedFilter("CurrentMonth", GetPredefinedValueDescription("CurrentMonth"), false));
                predefinedFilters.Add(new PredefinedFilter("LastMonth", GetPredefinedValueDescription("LastMonth"), false));
                predefinedFilters.Add(new PredefinedFilter("2MonthsAgo", GetPredefinedValueDescription("2MonthsAgo"), false));
                predefinedFilters.Add(new PredefinedFilter("CurrentWeek", GetPredefinedValueDescription("CurrentWeek"), false));
                predefinedFilters.Add(new PredefinedFilter("LastWeek", GetPredefinedValueDescription("LastWeek"), false));
                predefinedFilters.Add(new PredefinedFilter("2WeeksAgo", GetPredefinedValueDescription("2WeeksAgo"), false));
                predefinedFilters.Add(new PredefinedFilter("CurrentDate", GetPredefinedValueDescription("CurrentDate"), false));
                predefinedFilters.Add(new PredefinedFilter("MonthToDate", GetPredefinedValueDescription("MonthToDate"), false));
                predefinedFilters.Add(new PredefinedFilter("YearToDate", GetPredefinedValueDescription("YearToDate"), false));
                // The counted codes are flagged true so the screen asks for a number; their labels
                // were built without a counter and therefore read (x).
                predefinedFilters.Add(new PredefinedFilter("XDays", GetPredefinedValueDescription("XDays"), true));
                predefinedFilters.Add(new PredefinedFilter("XWeeks", GetPredefinedValueDescription("XWeeks"), true));
                predefinedFilters.Add(new PredefinedFilter("XMonths", GetPredefinedValueDescription("XMonths"), true));
                predefinedFilters.Add(new PredefinedFilter("XYears", GetPredefinedValueDescription("XYears"), true));
                predefinedFilters.Add(new PredefinedFilter("XDaysToDate", GetPredefinedValueDescription("XDaysToDate"), true));
                predefinedFilters.Add(new PredefinedFilter("XWeeksToDate", GetPredefinedValueDescription("XWeeksToDate"), true));
                predefinedFilters.Add(new PredefinedFilter("XMonthsToDate", GetPredefinedValueDescription("XMonthsToDate"), true));
                predefinedFilters.Add(new PredefinedFilter("XYearsToDate", GetPredefinedValueDescription("XYearsToDate"), true));
            }

            return predefinedFilters;
        }

        #endregion
    }
}
