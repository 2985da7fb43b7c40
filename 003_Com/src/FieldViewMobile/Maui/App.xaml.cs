/*
 * Loads the application's XAML resources first, then sets a new AppShell as the root page.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Animations;

namespace FieldViewMobile.Maui;

public partial class App : Application
{
	public App()
	{
		InitializeComponent();

		MainPage = new AppShell();
    }
}
