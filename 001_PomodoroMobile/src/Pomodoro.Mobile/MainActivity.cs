/*
 * Keeps a phone pomodoro screen, one ongoing local notification and a wearable data item in step
 * with a shared view model. OnCreate finds the controls and builds the notification. It also
 * builds the Wearable API client and seeds one reusable data map, then subscribes to view model
 * changes and registers a broadcast receiver. Each property change goes through
 * HandleViewModelPropertyChanged to one of three Update methods; each of these edits the shared
 * map and calls SendDataToWear. Start and stop requests come from the button, from wearable
 * messages, and from the public StartTimer and StopTimer. On destroy, a cancel flag is sent and
 * disconnecting is deferred to OnResult.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Support.V4.App;
using Android.Gms.Wearable;
using Android.Gms.Common.Apis;
using Android.Net;
using Android.Gms.Common;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Interop;

using Pomodoro.Base;

using GalaSoft.MvvmLight;
using Android.Content;
using System.ComponentModel;

namespace Pomodoro.Mobile
{
	/// <summary>
	/// SingleTop makes a launch through the notification's pending intent reach the running
	/// instance through OnNewIntent when that instance is on top. The orientation is fixed to
	/// portrait.
	/// </summary>
	[Activity (Label = "Ixsavik Pomodoro", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, Theme = "@android:style/Theme.Holo.Light.NoActionBar", ConfigurationChanges = ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]			
	public class MainActivity : Activity, IResultCallback, IGoogleApiClientConnectionCallbacks, IGoogleApiClientOnConnectionFailedListener, IMessageApiMessageListener
	{
		View m_mainView = null;

		ImageButton m_tooglePlayPauseButton = null;
		TextView m_timerTextView = null;
		TextView m_messageTextView = null;
		ImageView m_tomatoImage = null;

		NotificationCompat.Builder m_notificationBuilder = null;
		Android.App.PendingIntent m_openPendingIntent = null;

		IGoogleApiClient m_googleApiClient = null;

		/// <summary>
		/// One map is reused for every write, and each Post method overwrites only its own keys, so
		/// every item sent also carries the last values of the other keys.
		/// </summary>
		PutDataMapRequest m_putDataMapRequest = null;
		/// <summary>
		/// Set only in OnDestroy; OnResult disconnects after the next successful write while it is
		/// true.
		/// </summary>
		bool m_needToCloseConnection = false;

		MainViewModel m_mainViewModel = null;
		/// <summary>
		/// Cycles from 0 to 5 so that only one timer tick in six is pushed to the wearable.
		/// </summary>
		int m_updateTimeCount = 0;

		NotificationIntentReceiver m_notificationIntentReceiver = new NotificationIntentReceiver ();

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.activity_main);

			// Retrieve all controls
			m_mainView = FindViewById (Resource.Id.mainView);
			FixBackgoundRepeat (m_mainView);

			m_tooglePlayPauseButton = FindViewById (Resource.Id.chronoPlayButton) as ImageButton;
			m_timerTextView = FindViewById (Resource.Id.chronoTextView) as TextView;
			m_messageTextView = FindViewById (Resource.Id.chronoMessageTextView) as TextView;
			m_tomatoImage = FindViewById (Resource.Id.tomatoImage) as ImageView;

			// Create open activity notification intent
			Intent resultIntent = new Intent (Constants.ACTION_OPEN, null, this, typeof(MainActivity));
			// Request code 0 with UpdateCurrent reuses any existing matching pending intent and
			// replaces its extras.
			m_openPendingIntent = PendingIntent.GetActivity (this, 0, resultIntent, PendingIntentFlags.UpdateCurrent);

			// Notifications
			m_notificationBuilder = new NotificationCompat.Builder (this)
				.SetSmallIcon(Resource.Drawable.ic_stat_pomodoro)
				.SetOngoing (true)
				.SetLocalOnly (true)
				.SetPriority (NotificationCompat.PriorityMax);

			// Wear communication
			m_googleApiClient = new GoogleApiClientBuilder(this)
				.AddApi(WearableClass.Api)
				.AddConnectionCallbacks(this)
				.AddOnConnectionFailedListener(this)
				.Build();

			// Every key gets a default, so the first write from OnConnected already sends a
			// complete item.
			m_putDataMapRequest = PutDataMapRequest.Create (Constants.PomodoroPath);
			m_putDataMapRequest.DataMap.PutString (Constants.BackgroundImageKey, string.Empty);
			m_putDataMapRequest.DataMap.PutString (Constants.MessageKey, string.Empty);
			m_putDataMapRequest.DataMap.PutString (Constants.TimeKey, string.Empty);
			m_putDataMapRequest.DataMap.PutBoolean (Constants.VibrateKey, false);
			m_putDataMapRequest.DataMap.PutBoolean (Constants.RunningKey, false);
			m_putDataMapRequest.DataMap.PutBoolean (Constants.CancelKey, false);
			m_putDataMapRequest.DataMap.PutInt (Constants.PhaseKey, 0);

			// Connecting is asynchronous; writes attempted before OnConnected are dropped by
			// SendDataToWear and made up by the send in OnConnected.
			m_googleApiClient.Connect ();


			// Retrieve the view model instance and listen for changes on it
			ExtendedDispatcher.Dispatcher.Owner = this;
		
			m_mainViewModel = ViewModelProvider.Instance.MainViewModel;
			// The handler is removed again in OnDestroy; ViewModelToView below covers the state
			// that existed before subscribing.
			m_mainViewModel.PropertyChanged += HandleViewModelPropertyChanged;

			// Set other controls listeners
			m_tooglePlayPauseButton.Click += HandleClick;

			// Start and stop the timer on broadcasts
			IntentFilter intentFilter = new IntentFilter (Constants.ACTION_START_TIMER);
			intentFilter.AddAction (Constants.ACTION_STOP_TIMER);
			// The receiver must be unregistered in OnDestroy, which it is, or Android reports a
			// leaked receiver.
			RegisterReceiver (m_notificationIntentReceiver, intentFilter);

			// View Model synchronisation
			ViewModelToView ();
		}


		/// <summary>
		/// Only bitmap backgrounds are tiled, and others are left as they are. Mutate comes first
		/// so the tile mode does not spread to other views that share the same drawable state.
		/// </summary>
		private void FixBackgoundRepeat(View view)
		{
			Drawable background = view.Background;
			if (background != null) {
				if (background is BitmapDrawable) {
					BitmapDrawable bmp = (BitmapDrawable) background;
					bmp.Mutate(); // make sure that we aren't sharing state anymore
					bmp.SetTileModeXY(Shader.TileMode.Repeat, Shader.TileMode.Repeat);
				}
			}
		}

		protected override void OnNewIntent (Intent intent)
		{
			base.OnNewIntent (intent);

			// Resends the current map, for example when the notification's open intent brings this
			// instance forward.
			SendDataToWear ();
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();

			// Listeners remove
			m_mainViewModel.PropertyChanged -= HandleViewModelPropertyChanged;
			m_tooglePlayPauseButton.Click -= HandleClick;
			UnregisterReceiver (m_notificationIntentReceiver);

			// Google API close
			if (m_googleApiClient != null && m_googleApiClient.IsConnected) {
				m_putDataMapRequest.DataMap.PutBoolean (Constants.CancelKey, true);
				m_needToCloseConnection = true;

				SendDataToWear ();
			}

			// Clear notifications
			NotificationManagerCompat.From (this).CancelAll ();
		}

		/// <summary>
		/// Receives the outcome of each PutDataItem from SendDataToWear. Results that cannot be
		/// cast are ignored. A failed final write is only logged, which leaves the connection open.
		/// </summary>
		public void OnResult (Java.Lang.Object result)
		{
			IDataApiDataItemResult dataResult = null;
			try 
			{
				dataResult = result.JavaCast<IDataApiDataItemResult>();
			}
			catch 
			{
				return;
			}

			if (!dataResult.Status.IsSuccess) 
			{
				Console.WriteLine ("Failed to set the data, status: " + dataResult.Status.StatusCode);   
			}
			else
			{
			   if (m_needToCloseConnection)
			   {
				   WearableClass.MessageApi.RemoveListener(m_googleApiClient, this);
				   m_googleApiClient.Disconnect();
			   }
			}
		}

		public void OnConnected (Bundle connectionHint)
		{
			Console.WriteLine ("on connected");
			// Registers for wearable messages, then pushes the current map so the wearable sees
			// state set before the connection existed.
			WearableClass.MessageApi.AddListener(m_googleApiClient, this);
			SendDataToWear ();
		}

		public void OnConnectionSuspended (int cause)
		{
			Console.WriteLine ("Connection suspended");
		}

		public void OnConnectionFailed (ConnectionResult result)
		{
			Console.WriteLine("Failed to connect to Google API Client");
		}

		public void OnMessageReceived (Android.Gms.Wearable.IMessageEvent messageEvent)
		{
			if (messageEvent != null) 
			{
				// Calling Equals on the constant means a null path just fails the comparison;
				// paths other than the two timer paths are ignored.
				if (Constants.StartTimerPath.Equals (messageEvent.Path)) 
				{
					if (m_mainViewModel != null) 
					{
						m_mainViewModel.Start ();
					}
				} 
				else if (Constants.StopTimerPath.Equals (messageEvent.Path) && (m_mainViewModel != null )) 
				{
					m_mainViewModel.Stop ();
				}
			}
		}

		/// <summary>
		/// Public entry points for starting and stopping; they do nothing until OnCreate has set
		/// the view model.
		/// </summary>
		public void StartTimer()
		{
			if (m_mainViewModel != null) 
			{
				m_mainViewModel.Start ();
			}
		}

		public void StopTimer()
		{
			if (m_mainViewModel != null) 
			{
				m_mainViewModel.Stop ();
			}
		}

		/// <summary>
		/// Synchronize view with view model
		/// </summary>
		private void ViewModelToView()
		{
			UpdateTimer ();
			UpdateMessage ();
			UpdatePlayPauseState ();
		}

		private void UpdateTimer()
		{
			// While the phase is Stop, neither the text nor the notifications are updated.
			if ((m_mainViewModel == null) || (m_mainViewModel.CurrentPhase.Descr == PomodoroPhase.Description.Stop)) {
				return;
			}

			m_timerTextView.Text = m_mainViewModel.ElapsedTimeForDisplay;

			PostLocalNotificationForTime (m_mainViewModel.ElapsedTimeForDisplay);

			// Trace: the first tick sends and the count becomes 1. Ticks two to six send nothing,
			// and the sixth sets the count to 6, which is reset to 0. The seventh tick sends
			// again. The local notification updates on every tick.
			if (m_updateTimeCount == 0) { // Update wearable every 6s
				PostWearableNotificationForTime (m_mainViewModel.ElapsedTimeForDisplay);
			}
			m_updateTimeCount++;
			if (m_updateTimeCount == 6) {
				m_updateTimeCount = 0;
			}
		}

		private void UpdateMessage()
		{
			if (m_mainViewModel == null) {
				return;
			}

			m_messageTextView.Text = m_mainViewModel.CurrentPhaseMessage;
			m_tooglePlayPauseButton.SetImageResource (GetPlayImageForState (m_mainViewModel.Running, m_mainViewModel.CurrentPhaseIndex));
			m_tomatoImage.SetImageResource (GetTomatoImageForState (m_mainViewModel.CurrentPhaseIndex));
			m_mainView.SetBackgroundColor (GetBackgroundColorForState (m_mainViewModel.CurrentPhaseIndex));

			// Vibration is requested only when the phase just left has index 1 or 3. The counter
			// is reset below so the next tick sends the time to the wearable at once.
			bool vibrate = (m_mainViewModel.PreviousPhaseIndex == 1) 
				|| (m_mainViewModel.PreviousPhaseIndex == 3);
			// Reset update time counter
			m_updateTimeCount = 0;

			// New notification => vibrate only if showing previous notification is finished (in other words, when it is a end of a phase)
			PostWearableNotificationForMessage (m_mainViewModel.CurrentPhaseMessage, 
				m_mainViewModel.CurrentPhaseIndex, 
				m_mainViewModel.ElapsedTimeForDisplay, 
				vibrate);
			PostLocalNotificationForMessage (m_mainViewModel.CurrentPhaseMessage, vibrate);
		}

		private void UpdatePlayPauseState()
		{
			if (m_mainViewModel == null) {
				return;
			}

			// Reset update time counter
			m_updateTimeCount = 0;

			// Update playpause button
			m_tooglePlayPauseButton.SetImageResource (GetPlayImageForState (m_mainViewModel.Running, m_mainViewModel.CurrentPhaseIndex));

			// Update Wearable
			PostWearableNotificationForRunningState (m_mainViewModel.Running);
		}

		/// <summary>
		/// Phases 0 and 1 toggle between pause and play by running state; phases 2 and 4 show stop,
		/// and phase 3 shows play_rest. Any other index returns -1.
		/// </summary>
		private int GetPlayImageForState(bool running, int phase)
		{
			int imageId = -1;
			switch (phase) {
			case 0:
			case 1:
				imageId = running ? Resource.Drawable.pause : Resource.Drawable.play;
				break;
			case 2:
				imageId = Resource.Drawable.stop;
				break;
			case 3:
				imageId = Resource.Drawable.play_rest;
				break;
			case 4:
				imageId = Resource.Drawable.stop;
				break;
			}
			return imageId;
		}

		/// <summary>
		/// Same phase grouping as the play image; an unknown phase gives -1.
		/// </summary>
		private int GetTomatoImageForState(int phase)
		{
			int imageId = -1;
			switch (phase) {
			case 0:
			case 1:
				imageId = Resource.Drawable.tomato_alt;
				break;
			case 2:
				imageId = Resource.Drawable.tomato_sad;
				break;
			case 3:
				imageId = Resource.Drawable.tomato;
				break;
			case 4:
				imageId = Resource.Drawable.tomato_sad_no_shadow;
				break;
			}
			return imageId;
		}

		/// <summary>
		/// Phases 2 and 4 share one color. An unknown phase returns the default Color value.
		/// </summary>
		private Color GetBackgroundColorForState(int phase)
		{
			switch (phase) {
			case 0:
			case 1:
					return new Color(147, 184, 62);
			case 2:
				return new Color(195, 31, 31);
			case 3:
				return new Color(30, 129, 194);
			case 4:
				return new Color(195, 31, 31);
			}
			return new Color();
		}

		/// <summary>
		/// Only phases 0 and 1 map to a drawable; every other phase returns 0.
		/// </summary>
		private int GetBackgroundImageForState(int phase)
		{
			switch (phase) {
			case 0:
			case 1:
					return Resource.Drawable.background;
			}
			return 0;
		}

		/// <summary>
		/// The builder is shared with PostLocalNotificationForTime, so the title set here stays on
		/// later time updates. Both methods post under the same tag and id, so they replace one
		/// notification.
		/// </summary>
		private void PostLocalNotificationForMessage(string message, bool vibrate)
		{

			// Build notification
			m_notificationBuilder.SetContentTitle (message);
			Notification notification = m_notificationBuilder.Build ();
			notification.ContentIntent = m_openPendingIntent;
			notification.Flags |= NotificationFlags.NoClear;

			if (vibrate) {
				// Vibrate and sound a little bit more
				notification.Vibrate = Constants.VIBRATION_PATTERN;
				// Phase 2 gets the splash sound; every other phase gets the eat sound.
				if (m_mainViewModel.CurrentPhaseIndex != 2) {
					notification.Sound = Android.Net.Uri.Parse (Constants.EAT_SOUND_PATH);
				} else {
					notification.Sound = Android.Net.Uri.Parse (Constants.SPLASH_SOUND_PATH);
				}
			}
			NotificationManagerCompat.From(this).Notify("notification", Constants.NotificationId, notification);
		}

		/// <summary>
		/// Writes phase, message, time and vibrate together, so the wearable gets them in one item.
		/// </summary>
		private void PostWearableNotificationForMessage(string message, int phase, string time, bool vibrate)
		{
			m_putDataMapRequest.DataMap.PutInt (Constants.PhaseKey, phase);
			m_putDataMapRequest.DataMap.PutString (Constants.MessageKey, message);
			m_putDataMapRequest.DataMap.PutString (Constants.TimeKey, time);
			m_putDataMapRequest.DataMap.PutBoolean (Constants.VibrateKey, vibrate);

			SendDataToWear ();
		}

		private void PostLocalNotificationForTime(string time)
		{
			m_notificationBuilder.SetContentText (time);
			Notification notification = m_notificationBuilder.Build ();
			notification.ContentIntent = m_openPendingIntent;
			notification.Flags |= NotificationFlags.NoClear;

			NotificationManagerCompat.From(this).Notify("notification", Constants.NotificationId, notification);
		}

		private void PostWearableNotificationForTime(string time)
		{
			m_putDataMapRequest.DataMap.PutString (Constants.TimeKey, time);
			// Clears vibrate so a stale true from the last phase change does not ride along on a
			// time update.
			m_putDataMapRequest.DataMap.PutBoolean (Constants.VibrateKey, false);

			SendDataToWear ();
		}

		private void PostWearableNotificationForRunningState(bool running)
		{
			m_putDataMapRequest.DataMap.PutBoolean (Constants.RunningKey, running);
			// Clears vibrate for the same reason as the time update.
			m_putDataMapRequest.DataMap.PutBoolean (Constants.VibrateKey, false);

			SendDataToWear ();
		}

		private void SendDataToWear()
		{
			if (m_googleApiClient.IsConnected) {
				// Snapshots the map's current values into a request, and the result arrives in
				// OnResult. While disconnected the data is only logged as dropped.
				PutDataRequest request = m_putDataMapRequest.AsPutDataRequest ();
				WearableClass.DataApi.PutDataItem (m_googleApiClient, request).SetResultCallback (this);
			} else {
				Console.WriteLine ("SendDataToWear(): No Google API Client connection");
			}
		}

		/// <summary>
		/// Rea change notification on View Model + Sets result in view
		/// </summary>
		private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Property names are matched as literal strings; any other name is ignored.
			switch (e.PropertyName) {
			case "ElapsedTime":
				UpdateTimer ();
				break;
			case "CurrentPhase":
				UpdateMessage ();
				break;
			case "Running":
				UpdatePlayPauseState ();
				break;
			}
		}

		/// <summary>
		/// Start or stop the timer according to its current state
		/// </summary>
		private void HandleClick (object sender, EventArgs e)
		{
			// Toggle play/pause button
			if (m_mainViewModel.Running == false) {
				// The click handler is attached in OnCreate after the view model is set, so it is
				// non-null here.
				m_mainViewModel.Start ();
			} else {
				m_mainViewModel.Stop ();
			}
		}
	}
}
