// Stand-in for android.inputmethodservice: the code imports it (part of the Android host stand-in).
namespace Android.InputMethodServices { internal static class NamespaceAnchor { } }
