/*
 * Extension lookups that scan a device's Actions or Events for the first entry whose Identifier
 * equals the given string, and return null when no entry matches.
 */
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	static class DeviceTools
	{
		public static IEMAction GetAction(this IEMDevice device, string actionId)
		{
			foreach (var action in device.Actions)
			{
				if (action.Identifier == actionId)
					return action;
			}

			return null;
		}

		public static IEMEvent GetEvent(this IEMDevice device, string eventId)
		{
			foreach (var evt in device.Events)
			{
				if (evt.Identifier == eventId)
					return evt;
			}

			return null;
		}
	}
}
