/*
 * Declares C# bindings for two Java interfaces nested in FieldViewEvaluator. The first, a question
 * reader, supplies an Android Context, a ContentResolver and a FormTemplate looked up by a long
 * id. The second, a result, carries a result string, an error flag and an error message. Each
 * member's Register attribute gives the JNI method name and signature that the runtime matches.
 * For example, a Java call to getQuestion with signature (J) reaches GetQuestion(long). The
 * Invoker type named in each attribute wraps Java objects that implement these interfaces.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.FormQuestionReader']"
	[Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader", "", "Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReaderInvoker")]
	public partial interface IFieldViewEvaluatorFormQuestionReader : IJavaObject
	{

		/// <summary>
		/// Bound to getContentResolver(), which returns android.content.ContentResolver. It is
		/// declared nullable, so callers must check for null before they query through it.
		/// </summary>
		global::Android.Content.ContentResolver? ContentResolver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.FormQuestionReader']/method[@name='getContentResolver' and count(parameter)=0]"
			[Register ("getContentResolver", "()Landroid/content/ContentResolver;", "GetGetContentResolverHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReaderInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		/// <summary>
		/// Only a getter is bound, so Java code reads the Context through getContext(). A C#
		/// implementation must supply it and cannot expect it to be set from Java.
		/// </summary>
		global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.FormQuestionReader']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReaderInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.FormQuestionReader']/method[@name='getQuestion' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getQuestion", "(J)Lcom/obratra/fieldview/model/FormTemplate;", "GetGetQuestion_JHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReaderInvoker, FieldViewMobile.AndroidJava")]
		global::Com.Obratra.Fieldview.Model.FormTemplate? GetQuestion (long p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.Result']"
	[Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result", "", "Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResultInvoker")]
	public partial interface IFieldViewEvaluatorResult : IJavaObject
	{

		/// <summary>
		/// Meant to be read together with HasError. The interface does not tie the two together, so
		/// each implementation decides what ErrorMessage returns when HasError is false.
		/// </summary>
		string? ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.Result']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResultInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		/// <summary>
		/// The JNI signature ()Z returns a Java boolean, which maps to a non-nullable C# bool,
		/// unlike the string members around it.
		/// </summary>
		bool HasError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.Result']/method[@name='hasError' and count(parameter)=0]"
			[Register ("hasError", "()Z", "GetHasErrorHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResultInvoker, FieldViewMobile.AndroidJava")]
			get;
		}

		/// <summary>
		/// Bound to getResult(), which returns java.lang.String. A null Java string comes through
		/// as null here.
		/// </summary>
		string? Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.interfaces']/interface[@name='FieldViewEvaluator.Result']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/String;", "GetGetResultHandler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResultInvoker, FieldViewMobile.AndroidJava")]
			get;
		}
	}
}
