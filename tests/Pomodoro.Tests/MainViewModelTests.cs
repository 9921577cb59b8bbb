/*
 * Exercises MainViewModel on its own, with no devices: each test gets a fresh view model, starts
 * it and checks phase, message and shown time. Private state is reached by reflection (m_timer
 * read, m_tickCount written), so renaming those fields breaks these tests at run time, not at
 * build.
 */
using System.Reflection;
using System.Threading;
using Pomodoro.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pomodoro.Tests
{
	public class MainViewModelTests
	{
		readonly MainViewModel m_viewModel = new MainViewModel();

		object Field(string name)
		{
			return typeof(MainViewModel).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_viewModel);
		}

		// Lets the current phase run out at the timer's next tick, rather than wait for it, and waits for the phase that follows
		internal static void EndPhase(MainViewModel viewModel)
		{
			int phaseIndex = viewModel.CurrentPhaseIndex;
			// Writes the phase's TimeInterval divided by 200, less one, into the private tick
			// count; an interval of 1000 gives 4.
			typeof(MainViewModel).GetField("m_tickCount", BindingFlags.NonPublic | BindingFlags.Instance)
				.SetValue(viewModel, PomodoroPhaseFactory.GetPhases()[phaseIndex].TimeInterval / 200L - 1);
			// Polls every 20 ms at most 150 times, about three seconds, and stops once the index
			// moves; if it never moves the method just returns and the caller's assertion reports
			// it.
			for (int i = 0; i < 150 && viewModel.CurrentPhaseIndex == phaseIndex; i++)
				Thread.Sleep(20);
		}

		void EndPhase(int nextPhaseIndex)
		{
			EndPhase(m_viewModel);
			Assert.Equal(nextPhaseIndex, m_viewModel.CurrentPhaseIndex);
		}

		[Fact]
		public void StartLeavesStartFocusForFocusAndASecondStartChangesNothing()
		{
			Assert.Equal("Start Focus", m_viewModel.CurrentPhaseMessage);
			m_viewModel.Start();
			object timer = Field("m_timer");
			Assert.True(m_viewModel.Running);
			Assert.Equal(PomodoroPhase.Description.Focus, m_viewModel.CurrentPhase.Descr);
			Assert.Equal("Focus", m_viewModel.CurrentPhaseMessage);

			m_viewModel.Start();
			m_viewModel.Stop();

			Assert.Same(timer, Field("m_timer"));
		}

		[Fact]
		public void StopGoesBackToStartFocus()
		{
			m_viewModel.Start();
			Thread.Sleep(1100);
			Assert.NotEqual("25'00", m_viewModel.ElapsedTimeForDisplay);

			m_viewModel.Stop();

			Assert.False(m_viewModel.Running);
			Assert.Equal(0, m_viewModel.CurrentPhaseIndex);
			Assert.Equal("Start Focus", m_viewModel.CurrentPhaseMessage);
			Assert.Equal("25'00", m_viewModel.ElapsedTimeForDisplay);
		}

		[Fact]
		public void TheEndOfAPhaseMovesToTheNextAndAfterTheLastToFocus()
		{
			m_viewModel.Start();
			// Start leaves index 1, so the order checked is 1, 2, 3, 4 and then back to 1, not to
			// 0, where Stop puts it.
			EndPhase(2);
			Assert.Equal(PomodoroPhase.Description.Animation, m_viewModel.CurrentPhase.Descr);
			EndPhase(3);
			Assert.Equal("Break", m_viewModel.CurrentPhaseMessage);
			Assert.NotEqual("00'00", m_viewModel.ElapsedTimeForDisplay);
			EndPhase(4);
			EndPhase(1);
			Assert.Equal(PomodoroPhase.Description.Focus, m_viewModel.CurrentPhase.Descr);
			Assert.True(m_viewModel.Running);
			m_viewModel.Stop();
		}
	}
}
