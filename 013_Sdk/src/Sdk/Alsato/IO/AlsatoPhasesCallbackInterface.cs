using Android.Runtime;

namespace Sdk.Alsato.IO {

	// Metadata.xml XPath interface reference: path="/api/package[@name='sdk.alsato.io']/interface[@name='AlsatoPhasesCallbackInterface']"
	[Register ("sdk/alsato/io/AlsatoPhasesCallbackInterface", "", "Sdk.Alsato.IO.IAlsatoPhasesCallbackInterfaceInvoker")]
	public interface IAlsatoPhasesCallbackInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.alsato.io']/interface[@name='AlsatoPhasesCallbackInterface']/method[@name='onInitComplete' and count(parameter)=0]"
		[Register ("onInitComplete", "()V", "GetOnInitCompleteHandler:Sdk.Alsato.IO.IAlsatoPhasesCallbackInterfaceInvoker, SybeTo")]
		void OnInitComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.alsato.io']/interface[@name='AlsatoPhasesCallbackInterface']/method[@name='onInitFailed' and count(parameter)=0]"
		[Register ("onInitFailed", "()V", "GetOnInitFailedHandler:Sdk.Alsato.IO.IAlsatoPhasesCallbackInterfaceInvoker, SybeTo")]
		void OnInitFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='sdk.alsato.io']/interface[@name='AlsatoPhasesCallbackInterface']/method[@name='onInitStarted' and count(parameter)=0]"
		[Register ("onInitStarted", "()V", "GetOnInitStartedHandler:Sdk.Alsato.IO.IAlsatoPhasesCallbackInterfaceInvoker, SybeTo")]
		void OnInitStarted ();

	}
}
