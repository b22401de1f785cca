/*
 * Tests LorrezoLog output and ObjectReader. The first test configures log4net from XML at run time
 * so that the GlobalLog logger writes the level and message to a temporary file. It then logs a
 * warning with an exception and name and value pairs, shuts the repository down to close the file,
 * and looks for the expected XML elements in the text. The second test runs ObjectReader on two
 * small classes with indexers on worker threads and requires both to finish within ten seconds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Lorrezo.Log;
using log4net;
using log4net.Config;
using log4net.Core;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    /// <summary>
    /// The log4net configuration set here applies to the whole repository, so this class runs only
    /// with the other members of the Log collection and never in parallel with them.
    /// </summary>
    [Collection("Log")]
    public class LorrezoLogTests
    {
        [Fact]
        public void MessageAndExtendedDataReachTheLogFile()
        {
            string logFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            // The program's configuration sends the "GlobalLog" logger to a file.
            var configuration = new XmlDocument();
            configuration.LoadXml(
                "<log4net>" +
                "<appender name='File' type='log4net.Appender.FileAppender'>" +
                "<file value='" + logFile + "' /><appendToFile value='true' />" +
                "<lockingModel type='log4net.Appender.FileAppender+MinimalLock' />" +
                "<layout type='log4net.Layout.PatternLayout'><conversionPattern value='%level %message%newline' /></layout>" +
                "</appender>" +
                "<logger name='GlobalLog'><level value='ALL' /><appender-ref ref='File' /></logger>" +
                "</log4net>");
            // Configures the repository that LorrezoLog's assembly maps to, which is where
            // LorrezoLog's own loggers are looked up.
            XmlConfigurator.Configure(LogManager.GetRepository(typeof(LorrezoLog).Assembly), configuration.DocumentElement);

            // After the message, exception and level come name and value pairs: a TimeSpan, a
            // dictionary and a list, one of each kind of value.
            LorrezoLog.Write("Fit saved.", new InvalidOperationException("boom") { Source = "Fitter" }, Level.Warn,
                             "Client", new TimeSpan(1, 2, 3), "tags", new System.Collections.Generic.Dictionary<string, int> { { "saddle", 3 } },
                             "sizes", new System.Collections.Generic.List<int> { 54 });
            // Shutdown flushes and closes the appender, so the file is complete before it is read
            // and deleted.
            LogManager.GetRepository(typeof(LorrezoLog).Assembly).Shutdown();

            string text = File.ReadAllText(logFile);
            File.Delete(logFile);
            // The leading WARN comes from %level in the pattern layout, and the rest is the
            // message LorrezoLog built.
            Assert.StartsWith("WARN ", text);
            Assert.Contains("<Body>Fit saved.</Body>", text);
            Assert.Contains("<Key>Exception Source</Key>", text);
            Assert.Contains("<Value>Fitter</Value>", text);
            Assert.Contains("<Key>Client", text);
            Assert.Contains("boom", text);
            // Read by their collection interfaces, whatever order the runtime lists them in.
            Assert.Contains("<Key>tags[saddle]</Key>", text);
            Assert.Contains("<Key>sizes[0]</Key>", text);
        }

        /// <summary>
        /// Two string properties with the same value and two indexers: one by int over a list of
        /// two items, and one by string.
        /// </summary>
        private class Rack
        {
            private readonly List<string> bikes = new List<string> { "road", "gravel" };
            public string Brand { get { return "MelroVel"; } }
            public string Maker { get { return "MelroVel"; } }
            /// <summary>
            /// bikes[2] throws, which ends this indexer after two entries in the expected output.
            /// </summary>
            public string this[int index] { get { return bikes[index]; } }
            public string this[string key] { get { return key; } }
        }

        private class Counter
        {
            /// <summary>
            /// This indexer returns a value for every index and never throws, so it has no end; the
            /// test checks only its first key.
            /// </summary>
            public int this[int index] { get { return index; } }
        }

        [Fact]
        public async Task ObjectReaderReadsIndexersToTheirEndAndEveryStringProperty()
        {
            var reads = Task.WhenAll(Task.Run(() => new ObjectReader(new KeyValuePair<string, object>("rack", new Rack())).Info),
                                     Task.Run(() => new ObjectReader(new KeyValuePair<string, object>("counter", new Counter())).Info));
            // WhenAny against a ten-second delay fails the test, instead of hanging it, if either
            // read never finishes.
            Assert.Same(reads, await Task.WhenAny(reads, Task.Delay(TimeSpan.FromSeconds(10))));
            var infos = await reads;

            // The string indexer adds no entries, and each property appears as its prefix, a dot
            // and its name.
            Assert.Equal(new[] { "rack.Brand=MelroVel", "rack.Maker=MelroVel", "rack.Item[0]=road", "rack.Item[1]=gravel" },
                         infos[0].Select(pair => pair.Key + "=" + pair.Value));
            Assert.Equal("counter.Item[0]", infos[1].First().Key);
        }
    }
}
