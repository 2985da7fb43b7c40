using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO;

/// <summary>
/// A routing effect with no behavior of its own.
/// </summary>
public class AlsatoRoutingEffect : RoutingEffect
{
    // This is an empty effect.
}
