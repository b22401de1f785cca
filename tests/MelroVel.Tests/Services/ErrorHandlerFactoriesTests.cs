/*
 * Checks what two error-handler factories log by capturing their log4net output. Handle attaches a
 * MemoryAppender to the repository of the LorrezoLog assembly, throws each exception through
 * HandleErrors, and checks that the handler records it as its last exception. It returns the
 * captured events in order, and the repository configuration is reset afterwards.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Lorrezo.Log;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository;
using MelroVel.Common.ServiceReference;
using MelroVel.Services.Errors;
using Xunit;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Tests.Services
{
    /// <summary>
    /// Classes in the same xUnit collection run one after another, so no other test logs to the
    /// shared repository while the appender is attached.
    /// </summary>
    [Collection("Log")]
    public class ErrorHandlerFactoriesTests
    {
        [Fact]
        public void WebServiceHandlerLogsEachFailureAsAnErrorAndReportsTheCallFailed()
        {
            LoggingEvent[] events = Handle(WebServiceErrorHandlerFactory.Create(),
                new FaultException<MelroVelServicesDataBaseException>(new MelroVelServicesDataBaseException()),
                new FaultException<MelroVelServicesInternalException>(new MelroVelServicesInternalException()),
                new EndpointNotFoundException("down"),
                new InvalidOperationException("bug"));

            // Every failure is logged at error level. Database faults, internal faults,
            // unreachable endpoints and any other exception each get their own message.
            Assert.All(events, loggingEvent => Assert.Equal(Level.Error, loggingEvent.Level));
            Assert.Contains("Database error", events[0].RenderedMessage);
            Assert.Contains("Server internal error", events[1].RenderedMessage);
            Assert.Contains("Communication exception.", events[2].RenderedMessage);
            Assert.Contains("Error occurs when trying to synchronize.", events[3].RenderedMessage);
        }

        [Fact]
        public void LogHandlerLogsAnyExceptionAsAWarning()
        {
            LoggingEvent[] events = Handle(LogErrorHandlerFactory.Create(), new CommunicationException("down"), new InvalidOperationException("bug"));

            Assert.All(events, loggingEvent => Assert.Equal(Level.Warn, loggingEvent.Level));
            Assert.All(events, loggingEvent => Assert.Contains("non fatal exception", loggingEvent.RenderedMessage));
        }

        private static LoggingEvent[] Handle(IErrorHandler handler, params Exception[] exceptions)
        {
            // The handlers log through the repository tied to LorrezoLog's assembly, so the
            // appender has to be attached there to see their events.
            ILoggerRepository repository = LogManager.GetRepository(typeof(LorrezoLog).Assembly);
            var appender = new MemoryAppender();
            BasicConfigurator.Configure(repository, appender);
            try
            {
                foreach (Exception exception in exceptions)
                {
                    // The exception is thrown inside HandleErrors, which catches it and records it
                    // instead of letting it escape the test.
                    handler.HandleErrors(() => { throw exception; });
                    Assert.True(handler.ExceptionHasBeenThrown);
                    Assert.Same(exception, handler.LastException);
                }
                LoggingEvent[] events = appender.GetEvents();
                // There is exactly one event per exception, in the same order, and each event
                // carries the exception itself.
                Assert.Equal(exceptions, events.Select(loggingEvent => loggingEvent.ExceptionObject));
                return events;
            }
            finally
            {
                // Resetting in finally removes the appender even when an assertion fails, so later
                // tests start with a clean repository.
                repository.ResetConfiguration();
            }
        }
    }
}
