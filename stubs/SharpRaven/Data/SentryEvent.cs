// Stand-in for SharpRaven's SentryEvent (SharpRaven is not served by the package registry):
// the exception that RavenClient.Capture hands on to the Sentry SDK.
using System;

namespace SharpRaven.Data
{
    public class SentryEvent
    {
        public Exception Exception { get; private set; }

        public SentryEvent(Exception exception)
        {
            Exception = exception;
        }
    }
}
