// Stand-in for MvvmCross's static IoC (MvvmCross.Mvx): singletons, types made per resolve, and
// singletons constructed here, each constructor's parameters resolved from the same container.
using System.Reflection;

namespace MvvmCross
{
    public static class Mvx
    {
        private static readonly Dictionary<Type, Func<object>> registrations = new Dictionary<Type, Func<object>>();

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            Register(typeof(TInterface), () => instance);
        }

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            Register(typeof(TInterface), () => Construct(typeof(TType)));
        }

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            var instance = Construct(typeof(TType));
            Register(typeof(TInterface), () => instance);
        }

        public static TService Resolve<TService>() where TService : class
        {
            return (TService)Resolve(typeof(TService));
        }

        public static bool CanResolve(Type type)
        {
            lock (registrations) return registrations.ContainsKey(type);
        }

        private static void Register(Type type, Func<object> factory)
        {
            lock (registrations) registrations[type] = factory;
        }

        private static object Resolve(Type type)
        {
            Func<object> factory;
            lock (registrations)
            {
                // An unregistered type throws InvalidOperationException here, where MvvmCross's
                // container throws its MvxIoCResolveException.
                if (!registrations.TryGetValue(type, out factory))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return factory();
        }

        private static object Construct(Type type)
        {
            var constructor = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)))
                ?? throw new InvalidOperationException("No constructor of " + type.FullName + " can be satisfied");
            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }
}
