/*
 * Carries an integer Operator code to DialupOperator subscribers through OnDialupOperator.
 */
using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class DialupOperatorEventArgs : EventArgs
    {
        public int Operator { get; set; }
    }
}
