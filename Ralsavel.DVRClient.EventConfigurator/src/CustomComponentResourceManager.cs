using System;
using System.ComponentModel;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// The resource manager the designers create for a form's or control's layout resources.
	/// </summary>
	class CustomComponentResourceManager : ComponentResourceManager
	{
		public CustomComponentResourceManager(Type t)
			: base(t)
		{
		}
	}
}
