// Stand-in for Google Play Services (Android.Gms.Common, Android.Gms.Common.Apis, Android.Gms.Wearable):
// API clients of a device, and the Wear data layer between the paired phone and watch (data items,
// messages, nodes, listener services), with the members that the Pomodoro apps use.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Devices;
using Android.Gms.Common.Apis;
using Android.OS;

namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
	}

	public interface IGooglePlayServicesClientOnConnectionFailedListener
	{
		void OnConnectionFailed(ConnectionResult result);
	}
}

namespace Android.Gms.Common.Apis
{
	public class Api : Java.Lang.Object
	{
	}

	public class Status : Java.Lang.Object
	{
		internal Status(bool success)
		{
			IsSuccess = success;
			StatusCode = success ? 0 : 13;
		}

		public bool IsSuccess { get; private set; }
		public int StatusCode { get; private set; }
	}

	public interface IResultCallback
	{
		void OnResult(Java.Lang.Object result);
	}

	public interface IPendingResult
	{
		void SetResultCallback(IResultCallback callback);
	}

	class PendingResult : IPendingResult
	{
		readonly Java.Lang.Object m_result;

		internal PendingResult(Java.Lang.Object result)
		{
			m_result = result;
		}

		public void SetResultCallback(IResultCallback callback)
		{
			UiThread.Post(() => callback.OnResult(m_result));
		}
	}

	public interface IGoogleApiClientConnectionCallbacks
	{
		void OnConnected(Bundle connectionHint);
		void OnConnectionSuspended(int cause);
	}

	public interface IGoogleApiClientOnConnectionFailedListener
	{
		void OnConnectionFailed(Android.Gms.Common.ConnectionResult result);
	}

	public interface IGoogleApiClient
	{
		bool IsConnected { get; }
		void Connect();
		void Disconnect();
	}

	public class GoogleApiClientBuilder
	{
		readonly GoogleApiClient m_client;

		public GoogleApiClientBuilder(Context context)
		{
			m_client = new GoogleApiClient(context.Device);
		}

		public GoogleApiClientBuilder AddApi(Api api)
		{
			return this;
		}

		public GoogleApiClientBuilder AddConnectionCallbacks(IGoogleApiClientConnectionCallbacks listener)
		{
			m_client.Callbacks.Add(listener);
			return this;
		}

		/// <summary>
		/// The listener is not kept in this stub, so OnConnectionFailed is never called.
		/// </summary>
		public GoogleApiClientBuilder AddOnConnectionFailedListener(IGoogleApiClientOnConnectionFailedListener listener)
		{
			return this;
		}

		public IGoogleApiClient Build()
		{
			return m_client;
		}
	}

	class GoogleApiClient : IGoogleApiClient
	{
		internal GoogleApiClient(Device device)
		{
			Device = device;
		}

		internal Device Device { get; private set; }
		internal List<IGoogleApiClientConnectionCallbacks> Callbacks { get; } = new List<IGoogleApiClientConnectionCallbacks>();

		public bool IsConnected { get; private set; }

		/// <summary>
		/// Connect always succeeds here and posts OnConnected to the UI thread. The real client can
		/// fail and then tells the connection-failed listeners.
		/// </summary>
		public void Connect()
		{
			UiThread.Post(() =>
			{
				IsConnected = true;
				foreach (IGoogleApiClientConnectionCallbacks callbacks in Callbacks)
					callbacks.OnConnected(null);
			});
		}

		public void Disconnect()
		{
			IsConnected = false;
		}
	}
}

namespace Android.Gms.Wearable
{
	public static class WearableClass
	{
		public static Api Api { get; } = new Api();
		public static DataApi DataApi { get; } = new DataApi();
		public static MessageApi MessageApi { get; } = new MessageApi();
		public static NodeApi NodeApi { get; } = new NodeApi();

		internal static Device DeviceOf(IGoogleApiClient client)
		{
			return ((GoogleApiClient)client).Device;
		}
	}

	public class DataMap : Java.Lang.Object
	{
		readonly Dictionary<string, object> m_values;

		public DataMap()
		{
			m_values = new Dictionary<string, object>();
		}

		internal DataMap(DataMap map)
		{
			m_values = new Dictionary<string, object>(map.m_values);
		}

		public void PutString(string key, string value)
		{
			m_values[key] = value;
		}

		public void PutBoolean(string key, bool value)
		{
			m_values[key] = value;
		}

		public void PutInt(string key, int value)
		{
			m_values[key] = value;
		}

		public void PutLong(string key, long value)
		{
			m_values[key] = value;
		}

		// A key put with another type reads as the type's default, as on Android
		T Get<T>(string key)
		{
			object value;
			return m_values.TryGetValue(key, out value) && value is T ? (T)value : default(T);
		}

		public string GetString(string key)
		{
			return Get<string>(key);
		}

		public bool GetBoolean(string key)
		{
			return Get<bool>(key);
		}

		public int GetInt(string key)
		{
			return Get<int>(key);
		}
	}

	public interface IDataItem
	{
	}

	public class PutDataMapRequest : Java.Lang.Object
	{
		/// <summary>
		/// The path is ignored here. On Android the path becomes part of the data item's URI, so
		/// items with different paths are kept apart.
		/// </summary>
		public static PutDataMapRequest Create(string path)
		{
			return new PutDataMapRequest();
		}

