/*
 * Binds a Java Target interface with a single getter that returns an android.graphics.Point, so C#
 * code can read or supply that point through JNI.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Actionbar
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/interface[@name='Target']"
	[Register ("com/obratra/fieldview/util/actionbar/Target", "", "Com.Obratra.Fieldview.Util.Actionbar.ITargetInvoker")]
	public partial interface ITarget : IJavaObject
	{

		/// <summary>
		/// Bound to getPoint(). It is nullable, so callers must handle a missing point.
		/// </summary>
		global::Android.Graphics.Point? Point {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/interface[@name='Target']/method[@name='getPoint' and count(parameter)=0]"
			[Register ("getPoint", "()Landroid/graphics/Point;", "GetGetPointHandler:Com.Obratra.Fieldview.Util.Actionbar.ITargetInvoker, FieldViewMobile.AndroidJava")]
			get;
		}
	}
}
