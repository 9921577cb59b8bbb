// Stand-in for Android's Android.Content (contexts, intents, broadcasts), Android.Content.PM,
// Android.Content.Res (an app's resources, read from the app's embedded Resources/ folder),
// Android.OS.Bundle and Android.Net.Uri, with the members that the Pomodoro apps use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Devices;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public const string NotificationService = "notification";

		// The device that this context runs on
		public Device Device { get; private set; }

		internal void Attach(Device device)
		{
			Device = device;
		}

		public Android.Content.Res.Resources Resources
		{
			get { return Device.Resources; }
		}

		public Context ApplicationContext
		{
			get { return Device.ApplicationContext; }
		}

		public string GetString(int resId)
		{
			return Resources.GetString(resId);
		}

		public void StartActivity(Intent intent)
		{
			Device.StartActivity(intent);
		}

		public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			Device.Receivers.Add((receiver, filter, this));
			// Matching is by action alone in this stub, unlike Android's IntentFilter, which also
			// checks categories and data.
			return null;
		}

		public void UnregisterReceiver(BroadcastReceiver receiver)
		{
			Device.Receivers.RemoveAll(r => r.Receiver == receiver);
		}

		public void SendBroadcast(Intent intent)
		{
			foreach (var registered in Device.Receivers.Where(r => r.Filter.Actions.Contains(intent.Action)).ToList())
				UiThread.Post(() => registered.Receiver.OnReceive(registered.Context, intent));
		}

		public Java.Lang.Object GetSystemService(string name)
		{
			// Only the notification service is given, as a new manager each call. Any other name
			// gives null here, where Android returns the named service.
			return name == NotificationService ? new Android.App.NotificationManager(Device) : null;
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456
	}

	public class Intent : Java.Lang.Object
	{
		public Intent(string action)
		{
			Action = action;
		}

		public Intent(Context packageContext, Type type)
		{
			Component = type;
		}

		/// <summary>
		/// The data URI is dropped in this stub, unlike Android's Intent, which keeps it as the
		/// intent's data.
		/// </summary>
		public Intent(string action, Android.Net.Uri uri, Context packageContext, Type type)
		{
			Action = action;
			Component = type;
		}

		public string Action { get; private set; }

		// The class of the activity or service that the intent names
		public Type Component { get; private set; }

		/// <summary>
		/// The flags are ignored here, unlike Android, where AddFlags adds them to the intent.
		/// </summary>
		public Intent AddFlags(ActivityFlags flags)
		{
			return this;
		}

		public override string ToString()
		{
			return "Intent { act=" + Action + " }";
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter(string action)
		{
			Actions.Add(action);
		}

		public List<string> Actions { get; } = new List<string>();

		public void AddAction(string action)
		{
			Actions.Add(action);
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class BroadcastReceiverAttribute : Attribute
	{
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple, SingleTop
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128
	}

	public enum ScreenOrientation
	{
		Portrait = 1
	}
}

namespace Android.Content.Res
{
	// An app's resources: each id is named through the app's own Resource class, and each resource
	// is read from the app's embedded Resources/ folder (logical names such as layout/activity_main.xml)
	public class Resources : Java.Lang.Object
	{
		readonly Assembly m_app;
		readonly Type m_resource;

		public Resources(Assembly app)
		{
			m_app = app;
			m_resource = app.GetTypes().First(t => t.Name == "Resource" && !t.IsNested);
		}

		// "drawable/tomato" for Resource.Drawable.tomato
		public string GetResourceName(int resId)
		{
			foreach (Type type in m_resource.GetNestedTypes())
				foreach (FieldInfo field in type.GetFields())
					if (field.FieldType == typeof(int) && (int)field.GetValue(null) == resId)
						return type.Name.ToLowerInvariant() + "/" + field.Name;
			throw new NotFoundException("Resource ID #0x" + resId.ToString("x"));
		}

		public int GetIdentifier(string name, string defType)
		{
			Type type = m_resource.GetNestedTypes().First(t => t.Name.ToLowerInvariant() == defType);
			return (int)type.GetField(name).GetValue(null);
		}

		// The file of a resource, by its name without extension: "raw/eat"
		public Stream Open(string name)
		{
			string file = m_app.GetManifestResourceNames().FirstOrDefault(n => Path.ChangeExtension(n, null) == name);
			if (file == null)
				throw new NotFoundException("Resource not found: " + name);
			return m_app.GetManifestResourceStream(file);
		}

		public string GetString(int resId)
		{
			string name = GetResourceName(resId).Substring("string/".Length);
			XDocument strings = XDocument.Load(Open("values/strings"));
			return strings.Root.Elements("string").First(s => (string)s.Attribute("name") == name).Value;
		}

		// The drawable's name, once its file is found
		public string GetDrawableName(int resId)
		{
			string name = GetResourceName(resId);
			Open(name).Dispose();
			return name.Substring("drawable/".Length);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string m_uri;

		Uri(string uri)
		{
			m_uri = uri;
		}

		public static Uri Parse(string uriString)
		{
			return new Uri(uriString);
		}

		public string Path
		{
			get { return new System.Uri(m_uri).AbsolutePath; }
		}

		public override string ToString()
		{
			return m_uri;
		}
	}
}
