/*
 * Runs on the watch: it shows timer state received through the Wearable data layer as a
 * notification, and sends play or stop taps back to a connected node as messages. OnCreate builds
 * the bitmaps, remote inputs, pending intents, notification builder and wearable extender once,
 * then starts connecting the Google API client. OnDataChanged copies each changed data map into
 * fields and calls BuildWearableNotification, which either cancels all notifications or reposts a
 * single one. A tap on the action brings an intent back to OnStartCommand. That sets a direction
 * flag and asks for connected nodes. OnResult then sends the matching path to the first node and
 * clears the flags.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Wearable;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Pomodoro.Base;
using System;
using System.Text;

namespace Pomodoro.Wear
{
    /// <summary>
    /// The bind-listener filter lets the wearable layer deliver data events here, and the two
    /// timer-action filters match the intents carried by the notification action's pending intents.
    /// </summary>
    [Service]
    [IntentFilter(new string[] { "com.google.android.gms.wearable.BIND_LISTENER" })]
    [IntentFilter(new string[] { Constants.ACTION_START_TIMER })]
    [IntentFilter(new string[] { Constants.ACTION_STOP_TIMER })]
	public class NotificationUpdateService : WearableListenerService, IGoogleApiClientConnectionCallbacks, IGoogleApiClientOnConnectionFailedListener, IResultCallback, IGooglePlayServicesClientOnConnectionFailedListener
	{
		private const string Tag = "NotificationUpdate";

        private IGoogleApiClient m_googleApiClient;
        private Notification.Builder m_notificationBuilder;
        private Notification.WearableExtender m_wearableExtender;
        private Notification.Action m_action;
        private PendingIntent m_startPendingIntent;
        private PendingIntent m_stopPendingIntent;
        private RemoteInput m_playRemoteInput;
        private RemoteInput m_stopRemoteInput;
        // These two flags hold which command is waiting for the asynchronous node lookup; OnResult
        // reads them to choose the message path and then resets both.
        private bool m_waitForPlaying;
        private bool m_waitForStopping;

        private const string VOICE_PLAY = "voice_play";
        private const string VOICE_STOP = "voice_stop";

        private Bitmap m_focusBg;
        private Bitmap m_breakBg;
        private Bitmap m_animation1Bg;
        private Bitmap m_animation2Bg;

        // Holds the last state taken from a changed data item, overwritten on each change event.
        private string m_backgroundImage;
        private string m_message;
        private string m_elapsedTime;
        private bool m_running;
        private bool m_vibrate;
        private bool m_cancel;
        private int m_phase;

        public override void OnCreate()
        {
            base.OnCreate();

            // Decoded once here so that each notification rebuild reuses the same bitmaps instead
            // of decoding again.
            m_focusBg = BitmapFactory.DecodeResource(Resources, Resource.Drawable.focus_bg);
            m_breakBg = BitmapFactory.DecodeResource(Resources, Resource.Drawable.break_bg);
            m_animation1Bg = BitmapFactory.DecodeResource(Resources, Resource.Drawable.animation1_bg);
            m_animation2Bg = BitmapFactory.DecodeResource(Resources, Resource.Drawable.animation2_bg);

            string playLabel = GetString(Resource.String.play_label);
            string stopLabel = GetString(Resource.String.stop_label);
            m_playRemoteInput = new RemoteInput.Builder(VOICE_PLAY).SetLabel(playLabel).Build();
            m_stopRemoteInput = new RemoteInput.Builder(VOICE_STOP).SetLabel(stopLabel).Build();

            var playIntent = new Intent(Constants.ACTION_START_TIMER);
            // Both pending intents use request code 0, but their intent actions differ, so they
            // stay separate; UpdateCurrent refreshes the extras of an existing match.
            m_startPendingIntent = PendingIntent.GetService(this, 0, playIntent, PendingIntentFlags.UpdateCurrent);

            var stopIntent = new Intent(Constants.ACTION_STOP_TIMER);
            m_stopPendingIntent = PendingIntent.GetService(this, 0, stopIntent, PendingIntentFlags.UpdateCurrent);

            // This initial action is replaced by BuildWearableNotification on its first call.
            m_action = new Notification.Action.Builder(Resource.Drawable.ic_action_play_green, "Play", m_startPendingIntent)
                .AddRemoteInput(m_playRemoteInput)
                .Build();

            m_wearableExtender = new Notification.WearableExtender();
            m_wearableExtender.SetHintHideIcon(true);
            m_wearableExtender.ClearActions();
            // Index 0 makes the extender's first action the content action, so tapping the
            // notification body fires it.
            m_wearableExtender.SetContentAction(0);
            m_wearableExtender.SetBackground(BitmapFactory.DecodeResource(Resources, Resource.Drawable.focus_bg));

            m_notificationBuilder = new Notification.Builder(this);
            m_notificationBuilder.Extend(m_wearableExtender);

            m_googleApiClient = new GoogleApiClientBuilder(this)
                .AddApi(WearableClass.Api)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .Build();
            // Connect is asynchronous; until it completes, IsConnected is false and
            // StartTimerCommand or StopTimerCommand only log and drop the command.
            m_googleApiClient.Connect();
        }

        public override void OnDestroy()
        {
            m_googleApiClient.Disconnect();
            base.OnDestroy();
        }

        public override void OnDataChanged(DataEventBuffer dataEvents)
        {
            // Each TypeChanged event overwrites the same fields and reposts the notification, so
            // the last changed item in a batch is the one shown; other event types are skipped.
            for (int i = 0; i < dataEvents.Count; i++)
            {
                IDataEvent dataEvent = dataEvents.Get(i).JavaCast<IDataEvent>();

                if (dataEvent.Type == DataEvent.TypeChanged)
                {
                    DataMap dataMap = DataMapItem.FromDataItem(dataEvent.DataItem).DataMap;

                    m_backgroundImage = dataMap.GetString(Constants.BackgroundImageKey);
                    m_message = dataMap.GetString(Constants.MessageKey);
                    m_elapsedTime = dataMap.GetString(Constants.TimeKey);
                    m_running = dataMap.GetBoolean(Constants.RunningKey);
                    m_vibrate = dataMap.GetBoolean(Constants.VibrateKey);
                    m_cancel = dataMap.GetBoolean(Constants.CancelKey);
                    // A missing key reads as null for strings, false for booleans and 0 for the
                    // int, so an item without a phase shows the focus background.
                    m_phase = dataMap.GetInt(Constants.PhaseKey);

                    BuildWearableNotification(m_backgroundImage, m_message, m_elapsedTime, m_running, m_vibrate, m_cancel, m_phase, false);
                }
            }
        }

        private void BuildWearableNotification(string backgroundImage, string message, string elapsedTime, bool running, bool vibrate, bool cancel, int phase, bool fromTimer)
        {
            // Cancel removes all of this app's notifications and returns before any rebuild,
            // although the fields above already hold the new values.
            if (cancel == true)
            {
                var notifManager = (NotificationManager)GetSystemService(NotificationService);
                notifManager.CancelAll();
                return;
            }

            Bitmap background = null;
            int iconId = -1;
            int iconIdPaused = -1;
            // Phases 0 and 1 use the focus image with green icons, 2 and 4 use the two animation
            // images with red icons, and 3 uses the break image with blue icons; any other value
            // leaves the background null and both icon ids at -1.
            switch (phase)
            {
                case 0:
                case 1:
                    background = m_focusBg;
                    iconId = Resource.Drawable.ic_action_play_green;
                    iconIdPaused = Resource.Drawable.ic_action_stop_green;
                    break;
                case 2:
                    background = m_animation1Bg;
                    iconId = Resource.Drawable.ic_action_play_red;
                    iconIdPaused = Resource.Drawable.ic_action_stop_red;
                    break;
                case 3:
                    background = m_breakBg;
                    iconId = Resource.Drawable.ic_action_play_blue;
                    iconIdPaused = Resource.Drawable.ic_action_stop_blue;
                    break;
                case 4:
                    background = m_animation2Bg;
                    iconId = Resource.Drawable.ic_action_play_red;
                    iconIdPaused = Resource.Drawable.ic_action_stop_red;
                    break;
            }

            // The builder and extender are shared fields changed in place, so every value set here
            // replaces the one from the previous call.
            m_wearableExtender.SetBackground(background);

            m_notificationBuilder.SetSmallIcon(Resource.Drawable.ic_launcher);

            m_notificationBuilder
                .SetContentTitle(message)
                .SetContentText(elapsedTime);

            // When stopped, the action is Play and sends the start intent; when running, it is
            // Reset and sends the stop intent. For example, phase 3 while running gives
            // ic_action_stop_blue labelled Reset.
            m_action = (running == false) ?
                new Notification.Action.Builder(iconId, "Play", m_startPendingIntent).AddRemoteInput(m_playRemoteInput).Build() :
                new Notification.Action.Builder(iconIdPaused, "Reset", m_stopPendingIntent).AddRemoteInput(m_stopRemoteInput).Build();

            // Clearing first keeps exactly one action on the extender, so index 0 in
            // SetContentAction always points at it.
            m_wearableExtender.ClearActions();
            m_wearableExtender.AddAction(m_action);
            m_wearableExtender.SetContentAction(0);
            m_notificationBuilder.Extend(m_wearableExtender);

            Notification notif = m_notificationBuilder.Build();
            // The vibration pattern is set only on this built notification, so later posts without
            // the flag don't vibrate.
            if (vibrate)
            {
                notif.Vibrate = Constants.VIBRATION_PATTERN;
            }

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // Posting with the same id replaces the previous notification instead of adding
            // another one.
            notificationManager.Notify(Constants.NotificationId, notif);
        }

        // The connection callbacks only log; connection state is checked through IsConnected when
        // a command arrives.
        public void OnConnected(Bundle connectionHint)
        {
            System.Console.WriteLine("NotificationUpdateService: OnConnected");
        }

        public void OnConnectionSuspended(int cause)
        {
            System.Console.WriteLine("NotificationUpdateService: OnConnectionSuspended");
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            System.Console.WriteLine("NotificationUpdateService: OnConnectionFailed");
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // A null intent or an unknown action sends nothing, and the base result is returned
            // either way.
            if (intent != null)
            {
                string action = intent.Action;
                if (Constants.ACTION_START_TIMER.Equals(action))
                {
                    StartTimerCommand();
                }
                else if (Constants.ACTION_STOP_TIMER.Equals(action))
                {
                    StopTimerCommand();
                }
            }

            return base.OnStartCommand(intent, flags, startId);
        }

        private void StartTimerCommand()
        {
            if (m_googleApiClient.IsConnected == true)
            {
                // The flags are set before the node request, because the lookup finishes later in
                // OnResult, which needs them to pick the path.
                m_waitForPlaying = true;
                m_waitForStopping = false;
                WearableClass.NodeApi.GetConnectedNodes(m_googleApiClient).SetResultCallback(this);
            }
            else
            {
                System.Console.WriteLine("NotificationUpdateService: No Google API Client connection");
            }
        }

        private void StopTimerCommand()
        {
            if (m_googleApiClient.IsConnected == true)
            {
                m_waitForPlaying = false;
                m_waitForStopping = true;
                WearableClass.NodeApi.GetConnectedNodes(m_googleApiClient).SetResultCallback(this);
            }
            else
            {
                System.Console.WriteLine("NotificationUpdateService: No Google API Client connection");
            }
        }

        // One callback receives two result types: the node list from the commands and the
        // send-message result from its own SendMessage. The first JavaCast that doesn't throw
        // decides which branch runs. If both casts throw, the result is ignored.
        public void OnResult(Java.Lang.Object result)
        {
            IMessageApiSendMessageResult messageResult = null;
            INodeApiGetConnectedNodesResult nodesResult = null;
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

            if (messageResult != null)
            {
                // A successful send needs no further work, so only a failure is logged.
                if (messageResult.Status.IsSuccess == false)
                {
                    System.Console.WriteLine("NotificationUpdateService: Failed to send message");
                    return;
                }
            }

            if (nodesResult != null)
            {
                if (nodesResult.Nodes != null && nodesResult.Nodes.Count > 0)
                {
                    // The stop flag wins over the play flag. For example, play true and stop false
                    // gives StartTimerPath, and neither flag set gives an empty path.
                    string path = (m_waitForPlaying == false) ? string.Empty : Constants.StartTimerPath;
                    path = (m_waitForStopping == false) ? path : Constants.StopTimerPath;

                    // The message goes only to the first connected node, with no payload, and its
                    // result comes back into this method as a send-message result.
                    WearableClass.MessageApi.SendMessage(m_googleApiClient, nodesResult.Nodes[0].Id, path, null).SetResultCallback(this);
                    // The flags are cleared once the send is queued, not when its result arrives.
                    m_waitForPlaying = false;
                    m_waitForStopping = false;
                }
                else
                {
                    // With no node, the flags stay set until the next command overwrites them.
                    System.Console.WriteLine("NotificationUpdateService: No connected nodes");
                }
            }
        }
    }
}
