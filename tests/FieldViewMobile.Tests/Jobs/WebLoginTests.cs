/*
 * Drives the login service the way the Java screen does. Authenticate reports its result to a
 * CallingScreen, and the token stays valid until Logout. With FIELDVIEW_SIGNIN_TOKEN_MINUTES at
 * -5, a sign-in still succeeds, but the token it yields has already expired. The finally block
 * clears the variable and logs out.
 */
using Android.App;
using Com.Obratra.Fieldview.Util;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The web login that the Java login screen runs through the login service FVContainer hands it.</summary>
[Collection("App")]
public class WebLoginTests
{
    private const string LoginServer = "https://uk.login.example";

    private static IJavaLoginService LoginService => StartedApp.Resolve<IJavaLoginService>();

    /// <summary>
    /// Returns null when Authenticate delivered no result to the screen.
    /// </summary>
    private static Result? SignIn()
    {
        var screen = new StartedApp.CallingScreen();
        LoginService.Authenticate(screen, LoginServer, 7);
        return screen.Result?.Code;
    }

    [Fact]
    public void ASignInKeepsAValidTokenUntilLogout_AndAnExpiredTokenIsNotValid()
    {
        Assert.Equal(Result.Ok, SignIn());
        Assert.True(LoginService.HasValidToken);
        Assert.Equal(LoginServer, LoginService.CurrentBaseUrl);

        LoginService.Logout();
        Assert.False(LoginService.HasValidToken);

        Environment.SetEnvironmentVariable("FIELDVIEW_SIGNIN_TOKEN_MINUTES", "-5");
        try
        {
            Assert.Equal(Result.Ok, SignIn());
            Assert.False(LoginService.HasValidToken);
        }
        finally
        {
            Environment.SetEnvironmentVariable("FIELDVIEW_SIGNIN_TOKEN_MINUTES", null);
            LoginService.Logout();
        }
    }
}
