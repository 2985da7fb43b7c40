/*
 * Binds a Java onboarding service with two members: an enrollment lookup by a long project id, and
 * a list of projects. The JNI method names the runtime resolves are the capitalized strings in the
 * Register attributes (GetEnrollmentForProject, GetProjects), not the lowercase names in the
 * metadata comments. A Java implementation must expose exactly those names and signatures.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaDeviceSelfOnboardingService']"
	[Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", "", "Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker")]
	public partial interface IJavaDeviceSelfOnboardingService : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaDeviceSelfOnboardingService']/method[@name='getEnrollmentForProject' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("GetEnrollmentForProject", "(J)Lcom/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment;", "GetGetEnrollmentForProject_JHandler:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker, FieldViewMobile.AndroidJava")]
		global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment? GetEnrollmentForProject (long p0);

		/// <summary>
		/// The java.util.List return maps to an IList of nullable project objects. Callers should
		/// expect both a null list and null entries.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject?>? Projects {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaDeviceSelfOnboardingService']/method[@name='getProjects' and count(parameter)=0]"
			[Register ("GetProjects", "()Ljava/util/List;", "GetGetProjectsHandler:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker, FieldViewMobile.AndroidJava")]
			get;
		}
	}
}
