/*
 * Shell root page whose constructor loads its contents from the paired XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace FieldViewMobile.Maui;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
    }
}
