/*
 * Opens the phone app when a Wearable message arrives on the open-app path. OnCreate builds a
 * Google API client for the Wearable API and connects it. Once OnConnected fires, the service adds
 * itself as a message listener on that client, and OnDestroy disconnects the client. Messages are
 * checked in OnMessageReceived.
 */
using Android.App;
using Android.Content;
using Android.Gms.Wearable;
using Java.Lang;
using Android.OS;
using Android.Gms.Common.Apis;
using Android.Gms.Common;
using Pomodoro.Base;

namespace Pomodoro.Mobile
{
    [Service]
    [IntentFilter(new[] { "com.google.android.gms.wearable.BIND_LISTENER" })]
    public class OpenAppListenerService : WearableListenerService, IGoogleApiClientConnectionCallbacks, IGoogleApiClientOnConnectionFailedListener
    {
        private IGoogleApiClient m_googleApiClient;

        public OpenAppListenerService()
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Both callback interfaces are this service, so connection outcomes arrive in the
            // three methods at the end.
            m_googleApiClient = new GoogleApiClientBuilder(this)
                .AddApi(WearableClass.Api)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .Build();
            m_googleApiClient.Connect();
        }

        public override void OnDestroy()
        {
            m_googleApiClient.Disconnect();
            base.OnDestroy();
        }

        public override void OnMessageReceived(IMessageEvent messageEvent)
        {
            // A null event or any other path skips the launch and goes only to the base handler.
            if (messageEvent != null && Constants.OpenMobileAppPath.Equals(messageEvent.Path))
            {
                var startMainIntent = new Intent(this, typeof(MainActivity));
                // NewTask is required because a service has no activity task of its own to start
                // the activity in.
                startMainIntent.AddFlags(ActivityFlags.NewTask);
                StartActivity(startMainIntent);
            }
            base.OnMessageReceived(messageEvent);
        }

        public void OnConnected(Bundle connectionHint)
        {
            System.Console.WriteLine("on connected");

            // This runs after the Connect call in OnCreate succeeds, and it uses that connected
            // client.
            WearableClass.MessageApi.AddListener(m_googleApiClient, this);

        }

        public void OnConnectionSuspended(int cause)
        {
            System.Console.WriteLine("Connection suspended");
        }

        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
        {
            System.Console.WriteLine("Failed to connect to Google API Client");
        }
    }
}
