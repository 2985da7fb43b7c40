/*
 * Resource dictionary whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Brimeto.Modus.Components;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TMCardStyles : ResourceDictionary
{
	public TMCardStyles()
	{
		// Loads the resources declared in the paired XAML markup.
		InitializeComponent();
	}
}
