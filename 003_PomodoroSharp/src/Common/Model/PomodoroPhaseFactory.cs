/*
 * Builds a new list of five phases on each call. Index 0 is NotStarted, followed by Focus
 * (1,500,000 ms = 25 minutes), a 2-second Animation, a 5-minute SmallBreak and another 2-second
 * Animation. Each phase's Index is left at 0.
 */
using System.Collections.Generic;

namespace Pomodoro.Base
{
	public static class PomodoroPhaseFactory
	{
		public static List<PomodoroPhase> GetPhases ()
		{
			var Phases = new List<PomodoroPhase> ();

			PomodoroPhase initPhase = new PomodoroPhase () {
				Descr = PomodoroPhase.Description.NotStarted,
				Message = "Start Focus",
				TimeInterval = 1500 * 1000
			};

			PomodoroPhase Focus1 = new PomodoroPhase () {
				Descr = PomodoroPhase.Description.Focus,
				Message = "Focus",
				TimeInterval = 1500 * 1000
			};

			PomodoroPhase focus1Animation = new PomodoroPhase () {
				Descr = PomodoroPhase.Description.Animation,
				Message = "Focus",
				TimeInterval = 2000
			};

			PomodoroPhase Break1 = new PomodoroPhase () {
				Descr = PomodoroPhase.Description.SmallBreak,
				Message = "Break",
				TimeInterval = 5 * 60 * 1000
			};

			PomodoroPhase break1Animation = new PomodoroPhase () {
				Descr = PomodoroPhase.Description.Animation,
				Message = "Break",
				TimeInterval = 2000
			};

			// The order of the Add calls is the phase order. MainViewModel starts at index 0 and
			// loops over indices 1 to 4.
			Phases.Add (initPhase);
			Phases.Add (Focus1);
			Phases.Add (focus1Animation);
			Phases.Add (Break1);
			Phases.Add (break1Animation);

			return Phases;
		}
	}
}
