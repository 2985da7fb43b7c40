using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace FieldViewMobile.Maui;

/// <summary>
/// Builds the MAUI app whose Application is App; the Android Application class asks for it in
/// CreateMauiApp.
/// </summary>
public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        return builder.Build();
    }
}
