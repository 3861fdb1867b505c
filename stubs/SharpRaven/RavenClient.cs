// Stand-in for SharpRaven's RavenClient (SharpRaven is not served by the package registry):
// hands each report on to the Sentry SDK, set up with the same DSN.
using Sentry;

namespace SharpRaven
{
    public class RavenClient
    {
        public RavenClient(string dsn)
        {
            SentrySdk.Init(options => options.Dsn = dsn);
        }

        public string Capture(Data.SentryEvent @event)
        {
            return SentrySdk.CaptureException(@event.Exception).ToString();
        }

        public string CaptureMessage(string message)
        {
            return SentrySdk.CaptureMessage(message).ToString();
        }
    }
}
