// Stand-in for MvvmCross's Android setup (MvvmCross.Platforms.Android.Core): the singleton finds the app's Setup
// (the MvxAndroidSetup subclass in the application's assembly), and initializing it loads the Messenger plugin,
// creates the app's MvxApplication and runs its Initialize.
using System.Reflection;
using Android.Content;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup
    {
        protected abstract IMvxApplication CreateApp();

        /// <summary>
        /// applicationContext is not used here.
        /// </summary>
        internal void Initialize(Context applicationContext)
        {
            // Only the messenger and the app are registered here, while MvvmCross's own setup also
            // initializes its IoC, navigation and view services before it creates the app.
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp() => new TApplication();
    }

    public class MvxAndroidSetupSingleton
    {
        private static readonly object Lock = new object();
        private static MvxAndroidSetupSingleton instance;
        private readonly Context applicationContext;
        private bool initialized;

        private MvxAndroidSetupSingleton(Context applicationContext)
        {
            this.applicationContext = applicationContext;
        }

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (Lock)
            {
                return instance ??= new MvxAndroidSetupSingleton(applicationContext);
            }
        }

        public void EnsureInitialized()
        {
            lock (Lock)
            {
                if (initialized) return;
                var setupType = FindSetupType() ?? throw new InvalidOperationException("No MvxAndroidSetup subclass found for the application");
                var setup = (MvxAndroidSetup)Activator.CreateInstance(setupType);
                setup.Initialize(applicationContext);
                initialized = true;
            }
        }

        private Type FindSetupType()
        {
            Type[] types;
            try
            {
                types = applicationContext.GetType().Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
        }
    }
}
