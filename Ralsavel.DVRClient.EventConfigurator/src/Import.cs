/*
 * Reads INI-style config files and turns them into event manager settings. Section names are
 * matched against device titles from EventManager. ImportEvents treats each section's "config" key
 * as the source type, and its other keys as event entries that configure events on that device.
 * ImportActions treats each key as an event title and each value as an action spec. It creates or
 * adjusts the action on the target device, writes that device back, re-reads the action by
 * identifier, and adds it to the event map, which is saved once at the end. Names of failing
 * sections or entries are returned through out arrays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DVRServerEventsShared;

namespace Ralsavel.DVRClient.EventConfigurator
{
	/// <summary>
	/// Automatic import of events
	/// </summary>
	static class Import
	{
		/// <summary>
		/// Linear search over EventManager.GetDevices(); the first device whose Title matches wins,
		/// and null tells callers the import failed.
		/// </summary>
		static IEMDevice FindDevice(string deviceName)
		{
			foreach (IEMDevice device in EventManager.GetDevices())
			{
				if (device.Title == deviceName)
				{
					return device;
				}
			}

			return null;
		}

		/// <summary>
		/// Same search keyed on the numeric device Type; used to locate fixed device kinds such as
		/// the event log.
		/// </summary>
		static IEMDevice FindDevice(int deviceType)
		{
			foreach (IEMDevice device in EventManager.GetDevices())
			{
				if (device.Type == deviceType)
				{
					return device;
				}
			}

			return null;
		}

		/// <summary>
		/// ImportActions matches INI keys against event titles here; the first match wins and null
		/// marks the entry as failed.
		/// </summary>
		static IEMEvent FindEvent(this IEMDevice device, string eventName)
		{
			foreach (IEMEvent evt in device.Events)
			{
				if (evt.Title == eventName)
				{
					return evt;
				}
			}

			return null;
		}

		/// <summary>
		/// Finds a built-in event by its numeric type so an existing event config can be edited
		/// rather than a new one created.
		/// </summary>
		static IEMEvent FindEvent(this IEMDevice device, int eventType)
		{
			foreach (IEMEvent evt in device.Events)
			{
				if (evt.Type == eventType)
				{
					return evt;
				}
			}

			return null;
		}

		/// <summary>
		/// Finds an existing action by type; camera actions that are reused rather than created are
		/// looked up this way.
		/// </summary>
		static IEMAction FindAction(this IEMDevice device, int actionType)
		{
			foreach (IEMAction act in device.Actions)
			{
				if (act.Type == actionType)
				{
					return act;
				}
			}

			return null;
		}


		/// <summary>
		/// Import events from event config file /EventService.cfg
		/// </summary>
		public static void ImportEvents(string eventSourceConfigFilePath, out string[] failedToImportEventSourceNames)
		{
			IniFile configFile = new IniFile(eventSourceConfigFilePath, true);

			List<string> failedToImportEventSourceNamesList = new List<string>();
			// Each section name is a device title; a failing section is recorded by name and the
			// loop goes on with the next one.
			foreach (string deviceTitle in configFile.GetSections())
			{
				string evtSourceConfig = configFile.GetString(deviceTitle, "config");
				Dictionary<string, string> events = configFile.GetKeysAndValues(deviceTitle);
				// Removing "config" leaves only event entries, so the source setting is not parsed
				// as an event.
				events.Remove("config");
				bool importSuccess = ImportEvents(deviceTitle, evtSourceConfig, events);
				if (!importSuccess)
					failedToImportEventSourceNamesList.Add(deviceTitle);
			}
			failedToImportEventSourceNames = failedToImportEventSourceNamesList.ToArray();
		}

		/// <summary>
		/// Import events from parsed ini file.
		/// </summary>
		/// <returns>True on success.</returns>
		static bool ImportEvents(string strEventSourceName, string strEventSourceConfig, Dictionary<string, string> eventConfigs)
		{
			IEMDevice device = FindDevice(strEventSourceName);
			if (device == null)
				return false;

			// A count of 2 keeps everything after the first comma intact; "TEST_SEQUENCE, 500"
			// gives type "TEST_SEQUENCE" and params "500".
			string[] strEvtSrcConfigComponents = strEventSourceConfig.Split(new char[] { ',' }, 2);
			string strCfgType = strEvtSrcConfigComponents[0].Trim();
			string strConfigParams = (strEvtSrcConfigComponents.Length > 1) ? strEvtSrcConfigComponents[1].Trim() : "";

			// Upper-casing makes the type match case-insensitive; any type not listed falls
			// through to the false return below.
			switch (strCfgType.ToUpper())
			{
				case "COM_PORT":
					return ImportEvents_ComPort(device, strConfigParams, eventConfigs);

				case "TCP_CLIENT":
					return ImportEvents_TcpClient(device, strConfigParams, eventConfigs);

				case "ORION_PROXY":
					return ImportEvents_OrionProxy(device, strConfigParams, eventConfigs);

				case "SERVER_DEVICE":
					return ImportEvents_ServerDevice(device, strConfigParams, eventConfigs);

				case "TEST_SEQUENCE":
					return ImportEvents_TestSequence(device, strConfigParams, eventConfigs);
			}

			return false;
		}

		static bool ImportEvents_ComPort(IEMDevice device, string strConfigParams, Dictionary<string, string> eventConfigs)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			string[] strConfigParamArray = strConfigParams.Split(new char[] { ',' }, 2);
			string strPortNumber = strConfigParamArray[0];
			string strPortConfig = (strConfigParamArray.Length > 1) ? strConfigParamArray[1] : "";

			return false;
		}

		static bool ImportEvents_TcpClient(IEMDevice device, string strConfigParams, Dictionary<string, string> eventConfigs)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			string[] strConfigParamArray = strConfigParams.Split(new char[] { ',' }, 2);
			string strAddress = strConfigParamArray[0];
			string strPort = strConfigParamArray[1];

			int.Parse(strPort);

			return false;
		}

		static bool ImportEvents_OrionProxy(IEMDevice device, string strConfigParams, Dictionary<string, string> eventConfigs)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			return false;
		}

		static bool ImportEvents_ServerDevice(IEMDevice device, string strConfigParams, Dictionary<string, string> eventConfigs)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			IEMServerDeviceConfig serverDeviceCfg = deviceCfg as IEMServerDeviceConfig;
			if (serverDeviceCfg == null)
				return false;

			// Each value reads "TYPE, params". The first entry that fails returns false before
			// UpdateDevice is reached, so the rest of the section is skipped.
			foreach (var eventConfig in eventConfigs)
			{
				string[] components = eventConfig.Value.Split(new char[] { ',' }, 2);
				string strEventType = components[0].Trim();
				string strEventParams = (components.Length > 1) ? components[1].Trim() : "";
				if (ImportEvent_ServerDevice(device, strEventType, strEventParams) == false)
				{
					return false;
				}
			}

			// The events' changes take effect only once the device config is written back.
			EventManager.UpdateDevice(deviceCfg);

			return true;
		}

		/// <summary>
		/// Dispatches on the upper-cased event type; an unrecognised type returns false, which
		/// stops the whole section in the caller.
		/// </summary>
		static bool ImportEvent_ServerDevice(IEMDevice device, string strEventType, string strEventParams)
		{
			switch (strEventType.ToUpper())
			{
				case "MOTION_DETECTED":
					return ImportEvent_VideoMotion(device, strEventParams);

				case "DIGITAL_INPUT":
					return ImportEvent_DigitalInput(device, strEventParams);

				case "VIDEO_LOST":
					return ImportEvent_VideoLost(device, strEventParams);

				case "VIDEO_RESTORED":
					return ImportEvent_VideoRestored(device, strEventParams);

				case "DEVICE_ERROR":
					return ImportEvent_DeviceError(device, strEventParams);

				default:
					break;
			}

			return false;
		}

		/// <summary>
		/// Edits the device's existing motion event config. An empty parameter keeps its current
		/// Delay, and a non-numeric one makes int.Parse throw out of the import.
		/// </summary>
		static bool ImportEvent_VideoMotion(IEMDevice device, string strEventParams)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);

			IEMEvent evt = FindEvent(device, (int)EM_TYPE.motion_detected);
			IEMVideoMotionEventConfig videoMotionDetectionEventConfig = (IEMVideoMotionEventConfig)deviceCfg.GetEventConfig(evt);

			if (strEventParams != "")
			{
				videoMotionDetectionEventConfig.Delay = int.Parse(strEventParams);
			}

			return true;
		}

		static bool ImportEvent_DigitalInput(IEMDevice device, string strEventParams)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);

			IEMEventConfig eventConfig = deviceCfg.NewEvent((int)EM_TYPE.digital_input);

			IEMDigitalInputEventConfig digitalInputEventConfig = (IEMDigitalInputEventConfig)eventConfig;

			return false;
		}

		/// <summary>
		/// Unlike motion, this event requires a delay: "VIDEO_LOST, 10" sets Delay to 10, while a
		/// bare "VIDEO_LOST" returns false.
		/// </summary>
		static bool ImportEvent_VideoLost(IEMDevice device, string strEventParams)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);

			IEMEvent evt = FindEvent(device, (int)EM_TYPE.video_lost);
			IEMVideoLostEventConfig videoLostEventConfig = (IEMVideoLostEventConfig)deviceCfg.GetEventConfig(evt);
			if (strEventParams == "")
				return false;

			videoLostEventConfig.Delay = int.Parse(strEventParams);

			return true;
		}

		static bool ImportEvent_VideoRestored(IEMDevice device, string strEventParams)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);

			IEMEvent evt = FindEvent(device, (int)EM_TYPE.video_restored);
			IEMVideoMotionEventConfig videoRestoredEventConfig = (IEMVideoMotionEventConfig)deviceCfg.GetEventConfig(evt);

			return true;
		}

		/// <summary>
		/// Adds a new error event; the parameter string is not used.
		/// </summary>
		static bool ImportEvent_DeviceError(IEMDevice device, string strEventParams)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			deviceCfg.NewEvent((int)EM_TYPE.error);
			return true;
		}

		/// <summary>
		/// The source params carry an optional delay for the test device. Each remaining key
		/// becomes a new periodic event titled with that key, and the values are ignored; keys "A"
		/// and "B" give two events titled "A" and "B".
		/// </summary>
		static bool ImportEvents_TestSequence(IEMDevice device, string strConfigParams, Dictionary<string, string> eventConfigs)
		{
			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			IEMTestDeviceConfig testDeviceConfig = deviceCfg as IEMTestDeviceConfig;
			if (testDeviceConfig == null)
				return false;

			// An empty parameter leaves the device's current Delay as it is.
			if (strConfigParams != "")
			{
				testDeviceConfig.Delay = int.Parse(strConfigParams);
			}

			foreach (var eventConfig in eventConfigs)
			{
				IEMEventConfig evtCfg = deviceCfg.NewEvent((int)EM_TYPE.periodic);
				evtCfg.Title = eventConfig.Key;
			}

			EventManager.UpdateDevice(deviceCfg);

			return true;
		}


		/// <summary>
		/// Import actions from /EventService.cfg.automap
		/// </summary>
		public static void ImportActions(string eventConfigFilePath, out string[] failedToImportEventNames)
		{
			// Each section is a device title, and each key in it is an event title whose value is
			// an action spec.
			IniFile configFile = new IniFile(eventConfigFilePath, true);

			// The map is fetched once and saved once after the loop, so entries that succeed are
			// kept even when others fail.
			IEMEventMap eventMap = EventManager.GetEventMap();

			var failedToImportEventNamesList = new List<string>();

			foreach (string deviceName in configFile.GetSections())
			{
				// An unknown device or event gives a failure entry, and no action is imported for it.
				IEMDevice device = FindDevice(deviceName);

				foreach (var eventActionPair in configFile.GetKeysAndValues(deviceName))
				{
					string eventName = eventActionPair.Key;
					// When the device is unknown, every key in its section fails and is reported
					// as "device : event".
					IEMEvent evt = (device != null) ? FindEvent(device, eventName) : null;

					string actionConfigParams = eventActionPair.Value;
					IEMAction act;

					if (evt == null || ImportAction(actionConfigParams, out act) == false)
					{
						failedToImportEventNamesList.Add(deviceName + " : " + eventName);
						continue;
					}

					// The map is keyed by the event's Identifier, not by the title used in the
					// file.
					eventMap.AddAction(evt.Identifier, act);
				}
			}

			EventManager.UpdateEventMap(eventMap);

			failedToImportEventNames = failedToImportEventNamesList.ToArray();
		}

		/// <summary>
		/// Splits the spec into a type and trimmed params, then dispatches case-insensitively; an
		/// unknown type returns false with action left null.
		/// </summary>
		static bool ImportAction(string strActionConfig, out IEMAction action)
		{
			action = null;

			string[] components = strActionConfig.Split(new char[] { ',' }, 2);
			string strCfgType = components[0].Trim();
			// A bare action type has empty parameters.
			string strConfigParams = (components.Length > 1) ? components[1].Trim() : "";

			switch (strCfgType.ToUpper())
			{
				// Camera handlers receive the whole spec, not just the params, because they read
				// the type at index 0 and the device name at index 1; "PTZ_PRESET, Cam 1, 3"
				// splits into "PTZ_PRESET", " Cam 1" and " 3".
				case "PTZ_PRESET":
					return ImportAction_Camera(strActionConfig, out action);

				case "SHOW_VIDEO":
					return ImportAction_Camera(strActionConfig, out action);

				case "EMERGENCY_REC":
					return ImportAction_Camera(strActionConfig, out action);

				case "EVENT_LOG":
					return ImportAction_EventLog(strConfigParams, out action);

				case "EXECUTE_PROGRAM":
					return ImportAction_ExecuteProgram(strConfigParams, out action);
			}

			return false;
		}

		static bool ImportAction_Camera(string strConfigParams, out IEMAction action)
		{
			action = null;

			// This split is on every comma, so a spec needs at least type, device and value to be
			// accepted.
			string[] strConfigParamArray = strConfigParams.Split(new char[] { ',' });
			if (strConfigParamArray.Length < 3)
				return false;
			string strDeviceName = strConfigParamArray[1].Trim();

			IEMDevice device = FindDevice(strDeviceName);
			if (device == null)
				return false;

			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);

			IEMActionConfig actionCfg = null;

			switch (strConfigParamArray[0].Trim().ToUpper())
			{
				case "PTZ_PRESET":
					{
						// A preset creates a new action on the camera device. TryParse accepts
						// surrounding whitespace, so " 3" gives Title "Preset #3" and Preset "3".
						actionCfg = deviceCfg.NewAction((int)EM_TYPE.go_preset);
						IEMPtzPresetActionConfig cameraActionCfg = (IEMPtzPresetActionConfig)actionCfg;

						int presetNumber;
						// A failed parse returns before UpdateDevice, so the device config is not
						// written back.
						if (int.TryParse(strConfigParamArray[2], out presetNumber) == false)
							return false;

						actionCfg.Title = "Preset #" + presetNumber;
						cameraActionCfg.Preset = presetNumber.ToString();
					}
					break;

				case "SHOW_VIDEO":
					{
						// Show-video reuses the device's existing action of this type and points
						// it at the trimmed third field as its video source.
						action = FindAction(device, (int)EM_TYPE.show_video);
						actionCfg = deviceCfg.GetActionConfig(action);
						IEMPopupVideoActionConfig cameraActionCfg = (IEMPopupVideoActionConfig)actionCfg;

						cameraActionCfg.VideoSource = strConfigParamArray[2].Trim();
					}
					break;

				case "EMERGENCY_REC":
					{
						// Emergency recording also reuses the existing action; the third field,
						// parsed as an integer, becomes its Delay.
						action = FindAction(device, (int)EM_TYPE.emergency_rec);
						actionCfg = deviceCfg.GetActionConfig(action);
						IEMRecordingActionConfig cameraActionCfg = (IEMRecordingActionConfig)actionCfg;

						int duration;
						if (int.TryParse(strConfigParamArray[2], out duration) == false)
							return false;

						cameraActionCfg.Delay = duration;
					}
					break;
			}

			// The device config is written back before the action is re-read, so the returned
			// action reflects what was just set.
			EventManager.UpdateDevice(deviceCfg);

			// The action is re-read from the device by the config's Identifier, and that result
			// replaces any action found earlier.
			if (actionCfg != null)
				action = device.GetAction(actionCfg.Identifier);

			return true;
		}

		static bool ImportAction_EventLog(string strConfigParams, out IEMAction action)
		{
			action = null;

			// The event log device is located by its type rather than by title, so its section
			// name in the file does not matter.
			IEMDevice device = FindDevice((int)EM_DEVICES.event_log);
			if (device == null)
				return false;

			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			IEMActionConfig actionCfg = deviceCfg.NewAction((int)EM_TYPE.write_log);

			IEMApplicationLogActionConfig eventLogActionCfg = (IEMApplicationLogActionConfig)actionCfg;
			actionCfg.Title = "Write log";
			// The params come from a split with a count of 2, so commas survive in the text:
			// "EVENT_LOG, a, b" logs "a, b".
			eventLogActionCfg.Text = strConfigParams;

			EventManager.UpdateDevice(deviceCfg);

			// The action is read back from the device only after UpdateDevice has stored the new
			// action config.
			action = device.GetAction(actionCfg.Identifier);

			return true;
		}

		static bool ImportAction_ExecuteProgram(string strConfigParams, out IEMAction action)
		{
			const int RUN_PROGRAM_DEVICE = 3002;

			action = null;

			// The target device is found by this fixed type, not by title.
			IEMDevice device = FindDevice(RUN_PROGRAM_DEVICE);
			if (device == null)
				return false;

			IEMDeviceConfig deviceCfg = EventManager.GetDeviceConfig(device);
			// Layout is "window mode, file path[, parameters]"; without a path the import fails.
			string[] strConfigParamArray = strConfigParams.Split(new char[] { ',' });
			if (strConfigParamArray.Length < 2)
				return false;

			IEMActionConfig actionCfg = deviceCfg.NewAction((int)EM_TYPE.run_program);

			IEMRunProgramActionConfig runProgramActionCfg = (IEMRunProgramActionConfig)actionCfg;
			actionCfg.Title = "Run program";
			runProgramActionCfg.FilePath = strConfigParamArray[1];
			runProgramActionCfg.Parameters = (strConfigParamArray.Length > 2) ? strConfigParamArray[2] : "";
			// The window mode comes from the first field, so "hide, app.exe" yields the SW_HIDE
			// value.
			runProgramActionCfg.Flags = ParseRunProgramOptions(strConfigParamArray[0]);

			EventManager.UpdateDevice(deviceCfg);

			action = device.GetAction(actionCfg.Identifier);

			return true;
		}

		/// <summary>
		/// Matching is case-insensitive through ToLower; any unrecognised or empty mode falls back
		/// to SW_NORMAL, the same as "normal".
		/// </summary>
		static int ParseRunProgramOptions(string strRunFlags)
		{
			const int SW_HIDE = 0;
			const int SW_NORMAL = 2;
			const int SW_MINIMIZE = 6;

			switch (strRunFlags.ToLower())
			{
				case "minimize":
					return SW_MINIMIZE;
				case "hide":
					return SW_HIDE;
				case "normal":
					return SW_NORMAL;
				default:
					return SW_NORMAL;
			}
		}
	}
}
