// Stand-in for the Android support library's Android.Support.V4.App: NotificationCompat.Builder and
// NotificationManagerCompat, with the members that the phone app uses.
using Android.App;
using Android.Content;
using Android.Devices;

namespace Android.Support.V4.App
{
	public static class NotificationCompat
	{
		public const int PriorityMax = 2;

		public class Builder
		{
			readonly Notification.Builder m_builder;

			public Builder(Context context)
			{
				m_builder = new Notification.Builder(context);
			}

			public Builder SetSmallIcon(int icon)
			{
				m_builder.SetSmallIcon(icon);
				return this;
			}

			/// <summary>
			/// SetOngoing, SetLocalOnly and SetPriority are ignored here, unlike the support
			/// library's builder, which applies them to the notification.
			/// </summary>
			public Builder SetOngoing(bool ongoing)
			{
				return this;
			}

			public Builder SetLocalOnly(bool localOnly)
			{
				return this;
			}

			public Builder SetPriority(int priority)
			{
				return this;
			}

			public Builder SetContentTitle(string title)
			{
				m_builder.SetContentTitle(title);
				return this;
			}

			public Builder SetContentText(string text)
			{
				m_builder.SetContentText(text);
				return this;
			}

			public Notification Build()
			{
				return m_builder.Build();
			}
		}
	}

	public class NotificationManagerCompat
	{
		readonly Device m_device;

		NotificationManagerCompat(Device device)
		{
			m_device = device;
		}

		public static NotificationManagerCompat From(Context context)
		{
			return new NotificationManagerCompat(context.Device);
		}

		public void Notify(string tag, int id, Notification notification)
		{
			m_device.Notify(tag, id, notification);
		}

		public void CancelAll()
		{
			m_device.Notifications.Clear();
		}
	}
}
