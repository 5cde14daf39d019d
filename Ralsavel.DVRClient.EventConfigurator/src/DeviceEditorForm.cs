using System.Drawing;
using DVRServerEventsShared;
using Ralsavel.DVRClient.EventConfigurator.DeviceEditors;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Creates a device of a creatable type, or edits a device's config. A client device's fields
	/// are edited by ClientDeviceEditor, in place of the title box.
	/// </summary>
	public class DeviceEditorForm : ConfigEditorForm
	{
		readonly ClientDeviceEditor clientDeviceEditor = new ClientDeviceEditor { Name = "clientDeviceEditor", Location = new Point(12, 40), Visible = false };
		IConfigEditor<IEMDeviceConfig> editor;

		public IEMDeviceConfig Config { get; private set; }

		public DeviceEditorForm()
			: base("New device", EventManager.GetTypes(TYPE_LIST.Creator))
		{
			Controls.Add(clientDeviceEditor);
		}

		public DeviceEditorForm(IEMDeviceConfig config)
			: base("Edit device", null)
		{
			Controls.Add(clientDeviceEditor);
			LoadConfig(config);
		}

		/// <summary>
		/// Each type chosen gets a new config; only the one accepted with OK is later committed.
		/// </summary>
		protected override void OnTypeSelected(IEMType type)
		{
			LoadConfig(EventManager.CreateDeviceConfig(type));
		}

		void LoadConfig(IEMDeviceConfig config)
		{
			Config = config;
			editor = config is IEMClientDeviceConfig ? clientDeviceEditor : null;
			clientDeviceEditor.Visible = editor != null;
			labelTitle.Visible = textBoxTitle.Visible = editor == null;
			if (editor != null)
				editor.LoadFields(config);
			else
				LoadTitle(config.Title, config.GetEditFlag(EDIT_FLAG.Rename));
		}

		protected override bool FieldsChanged
		{
			get { return editor != null ? editor.FieldsChanged : base.FieldsChanged; }
		}

		protected override bool SaveConfig()
		{
			if (editor == null)
				Config.Title = textBoxTitle.Text;
			else if (editor.FieldErrorState)
				return false;
			else
				editor.SaveFields(Config);
			return true;
		}
	}
}
