using System;
using System.Collections.Generic;
using System.IO;
using Lorrezo;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    public class ErrorHandlerBaseTests
    {
        [Fact]
        public void ClosestKnownTypeActionRunsAndExceptionIsRecorded()
        {
            var handled = new List<string>();
            var handler = new ErrorHandlerBase(new Dictionary<Type, Action<Exception>>
                                               {
                                                   { typeof(IOException), e => handled.Add("io") },
                                                   { typeof(Exception), e => handled.Add("any") }
                                               });
            var thrown = new FileNotFoundException("missing");

            int result = handler.HandleErrors<int>(() => { throw thrown; });

            Assert.Equal(0, result);
            Assert.Equal(new[] { "io" }, handled);
            Assert.True(handler.ExceptionHasBeenThrown);
            Assert.Same(thrown, handler.LastException);

            Assert.Equal(5, handler.HandleErrors((a, b) => a + b, 2, 3));
            Assert.False(handler.ExceptionHasBeenThrown);
            Assert.Null(handler.LastException);
        }

        [Fact]
        public void UnknownExceptionTypeIsThrownAgain()
        {
            var handler = new ErrorHandlerBase(new Dictionary<Type, Action<Exception>>
                                               {
                                                   { typeof(IOException), e => { } }
                                               });

            Assert.Throws<InvalidOperationException>(() => handler.HandleErrors(() => { throw new InvalidOperationException(); }));
        }
    }
}
