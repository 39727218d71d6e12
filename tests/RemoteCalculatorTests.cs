/*
 * Checks that RemoteCalculator returns its results and writes matching entries to the event log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Sample.RemoteObject.Tests
{
    public class RemoteCalculatorTests
    {
        static RemoteCalculatorTests()
        {
            // Points Mono's event log at a new temp folder before any EventLog is created, so
            // entries from earlier runs cannot satisfy the checks.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        }

        static bool Logged(string message)
        {
            return new EventLog("Application").Entries.Cast<EventLogEntry>().Any(e => e.Source == "RemoteObject" && e.Message == message);
        }

        [Fact]
        public void AddLogsThenReturnsSum()
        {
            Assert.Equal(13, new RemoteCalculator().Add(6, 7));
            Assert.True(Logged("Addition of 6 and 7 "));
        }

        [Fact]
        public void MultiplyLogsThenReturnsWrappedProduct()
        {
            // 65536 times 65536 is 2^32, whose low 32 bits are all zero.
            Assert.Equal(0, new RemoteCalculator().Multiply(65536, 65536));
            Assert.True(Logged("Multiplication of 65536 and 65536 "));
        }
    }
}
