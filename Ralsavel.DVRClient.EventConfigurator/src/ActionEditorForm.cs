using System.Linq;
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Creates an action of a type from the device's action creator and configurable lists, or
	/// edits an action's config.
	/// </summary>
	public class ActionEditorForm : ConfigEditorForm
	{
		readonly IEMDeviceConfig deviceConfig;

		public IEMActionConfig Config { get; private set; }

		public ActionEditorForm(IEMDeviceConfig deviceConfig)
			: base("New action", deviceConfig.GetTypes(CONFIG_TYPE_LIST.CONFIG_ACTION).Concat(deviceConfig.GetTypes(CONFIG_TYPE_LIST.CONFIG_OBSERVER)))
		{
			this.deviceConfig = deviceConfig;
		}

		public ActionEditorForm(IEMDeviceConfig deviceConfig, IEMActionConfig config)
			: base("Edit action", null)
		{
			this.deviceConfig = deviceConfig;
			Config = config;
			LoadTitle(config.Title, config.GetEditFlag(EDIT_FLAG.Rename));
		}

		protected override bool SaveConfig()
		{
			if (Config == null)
				Config = deviceConfig.NewAction(SelectedType.Type);
			Config.Title = textBoxTitle.Text;
			return true;
		}
	}
}
