/*
 * Returns the first entry in an IEMTypes collection whose numeric Type equals the given EM_TYPE,
 * or null.
 */
using System;
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Additional helper methods
	/// </summary>
	static class TypeListTools
	{
		public static IEMType GetType(this IEMTypes types, EM_TYPE emType)
		{
			foreach (IEMType type in types)
			{
				if (type.Type == (int)emType)
					return type;
			}

			return null;
		}
	}
}
