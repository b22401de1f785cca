/*
 * Holds a log body plus string key/value extras; both constructors start the extras as an empty
 * list, so callers can add to it at once.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lorrezo.Log
{
    public class LogMessage
    {
        public LogMessage(string body)
        {
            Body = body;
            ExtendedDataList = new List<ExtendedData<string, string>>();
        }

        public LogMessage() : this(null) { }

        public string Body { get; set; }

        public List<ExtendedData<string, string>> ExtendedDataList { get; set; }
    }
}
