/*
 * Generated resource designer subclass; its static constructor runs
 * ResourceIdManager.UpdateIdValues once.
 */
using Android.Runtime;

namespace EltaRia
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        static Resource()
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
    }
}
