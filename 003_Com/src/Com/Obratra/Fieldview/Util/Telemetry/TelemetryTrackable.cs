using System;
using System.Collections.Generic;

namespace Com.Obratra.Fieldview.Util.Telemetry
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryTrackable']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/telemetry/TelemetryTrackable", "", "Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackableInvoker")]
    public interface ITelemetryTrackable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryTrackable']/method[@name='getTelemetryDimensions' and count(parameter)=0]"
        System.Collections.Generic.IDictionary<string, string> TelemetryDimensions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryTrackable']/method[@name='getTelemetryDimensions' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTelemetryDimensions", "()Ljava/util/Map;", "GetGetTelemetryDimensionsHandler:Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackableInvoker, FieldViewMobile.Maui")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryTrackable']/method[@name='getTelemetryName' and count(parameter)=0]"
        string TelemetryName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/interface[@name='TelemetryTrackable']/method[@name='getTelemetryName' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler:Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackableInvoker, FieldViewMobile.Maui")]
            get;
        }

    }
}
