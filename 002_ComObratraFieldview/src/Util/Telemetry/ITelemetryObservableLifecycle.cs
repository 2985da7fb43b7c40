/*
 * Extends AndroidX ILifecycleOwner, so any object that exposes a lifecycle can also report a
 * telemetry name and a map of string dimensions. Java code reaches these through getTelemetryName
 * and getTelemetryDimensions, and the named Invoker wraps Java implementations.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Telemetry
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryObservableLifecycle']"
	[Register ("com/obratra/fieldview/util/telemetry/TelemetryObservableLifecycle", "", "Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycleInvoker")]
	public partial interface ITelemetryObservableLifecycle : global::AndroidX.Lifecycle.ILifecycleOwner
	{

		/// <summary>
		/// The java.util.Map return maps to IDictionary&lt;string, string&gt;. The whole dictionary
		/// may be null, so callers must check before they enumerate it.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string>? TelemetryDimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryObservableLifecycle']/method[@name='getTelemetryDimensions' and count(parameter)=0]"
			[Register ("getTelemetryDimensions", "()Ljava/util/Map;", "GetGetTelemetryDimensionsHandler:Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycleInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		/// <summary>
		/// Bound to getTelemetryName(), which returns java.lang.String. It is nullable, so a
		/// lifecycle owner may report no name.
		/// </summary>
		string? TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryObservableLifecycle']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler:Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycleInvoker, FieldViewMobile.AndroidJava")]
			get;
		}
	}
}
