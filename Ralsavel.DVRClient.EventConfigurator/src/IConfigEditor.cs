/*
 * Editors load their fields from a T config and save them back.
 */
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	interface IConfigEditor<T>
	{
		void LoadFields(T config);
		void SaveFields(T config);

		bool FieldsChanged { get; }
		bool FieldErrorState { get; }
	}
}
