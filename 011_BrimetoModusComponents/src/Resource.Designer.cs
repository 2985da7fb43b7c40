#pragma warning disable 1591

namespace Brimeto.Modus.Components {
	[System.AttributeUsageAttribute(System.AttributeTargets.All)]
	
	public sealed class PreserveAttribute : global::System.Attribute {
		
		/// <summary>
		/// Whether all members should be preserved or not
		/// </summary>
		public bool AllMembers;
		
		/// <summary>
		/// Whether the annotated entity should be preserved by conditionally or not
		/// conditionally means that if the annotated element is preserved, the element should be preserved as well
		/// </summary>
		public bool Conditional;
		
		/// <summary>
		/// Create an instance of the <see cref="PreserveAttribute"/> class
		/// </summary>
		/// <param name="allMembers">Whether all members should be preserved or not</param>
		/// <param name="conditional">Whether the annotated entity should be preserved by conditionally or not</param>
		public PreserveAttribute(bool allMembers, bool conditional) {
			this.AllMembers = allMembers;
			this.Conditional = conditional;
		}
		/// <summary>Create an instance of the <see cref="PreserveAttribute"/> class</summary>
		public PreserveAttribute() {
		}
	}
}
namespace Brimeto.Modus.Components {
	
	/// <summary>
	/// Helper class to automatically update the '_Microsoft.Android.Resource.Designer.Resource.designer.cs'
	/// For more information see https://aka.ms/xadesigner
	/// </summary>
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
