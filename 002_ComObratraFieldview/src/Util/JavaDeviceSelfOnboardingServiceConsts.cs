/*
 * Exposes the Java constant ONBOARDING_PROJECT_ID_EXTRA_KEY as the C# constant
 * "onboardingProjectId" on an abstract wrapper of JavaDeviceSelfOnboardingService. It also defines
 * an obsolete alias type that fails compilation wherever it is used.
 */
namespace Com.Obratra.Fieldview.Util {

	/// <java-name>
	/// com/obratra/fieldview/util/JavaDeviceSelfOnboardingService
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", DoNotGenerateAcw=true)]
	public abstract class JavaDeviceSelfOnboardingService : global::Java.Lang.Object {

		/// <java-name>
		/// ONBOARDING_PROJECT_ID_EXTRA_KEY
		/// </java-name>
		[global::Android.Runtime.Register ("ONBOARDING_PROJECT_ID_EXTRA_KEY")]
		public const string OnboardingProjectIdExtraKey = (string) "onboardingProjectId";

		/// <summary>
		/// Internal, so only this assembly can derive from the type.
		/// </summary>
		internal JavaDeviceSelfOnboardingService ()
		{
		}
	}

	[global::System.Obsolete ("Use the 'JavaDeviceSelfOnboardingService' type. This type will be removed in a future release.", error: true)]
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", DoNotGenerateAcw=true)]
	public abstract class JavaDeviceSelfOnboardingServiceConsts : global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingService {

		/// <summary>
		/// Private, so the obsolete alias can never be instantiated or subclassed.
		/// </summary>
		private JavaDeviceSelfOnboardingServiceConsts ()
		{
		}
	}
}
