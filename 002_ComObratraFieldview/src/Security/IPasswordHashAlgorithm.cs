/*
 * Binds a Java password hash interface so C# code can call or implement it. Prefix is read through
 * getPrefix(). IsValid passes two strings to isValid, whose signature
 * (Ljava/lang/String;Ljava/lang/String;)Z returns a Java boolean. The runtime uses the Java type
 * name in the Register string, not the metadata name, to find the interface.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Security
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.security']/interface[@name='PasswordHashAlgorithm']"
	[Register ("com/obratra/fieldview/security/IPasswordHashAlgorithm", "", "Com.Obratra.Fieldview.Security.IPasswordHashAlgorithmInvoker")]
	public partial interface IPasswordHashAlgorithm : IJavaObject
	{

		/// <summary>
		/// Bound to getPrefix() and declared nullable, so callers must handle a null prefix.
		/// </summary>
		string? Prefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.security']/interface[@name='PasswordHashAlgorithm']/method[@name='getPrefix' and count(parameter)=0]"
			[Register ("getPrefix", "()Ljava/lang/String;", "GetGetPrefixHandler:Com.Obratra.Fieldview.Security.IPasswordHashAlgorithmInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.security']/interface[@name='PasswordHashAlgorithm']/method[@name='isValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsValid_Ljava_lang_String_Ljava_lang_String_Handler:Com.Obratra.Fieldview.Security.IPasswordHashAlgorithmInvoker, FieldViewMobile.AndroidJava")]
		bool IsValid (string? p0, string? p1);
	}
}
