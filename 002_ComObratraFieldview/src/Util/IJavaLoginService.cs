using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']"
	[Register ("com/obratra/fieldview/util/JavaLoginService", "", "Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker")]
	public partial interface IJavaLoginService : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']/method[@name='authenticate' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("Authenticate", "(Landroid/app/Activity;Ljava/lang/String;I)V", "GetAuthenticate_Landroid_app_Activity_Ljava_lang_String_IHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.AndroidJava")]
		void Authenticate (global::Android.App.Activity? p0, string? p1, int p2);

		/// <summary>
		/// Registered under "GetCurrentBaseUrl", so the Java interface must declare a method with
		/// that exact capitalised name. The URL may be null.
		/// </summary>
		string? CurrentBaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']/method[@name='getCurrentBaseUrl' and count(parameter)=0]"
			[Register ("GetCurrentBaseUrl", "()Ljava/lang/String;", "GetGetCurrentBaseUrlHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		/// <summary>
		/// Registered as "HasValidToken" with signature ()Z. The Java method name must match this
		/// capitalisation for the binding to resolve.
		/// </summary>
		bool HasValidToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']/method[@name='hasValidToken' and count(parameter)=0]"
			[Register ("HasValidToken", "()Z", "GetHasValidTokenHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']/method[@name='logout' and count(parameter)=0]"
		[Register ("Logout", "()V", "GetLogoutHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.AndroidJava")]
		void Logout ();
	}
}
