/*
 * Extension checks on an event map: whether an event identifier appears in its Events, and whether
 * GetActionsForEvent for that event yields a given action identifier. Both scan linearly and
 * return false on no match.
 */
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Additional helper functions for evenmap operations
	/// </summary>
	static class EventMapTools
	{
		public static bool ContainsEvent(this IEMEventMap eventMap, string eventId)
		{
			foreach (var eventMapItem in eventMap.Events)
			{
				if (eventMapItem.Identifier == eventId)
					return true;
			}

			return false;
		}

		public static bool ContainsEventAction(this IEMEventMap eventMap, string eventId, string actionId)
		{
			foreach (var eventMapItem in eventMap.GetActionsForEvent(eventId))
			{
				if (eventMapItem.Identifier == actionId)
					return true;
			}

			return false;
		}
	}
}
