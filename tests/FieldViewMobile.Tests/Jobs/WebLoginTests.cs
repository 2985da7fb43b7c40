using Android.App;
using Android.Content;
using Com.Obratra.Fieldview.Util;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The web login that the Java login screen runs through the login service FVContainer hands it.</summary>
[Collection("App")]
public class WebLoginTests
{
    private const string LoginServer = "https://uk.login.example";

    /// <summary>The Java login screen: it starts the web login for a result.</summary>
    private sealed class LoginScreen : Activity
    {
        public Result? LoginResult;
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => LoginResult = resultCode;
    }

    private static IJavaLoginService LoginService => StartedApp.Resolve<IJavaLoginService>();

    private static Result? SignIn()
    {
        var screen = new LoginScreen();
        LoginService.Authenticate(screen, LoginServer, 7);
        return screen.LoginResult;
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
