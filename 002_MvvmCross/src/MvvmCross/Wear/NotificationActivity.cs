/*
 * Connects a Google API client with the Wearable API when the activity starts, asks which nodes
 * are connected, sends a message with the path in Constants.OpenMobileAppPath to the first node,
 * and then closes. The client is built in OnCreate, connected in OnStart and disconnected in
 * OnStop. One callback, OnResult, takes both the node query result and the send result and tells
 * them apart by type.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Wearable;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Pomodoro.Base;

namespace Pomodoro.Wear
{
    [Activity(Label = "Pomodoro", MainLauncher = true, Icon = "@drawable/ic_launcher")]
    public class NotificationActivity : Activity, IResultCallback, IGoogleApiClientConnectionCallbacks, IGoogleApiClientOnConnectionFailedListener, IGooglePlayServicesClientOnConnectionFailedListener
    {
        /// <summary>
        /// Built once in OnCreate and used by the lifecycle methods and the callbacks. OnStart
        /// needs it to exist.
        /// </summary>
        IGoogleApiClient m_googleApiClient;
        bool m_sendOpenApp;
        bool m_sendStart;
        const int SPEECH_REQUEST_CODE = 0;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_notification);
            m_googleApiClient = new GoogleApiClientBuilder(this)
                .AddApi(WearableClass.Api)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .Build();
            
        }

        protected override void OnStart ()
        {
            base.OnStart ();

            // Connect returns at once. OnConnected or OnConnectionFailed reports the outcome
            // later.
            m_googleApiClient.Connect ();
        }

        protected override void OnStop()
        {
            // Disconnect only runs on a client that is connected.
            if (m_googleApiClient != null && m_googleApiClient.IsConnected)
            {
                m_googleApiClient.Disconnect();
            }

            base.OnStop();
        }

        protected override void OnDestroy ()
        {
            base.OnDestroy ();
        }

        public void OnResult(Java.Lang.Object result)
        {
            IMessageApiSendMessageResult messageResult = null;
            INodeApiGetConnectedNodesResult nodesResult = null;
            // Tries the send-result cast first and the node-result cast second. If both casts
            // throw, the result is ignored.
            try
            {
                messageResult = result.JavaCast<IMessageApiSendMessageResult>();
            }
            catch
            {
                try
                {
                    nodesResult = result.JavaCast<INodeApiGetConnectedNodesResult>();
                }
                catch
                {
                    return;
                }
            }

            // A failed send logs and stops. A successful send passes both checks and does nothing.
            if (messageResult != null && !messageResult.Status.IsSuccess)
            {
                Console.WriteLine("NotificationActivity: Failed to send message");
                return;
            }
            if (nodesResult != null)
            {
                if (nodesResult.Nodes != null && nodesResult.Nodes.Count > 0)
                {
                    // Only the first connected node gets the message. Because the callback is
                    // this, the send result comes back into OnResult.
                    WearableClass.MessageApi
                    .SendMessage(m_googleApiClient, nodesResult.Nodes[0].Id, Constants.OpenMobileAppPath, null)
                        .SetResultCallback(this);
                    // Finish runs right after the send is queued, not after its result arrives.
                    Finish();
                }
                else
                {
                    Console.WriteLine("NotificationActivity: No connected nodes");
                    // A null or empty node list shows a toast and closes the activity.
                    Toast.MakeText(ApplicationContext, "NotificationActivity: Watch not connected", ToastLength.Long).Show();
                    Finish();
                }
            }
        }
        
        /// <summary>
        /// The node query's result is delivered to OnResult.
        /// </summary>
        public void OnConnected(Bundle connectionHint)
        {
            Console.WriteLine("NotificationActivity: on connected");

            // Now you can use the Data Layer API
            WearableClass.NodeApi.GetConnectedNodes(m_googleApiClient).SetResultCallback(this);
            
        }

        public void OnConnectionSuspended(int cause)
        {
            Console.WriteLine("NotificationActivity: Connection suspended");
        }

        /// <summary>
        /// Failure is only logged, and the activity stays open.
        /// </summary>
        public void OnConnectionFailed(ConnectionResult result)
        {
            Console.WriteLine("NotificationActivity: Failed to connect to Google API Client");
        }
    }
}
