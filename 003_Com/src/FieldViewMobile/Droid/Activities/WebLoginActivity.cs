/*
 * Runs a browser sign-in and returns the outcome to the caller that started it for a result.
 * OnCreate reads the BaseUrl extra and awaits the login service resolved from the shared
 * container. It finishes with Ok when an access token came back, FirstUser when no browser
 * activity could be started, and Canceled otherwise. The returned intent carries no data.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using System;
using Android.Provider;
using Android.Content.PM;
using Microsoft.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Authentication;
using Android.Graphics;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using Autofac;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Implementations;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared;

namespace FieldViewMobile.Droid.Activities;

[Activity(Name = "com.obratra.fieldview.WebLoginActivity", Label = "Login", MainLauncher = false, LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.Transparent")]
public class WebLoginActivity : Activity
{
    protected override async void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        var noBrowser = false;
        TC1IdLoginResult authResult = null;
        var baseUrl = Intent.GetStringExtra("BaseUrl");
        try
        {
            authResult = await SharedContainer.Container.Resolve<ITC1IdLoginService>().Authenticate(baseUrl);
        }
        catch (ActivityNotFoundException)
        {
            // An ActivityNotFoundException is taken to mean no activity can open the sign-in page,
            // which the caller receives as FirstUser.
            noBrowser = true;
        }

        var accessToken = authResult?.AccessToken;
        // A result without a token is treated like no result: with a browser present, both end as
        // Canceled.
        SetResult(accessToken == null ? (noBrowser ? Result.FirstUser : Result.Canceled) : Result.Ok, new Intent());
        Finish();
    }
}
