namespace FieldViewMobile.Shared;

using _Microsoft.Android.Resource.Designer;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
