/*
 * Writes a method name with its request and/or response text to a per-day text file under a
 * FastLog folder in the current directory, but only when the parameter HABILITA_LOG_RAPIDO reads
 * as true. Each block is stamped with the current time and marked with REQUEST or RESPONSE
 * banners. Any exception is logged through the shared logging helper and the method returns false;
 * otherwise it returns true.
 */
using System;
using Beltaro.OmniPOS.Base.Business;
using static Beltaro.OmniPOS.FileTools;
using static Beltaro.OmniPOS.Logging;

namespace Beltaro.OmniPOS
{
    public class FastLog
    {

        public static bool LogFast(string Metodo, string Request = null, string Response = null)
        {
            if (Parameter.GetParameter<bool>("HABILITA_LOG_RAPIDO", false, true))
            {

                

                // The name is year plus zero-padded month and day, so month 3 and day 5 give a
                // name ending in 0305, and one file collects a whole day.
                string fastLogPath = EnvironmentBase.CurrentDirectory + "FastLog\\log_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + ".txt";



                try
                {
                    // The folder is created before any write so that a first run does not fail on
                    // a missing directory.
                    CreateDiretctoryDefault(EnvironmentBase.CurrentDirectory + "FastLog\\");

                    // A new file gets the plain WriteFile call; an existing file gets the same
                    // text with true as a trailing argument.
                    if (!FileExists(fastLogPath))
                    {
                        // Only the first matching branch writes; when both Request and Response
                        // are null or empty, nothing is written and the method still returns true.
                        if (!Request.IsNullOrEmpty() && !Response.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">>>>>>>>>>>>>>>>>>>>>>>>>>REQUEST>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n" + Request
                                                  + "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">><<<<<<<<<<<<<<<<RESPONSE<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n " + Response + "\r\n");
                        }
                        else if (Response.IsNullOrEmpty() && !Request.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">>>>>>>>>>>>>>>>>>>>>>>>>>REQUEST>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n" + Request);
                        }
                        else if (!Response.IsNullOrEmpty() && Request.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">><<<<<<<<<<<<<<<<RESPONSE<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n " + Response + "\r\n");
                        }

                    }
                    else
                    {
                        if (!Request.IsNullOrEmpty() && !Response.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">>>>>>>>>>>>>>>>>>>>>>>>>>REQUEST>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n" + Request +
                                        "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">><<<<<<<<<<<<<<<RESPONSE<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n " + Response + "\r\n", true);
                        }
                        else if (Response.IsNullOrEmpty() && !Request.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">>>>>>>>>>>>>>>>>>>>>>>>>>REQUEST>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n" + Request, true);
                        }
                        else if (!Response.IsNullOrEmpty() && Request.IsNullOrEmpty())
                        {
                            WriteFile(fastLogPath, "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo + ">><<<<<<<<<<<<<<<<RESPONSE<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n " + Response + "\r\n", true);
                        }

                    }

                }
                catch (System.Exception exc)
                {
                    Write(Event.debug, exc.Message);
                    return false;
                }

                
            }

            // Also reached when logging is disabled, so true does not mean anything was written.
            return true;
        }
    }
}
