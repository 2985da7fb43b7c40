/*
 * Code-behind for a MAUI resource dictionary filled from its paired XAML.
 */
using Microsoft.Maui.Controls;

namespace Brimeto.Modus.Components.Controls.TMSlider;
public partial class TMSliderStyles : ResourceDictionary
{
	/// <summary>
	/// InitializeComponent loads the XAML-declared resources into this dictionary.
	/// </summary>
	public TMSliderStyles() => InitializeComponent();
}
