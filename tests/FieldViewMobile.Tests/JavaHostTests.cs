using Android.Runtime;
using Com.Obratra.Fieldview.Model;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>The Android host stand-in's core, through a bound class of the Java library.</summary>
public class JavaHostTests
{
    [Fact]
    public void BoundObjectKeepsItsJavaStateAndUnboundMembersGiveJavasDefault()
    {
        var user = new User { Fullname = "Ada Lovelace", Active = 1 };

        Assert.Equal("Ada Lovelace", user.Fullname);
        Assert.True(user.IsActive);
        Assert.Same(user, Java.Lang.Object.GetObject<User>(user.Handle, JniHandleOwnership.DoNotTransfer));

        Assert.False(user.HasMobilePinHash);
        Assert.False(user.HasMobilePinHash);
        Assert.Single(HostLog.Lines, line => line.Contains("User.hasMobilePinHash"));
    }
}