		public DataMap DataMap { get; } = new DataMap();

		public PutDataRequest AsPutDataRequest()
		{
			return new PutDataRequest { DataMap = new DataMap(DataMap) };
		}
	}

	// The data item as it was put: a copy of the data map
	public class PutDataRequest : Java.Lang.Object, IDataItem
	{
		internal DataMap DataMap { get; set; }
	}

	public class DataMapItem : Java.Lang.Object
	{
		public static DataMapItem FromDataItem(IDataItem dataItem)
		{
			return new DataMapItem { DataMap = ((PutDataRequest)dataItem).DataMap };
		}

		public DataMap DataMap { get; private set; }
	}

	public interface IDataEvent
	{
		int Type { get; }
		IDataItem DataItem { get; }
	}

	public class DataEvent : Java.Lang.Object, IDataEvent
	{
		public const int TypeChanged = 1;

		internal DataEvent(IDataItem dataItem)
		{
			DataItem = dataItem;
		}

		public int Type
		{
			get { return TypeChanged; }
		}

		public IDataItem DataItem { get; private set; }
	}

	public class DataEventBuffer : Java.Lang.Object
	{
		readonly List<DataEvent> m_events;

		internal DataEventBuffer(params DataEvent[] events)
		{
			m_events = events.ToList();
		}

		public int Count
		{
			get { return m_events.Count; }
		}

		public Java.Lang.Object Get(int index)
		{
			return m_events[index];
		}
	}

	public interface IDataApiDataItemResult
	{
		Status Status { get; }
	}

	class DataItemResult : Java.Lang.Object, IDataApiDataItemResult
	{
		public Status Status { get; set; }
	}

	public class DataApi
	{
		// While paired, tells the other device's listener services of the data item
		public IPendingResult PutDataItem(IGoogleApiClient client, PutDataRequest request)
		{
			Device other = WearableClass.DeviceOf(client).Connected;
			// While unpaired, the item is dropped. The real data layer keeps it and syncs it when
			// the nodes reconnect. Each put here raises OnDataChanged even when the data has not
			// changed.
			if (other != null)
				UiThread.Post(() =>
				{
					foreach (WearableListenerService service in other.ListenerServices())
						service.OnDataChanged(new DataEventBuffer(new DataEvent(request)));
				});
			return new PendingResult(new DataItemResult { Status = new Status(true) });
		}
	}

	public interface IMessageEvent
	{
		string Path { get; }
	}

	class MessageEvent : Java.Lang.Object, IMessageEvent
	{
		public string Path { get; set; }
	}

	public interface IMessageApiMessageListener
	{
		void OnMessageReceived(IMessageEvent messageEvent);
	}

	public interface IMessageApiSendMessageResult
	{
		Status Status { get; }
	}

	class SendMessageResult : Java.Lang.Object, IMessageApiSendMessageResult
	{
		public Status Status { get; set; }
	}

	public class MessageApi
	{
		public void AddListener(IGoogleApiClient client, IMessageApiMessageListener listener)
		{
			WearableClass.DeviceOf(client).MessageListeners.Add(listener);
		}

		public void RemoveListener(IGoogleApiClient client, IMessageApiMessageListener listener)
		{
			WearableClass.DeviceOf(client).MessageListeners.Remove(listener);
		}

		// Tells the node's listener services and the listeners added there, each once; fails where the node is not connected
		public IPendingResult SendMessage(IGoogleApiClient client, string nodeId, string path, byte[] data)
		{
			Device other = WearableClass.DeviceOf(client).Connected;
			if (other == null || other.Id != nodeId)
				return new PendingResult(new SendMessageResult { Status = new Status(false) });
			UiThread.Post(() =>
			{
				// Only the path is carried. The message data and the sender's node id are lost,
				// unlike Android's MessageEvent, which gives both.
				var messageEvent = new MessageEvent { Path = path };
				foreach (IMessageApiMessageListener listener in other.ListenerServices().Union<IMessageApiMessageListener>(other.MessageListeners).ToList())
					listener.OnMessageReceived(messageEvent);
			});
			return new PendingResult(new SendMessageResult { Status = new Status(true) });
		}
	}

	public interface INode
	{
		string Id { get; }
	}

	public interface INodeApiGetConnectedNodesResult
	{
		Status Status { get; }
		IList<INode> Nodes { get; }
	}

	class GetConnectedNodesResult : Java.Lang.Object, INodeApiGetConnectedNodesResult
	{
		public Status Status { get; set; }
		public IList<INode> Nodes { get; set; }
	}

	public class NodeApi
	{
		// The other device while paired, none while not
		public IPendingResult GetConnectedNodes(IGoogleApiClient client)
		{
			Device other = WearableClass.DeviceOf(client).Connected;
			var nodes = new List<INode>();
			if (other != null)
				nodes.Add(other);
			return new PendingResult(new GetConnectedNodesResult { Status = new Status(true), Nodes = nodes });
		}
	}

	public abstract class WearableListenerService : Service, IMessageApiMessageListener
	{
		public virtual void OnDataChanged(DataEventBuffer dataEvents)
		{
		}

		public virtual void OnMessageReceived(IMessageEvent messageEvent)
		{
		}
	}
}
