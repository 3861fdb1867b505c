/*
 * Keeps one lazily created Sentry reporting client, a SharpRaven RavenClient, and forwards
 * exceptions or text messages to it. The first GetInstance call runs the constructor, which
 * creates the client through Connect.
 */
using SharpRaven;
using SharpRaven.Data;
using System;

namespace GPSTracker_CALLENIX_New
{
    public class Sentry
    {

        private static volatile Sentry _SentryCallenix;

        private RavenClient _RavenClient;

        protected Sentry()
        {
            this.Connect();
        }

        public static Sentry GetInstance()
        {

            // double-check locking
            if (_SentryCallenix == null)
            {
                lock (typeof(Sentry))
                {
                    // Checked again under the lock because two threads can both pass the outer
                    // null test; only the first creates the instance.
                    if (_SentryCallenix == null)
                    {
                        _SentryCallenix = new Sentry();
                    }
                }
            }

            return _SentryCallenix;
        }

        private void Connect() {
            _RavenClient = new RavenClient("http://SENTRY_PUBLIC_KEY@sentry.tracker.example:9000/19");
        }

        public void SendErrorEx(Exception ex) {
            // Any exception from capturing is swallowed, so a reporting failure never reaches the
            // caller.
            try
            {
                _RavenClient.Capture(new SentryEvent(ex));
            }
            catch (Exception e)
            {
            }
        }
        public void SendErrorString(string ex)
        {
            // A failed message send is dropped silently here too.
            try
            {
                _RavenClient.CaptureMessage(ex);
            }
            catch (Exception e)
            {
            }
        }
    }
}
