/*
 * Runs the pomodoro countdown over the phases from PomodoroPhaseFactory, using a
 * System.Timers.Timer that ticks every 200 ms. Every property change is posted to the UI thread
 * through ExtendedDispatcher. Start skips the NotStarted phase. Each tick then counts down the
 * current phase's TimeInterval, and GoToNextPhase moves on when it runs out. Stop halts the timer
 * and goes back to index 0. ElapsedTime holds the time left as a DateTime built from ticks.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using GalaSoft.MvvmLight;
using Android.App;
using Android.Content;

namespace Pomodoro.Base
{
	public class MainViewModel: ViewModelBase
	{
		/// <summary>
		/// Timer ticks arrive on pool threads, so notifications are posted to the UI thread; with
		/// no dispatcher Owner, none are raised at all.
		/// </summary>
		protected override void RaisePropertyChanged (string propertyName)
		{
			//so that we can read it on the appropriate thread
			ExtendedDispatcher.Dispatcher.BeginInvoke(new System.Action (()=>{base.RaisePropertyChanged(propertyName);}));
		}

		private List<PomodoroPhase> m_pomodoroPhases;

		private Timer m_timer;
		private DateTime m_elapsedTime;
		private long m_tickCount;
		private bool m_running;
		private int m_currentPhaseIndex;
		private int m_previousPhaseIndex;
		private PomodoroPhase m_currentPhase;

		public MainViewModel ()
		{
			m_pomodoroPhases = PomodoroPhaseFactory.GetPhases ();

			CurrentPhaseIndex = 0;
			//should NOT call GoToNextphase because it generates a second event thread from the Dispatcher
			m_currentPhase = m_pomodoroPhases [m_currentPhaseIndex];
			// Milliseconds times 10,000 ticks per millisecond; for example, the 1,500,000 ms first
			// phase gives 00:25:00 past DateTime.MinValue.
			ElapsedTime = new DateTime(m_currentPhase.TimeInterval * TimeSpan.TicksPerMillisecond);
		}

		public void Start()
		{
			if (Running)
				return;
			if (m_currentPhase.Descr == PomodoroPhase.Description.NotStarted)
				GoToNextPhase();
			Running = true;
			m_timer = new Timer();
			m_timer.Interval = 200;
			m_timer.Elapsed += TimerTick;
			m_timer.Start();
		}

		public void Stop()
		{
			if (m_timer == null || !Running) 
				return;
			m_timer.Elapsed -= TimerTick;
			m_timer.Stop ();
			Running = false;

			// With -1, GoToNextPhase computes -1 + 1 = 0 and lands on the NotStarted phase.
			// PreviousPhaseIndex then reads -1.
			CurrentPhaseIndex = -1;
			GoToNextPhase ();
		}
		#region properties

		public DateTime ElapsedTime
		{
			get { return m_elapsedTime; }
			set
			{
				m_elapsedTime = value;
				RaisePropertyChanged("ElapsedTime");
			}
		}

		public string ElapsedTimeForDisplay
		{
			get
			{
				// Only minutes and seconds are shown, so 25 minutes prints as "25'00". This
				// property raises no notification of its own.
				return string.Format("{0:00}'{1:00}", m_elapsedTime.Minute, m_elapsedTime.Second);
			}
		}

		public PomodoroPhase CurrentPhase
		{
			get { return m_currentPhase; }
			set
			{
				m_currentPhase = value;
				RaisePropertyChanged("CurrentPhase");
			}
		}


		public int CurrentPhaseIndex
		{
			get { return m_currentPhaseIndex; }
			set
			{
				// The old index is saved before it is overwritten, so PreviousPhaseIndex reflects
				// the last assignment.
				m_previousPhaseIndex = m_currentPhaseIndex;
				m_currentPhaseIndex = value;
				RaisePropertyChanged("CurrentPhaseIndex");
			}
		}

		public int PreviousPhaseIndex
		{
			get { return m_previousPhaseIndex;}
		}

		public string CurrentPhaseMessage
		{
			get { return m_currentPhase.Message; }
		}

		public bool Running
		{
			get
			{
				return m_running;
			}
			set
			{
				m_running = value;
				RaisePropertyChanged("Running");
			}
		}
		#endregion

		#region private

		void GoToNextPhase()
		{
			m_tickCount = 0;
			//switch to next phase/index
			CurrentPhaseIndex = (m_currentPhaseIndex < m_pomodoroPhases.Count - 1) ? m_currentPhaseIndex + 1 : 1;
			CurrentPhase = m_pomodoroPhases[m_currentPhaseIndex];
			//easier to use ticks->convert milliseconds to ticks
			ElapsedTime = new DateTime(m_currentPhase.TimeInterval * TimeSpan.TicksPerMillisecond);
		}
		#endregion
		#region callback methods

		void TimerTick(object sender, ElapsedEventArgs e)
		{
			m_tickCount++;

			// Elapsed time is tick count times interval, not wall clock; for example, 5 ticks ×
			// 200 ms = 1,000 ms.
			long timeElapsed = m_tickCount * (long)m_timer.Interval * TimeSpan.TicksPerMillisecond;
			long timeLeft = (m_currentPhase.TimeInterval * TimeSpan.TicksPerMillisecond) - timeElapsed;

			// A 2,000 ms animation phase runs out on the 10th tick.
			if (timeLeft <= 0)
				GoToNextPhase();
			else
				ElapsedTime = new DateTime(timeLeft);
		}
		#endregion

	}
}
