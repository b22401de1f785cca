/*
 * Instance version of the static logging facade: ILorrezoLogger lists eight Write overloads, and
 * LorrezoLogger implements them over a log4net logger chosen by name when the object is built.
 * Every overload packs its name/value arguments into KeyValuePairs and reaches the params overload
 * taking an exception, which flattens each pair with ObjectReader into a LogMessage. The private
 * Write then prepends exception details, runs the message through Serializer.SerializeToXml and
 * logs the result. The two short overloads that pick Info or Error are not on the interface, so
 * code holding only ILorrezoLogger cannot call them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Lorrezo.Xml.Serialization;

using log4net.Core;

namespace Lorrezo.Log
{
    /// <summary>
    /// Instance counterpart of LorrezoLog that uses a logger chosen by name, so callers can depend
    /// on it through this interface.
    /// </summary>
    public interface ILorrezoLogger
    {
        #region Write

        #region With extended data

        void Write(string message, Level level, string extendedDataName, object extendedDataValue);

        void Write(string message,
                   Level level,
                   string extendedDataName1,
                   object extendedDataValue1,
                   string extendedDataName2,
                   object extendedDataValue2);

        void Write(string message,
                   Level level,
                   string extendedDataName1,
                   object extendedDataValue1,
                   string extendedDataName2,
                   object extendedDataValue2,
                   string extendedDataName3,
                   object extendedDataValue3);

        /// <summary>
        /// An empty array is allowed and logs the body with no extras.
        /// </summary>
        void Write(string message, Level level, params KeyValuePair<string, object>[] extendedDatas);

        #endregion

        #region With exception and extended data

        void Write(string message, Exception exception, Level level, string extendedDataName, object extendedDataValue);

        void Write(string message,
                   Exception exception,
                   Level level,
                   string extendedDataName1,
                   object extendedDataValue1,
                   string extendedDataName2,
                   object extendedDataValue2);

        void Write(string message,
                   Exception exception,
                   Level level,
                   string extendedDataName1,
                   object extendedDataValue1,
                   string extendedDataName2,
                   object extendedDataValue2,
                   string extendedDataName3,
                   object extendedDataValue3);

        void Write(string message, Exception exception, Level level, params KeyValuePair<string, object>[] extendedDatas);

        #endregion

        #endregion
    }

    /// <summary>
    /// Same flow as LorrezoLog, but each instance keeps its own named logger, which is fixed once
    /// the object is built.
    /// </summary>
    public class LorrezoLogger : ILorrezoLogger
    {
        /// <summary>
        /// Set once in the constructor and never replaced, unlike the swappable static logger.
        /// </summary>
        private readonly ILogger logger;

        /// <summary>
        /// The logger is looked up in the repository for the assembly that calls this constructor;
        /// log4net returns the same logger for the same name there, so instances built with one
        /// name share it.
        /// </summary>
        public LorrezoLogger(string name)
        {
            logger = LoggerManager.GetLogger(Assembly.GetCallingAssembly(), name);
        }

        #region Write

        /// <summary>
        /// A plain message is logged as information, a message with an exception as an error.
        /// </summary>
        public void Write(string message)
        {
            // Goes through the params overload with an empty array, so the logged message carries
            // the body alone.
            Write(message, Level.Info);
        }

        public void Write(string message, Exception exception)
        {
            // Also reaches the exception path with no extras, so the list holds only the two
            // exception entries; a null exception still logs at Error level with an empty list.
            Write(message, exception, Level.Error);
        }

        #region With extended data

        public void Write(string message, Level level, string extendedDataName, object extendedDataValue)
        {
            Write(message, level, new KeyValuePair<string, object>(extendedDataName, extendedDataValue));
        }

        public void Write(string message,
                          Level level,
                          string extendedDataName1,
                          object extendedDataValue1,
                          string extendedDataName2,
                          object extendedDataValue2)
        {
            Write(message,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2));
        }

        public void Write(string message,
                          Level level,
                          string extendedDataName1,
                          object extendedDataValue1,
                          string extendedDataName2,
                          object extendedDataValue2,
                          string extendedDataName3,
                          object extendedDataValue3)
        {
            Write(message,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2),
                  new KeyValuePair<string, object>(extendedDataName3, extendedDataValue3));
        }

        /// <summary>
        /// With a null exception the private Write skips the exception entries and log4net gets no
        /// exception.
        /// </summary>
        public void Write(string message, Level level, params KeyValuePair<string, object>[] extendedDatas)
        {
            Write(message, null, level, extendedDatas);
        }

        #endregion

        #region With exception and extended data

        public void Write(string message, Exception exception, Level level, string extendedDataName, object extendedDataValue)
        {
            Write(message, exception, level, new KeyValuePair<string, object>(extendedDataName, extendedDataValue));
        }

        public void Write(string message,
                          Exception exception,
                          Level level,
                          string extendedDataName1,
                          object extendedDataValue1,
                          string extendedDataName2,
                          object extendedDataValue2)
        {
            Write(message,
                  exception,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2));
        }

        public void Write(string message,
                          Exception exception,
                          Level level,
                          string extendedDataName1,
                          object extendedDataValue1,
                          string extendedDataName2,
                          object extendedDataValue2,
                          string extendedDataName3,
                          object extendedDataValue3)
        {
            Write(message,
                  exception,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2),
                  new KeyValuePair<string, object>(extendedDataName3, extendedDataValue3));
        }

        /// <summary>
        /// All overloads end here. Each pair gets its own ObjectReader, so revisit tracking
        /// restarts per pair; for example ("ids", a list of 1 and 2) yields ("ids[0]", "1") and
        /// ("ids[1]", "2").
        /// </summary>
        public void Write(string message, Exception exception, Level level, params KeyValuePair<string, object>[] extendedDatas)
        {
            var logMessage = new LogMessage(message);
            foreach (var keyValuePair in extendedDatas)
            {
                // Depth 3 is fixed here, so "a.b.c.d" is the deepest path kept; a value at depth 4
                // leaves no entry at all, not even "null".
                var objectReader = new ObjectReader(keyValuePair, 3);
                foreach (var readKeyValuePair in objectReader.Info)
                {
                    logMessage.ExtendedDataList.Add(new ExtendedData<string, string>(readKeyValuePair.Key, readKeyValuePair.Value));
                }
            }
            Write(logMessage, exception, level);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Inserting at index 0 twice puts HelpLink first and Source second, ahead of the extras;
        /// Source or HelpLink may be null.
        /// </summary>
        private void Write(LogMessage logMessage, Exception exception, Level level)
        {
            if (exception != null)
            {
                logMessage.ExtendedDataList.Insert(0, new ExtendedData<string, string>("Exception Source", exception.Source));
                logMessage.ExtendedDataList.Insert(0, new ExtendedData<string, string>("Exception HelpLink", exception.HelpLink));
            }
            // The declaring type of this method is the stack boundary log4net uses to find the
            // caller's location, so frames inside this class are skipped; the exception is passed
            // as well so appenders can render it.
            logger.Log(MethodBase.GetCurrentMethod().DeclaringType, level, Serializer.SerializeToXml(logMessage), exception);
        }
        #endregion

        #endregion
    }
}
