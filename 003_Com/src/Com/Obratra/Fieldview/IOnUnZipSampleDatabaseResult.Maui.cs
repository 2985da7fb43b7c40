/*
 * Binds a Java callback interface that reports a single boolean outcome, so C# code can implement
 * it and Java can call it.
 */
using System;
namespace Com.Obratra.Fieldview
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='OnUnZipSampleDatabaseResult']"
    [global::Android.Runtime.Register("com/obratra/fieldview/OnUnZipSampleDatabaseResult", "", "Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResultInvoker")]
    public interface IOnUnZipSampleDatabaseResult : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The JNI signature (Z)V means one Java boolean in and nothing returned; changing p0's
        /// type would break the registration match.
        /// </summary>
        [global::Android.Runtime.Register("onUnZipSampleDatabaseResult", "(Z)V", "GetOnUnZipSampleDatabaseResult_ZHandler:Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResultInvoker, FieldViewMobile.Maui")]
        void OnUnZipSampleDatabaseResult(bool p0);

    }
}
