/*
 * Code-behind for a .NET MAUI resource dictionary whose constructor calls InitializeComponent to
 * load the accordion styles declared in its XAML.
 */
using Microsoft.Maui.Controls;

namespace Brimeto.Modus.Components.Controls.TMAccordion
{
    public partial class TMAccordionStyle : ResourceDictionary
    {
        public TMAccordionStyle()
        {
            InitializeComponent();
        }
    }
}
