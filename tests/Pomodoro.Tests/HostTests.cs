using System;
using System.IO;
using System.Threading;
using Android.Devices;
using AndroidHost;
using Pomodoro.Base;

namespace Pomodoro.Tests
{
	// Drives the paired phone and watch as a person does through AndroidHost, and reads what it prints
	public abstract class HostTests : IDisposable
	{
		readonly StringWriter m_text = new StringWriter();
		readonly TextWriter m_output;
		protected readonly Host m_host;

		protected HostTests()
		{
			// The synchronized wrapper locks on itself, so the lock on m_output below keeps device
			// output out while the text is cleared or read.
			m_output = TextWriter.Synchronized(m_text);
			m_host = new Host(m_output);
		}

		// What the devices printed while the commands ran
		protected string Run(params string[] commands)
		{
			lock (m_output)
				m_text.GetStringBuilder().Clear();
			foreach (string command in commands)
				m_host.Execute(command);
			lock (m_output)
				return m_text.ToString();
		}

		// Lets the phone's current phase run out, then looks at the device
		protected string EndPhaseAndLook(string device)
		{
			// Run with no commands only clears the text printed so far.
			Run();
			MainViewModelTests.EndPhase(ViewModelProvider.Instance.MainViewModel);
			// Gives the phase change time to reach the UI through the dispatcher before the device
			// is shown.
			Thread.Sleep(500);
			m_host.Execute(device);
			lock (m_output)
				return m_text.ToString();
		}

		public void Dispose()
		{
			// Stops the shared view model and closes the app on the UI thread, so the next test
			// starts from a stopped timer.
			UiThread.Run(() =>
			{
				ViewModelProvider.Instance.MainViewModel.Stop();
				m_host.Phone.Top?.Finish();
			});
		}
	}
}
