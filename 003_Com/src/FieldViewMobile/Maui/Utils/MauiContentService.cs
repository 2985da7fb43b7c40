/*
 * Exposes .NET MAUI pages to the Android side through the IMauiContentService interface.
 * LaunchContentView starts MainActivity and then asks the current Shell to navigate to a route,
 * passing string parameters as navigation values. GetMauiEmbeddingFactory builds a separate
 * embedded MAUI app and hands back a factory that carries its MauiContext. Callers share one
 * instance through Instance.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Java.Interop;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Embedding;
using Microsoft.Maui.Hosting;
using App = Microsoft.Maui.Controls.Application;

namespace FieldViewMobile.Maui.Utils;

public class MauiContentService : Java.Lang.Object, Com.Obratra.Fieldview.Util.IMauiContentService
    {
        static MauiContentService _instance;

        /// <summary>
        /// Created on first access and reused on later calls.
        /// </summary>
        public static MauiContentService Instance => _instance ?? (_instance = new MauiContentService ());

        private class MauiEmbeddingFactory : Java.Lang.Object, Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory
        {
            public MauiContext mauiContext { get; set; }
            
            Android.Views.View Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory.GetMauiView(string key)
            {
                return null;
            }

            Android.Views.View Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory.GetMauiView(string key, IDictionary<string, string> param)
            {
                return null;
            }
        }

        public bool LaunchContentView(string route, IDictionary<string, string> parameters)
        {
            // The foreground activity serves as the context that starts MainActivity.
            var context = (Android.Content.Context)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
            context.StartActivity(typeof(MainActivity));

            // GoToAsync takes object values, so each string entry is copied into a new dictionary,
            // e.g. {"id":"7"} becomes {"id":(object)"7"}; null parameters give an empty
            // dictionary.
            var dict = new Dictionary<string, object>();
            if (parameters != null)
            {
                foreach (var key in parameters.Keys)
                {
                    dict.Add(key, parameters[key]);

                }
            }

            // The navigation task is not awaited, so the true below reports only that navigation
            // was requested.
            Microsoft.Maui.Controls.Shell.Current.GoToAsync(route, dict);

            return true;
        }

        public bool LaunchContentView(string route)
        {
            return LaunchContentView(route, null);
        }

        Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory Com.Obratra.Fieldview.Util.IMauiContentService.GetMauiEmbeddingFactory(Android.Content.Context context)
        {
            // Each call builds a fresh MauiApp with default services, configured to embed the
            // shared Application type.
            var mauiAppBuilder = MauiApp.CreateBuilder(true);
            mauiAppBuilder.UseMauiEmbedding<App>();

            var mauiApp = mauiAppBuilder.Build();
            // Falls back to the current activity when the caller passes no context.
            var localMauiContext = new MauiContext(mauiApp.Services, context ?? (Android.Content.Context)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);

            return new MauiEmbeddingFactory()
            {
                mauiContext = localMauiContext
            };
        }
    }
