// Stand-in for com.obratra.fieldview.activity.SwitchProjectActivity (the app's Java library): the switch-project
// screen, which IntentFactory.getSwitchProjectActivity opens. A plain screen: nothing in the tree says what it shows.
using Android.App;
using Android.Runtime;

namespace FieldViewJava
{
    [Register("com/obratra/fieldview/activity/SwitchProjectActivity")]
    internal sealed class SwitchProjectActivity : Activity
    {
    }
}
