using System;

namespace Sample.RemoteObject
{
    /// <summary>
    /// Define the remote object that inherits MarshalByRefObject
    /// to enable passing it by reference
    /// </summary>
    public class RemoteCalculator : MarshalByRefObject
    {
        public RemoteCalculator()
        {
            // Check for the existence to create a new EventLog source.
            if (!System.Diagnostics.EventLog.SourceExists("RemoteObject"))
            {
                // Registering a source needs administrative rights, and creating one that already
                // exists throws, so the existence check comes first.
                System.Diagnostics.EventLog.CreateEventSource("RemoteObject", "Application");
            }
        }

        public int Add(int a, int b)
        {
            // Write an entry to the event log.
            System.Diagnostics.EventLog.WriteEntry("RemoteObject", string.Format("Addition of {0} and {1} ", a, b));

            // The log entry is written first, so if writing it throws, the caller gets the
            // exception instead of a result.
            return a + b;
        }

        public int Multiply(int a, int b)
        {
            // Write an entry to the event log.
            System.Diagnostics.EventLog.WriteEntry("RemoteObject", string.Format("Multiplication of {0} and {1} ", a, b));

            // The product wraps on overflow unless the build enables checked arithmetic; for
            // example, 65536 * 65536 gives 0.
            return a * b;
        }
    }
}
