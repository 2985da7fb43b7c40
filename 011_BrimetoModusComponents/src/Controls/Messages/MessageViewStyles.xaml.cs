/*
 * Code-behind for a .NET MAUI resource dictionary whose constructor calls InitializeComponent to
 * load the styles declared in its XAML.
 */
using Microsoft.Maui.Controls;

namespace Brimeto.Modus.Components.Controls.Messages
{
    public partial class MessageViewStyles : ResourceDictionary
    {
        public MessageViewStyles()
        {
            InitializeComponent();
        }
    }
}
