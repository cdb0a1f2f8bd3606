/*
 * Exception whose message is first run through pLanguageClass.lngMain.TranslateOneValue by the
 * message-only and format constructors.
 */
using System;
using Utils;

namespace ima
{
    public class ImaException : Exception
    {
        public ImaException() : base()
        { 
        }

        public ImaException(string message) : base(pLanguageClass.lngMain.TranslateOneValue(message))
        {
        }
        
        /// <summary>
        /// String.Format runs after that call, so the returned text must keep the {0}-style
        /// placeholders that args fill.
        /// </summary>
        public ImaException(string message, params object[] args)
          : base(String.Format(pLanguageClass.lngMain.TranslateOneValue(message), args))
        {
        }

        /// <summary>
        /// Here message reaches Exception unchanged.
        /// </summary>
        public ImaException(string message, Exception inner) : base(message, inner)
        {
        }
        
        protected ImaException(System.Runtime.Serialization.SerializationInfo info,
                               System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
