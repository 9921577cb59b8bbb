/*
 * Checks the watch through the host: its notification follows the phone's phase with a background
 * and one action whose icon changes with the phase, that action drives the phone timer, and
 * unpairing cuts the link between the two.
 */
using Xunit;

namespace Pomodoro.Tests
{
	public class WatchTests : HostTests
	{
		[Fact]
		public void TheWatchNotificationFollowsThePhone()
		{
			Assert.Contains("notification: Start Focus | 25'00 | background focus_bg | action Play ic_action_play_green", Run("watch"));
			Assert.Contains("notification: Focus | 25'00 | background focus_bg | action Reset ic_action_stop_green", Run("tap", "watch"));

			string focusEnd = EndPhaseAndLook("watch");
			Assert.Contains("[watch] vibrates 50,2000", focusEnd);
			Assert.Contains("notification: Focus | ", focusEnd);
			// At the end of Focus the watch shows the animation background and a red Reset icon;
			// the wait that follows lets this phase give way to Break.
			Assert.Contains("background animation1_bg | action Reset ic_action_stop_red", focusEnd);
			Assert.Contains("notification: Break | 0", Run("wait 3", "watch"));
			Assert.Contains("background break_bg | action Reset ic_action_stop_blue", Run("watch"));
			Assert.Contains("notification: Start Focus | 25'00 | background focus_bg | action Play ic_action_play_green", Run("tap", "watch"));
		}

		[Fact]
		public void TheWatchActionStartsAndResetsThePhoneTimer()
		{
			Assert.Contains("chronoMessageTextView: Focus", Run("action", "phone"));
			Assert.Contains("action Reset", Run("watch"));

			Assert.Contains("chronoMessageTextView: Start Focus", Run("action", "phone"));
		}

		[Fact]
		public void TheWatchActionOutOfRangeLeavesThePhoneTimerAsItWas()
		{
			string before = Run("phone");

			// Unpairing sets Paired false on both devices, so Connected is null, and the action
			// must leave the phone's output unchanged.
			Assert.Equal(before, Run("unpair", "action", "phone"));
		}

		[Fact]
		public void TheWatchAppOpensThePhoneAppOrSaysThePhoneIsOutOfRange()
		{
			Assert.Contains("[phone] no app open", Run("back", "phone"));
			string opened = Run("watch-app", "phone", "watch");
			Assert.Contains("[phone] MainActivity", opened);
			Assert.Contains("[watch] no app open", opened);

			string outOfRange = Run("unpair", "watch-app", "watch");
			// In both cases the watch ends with no app open; out of range it only shows this
			// toast.
			Assert.Contains("[watch] toast: NotificationActivity: Watch not connected", outOfRange);
			Assert.Contains("[watch] no app open", outOfRange);
		}
	}
}
