/*
 * Plain data for one step of the cycle: its kind, a display message, an index and its length in
 * milliseconds.
 */
using System;
namespace Pomodoro.Base
{
	public class PomodoroPhase
	{
		public PomodoroPhase ()
		{
		}

		public enum Description
		{
			NotStarted, Focus, SmallBreak, LongBreak, Animation, Stop
		}

		public int Index
		{
			get;
			set;
		}

		public Description Descr
		{
			get;
			set;
		}

		public string Message
		{
			get;
			set;
		}

		public int TimeInterval
		{
			get;
			set;
		}

	}
}
