/*
 * Declares a delegate field for each of six handle classes. Two hold the device-emulation and
 * GPI-trigger callbacks of the Cytaria.Engine configurations. The other four hold the engine,
 * exporter, capture-update and capture event callbacks of ContentRecorder.
 */
using Cytaria.Engine;

namespace msclr
{
	// The callback each handle keeps referenced for as long as the board may call it.

	internal partial class CallbackHandle
	{
		private global::Cytaria.Engine.RemoteConfiguration.DeviceEmulationCallback m_handle;
	}

	internal partial class GpiCallbackHandle
	{
		private global::Cytaria.Engine.GpiConfiguration.GpiTriggerCallback m_handle;
	}

	internal partial class EngineCallbackHandle
	{
		private ContentRecorder.RecordEngineEventCallback m_handle;
	}

	internal partial class ExporterCallbackHandle
	{
		private ContentRecorder.RecordExporterEventCallback m_handle;
	}

	internal partial class CaptureUpdateCallbackHandle
	{
		private ContentRecorder.RecordCaptureUpdateCallback m_handle;
	}

	internal partial class CaptureCallbackHandle
	{
		private ContentRecorder.RecordCaptureEventCallback m_handle;
	}
}
