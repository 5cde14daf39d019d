using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// What the device, event and action editors share: for a new item the types it may be
	/// created as, then its title, OK and Cancel. Nothing is written to a config before OK.
	/// </summary>
	public abstract class ConfigEditorForm : Form
	{
		protected readonly ComboBox comboBoxType = new ComboBox();
		protected readonly Label labelTitle = new Label();
		protected readonly TextBox textBoxTitle = new TextBox();
		readonly bool newItem;
		string loadedTitle;

		/// <summary>
		/// newItemTypes is null when an existing item is edited.
		/// </summary>
		protected ConfigEditorForm(string text, IEnumerable<IEMType> newItemTypes)
		{
			var labelType = new Label { Text = "Type:", Location = new Point(12, 15), AutoSize = true };
			comboBoxType.Name = "comboBoxType";
			comboBoxType.SetBounds(90, 12, 238, 21);
			comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxType.FormattingEnabled = true;
			comboBoxType.Format += (s, e) => e.Value = ((IEMType)e.ListItem).Title;
			comboBoxType.SelectedIndexChanged += (s, e) => OnTypeSelected(SelectedType);
			labelTitle.Text = "Title:";
			labelTitle.Location = new Point(12, 45);
			labelTitle.AutoSize = true;
			textBoxTitle.Name = "textBoxTitle";
			textBoxTitle.SetBounds(90, 42, 238, 20);
			var buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(172, 140) };
			buttonOK.Click += buttonOK_Click;
			var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Location = new Point(253, 140), DialogResult = DialogResult.Cancel };
			Controls.AddRange(new Control[] { labelType, comboBoxType, labelTitle, textBoxTitle, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Text = text;
			ClientSize = new Size(340, 175);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			newItem = newItemTypes != null;
			comboBoxType.Enabled = newItem;
			if (newItem)
				foreach (IEMType type in newItemTypes)
					comboBoxType.Items.Add(type);
		}

		/// <summary>
		/// True after OK when a new item was created or an existing one was changed.
		/// </summary>
		public bool ConfigChanged { get; private set; }

		protected IEMType SelectedType
		{
			get { return (IEMType)comboBoxType.SelectedItem; }
		}

		protected override void OnLoad(EventArgs e)
		{
			if (comboBoxType.Items.Count > 0)
				comboBoxType.SelectedIndex = 0;
			base.OnLoad(e);
		}

		/// <summary>
		/// Shows an existing title, which may be changed only where the item's Rename flag allows.
		/// </summary>
		protected void LoadTitle(string title, bool allowRename)
		{
			textBoxTitle.Text = loadedTitle = title;
			textBoxTitle.Enabled = allowRename;
		}

		protected virtual void OnTypeSelected(IEMType type)
		{
			textBoxTitle.Text = type.Title;
		}

		protected virtual bool FieldsChanged
		{
			get { return textBoxTitle.Text != loadedTitle; }
		}

		/// <summary>
		/// Writes the fields to the config, creating a new item first; false keeps the dialog open.
		/// </summary>
		protected abstract bool SaveConfig();

		void buttonOK_Click(object sender, EventArgs e)
		{
			if (newItem && SelectedType == null)
				return;
			ConfigChanged = newItem || FieldsChanged;
			if (ConfigChanged && !SaveConfig())
				return;
			DialogResult = DialogResult.OK;
		}
	}
}
