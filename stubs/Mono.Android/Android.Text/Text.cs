// Stand-in for android.text, android.webkit and android.inputmethodservice: the code imports them (part of the Android host stand-in).
namespace Android.Text { internal static class NamespaceAnchor { } }

namespace Android.InputMethodServices { internal static class NamespaceAnchor { } }
