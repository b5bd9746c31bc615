/*
 * Formats a TimeSpan as Portuguese "N dia(s)" followed by colon-separated hours, minutes and
 * seconds, leaving out leading parts. Both methods split the "d:hh:mm:ss" text and show a part
 * only once the span's total reaches that unit. The newer method can also keep zero hours and
 * minutes and add milliseconds.
 */
using System;
using System.Linq;

namespace Beltaro.OmniPOS
{
    public static class TimeSpanExtension
    {
        public static string TimeSpanToFormatedStringNew(this TimeSpan timeSpan, bool suppressLeftZeros = true, bool justMinSec = false, bool milliseconds = false)
        {
            var timespanSplited = (milliseconds ? timeSpan.ToString(@"d\:hh\:mm\:ss\:fff") : timeSpan.ToString(@"d\:hh\:mm\:ss")).Split(':').ToList();

            var days = (timeSpan.TotalDays >= 1.0) ? timespanSplited[0] : "";
            // A part shows once its total is at least one unit. With suppressLeftZeros false, a
            // missing hour or minute prints as "00", except the hour under justMinSec. For 90 s
            // this gives "01:30", or "00:01:30" when zeros are kept.
            var hours = (timeSpan.TotalHours >= 1.0) ? timespanSplited[1] : (suppressLeftZeros ? "" : (justMinSec ? "" : "00"));
            var minutes = (timeSpan.TotalMinutes >= 1.0) ? timespanSplited[2] : (suppressLeftZeros ? "" : "00");
            var seconds = timespanSplited[3];
            var milisec = "";

            if (milliseconds)
                milisec = timespanSplited[4];

            var resultado = days;
            // Each separator is added only after text already exists, so the first part shown
            // carries no leading ":". One day and two hours gives "1 dia 02:00:00".
            resultado += (string.IsNullOrWhiteSpace(resultado) ? "" : " dia" + (int.Parse(days) > 1 ? "s" : "") + " ") + hours;
            resultado += (string.IsNullOrWhiteSpace(resultado) ? "" : ":") + minutes;
            resultado += (string.IsNullOrWhiteSpace(resultado) ? "" : ":") + seconds;
            
            if (milliseconds)
                resultado += (string.IsNullOrWhiteSpace(resultado) ? "" : ".") + milisec;

            return resultado;
        }
        
        public static string TimeSpanToFormatedString(this TimeSpan timeSpan)
        {
            var splitDataHora = timeSpan.ToString(@"d\:hh\:mm\:ss").Split(':').ToList();

            // These tests use strict >, so exactly 60 s prints as "00", not "01:00", and exactly
            // one hour prints as "00:00".
            var days = (timeSpan.TotalDays > 1.0) ? splitDataHora[0] : "";
            var hours = (timeSpan.TotalHours > 1.0) ? splitDataHora[1] : "";
            var minutes = (timeSpan.TotalMinutes > 1.0) ? splitDataHora[2] : "";
            var seconds = splitDataHora[3];

            var tempoFormatado = days + (string.IsNullOrWhiteSpace(days) ? "" : " dia" + (int.Parse(days) > 1 ? "s" : "") + " ") + hours;
            tempoFormatado += (string.IsNullOrWhiteSpace(tempoFormatado) ? "" : ":") + minutes;
            tempoFormatado += (string.IsNullOrWhiteSpace(tempoFormatado) ? "" : ":") + seconds;

            return tempoFormatado;
        }
    }
}
