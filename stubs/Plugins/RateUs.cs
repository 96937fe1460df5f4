/*
 * Stand-in for the native rate-us pop-up plug-in, a device dialog that can't be had here. The
 * dialog answers at once: showing it completes with DECLINED.
 */
using System.Collections.Generic;

namespace UnionAssets.FLE
{
	public class CEvent
	{
		public string name;
		public object data;
		public CEvent(string name, object data) { this.name = name; this.data = data; }
	}

	public delegate void DataEventHandlerFunction(CEvent e);

	public class EventDispatcherBase
	{
		readonly List<KeyValuePair<string, DataEventHandlerFunction>> listeners = new List<KeyValuePair<string, DataEventHandlerFunction>>();

		public void addEventListener(string eventName, DataEventHandlerFunction handler)
		{
			listeners.Add(new KeyValuePair<string, DataEventHandlerFunction>(eventName, handler));
		}

		protected void dispatch(string eventName, object data)
		{
			foreach (KeyValuePair<string, DataEventHandlerFunction> l in listeners.ToArray())
				if (l.Key == eventName) l.Value(new CEvent(eventName, data));
		}
	}
}

public enum MNDialogResult { RATED, REMIND, DECLINED }

public class MobileNativeRateUs : UnionAssets.FLE.EventDispatcherBase
{
	public string title, message, appleId, androidAppUrl;
	// The last pop-up shown, for the host to read.
	public static MobileNativeRateUs shown;

	public MobileNativeRateUs(string title, string message) { this.title = title; this.message = message; }
	public void SetAppleId(string id) { appleId = id; }
	public void SetAndroidAppUrl(string url) { androidAppUrl = url; }
	public void Start() { shown = this; dispatch("complete", (int)MNDialogResult.DECLINED); }
}
