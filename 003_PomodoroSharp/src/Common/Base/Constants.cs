/*
 * Shared constants: the "/pomodoro" message paths, the keys for data items, the intent action
 * names, raw sound resource URIs and a vibration pattern.
 */
namespace Pomodoro.Base
{
	public static class Constants
	{


		//Wear constants
		public const int NotificationId = 1000;
		public const string PomodoroPath = "/pomodoro/pomodoro-path";

		public const string StartTimerPath = "/pomodoro/start-timer";
		public const string StopTimerPath = "/pomodoro/stop-timer";
		public const string OpenMobileAppPath = "/pomodoro/open-mobile-app";
		public const string BackgroundImageKey = "bg";
		public const string MessageKey = "message";
		public const string TimeKey = "time";
		public const string RunningKey = "running";
		public const string VibrateKey = "vibrate";
		public const string CancelKey = "cancel";
		public const string PhaseKey = "phase";

		//actions
		public const string ACTION_START_TIMER = "ch.ixsavik.android.pomodoro.START_TIMER";
		public const string ACTION_STOP_TIMER = "ch.ixsavik.android.pomodoro.STOP_TIMER";
		public const string ACTION_OPEN = "ch.ixsavik.android.pomodoro.OPEN";

		public const string SPLASH_SOUND_PATH = "android.resource://ch.ixsavik.android.pomodoro/raw/splash";
		public const string EAT_SOUND_PATH = "android.resource://ch.ixsavik.android.pomodoro/raw/eat";
		/// <summary>
		/// An array cannot be const, so this is a static field holding two values, 50 and 2000.
		/// </summary>
		public static long[] VIBRATION_PATTERN = new long[] { 50, 2000 };


	}
}
