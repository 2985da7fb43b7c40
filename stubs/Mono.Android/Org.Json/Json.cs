// Stand-in for org.json, which 014 imports (part of the Android host stand-in).
namespace Org.Json { internal static class NamespaceAnchor { } }
