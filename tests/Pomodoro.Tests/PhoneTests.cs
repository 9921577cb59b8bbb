/*
 * Checks the phone app through the host's printed text: each test issues commands, then looks for
 * lines printed for the phone, the watch, vibrations and sounds. Matching is by substring, so a
 * prefix such as 24'5 accepts any second in that span, and line order is not checked.
 */
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Devices;
using Xunit;

namespace Pomodoro.Tests
{
	public class PhoneTests : HostTests
	{
		/// <summary>
		/// Host commands that send an intent with this action through the phone's SendBroadcast.
		/// </summary>
		const string StartTimer = "broadcast ch.ixsavik.android.pomodoro.START_TIMER";
		const string StopTimer = "broadcast ch.ixsavik.android.pomodoro.STOP_TIMER";

		static void AssertShows(string shown, params string[] lines)
		{
			foreach (string line in lines)
				Assert.Contains(line, shown);
		}

		[Fact]
		public void OpeningTheAppShowsStartFocus()
		{
			AssertShows(Run("phone"), "[phone] MainActivity", "mainView: 147,184,62", "chronoMessageTextView: Start Focus",
				"chronoTextView: 25'00", "chronoPlayButton: play", "tomatoImage: tomato_alt", "notification: Start Focus | 25'00");
		}

		[Fact]
		public void TheButtonStartsTheTimerAndResetsIt()
		{
			string running = Run("tap", "wait 2", "phone");
			AssertShows(running, "chronoMessageTextView: Focus", "chronoPlayButton: pause", "chronoTextView: 24'5");

			AssertShows(Run("tap", "phone"), "chronoMessageTextView: Start Focus", "chronoTextView: 25'00", "chronoPlayButton: play");
		}

		[Fact]
		public void ThePhasesFollowEachOtherWithTheirImagesColoursAndSounds()
		{
			Run("tap");
			AssertShows(EndPhaseAndLook("phone"), "[phone] vibrates 50,2000", "[phone] plays raw/splash",
				"chronoMessageTextView: Focus", "mainView: 195,31,31", "chronoPlayButton: stop", "tomatoImage: tomato_sad");
			// The wait lets the phase after Focus run out by itself; the newline after tomato
			// keeps tomato_alt and the sad images from matching.
			AssertShows(Run("wait 3", "phone"), "chronoMessageTextView: Break", "mainView: 30,129,194",
				"chronoPlayButton: play_rest", "tomatoImage: tomato\n", "notification: Break | 0");

			string breakEnd = EndPhaseAndLook("phone");
			AssertShows(breakEnd, "[phone] vibrates 50,2000", "[phone] plays raw/eat", "mainView: 195,31,31", "tomatoImage: tomato_sad_no_shadow");
			Assert.DoesNotContain("splash", breakEnd);
			AssertShows(Run("wait 3", "phone"), "chronoMessageTextView: Focus", "mainView: 147,184,62",
				"chronoPlayButton: pause", "tomatoImage: tomato_alt", "notification: Focus | 2");
		}

		[Fact]
		public void TheNotificationFollowsTheTimerAndTappingItBringsTheAppForward()
		{
			string running = Run("tap", "wait 2", "phone");
			// The regex takes the rest of the chronoTextView line, so the notification must show
			// exactly the time the screen showed.
			string time = Regex.Match(running, "chronoTextView: (.*)").Groups[1].Value;
			AssertShows(running, "notification: Focus | " + time);
			Run("tap");
			Activity app = m_host.Phone.Top;
			// Cancelling the watch notifications first means the Start Focus seen on the watch
			// afterwards was posted after the open command.
			UiThread.Run(() => ((NotificationManager)m_host.Watch.ApplicationContext.GetSystemService(Context.NotificationService)).CancelAll());

			AssertShows(Run("open", "watch"), "notification: Start Focus");
			// Device.StartActivity hands an intent for the top activity's own type to OnNewIntent
			// only when that type's launch mode is SingleTop; otherwise a new activity would be on
			// top.
			Assert.Same(app, m_host.Phone.Top);
		}

		[Fact]
		public void BroadcastsStartAndStopTheTimer()
		{
			AssertShows(Run(StartTimer, "phone"), "chronoMessageTextView: Focus", "chronoPlayButton: pause");

			AssertShows(Run(StopTimer, "phone"), "chronoMessageTextView: Start Focus", "chronoTextView: 25'00", "chronoPlayButton: play");
		}

		[Fact]
		public void StopTimerWhileTheTimerIsNotRunningChangesNothing()
		{
			string before = Run("phone", "watch");

			// Whole-output equality, so any toast, vibration or notification change caused by the
			// broadcast fails the test.
			Assert.Equal(before, Run(StopTimer, "phone", "watch"));
		}

		[Fact]
		public void ClosingTheAppClearsTheNotificationsOnThePhoneAndTheWatch()
		{
			string closed = Run("back", "phone", "watch");

			AssertShows(closed, "[phone] no app open\n  no notification", "[watch] no app open\n  no notification");
		}
	}
}
