/*
 * Holds a token, its encoded form, its validity in minutes and when it arrived.
 */
using System;
namespace A {
    class NavTokenData {
        internal string TokenValue = "";
        internal string EncodedToken = "";
        internal int ValidityMinutes = 0;
        internal DateTime ReceivedAt = DateTime.MinValue;
    }
}
