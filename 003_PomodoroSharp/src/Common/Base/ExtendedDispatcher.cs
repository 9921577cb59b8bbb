/*
 * Lazily creates one shared dispatcher that runs actions on the Owner activity's UI thread; while
 * Owner is null, actions are silently dropped.
 */
using System;
using Android.App;

namespace Pomodoro.Base
{
	public class ExtendedDispatcher
	{
		private static ExtendedDispatcher m_dispatcher;

		public ExtendedDispatcher()
		{
		}

		public Activity Owner
		{
			get;
			set;
		}

		public static ExtendedDispatcher Dispatcher
		{
			get
			{
				if (m_dispatcher == null)
				{
					m_dispatcher = new ExtendedDispatcher();
				}
				return m_dispatcher;
			}
		}

		public void BeginInvoke(System.Action action)
		{
			if (Owner != null)
				Owner.RunOnUiThread(action);
		}
	}
}
