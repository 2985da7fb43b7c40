using System.Reflection;
using BRANELOR.Sync.Client;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model.Interfaces;
using Com.Obratra.Fieldview.Security;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.File;
using FieldView.Sync;
using FieldViewMobile.Droid.Bootstraps;
using FieldViewMobile.Shared;
using BRANELOR.Sync;
using FieldViewMobile.Shared.Services.Interfaces;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>The start (Application.OnCreate on the host) leaves each registration of the app resolvable.</summary>
[Collection("App")]
public class AppStartTests
{
    [Fact]
    public void EachRegistrationResolves()
    {
        // Java fetches the thirteen Java-facing services from FVContainer by their Java class.
        IFVResolvableContainer java = FVContainer.Instance;
        foreach (var type in new[] { typeof(IPasswordHashAlgorithm), typeof(IFieldViewEvaluator.Factory), typeof(BaseFileUtils),
            typeof(BaseFileStructure), typeof(BaseProjectFolderUtil), typeof(BaseSecureStorageService), typeof(BaseOvernightSyncUtil),
            typeof(BaseDatabaseWrapper), typeof(BaseBlobUtil), typeof(IJavaMvxMessenger), typeof(IJavaLoginService), typeof(IJavaDeviceSelfOnboardingService),
            typeof(IMauiContentService) })
            Assert.IsAssignableFrom(type, java.Resolve(Java.Lang.Class.FromType(type)));

        // SharedContainer answers for the shared services that SharedContainer.Setup and App.Initialize register.
        var resolve = typeof(ISharedContainerService).GetMethod(nameof(ISharedContainerService.Resolve))!;
        // (A base interface such as IBaseMediaService is registered through the service that extends it.)
        foreach (var type in Registered(t => t.Namespace == "FieldViewMobile.Shared.Services.Interfaces" && t != typeof(ISharedContainerService)))
            Assert.IsAssignableFrom(type, resolve.MakeGenericMethod(type).Invoke(SharedContainer.Container, null));

        // The sync container answers for the sync manager and every step.
        Assert.NotNull(DiContainer.Resolve<ISyncManager>());
        var resolveStep = typeof(DiContainer).GetMethod(nameof(DiContainer.Resolve))!;
        foreach (var type in Registered(t => typeof(ISyncStep).IsAssignableFrom(t)))
            Assert.IsAssignableFrom(type, resolveStep.MakeGenericMethod(type).Invoke(null, null));
    }

    /// <summary>The app's interfaces that match, less those that only serve as the base of another.</summary>
    private static IEnumerable<Type> Registered(Func<Type, bool> match)
    {
        var types = typeof(SharedContainer).Assembly.GetTypes().Where(t => t.IsInterface && match(t)).ToList();
        return types.Where(t => !types.Any(o => o != t && t.IsAssignableFrom(o)));
    }
}
