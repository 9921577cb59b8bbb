// Stand-in for Android's Android.App: activities, services and their attributes, pending intents,
// notifications with their builders, wearable extender and actions, and the notification manager,
// with the members that the Pomodoro apps use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Devices;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public string Theme { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Icon { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ServiceAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; private set; }
	}

	public class Activity : Context
	{
		readonly List<View> m_views = new List<View>();

		// The views of the layout, in its order
		public IReadOnlyList<View> Views
		{
			get { return m_views; }
		}

		protected internal virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnStart()
		{
		}

		protected internal virtual void OnNewIntent(Intent intent)
		{
		}

		protected internal virtual void OnStop()
		{
		}

		protected internal virtual void OnDestroy()
		{
		}

		// Inflates the layout: each element with android:id="@+id/NAME" becomes a view of its tag with the id Resource.Id.NAME
		public void SetContentView(int layoutResID)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			XDocument layout = XDocument.Load(Resources.Open(Resources.GetResourceName(layoutResID)));
			m_views.Clear();
			foreach (XElement element in layout.Descendants())
			{
				View view;
				switch (element.Name.LocalName)
				{
				case "TextView":
					view = new TextView(this);
					break;
				case "ImageView":
					view = new ImageView(this);
					break;
				case "ImageButton":
					view = new ImageButton(this);
					break;
				default:
					view = new View(this);
					break;
				}
				string id = (string)element.Attribute(android + "id");
				if (id != null)
					view.Id = Resources.GetIdentifier(id.Substring("@+id/".Length), "id");
				m_views.Add(view);
			}
		}

		public View FindViewById(int id)
		{
			return m_views.FirstOrDefault(v => v.Id == id);
		}

		public void RunOnUiThread(System.Action action)
		{
			if (UiThread.IsCurrent)
				action();
			else
				UiThread.Post(action);
		}

		public void Finish()
		{
			// OnStop and OnDestroy run at once here, with no OnPause. On Android, Finish only asks
			// for the activity to close, and those callbacks come later on the UI thread.
			Device.Finish(this);
		}
	}

	public enum StartCommandResult
	{
		Sticky = 1
	}

	[Flags]
	public enum StartCommandFlags
	{
	}

	public class Service : Context
	{
		public virtual void OnCreate()
		{
		}

		public virtual void OnDestroy()
		{
		}

		public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			return StartCommandResult.Sticky;
		}
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728
	}

	public class PendingIntent : Java.Lang.Object
	{
		Context m_context;
		Intent m_intent;
		bool m_service;

		/// <summary>
		/// The request code and flags are ignored here.
		/// </summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent { m_context = context, m_intent = intent };
		}

		public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent { m_context = context, m_intent = intent, m_service = true };
		}

		// Starts its activity or service, as tapping a notification or an action does
		public void Send()
		{
			if (m_service)
				m_context.Device.StartService(m_intent);
			else
				m_context.StartActivity(m_intent);
		}
	}

	[Flags]
	public enum NotificationFlags
	{
		NoClear = 32
	}

	public class Notification : Java.Lang.Object
	{
		public PendingIntent ContentIntent { get; set; }
		public NotificationFlags Flags { get; set; }
		public long[] Vibrate { get; set; }
		public Android.Net.Uri Sound { get; set; }

		// What the builders put in
		public string Title { get; internal set; }
		public string Text { get; internal set; }
		public Bitmap Background { get; internal set; }
		public IList<Action> Actions { get; internal set; } = new List<Action>();

		public class Builder
		{
			readonly Notification m_notification = new Notification();

			public Builder(Context context)
			{
			}

			/// <summary>
			/// The icon is ignored here, so the built notification has none, unlike Android's
			/// builder, which keeps it as the small icon.
			/// </summary>
			public Builder SetSmallIcon(int icon)
			{
				return this;
			}

			public Builder SetContentTitle(string title)
			{
				m_notification.Title = title;
				return this;
			}

			public Builder SetContentText(string text)
			{
				m_notification.Text = text;
				return this;
			}

			public Builder Extend(WearableExtender extender)
			{
				m_notification.Background = extender.Background;
				m_notification.Actions = extender.Actions.ToList();
				return this;
			}

			public Notification Build()
			{
				return (Notification)m_notification.MemberwiseClone();
			}
		}

		public class WearableExtender
		{
			internal Bitmap Background;
			internal readonly List<Action> Actions = new List<Action>();

			/// <summary>
			/// SetHintHideIcon and SetContentAction are ignored in this stub; on Android they are
			/// stored in the wearable extras of the notification.
			/// </summary>
			public WearableExtender SetHintHideIcon(bool hintHideIcon)
			{
				return this;
			}

			public WearableExtender SetContentAction(int actionIndex)
			{
				return this;
			}

			public WearableExtender SetBackground(Bitmap background)
			{
				Background = background;
				return this;
			}

			public WearableExtender ClearActions()
			{
				Actions.Clear();
				return this;
			}

			public WearableExtender AddAction(Action action)
			{
				Actions.Add(action);
				return this;
			}
		}

		public class Action : Java.Lang.Object
		{
			public int Icon { get; private set; }
			public string Title { get; private set; }
			public PendingIntent ActionIntent { get; private set; }

			public class Builder
			{
				readonly Action m_action;

				public Builder(int icon, string title, PendingIntent intent)
				{
					m_action = new Action { Icon = icon, Title = title, ActionIntent = intent };
				}

				/// <summary>
				/// The remote input is dropped here, so the action never offers one, unlike
				/// Android, which attaches it to the action.
				/// </summary>
				public Builder AddRemoteInput(RemoteInput remoteInput)
				{
					return this;
				}

				public Action Build()
				{
					return m_action;
				}
			}
		}
	}

	public class RemoteInput : Java.Lang.Object
	{
		public class Builder
		{
			/// <summary>
			/// The result key and the label are ignored in this stub, unlike Android's RemoteInput,
			/// which keeps both.
			/// </summary>
			public Builder(string resultKey)
			{
			}

			public Builder SetLabel(string label)
			{
				return this;
			}

			public RemoteInput Build()
			{
				return new RemoteInput();
			}
		}
	}

	// A device's notifications, kept by tag and id
	public class NotificationManager : Java.Lang.Object
	{
		readonly Device m_device;

		internal NotificationManager(Device device)
		{
			m_device = device;
		}

		public void Notify(int id, Notification notification)
		{
			m_device.Notify(null, id, notification);
		}

		public void CancelAll()
		{
			m_device.Notifications.Clear();
		}
	}
}
