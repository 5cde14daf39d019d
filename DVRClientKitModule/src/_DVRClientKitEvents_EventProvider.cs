/*
 * Bridges COM connection-point events to .NET handlers for the _DVRClientKitEvents_Event
 * interface. Each add_ method finds the connection point on the wrapped container on first use,
 * creates a new sink helper, advises it to get a cookie, puts the one handler in that helper's
 * matching delegate field and lists the helper. Each remove_ method finds the first helper whose
 * matching field equals the handler and unadvises its cookie. When the last listed helper is
 * removed, it releases the connection point and drops the list, so the next add starts over with
 * Init. All add and remove calls serialize on a lock on the provider instance.
 */
namespace DVRClientKitModule
{
internal sealed partial class _DVRClientKitEvents_EventProvider : _DVRClientKitEvents_Event, System.IDisposable
{
	/// <summary>
	/// Set only by the constructor and never cleared, so Init can run again after a full teardown
	/// against the same container.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// One entry per successful add call. Null both before the first add and after the last remove;
	/// the remove methods use that null as their "nothing subscribed" signal.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until the first add, and null again once the last helper is removed and the object is
	/// released. The add methods test this field, not the list, to decide whether Init is needed.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	/// <summary>
	/// Must run under the caller's lock, since it overwrites both the connection point and the list
	/// without checking them.
	/// </summary>
	private void Init()
	{
		// Interface id of the outgoing event interface whose connection point is requested. It is
		// built from bytes in the layout the Guid(byte[]) constructor expects, so reordering them
		// gives a different id.
		System.Guid guid = new System.Guid(new byte[] { 0x6f, 0x99, 0x63, 0xb1, 0x60, 0x11, 0xee, 0x4f, 0xaa, 0x3a, 0x54, 0xa9, 0x25, 0xe2, 0x21, 0xe9 });
		// Through the standard interop signature, a failing HRESULT here surfaces as an exception,
		// so the list below is not created and the calling add method ends without advising.
		m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
		// A fresh list each time, so helpers from before a teardown can never be matched or
		// unadvised against the new connection point.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	/// <summary>
	/// Subscribes one handler: each call makes its own sink and cookie, even if the same handler
	/// was added before, so adding it twice yields two COM sinks and two callbacks.
	/// </summary>
	public void add_OnServerConnecting(_DVRClientKitEvents_OnServerConnectingEventHandler handler)
	{
		// Locking on this serializes every add and remove on this provider, and Init with them. It
		// also means outside code that locks the same object can block subscriptions.
		lock (this)
		{
			// Also true after a remove has torn everything down, in which case Init finds the
			// connection point again and starts a new empty list.
			if (null == m_ConnectionPoint)
				Init();

			// A separate helper per subscription keeps a one-to-one link between a cookie and a
			// handler, so unadvising one never silences another.
			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			// Advise runs before the helper is listed. If it throws, the helper is never added, so
			// the list only holds sinks that were actually advised.
			// The cookie is kept so the remove method can unadvise exactly this sink and no other.
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			// Only this event's field is set; the helper's other delegate fields stay null, which
			// is what lets the remove methods skip helpers that belong to other events.
			helper.m_OnServerConnectingDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Unsubscribes one earlier add of this handler. An unknown handler, or a call before any add,
	/// leaves everything as it was.
	/// </summary>
	public void remove_OnServerConnecting(_DVRClientKitEvents_OnServerConnectingEventHandler handler)
	{
		lock (this)
		{
			// Null either before any add or after the last helper was removed, so there is nothing
			// to unadvise.
			if (null == m_aEventSinkHelpers)
				return;

			// Captured before any removal. The loop breaks right after RemoveAt, so the shrinking
			// list never causes an out-of-range index.
			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				// Delegate Equals compares target and method, so a new delegate wrapping the same
				// instance method still matches. The null test skips helpers that serve other
				// events.
				if (null != helper.m_OnServerConnectingDelegate && true == helper.m_OnServerConnectingDelegate.Equals(handler))
				{
					// Taken out of the list before Unadvise. If Unadvise throws, the helper is
					// already gone from the list and a second remove cannot find it.
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					// Uses the count from before removal. With three helpers and a match at index
					// 1, count is 3 and the connection point stays. With one helper, count is 1,
					// so the list is now empty and everything is released.
					if (count <= 1)
					{
						// Drops the runtime wrapper's reference to the COM connection point right
						// away instead of waiting for garbage collection. The field is nulled next
						// so no later call uses the released wrapper.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					// Only the first match is removed, so a handler added twice needs two remove
					// calls to stop both sinks.
					break;
				}
			}
		}
	}

	/// <summary>
	/// Same advise-then-list sequence as add_OnServerConnecting, filling only the OnServerConnected
	/// field of the new helper.
	/// </summary>
	public void add_OnServerConnected(_DVRClientKitEvents_OnServerConnectedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnServerConnectedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Matches on the OnServerConnected field alone, so helpers subscribed to other events, even
	/// with an equal delegate, are never touched.
	/// </summary>
	public void remove_OnServerConnected(_DVRClientKitEvents_OnServerConnectedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnServerConnectedDelegate && true == helper.m_OnServerConnectedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					// The cookie saved at advise time identifies exactly this sink to the
					// connection point.
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Lazy Init here shares the one connection point and list with every other event, so
	/// subscribing to several events uses a single connection point.
	/// </summary>
	public void add_OnServerDisconnecting(_DVRClientKitEvents_OnServerDisconnectingEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnServerDisconnectingDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Removing the only remaining subscriber of any event, not just this one, triggers the full
	/// release below.
	/// </summary>
	public void remove_OnServerDisconnecting(_DVRClientKitEvents_OnServerDisconnectingEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				// The OnServerDisconnecting field is non-null only on helpers created by
				// add_OnServerDisconnecting.
				if (null != helper.m_OnServerDisconnectingDelegate && true == helper.m_OnServerDisconnectingDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Every subscription is its own Advise call, so each added handler costs one round trip to the
	/// COM object.
	/// </summary>
	public void add_OnServerDisconnected(_DVRClientKitEvents_OnServerDisconnectedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnServerDisconnectedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Leaves the list untouched when no helper's OnServerDisconnected field equals the handler.
	/// </summary>
	public void remove_OnServerDisconnected(_DVRClientKitEvents_OnServerDisconnectedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnServerDisconnectedDelegate && true == helper.m_OnServerDisconnectedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Same pattern for OnSample. Each subscription has its own sink, so the number of sinks grows
	/// with the number of add calls.
	/// </summary>
	public void add_OnSample(_DVRClientKitEvents_OnSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnSampleDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Searches the list from the front, so with duplicates the oldest OnSample subscription is the
	/// one removed.
	/// </summary>
	public void remove_OnSample(_DVRClientKitEvents_OnSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnSampleDelegate && true == helper.m_OnSampleDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Fills only the OnMotion field; OnMotion2, OnMotionStarted and OnMotionStopped have their own
	/// fields and their own add methods.
	/// </summary>
	public void add_OnMotion(_DVRClientKitEvents_OnMotionEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnMotionDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Matches only on the OnMotion field; a handler added through add_OnMotion2 is not found here.
	/// </summary>
	public void remove_OnMotion(_DVRClientKitEvents_OnMotionEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnMotionDelegate && true == helper.m_OnMotionDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Handler for OnNotification, advised under the shared lock like every other add method.
	/// </summary>
	public void add_OnNotification(_DVRClientKitEvents_OnNotificationEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnNotificationDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Unadvises just the one matched cookie; the other sinks stay advised unless this was the last
	/// helper.
	/// </summary>
	public void remove_OnNotification(_DVRClientKitEvents_OnNotificationEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnNotificationDelegate && true == helper.m_OnNotificationDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// OnStoredStreamSample and OnStoredStreamSample2 use separate fields, so each is added and
	/// removed through its own pair of methods.
	/// </summary>
	public void add_OnStoredStreamSample(_DVRClientKitEvents_OnStoredStreamSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnStoredStreamSampleDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// A call after teardown returns at the null check without reaching the released connection
	/// point.
	/// </summary>
	public void remove_OnStoredStreamSample(_DVRClientKitEvents_OnStoredStreamSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnStoredStreamSampleDelegate && true == helper.m_OnStoredStreamSampleDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Sets the OnMotionStarted field after Advise, following the same order as the other add
	/// methods.
	/// </summary>
	public void add_OnMotionStarted(_DVRClientKitEvents_OnMotionStartedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnMotionStartedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Releases the connection point only when this helper was the sole entry in the list, whatever
	/// event the others served.
	/// </summary>
	public void remove_OnMotionStarted(_DVRClientKitEvents_OnMotionStartedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnMotionStartedDelegate && true == helper.m_OnMotionStartedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Lazy Init makes the first add of any event the point where the container is queried, not the
	/// constructor.
	/// </summary>
	public void add_OnMotionStopped(_DVRClientKitEvents_OnMotionStoppedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnMotionStoppedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Breaks after the first match, so one call removes at most one OnMotionStopped subscription.
	/// </summary>
	public void remove_OnMotionStopped(_DVRClientKitEvents_OnMotionStoppedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnMotionStoppedDelegate && true == helper.m_OnMotionStoppedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// One helper per OnRecorderActivated subscription, listed beside helpers for every other
	/// event.
	/// </summary>
	public void add_OnRecorderActivated(_DVRClientKitEvents_OnRecorderActivatedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnRecorderActivatedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Runs its whole search under the instance lock, so a concurrent add cannot change the list
	/// mid-scan.
	/// </summary>
	public void remove_OnRecorderActivated(_DVRClientKitEvents_OnRecorderActivatedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnRecorderActivatedDelegate && true == helper.m_OnRecorderActivatedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Advise is done first; if it throws, the handler is never stored and the list is unchanged.
	/// </summary>
	public void add_OnRecorderDeactivated(_DVRClientKitEvents_OnRecorderDeactivatedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnRecorderDeactivatedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// A null delegate passed here matches nothing, because helpers with a null field are skipped
	/// first.
	/// </summary>
	public void remove_OnRecorderDeactivated(_DVRClientKitEvents_OnRecorderDeactivatedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnRecorderDeactivatedDelegate && true == helper.m_OnRecorderDeactivatedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Handler for OnStoredStreamBuffering, kept in its own helper and cookie.
	/// </summary>
	public void add_OnStoredStreamBuffering(_DVRClientKitEvents_OnStoredStreamBufferingEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnStoredStreamBufferingDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// After a full teardown, a later add for any event calls Init again before advising.
	/// </summary>
	public void remove_OnStoredStreamBuffering(_DVRClientKitEvents_OnStoredStreamBufferingEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnStoredStreamBufferingDelegate && true == helper.m_OnStoredStreamBufferingDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Same advise, assign, list order as the other add methods, for OnStoredStreamFinished.
	/// </summary>
	public void add_OnStoredStreamFinished(_DVRClientKitEvents_OnStoredStreamFinishedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnStoredStreamFinishedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Removes from the single shared list that holds every event's helpers.
	/// </summary>
	public void remove_OnStoredStreamFinished(_DVRClientKitEvents_OnStoredStreamFinishedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnStoredStreamFinishedDelegate && true == helper.m_OnStoredStreamFinishedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Connection point and list are shared with every other event, set up on the first add of any
	/// kind.
	/// </summary>
	public void add_OnStoredStreamError(_DVRClientKitEvents_OnStoredStreamErrorEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnStoredStreamErrorDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Count taken before RemoveAt decides the teardown: count 1 means the list is now empty.
	/// </summary>
	public void remove_OnStoredStreamError(_DVRClientKitEvents_OnStoredStreamErrorEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnStoredStreamErrorDelegate && true == helper.m_OnStoredStreamErrorDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Uses the OnStoredStreamSample2 field, separate from the field used by
	/// add_OnStoredStreamSample.
	/// </summary>
	public void add_OnStoredStreamSample2(_DVRClientKitEvents_OnStoredStreamSample2EventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnStoredStreamSample2Delegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// A handler added through add_OnStoredStreamSample is not matched here, since only the
	/// OnStoredStreamSample2 field is checked.
	/// </summary>
	public void remove_OnStoredStreamSample2(_DVRClientKitEvents_OnStoredStreamSample2EventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnStoredStreamSample2Delegate && true == helper.m_OnStoredStreamSample2Delegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// OnMotion2 subscriptions are separate from OnMotion ones and need their own remove call.
	/// </summary>
	public void add_OnMotion2(_DVRClientKitEvents_OnMotion2EventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnMotion2Delegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Checks only the OnMotion2 field, so OnMotion subscribers with the same delegate stay
	/// advised.
	/// </summary>
	public void remove_OnMotion2(_DVRClientKitEvents_OnMotion2EventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnMotion2Delegate && true == helper.m_OnMotion2Delegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// One sink per OnExportProgress handler; every add needs a matching remove before the
	/// connection point is released.
	/// </summary>
	public void add_OnExportProgress(_DVRClientKitEvents_OnExportProgressEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnExportProgressDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Returns quietly when the list is null, as every remove method does.
	/// </summary>
	public void remove_OnExportProgress(_DVRClientKitEvents_OnExportProgressEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnExportProgressDelegate && true == helper.m_OnExportProgressDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Advised the same way as the other export and stream events, through the shared connection
	/// point.
	/// </summary>
	public void add_OnExportCompleted(_DVRClientKitEvents_OnExportCompletedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnExportCompletedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Only the first equal OnExportCompleted handler in list order is unadvised.
	/// </summary>
	public void remove_OnExportCompleted(_DVRClientKitEvents_OnExportCompletedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnExportCompletedDelegate && true == helper.m_OnExportCompletedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// OnAudioSample handlers are listed with all other helpers and count toward the last-helper
	/// release.
	/// </summary>
	public void add_OnAudioSample(_DVRClientKitEvents_OnAudioSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnAudioSampleDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// After a match, the connection point is released only if this was the sole listed helper.
	/// </summary>
	public void remove_OnAudioSample(_DVRClientKitEvents_OnAudioSampleEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnAudioSampleDelegate && true == helper.m_OnAudioSampleDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Handler for OnExternalEventsRequested, advised and listed under the instance lock.
	/// </summary>
	public void add_OnExternalEventsRequested(_DVRClientKitEvents_OnExternalEventsRequestedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnExternalEventsRequestedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Matching uses delegate Equals, so an equal but separately created delegate still
	/// unsubscribes.
	/// </summary>
	public void remove_OnExternalEventsRequested(_DVRClientKitEvents_OnExternalEventsRequestedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnExternalEventsRequestedDelegate && true == helper.m_OnExternalEventsRequestedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}

	/// <summary>
	/// Lazy Init here as in every add method; no subscription exists until some add runs.
	/// </summary>
	public void add_OnExternalArchiveOpened(_DVRClientKitEvents_OnExternalArchiveOpenedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_ConnectionPoint)
				Init();

			_DVRClientKitEvents_SinkHelper helper = new _DVRClientKitEvents_SinkHelper();
			m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
			helper.m_OnExternalArchiveOpenedDelegate = handler;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Same search, unadvise and last-helper release as every other remove method in this class.
	/// </summary>
	public void remove_OnExternalArchiveOpened(_DVRClientKitEvents_OnExternalArchiveOpenedEventHandler handler)
	{
		lock (this)
		{
			if (null == m_aEventSinkHelpers)
				return;

			int count = m_aEventSinkHelpers.Count;

			for (int index = 0; index < count; index++)
			{
				_DVRClientKitEvents_SinkHelper helper = (_DVRClientKitEvents_SinkHelper)(m_aEventSinkHelpers[index]);

				if (null != helper.m_OnExternalArchiveOpenedDelegate && true == helper.m_OnExternalArchiveOpenedDelegate.Equals(handler))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);

					if (count <= 1)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}

					break;
				}
			}
		}
	}
	/// <summary>
	/// Stores the container without querying it; the cast does the interface check, so an object
	/// that does not implement IConnectionPointContainer throws InvalidCastException here. A null
	/// container passes the cast and fails later in Init.
	/// </summary>
	public _DVRClientKitEvents_EventProvider(object container)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
	}
	/// <summary>
	/// C# cannot call Finalize directly, so it is reached through reflection. Invoke dispatches
	/// virtually to the most derived override, so any finalizer this type declares runs now.
	/// SuppressFinalize then stops the garbage collector from running it a second time.
	/// </summary>
	public void Dispose()
	{
		typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		System.GC.SuppressFinalize(this);
	}
}
}
