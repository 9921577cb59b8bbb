// Stand-in for the devices that host the two apps, the phone and the watch, and for Android's one UI
// thread of the process. A device is one app (its assembly), a node id, its posted notifications, its
// activities, its running services and its registered receivers; two devices may be paired.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Wearable;

namespace Android.Devices
{
	// The UI thread: lifecycle calls and every callback run on it, one at a time
	public static class UiThread
	{
		static readonly BlockingCollection<System.Action> s_queue = new BlockingCollection<System.Action>();
		static readonly object s_lock = new object();
		static int s_pending;
		static Exception s_crash;
		static readonly Thread s_thread = StartThread();

		static Thread StartThread()
		{
			var thread = new Thread(Loop) { IsBackground = true, Name = "main" };
			thread.Start();
			return thread;
		}

		public static bool IsCurrent
		{
			get { return Thread.CurrentThread == s_thread; }
		}

		public static void Post(System.Action action)
		{
			lock (s_lock)
				s_pending++;
			s_queue.Add(action);
		}

		static void Loop()
		{
			foreach (System.Action action in s_queue.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("FATAL EXCEPTION: main\n" + e);
					s_crash = e;
				}
				lock (s_lock)
				{
					s_pending--;
					Monitor.PulseAll(s_lock);
				}
			}
		}

		// Runs the action on the UI thread, then waits until the thread has nothing left to do
		public static void Run(System.Action action)
		{
			Post(action);
			WaitIdle();
		}

		// Waits until the UI thread has nothing left to do; throws what crashed on it meanwhile
		public static void WaitIdle()
		{
			lock (s_lock)
			{
				while (s_pending > 0)
					Monitor.Wait(s_lock);
				Exception crash = Interlocked.Exchange(ref s_crash, null);
				if (crash != null)
					throw new InvalidOperationException("The app crashed: " + crash.Message, crash);
			}
		}
	}

	public class Device : INode
	{
		const string BindListener = "com.google.android.gms.wearable.BIND_LISTENER";

		readonly List<Activity> m_activities = new List<Activity>();
		readonly Dictionary<Type, Service> m_services = new Dictionary<Type, Service>();
		readonly Assembly m_app;
		readonly TextWriter m_output;
		Device m_other;
		bool m_paired;

		public Device(string name, Assembly app, TextWriter output)
		{
			Name = name;
			Id = name + "-node";
			m_app = app;
			m_output = output;
			Resources = new Resources(app);
			ApplicationContext = new Context();
			ApplicationContext.Attach(this);
		}

		public string Name { get; private set; }
		public string Id { get; private set; }
		public Resources Resources { get; private set; }
		public Context ApplicationContext { get; private set; }

		// Posted notifications by tag and id
		public Dictionary<(string, int), Notification> Notifications { get; } = new Dictionary<(string, int), Notification>();
		internal List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers { get; } = new List<(BroadcastReceiver, IntentFilter, Context)>();
		internal List<IMessageApiMessageListener> MessageListeners { get; } = new List<IMessageApiMessageListener>();

		public void PairWith(Device other)
		{
			m_other = other;
			other.m_other = this;
			Paired = true;
		}

		// In range of the other device, or not
		public bool Paired
		{
			get { return m_paired; }
			set { m_paired = m_other.m_paired = value; }
		}

		// The other device while the two are paired
		public Device Connected
		{
			get { return m_paired ? m_other : null; }
		}

		// The activity on top, if the app is open
		public Activity Top
		{
			get { return m_activities.LastOrDefault(); }
		}

		// Prints what the device shows for a moment: a toast, a vibration, a sound
		internal void Show(string what)
		{
			m_output.WriteLine("[" + Name + "] " + what);
		}

		public void Launch()
		{
			StartActivity(new Intent(ApplicationContext, m_app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
		}

		internal void StartActivity(Intent intent)
		{
			Activity top = Top;
			if (top != null && top.GetType() == intent.Component && intent.Component.GetCustomAttribute<ActivityAttribute>().LaunchMode == LaunchMode.SingleTop)
			{
				top.OnNewIntent(intent);
				return;
			}
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Attach(this);
			m_activities.Add(activity);
			activity.OnCreate(null);
			activity.OnStart();
		}

		internal void Finish(Activity activity)
		{
			m_activities.Remove(activity);
			activity.OnStop();
			activity.OnDestroy();
		}

		// The services whose [IntentFilter] lists the action, each created when first needed
		IEnumerable<Service> ServicesFor(string action)
		{
			var services = new List<Service>();
			foreach (Type type in m_app.GetTypes().Where(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action))))
			{
				Service service;
				if (!m_services.TryGetValue(type, out service))
				{
					service = (Service)Activator.CreateInstance(type);
					service.Attach(this);
					m_services[type] = service;
					service.OnCreate();
				}
				services.Add(service);
			}
			return services;
		}

		internal IEnumerable<WearableListenerService> ListenerServices()
		{
			return ServicesFor(BindListener).Cast<WearableListenerService>();
		}

		internal void StartService(Intent intent)
		{
			foreach (Service service in ServicesFor(intent.Action))
				service.OnStartCommand(intent, 0, 1);
		}

		internal void Notify(string tag, int id, Notification notification)
		{
			Notifications[(tag, id)] = notification;
			if (notification.Vibrate != null)
				Show("vibrates " + string.Join(",", notification.Vibrate));
			if (notification.Sound != null)
			{
				string sound = notification.Sound.Path.TrimStart('/');
				Resources.Open(sound).Dispose();
				Show("plays " + sound);
			}
		}
	}
}
