/*
 * Exception that carries its error text in the settable msgErro property.
 */
using System;

public class LicenseServerException : Exception
{
    public string msgErro { get; set; }


	/// <summary>
	/// Base Message stays unset here; callers read msgErro for the text.
	/// </summary>
	public LicenseServerException(string message)
	{
        this.msgErro = message;
	}

    public LicenseServerException(string message,string stackTrace,string innerException)
    {

    }

}
