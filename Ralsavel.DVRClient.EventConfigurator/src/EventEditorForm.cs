using System.Linq;
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Creates an event of a type from the device's creator and configurable lists, or edits an
	/// event's config.
	/// </summary>
	public class EventEditorForm : ConfigEditorForm
	{
		readonly IEMDeviceConfig deviceConfig;

		public IEMEventConfig Config { get; private set; }

		public EventEditorForm(IEMDeviceConfig deviceConfig)
			: base("New event", deviceConfig.GetTypes(CONFIG_TYPE_LIST.CONFIG_TRIGGER).Concat(deviceConfig.GetTypes(CONFIG_TYPE_LIST.CONFIG_OBSERVER)))
		{
			this.deviceConfig = deviceConfig;
		}

		public EventEditorForm(IEMDeviceConfig deviceConfig, IEMEventConfig config)
			: base("Edit event", null)
		{
			this.deviceConfig = deviceConfig;
			Config = config;
			LoadTitle(config.Title, config.GetEditFlag(EDIT_FLAG.Rename));
		}

		protected override bool SaveConfig()
		{
			if (Config == null)
				Config = deviceConfig.NewEvent(SelectedType.Type);
			Config.Title = textBoxTitle.Text;
			return true;
		}
	}
}
