/*
 * Resource dictionary whose entries come from its compiled XAML markup.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Brimeto.Modus.Components;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TMBadgeStyles : ResourceDictionary
{
    public TMBadgeStyles()
    {
        // Without this call the dictionary stays empty.
        InitializeComponent();
    }
}
