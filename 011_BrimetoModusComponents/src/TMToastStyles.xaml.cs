/*
 * Code-behind for a resource dictionary declared in XAML.
 */
namespace Brimeto.Modus.Components
{
    public partial class TMToastStyles : ResourceDictionary
    {
        public TMToastStyles()
        {
            // Loads the resources declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
