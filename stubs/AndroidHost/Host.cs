// Stand-in for a paired phone and watch in a person's hands: it boots the two devices in one process,
// opens the phone app, and takes a person's commands, one a line, printing what the devices show.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Devices;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public class Host
	{
		readonly TextWriter m_output;

		public Host(TextWriter output)
		{
			m_output = output;
			Phone = new Device("phone", typeof(Pomodoro.Mobile.MainActivity).Assembly, output);
			Watch = new Device("watch", typeof(Pomodoro.Wear.NotificationActivity).Assembly, output);
			Phone.PairWith(Watch);
			UiThread.Run(Phone.Launch);
		}

		public Device Phone { get; private set; }
		public Device Watch { get; private set; }

		public static void Main()
		{
			var host = new Host(Console.Out);
			string line;
			while ((line = Console.ReadLine()) != null && host.Execute(line))
			{
			}
		}

		// Carries out one command, then waits until the UI thread has nothing left to do; false for quit
		public bool Execute(string line)
		{
			string[] words = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			switch (words.FirstOrDefault())
			{
			case "phone":
				UiThread.Run(() => Show(Phone));
				break;
			case "watch":
				UiThread.Run(() => Show(Watch));
				break;
			case "tap":
				Do(() => Phone.Top?.FindViewById(Pomodoro.Mobile.Resource.Id.chronoPlayButton), button => button.PerformClick());
				break;
			case "open":
				Do(() => Phone.Notifications.Values.FirstOrDefault(), notification => notification.ContentIntent.Send());
				break;
			case "action":
				Do(() => Watch.Notifications.Values.FirstOrDefault()?.Actions.FirstOrDefault(), action => action.ActionIntent.Send());
				break;
			case "watch-app":
				UiThread.Run(Watch.Launch);
				break;
			case "broadcast":
				Do(() => words.ElementAtOrDefault(1), action => Phone.ApplicationContext.SendBroadcast(new Intent(action)));
				break;
			case "back":
				Do(() => Phone.Top, activity => activity.Finish());
				break;
			case "unpair":
				Phone.Paired = false;
				break;
			case "pair":
				Phone.Paired = true;
				break;
			case "wait":
				Thread.Sleep(1000 * int.Parse(words.ElementAtOrDefault(1) ?? "1"));
				UiThread.WaitIdle();
				break;
			case "quit":
				return false;
			default:
				m_output.WriteLine("commands: phone, watch, tap, open, action, watch-app, broadcast ACTION, back, unpair, pair, wait N, quit");
				break;
			}
			return true;
		}

		// Finds the target on the UI thread, and acts on it there
		void Do<T>(Func<T> target, Action<T> action) where T : class
		{
			UiThread.Run(() =>
			{
				T found = target();
				if (found == null)
					m_output.WriteLine("nothing there to do that with");
				else
					action(found);
			});
		}

		void Show(Device device)
		{
			Activity top = device.Top;
			m_output.WriteLine("[" + device.Name + "] " + (top == null ? "no app open" : top.GetType().Name));
			foreach (View view in top == null ? new View[0] : top.Views.Where(v => v.Id != 0))
			{
				string shown = (view as TextView)?.Text ?? (view as ImageView)?.Drawable?.Name ?? view.BackgroundColor?.ToString();
				m_output.WriteLine("  " + device.Resources.GetResourceName(view.Id).Substring("id/".Length) + ": " + shown);
			}
			if (device.Notifications.Count == 0)
				m_output.WriteLine("  no notification");
			foreach (Notification notification in device.Notifications.Values)
			{
				string shown = "  notification: " + notification.Title + " | " + notification.Text;
				if (notification.Background != null)
					shown += " | background " + notification.Background.Name;
				foreach (Notification.Action action in notification.Actions)
					shown += " | action " + action.Title + " " + device.Resources.GetDrawableName(action.Icon);
				if (notification.Vibrate != null)
					shown += " | vibration " + string.Join(",", notification.Vibrate);
				if (notification.Sound != null)
					shown += " | sound " + notification.Sound;
				m_output.WriteLine(shown);
			}
		}
	}
}
